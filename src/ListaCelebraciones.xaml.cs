/*
 * A Xamarin.Forms page lists the celebrations for one list type. Each row is a bold label bound to
 * Descripcion, on a grid tinted with the color passed in. Tapping a row shows an interstitial ad
 * when ads are enabled, then pushes a detail page with the tapped item and the same color. For
 * type 0, every appearance after the first rebuilds the list from a new view model, or pops the
 * page when the favourites list is null or empty.
 */
using System;
using FifaCelebrations.Ads;
using FifaCelebrations.Models;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FifaCelebrations
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaCelebraciones : ContentPage
    {
        int tipoLista;
        /// <summary>
        /// Stays false until the first OnAppearing, so the reload skips the initial appearance,
        /// when the constructor has already filled the list.
        /// </summary>
        bool segundavez;
        /// <summary>
        /// Only assigned when ads are enabled; the tap handler checks the same setting before
        /// calling it.
        /// </summary>
        IAdInterstitial adInterstitial;
        Color colorCel;
        public ListaCelebraciones(string title, int tipo, Color color)
        {
            Title = title.ToUpper();
            InitializeComponent();
            if (AppSettings.PonerPublicidad())
            {
                adInterstitial = DependencyService.Get<IAdInterstitial>();
            }
            else
            {
                  banner.IsVisible = false;
            }
            colorCel = color;
            tipoLista = tipo;
            var viewModel = new CelebrationViewModel(tipo);
            listViewCelebrations.ItemsSource = viewModel.celebraciones;
            // Every row gets its own label, with a left margin of 30, inside a grid whose
            // background is the constructor's color.
            var template = new DataTemplate(() =>
            {
                var label = new Label()
                {
                    FontSize = 24,
                    FontAttributes = FontAttributes.Bold,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Start
                };
                label.SetBinding(Label.TextProperty, "Descripcion");
               
                label.TextColor = Color.FromHex("#444444");
                label.Margin = new Thickness(30, 0, 0, 0);
                return new ViewCell
                {
                    View = new Grid
                    {
                        BackgroundColor=color,
                        Children = { label }
                    }
                };
                
            });
            listViewCelebrations.ItemTemplate = template;
            listViewCelebrations.RefreshView();
        }

        void listViewCelebrations_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            if (AppSettings.PonerPublicidad())
            {
                adInterstitial.ShowAd();
            }
            // ItemData is cast directly, so the items source must hold only Celebraciones objects.
            Celebraciones itemSelected = (Celebraciones)e.ItemData;
            Navigation.PushAsync(new Celebration(itemSelected, colorCel));
            
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (tipoLista == 0)
            {
              

                // Later appearances rebuild the items source from a fresh view model rather than
                // reusing the constructor's.
                if (segundavez)
                {
                    Device.BeginInvokeOnMainThread(() =>
                     {
                         if (AppSettings.celebracionesFavList != null && AppSettings.celebracionesFavList.Count > 0)
                         {
                             CelebrationViewModel viewModel = new CelebrationViewModel(tipoLista);
                             listViewCelebrations.ItemsSource = viewModel.celebraciones;
                             listViewCelebrations.RefreshView();
                         }
                         else
                         {
                             // With no favourites left, the page removes itself from the
                             // navigation stack instead of showing an empty list.
                             Navigation.PopAsync();
                         }
                     });
                }
                else
                {
                    segundavez = true;
                }
            }
        }
    }
}
