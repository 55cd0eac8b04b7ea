/*
 * Menu taps drive page actions: Id 0 opens the system share sheet with a store link, Id 1 opens
 * the store listing, and Id 2 pushes a page onto the detail stack, with its title passed in upper
 * case. After any tap the menu closes and the selection is cleared.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace FifaCelebrations
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Main_Celebraciones : MasterDetailPage
    {
        public Main_Celebraciones()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, because MasterPage exists only once the XAML
            // has loaded.
            MasterPage.ListView.ItemSelected += ListView_ItemSelected;
        }

        async void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as Main_CelebracionesMasterMenuItem;
            // Clearing the selection re-raises this event with a null item, and this check ignores
            // it.
            if (item == null)
                return;

            if (item.Id == 0)
            {
                var sms = new ShareTextRequest
                {
                    Uri = "https://play.google.com/store/apps/details?id=com.example.celebrationsguide",
                    Title = "FUT 21 Celebrations"
                };

                await Share.RequestAsync(sms);
            }

            if (item.Id == 1)
            {
                await Browser.OpenAsync("market://details?id=com.example.celebrationsguide", BrowserLaunchMode.SystemPreferred);
            }

            if (item.Id == 2)
            {
                await Detail.Navigation.PushAsync(new EliminarAnuncios(item.Title.ToUpper()));
            }

            IsPresented = false;
            // Without this reset, tapping the same item again would raise no event.
            MasterPage.ListView.SelectedItem = null;
        }
    }
}
