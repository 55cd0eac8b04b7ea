/*
 * A Xamarin.Forms page that lets the user watch a rewarded ad, buy the "removeads" in-app product,
 * or restore an earlier purchase of it. The constructor fills the labels with upper-cased
 * localized text and shows or hides sections from the state in AppSettings. Buying and restoring
 * both connect to the billing service, set AppSettings.quitarPublicidad, save it, and rebuild the
 * page. The page is rebuilt by popping it and pushing a fresh instance, so the constructor
 * recomputes which sections are visible.
 */
using System;
using Plugin.InAppBilling;
using FifaCelebrations.Ads;
using Xamarin.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.Reflection;
using System.Resources;
using Xamarin.Forms.Xaml;

namespace FifaCelebrations
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EliminarAnuncios : ContentPage
	{
        /// <summary>
        /// The ad service is fetched from DependencyService on each click, so this field only holds
        /// the most recent instance.
        /// </summary>
        IAdReward adReward;
		public EliminarAnuncios (string titulo)
		{
			InitializeComponent ();
            this.Title = titulo;
            // The base name must match the embedded resource in the assembly that defines
            // TranslateExtension. GetString returns null for a missing key, and the ToUpper calls
            // below would then throw, so every key used must exist.
            var _ResourceManager = new ResourceManager("FifaCelebrations.ResourcesDiccionario.AppResources", typeof(MarkupExtensions.TranslateExtension).GetTypeInfo().Assembly);
            lbl_quitarAnuncios.Text = _ResourceManager.GetString("VerAnuncio").ToUpper();
            lbl_eliminarAnuncios.Text = _ResourceManager.GetString("EliminarAnuncios").ToUpper();
            lbl_Reestablecer.Text = _ResourceManager.GetString("ReestablecerCompra").ToUpper();
            lbl_gracias.Text = _ResourceManager.GetString("Gracias").ToUpper();

            // The rewarded-ad section is hidden whenever PonerPublicidad returns false.
            if(!AppSettings.PonerPublicidad())
            {             
                verAnuncio.IsVisible = false;            
            }

            // Once the purchase is recorded, the buy and restore sections give way to the
            // thank-you section.
            if (AppSettings.quitarPublicidad)
            {
                quitarAnuncio.IsVisible = false;
                restore.IsVisible = false;
                gracias.IsVisible = true;
            }
        }

		void Button_Clicked(object sender, EventArgs e)
		{
            adReward = DependencyService.Get<IAdReward>();
            adReward.ShowAd();
            // Visibility is rechecked as soon as ShowAd returns, which may be before the user
            // finishes the ad.
            ComprobarBotonAnuncio();
        }

        private void quitarAnuncio_Clicked(object sender, EventArgs e)
        {
            // The purchase runs on the main thread; its bool result is not used by this handler.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await PurchaseItem("removeads", "payLoad");
            });
        }

        /// <summary>
        /// Unlike the constructor, this can show the ad section again and never shows the thank-you
        /// section.
        /// </summary>
        private void ComprobarBotonAnuncio()
        {
            if (AppSettings.PonerPublicidad())
            {
                verAnuncio.IsVisible = true;
            }
            else
            {


                verAnuncio.IsVisible = false;
            }

            if (AppSettings.quitarPublicidad)
            {
                quitarAnuncio.IsVisible = false;
                restore.IsVisible = false;
            }

        }

        /// <summary>
        /// Returns true only when the store reports the state Purchased. A failed connection, a
        /// null (cancelled) purchase, any other state, or any exception yields false. The finally
        /// block disconnects on every path, including the early returns.
        /// </summary>
        public async Task<bool> PurchaseItem(string productId, string payload)
        {
            var billing = CrossInAppBilling.Current;
            try
            {
                var connected = await billing.ConnectAsync();
                if (!connected)
                {
                    //tambien podria ser problema de conexion     
                    return false;
                }

                //try to purchase item
                var purchase = await billing.PurchaseAsync(productId, ItemType.InAppPurchase);
                if (purchase == null)
                {
                    //Not purchased
                    System.Console.WriteLine("Purchase canceled!");
                }
                else
                {
                    //Purchased, save this information
                    if (purchase.State == PurchaseState.Purchased)
                    {
                        var id = purchase.Id;
                        var token = purchase.PurchaseToken;
                        var state = purchase.State;//purchased,cancelde,pendiente,desconcido
                        
                        //-------------------REMOVE ADS COMPRADO---------------------------
                        AppSettings.quitarPublicidad= true;
                        // Persists the flag so later constructions of this page see it.
                        AppSettings.GuardarCompra();

                        // Reloads before returning true; the finally block still disconnects
                        // afterwards.
                        recargarPagina();

                        //-----------------------------------------------------------------




                        return true;
                    }
                }
            }
            catch (InAppBillingPurchaseException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                await billing.DisconnectAsync();
            }

            return false;
        }

        private void restore_Clicked(object sender, EventArgs e)
        {


            Device.BeginInvokeOnMainThread(async () =>
            {
                await WasItemPurchased("removeads");
            });
        }

        /// <summary>
        /// Returns true when any owned in-app purchase has a matching ProductId. A null list
        /// compares as not-true through ?. and == true, so it falls through to false.
        /// </summary>
        public async Task<bool> WasItemPurchased(string productId)
        {
            var billing = CrossInAppBilling.Current;
            try
            {
                var connected = await billing.ConnectAsync();
                if (!connected)
                {
                    return false;
                }

                //Consultar la lista de compras
                var purchases = await billing.GetPurchasesAsync(ItemType.InAppPurchase);

                //Verificar si el producto en parametro esta dentro de la lista de compras realizadas
                if (purchases?.Any(p => p.ProductId == productId) == true)
                {
                    //Aseguramos las compras en nuestro lado para volver a desbloquear la compra en futuras restauraciones;
                    //sin embargo, la consulta ya aparece como realizada en la lista de problemas en la APP 
                    AppSettings.quitarPublicidad = true;
                    AppSettings.GuardarCompra();

                    recargarPagina();


                    return true;
                }
            }
            catch (InAppBillingPurchaseException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                await billing.DisconnectAsync();
            }

            return false;
        }
        /// <summary>
        /// Sets the flag in memory only, without calling GuardarCompra, then reloads the page the
        /// same way recargarPagina does.
        /// </summary>
        private void pruebaComprado_Clicked(object sender, EventArgs e)
        {
            AppSettings.quitarPublicidad = true;
            Navigation.PopAsync();

            Device.BeginInvokeOnMainThread(async () =>
            {
                await Navigation.PushAsync(new EliminarAnuncios(this.Title));
            });
        }

        /// <summary>
        /// Pops this page without awaiting, then pushes a new instance with the same title so the
        /// constructor re-evaluates AppSettings.
        /// </summary>
        private void recargarPagina()
        {
            Navigation.PopAsync();

            Device.BeginInvokeOnMainThread(async () =>
            {
                await Navigation.PushAsync(new EliminarAnuncios(this.Title));
            });
        }
    }
}
