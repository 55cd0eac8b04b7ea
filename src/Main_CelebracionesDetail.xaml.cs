/*
 * Menu page for celebration categories. It takes its title from the app's resource strings and
 * hides the banner when AppSettings.PonerPublicidad() returns false. Each button pushes a
 * ListaCelebraciones page built from a localized title, a category index from 0 to 4 and a colour.
 * The favourites button opens its list only when AppSettings.celebracionesFavList holds at least
 * one entry, and the back button asks before ending the process.
 */
using System;
using System.Linq;
using System.Reflection;
using FifaCelebrations.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FifaCelebrations
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Main_CelebracionesDetail : ContentPage
	{
        /// <summary>
        /// Every title and alert text on this page is looked up here by key; GetString returns null
        /// for a key the resources lack.
        /// </summary>
        System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("FifaCelebrations.ResourcesDiccionario.AppResources", typeof(TranslateExtension).GetTypeInfo().Assembly);

	    public Main_CelebracionesDetail ()
		{
			InitializeComponent ();
            Title = resourceManager.GetString("TituloCelebraciones");
            if (!AppSettings.PonerPublicidad())
            {
                banner.IsVisible = false;
            }
        }

        void Favorites_Clicked(object sender, EventArgs e)
        {
            // DisplayAlert and PushAsync are awaited, so the work runs in an async lambda queued
            // on the UI thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // A null list and an empty list lead to the same alert, so the user is prompted to
                // mark favourites either way.
                if (AppSettings.celebracionesFavList != null)
                {
                    if (AppSettings.celebracionesFavList.Count() > 0)
                    {
                        ShowPublicidad();
                        await Navigation.PushAsync(new ListaCelebraciones(resourceManager.GetString("Favoritos"), 0, Color.FromHex("#fa5460")));
                    }
                    else
                    {
                        await DisplayAlert(resourceManager.GetString("NoFavoritos"), resourceManager.GetString("MarcaFavoritos"), "OK");
                    }
                }
                else
                {
                    await DisplayAlert(resourceManager.GetString("NoFavoritos"), resourceManager.GetString("MarcaFavoritos"), "OK");
                }
            });
        }

        void New_Clicked(object sender, EventArgs e)
        {
            ShowPublicidad();
            // PushAsync is not awaited, so the handler returns before the new page has finished
            // appearing.
            Navigation.PushAsync(new ListaCelebraciones(resourceManager.GetString("Nuevo"), 1, Color.FromHex("#ffdf55")));
        }

        void Finishing_Clicked(object sender, EventArgs e)
        {
            ShowPublicidad();
            Navigation.PushAsync(new ListaCelebraciones(resourceManager.GetString("Finalizacion"), 2, Color.FromHex("#43ffe1")));
        }

        void Running_Clicked(object sender, EventArgs e)
        {
            ShowPublicidad();
            Navigation.PushAsync(new ListaCelebraciones(resourceManager.GetString("EnCarrera"), 3, Color.FromHex("#c81cfa")));
        }

        void Unlock_Clicked(object sender, EventArgs e)
        {
            ShowPublicidad();
            Navigation.PushAsync(new ListaCelebraciones(resourceManager.GetString("Desbloquear"), 4, Color.FromHex("#0089fe")));
        }

        private void ShowPublicidad()
        {
        }

        protected override bool OnBackButtonPressed()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (await DisplayAlert(resourceManager.GetString("Salir"), resourceManager.GetString("PreguntaSalir"), resourceManager.GetString("Si"), resourceManager.GetString("No")))
                    System.Environment.Exit(1);
            });
            // Returning true cancels the default back navigation; the queued dialog then calls
            // Environment.Exit(1) only if the user picks the "Si" option.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This repeats the constructor's check on each appearance, so the banner is hidden
            // when the user returns here after the setting has changed.
            if (!AppSettings.PonerPublicidad())
            {
                banner.IsVisible = false;
            }
        }
    }
}
