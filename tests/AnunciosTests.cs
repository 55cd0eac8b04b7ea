/*
 * Drives the app through the console phone to check ads: the side menu's share, browser and
 * remove-ads rows, the rewarded ad's ad-free hour, buying or restoring the purchase, and the
 * banner on each page. Each test starts the app through Prueba and types commands as a user would,
 * where tap N runs the Nth numbered item on the screen. Results are read from console output, the
 * AppSettings statics and the files in the app's data folder.
 */
using System;
using System.Linq;
using FifaCelebrations.Ads;
using FifaCelebrations.Host;
using Plugin.InAppBilling;
using Xamarin.Forms;
using Xunit;

namespace FifaCelebrations.Tests
{
    public class AnunciosTests
    {
        /// <summary>
        /// With the menu open the screen shows the side menu, whose third numbered row is Eliminar
        /// anuncios.
        /// </summary>
        static Telefono AbrirEliminarAnuncios()
        {
            var telefono = Prueba.Arrancar();
            telefono.Ejecutar("menu");
            telefono.Ejecutar("tap 3");
            Prueba.Salida();
            return telefono;
        }

        [Fact]
        public void ElMenuLateralComparteValoraYAbreEliminarAnuncios()
        {
            var telefono = Prueba.Arrancar();
            var menu = (FlyoutPage)Application.Current.MainPage.Navigation.ModalStack.Single();

            telefono.Ejecutar("menu");
            telefono.Ejecutar("tap 1");
            Assert.Matches(@"\[share\] .+: https://play\.google\.com/store/apps/details\?id=com\.example\.celebrationsguide", Prueba.Salida());
            Assert.False(menu.IsPresented);

            telefono.Ejecutar("menu");
            telefono.Ejecutar("tap 2");
            Assert.Contains("[browser] market://details?id=com.example.celebrationsguide", Prueba.Salida());
            Assert.False(menu.IsPresented);

            telefono.Ejecutar("menu");
            telefono.Ejecutar("tap 3");
            Assert.IsType<EliminarAnuncios>(telefono.Pagina);
            Assert.Equal("ELIMINAR ANUNCIOS", telefono.Pagina.Title);
            Assert.False(menu.IsPresented);
        }

        [Fact]
        public void ElAnuncioConRecompensaQuitaLosAnunciosUnaHora()
        {
            var telefono = AbrirEliminarAnuncios();

            // AnuncioRecompensa writes its line and calls GuardarFechaSinAnuncios. Each PCLStorage
            // task here is already finished, so the file is written before the tap returns.
            telefono.Ejecutar("tap 1");

            Assert.Contains("[rewarded ad]", Prueba.Salida());
            Assert.False(telefono.Vista<Grid>("verAnuncio").IsVisible);
            Assert.False(AppSettings.PonerPublicidad());
            // A one-minute margin on each side of the hour that GuardarFechaSinAnuncios adds to
            // DateTime.Now.
            Assert.InRange(AppSettings.fechaSinAnuncios, DateTime.Now.AddMinutes(59), DateTime.Now.AddMinutes(61));
            Assert.Equal(AppSettings.fechaSinAnuncios.ToString("o"), Prueba.Archivo("CelebrationsPubli.txt"));

            telefono.Ejecutar("back");
            // While the hour runs PonerPublicidad is false, so the banner is hidden and Recorrer
            // skips it.
            Assert.DoesNotContain("[ad banner]", Prueba.Salida());
        }

        [Fact]
        public void ComprarSinPagarNoCambiaNada()
        {
            var telefono = AbrirEliminarAnuncios();
            var pagina = telefono.Pagina;

            // UnpaidStore's PurchaseAsync answers null, so nothing is bought and the page stays
            // the same instance.
            telefono.Ejecutar("tap 2");

            Assert.Same(pagina, telefono.Pagina);
            Assert.False(AppSettings.quitarPublicidad);
            Assert.False(Prueba.Existe("CelebrationsCompra.txt"));
            Assert.True(AppSettings.PonerPublicidad());
        }

        [Theory]
        [InlineData("tap 2")]
        [InlineData("tap 3")]
        public void ComprarORestaurarPagadoQuitaLosAnunciosParaSiempre(string boton)
        {
            var telefono = AbrirEliminarAnuncios();
            var pagina = telefono.Pagina;
            // The paid store is put in only after the page is open, so only the tapped button
            // meets it.
            CrossInAppBilling.Current = new TiendaPagada();

            telefono.Ejecutar(boton);

            Assert.True(AppSettings.quitarPublicidad);
            Assert.True(Prueba.Existe("CelebrationsCompra.txt"));
            // The page is replaced by a new instance with the same title, now showing only the
            // gracias grid.
            Assert.NotSame(pagina, telefono.Pagina);
            Assert.Equal("ELIMINAR ANUNCIOS", telefono.Pagina.Title);
            Assert.True(telefono.Vista<Grid>("gracias").IsVisible);
            Assert.False(telefono.Vista<Grid>("quitarAnuncio").IsVisible);
            Assert.False(telefono.Vista<Grid>("restore").IsVisible);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ElBannerSeVeEnCadaPaginaMientrasHayAnuncios(bool compra)
        {
            var telefono = Prueba.Arrancar(compra: compra);
            Assert.Equal(!compra, telefono.Vista<AdBanner>("banner").IsVisible);

            telefono.Ejecutar("tap 2");
            Assert.Equal(!compra, telefono.Vista<AdBanner>("banner").IsVisible);

            telefono.Ejecutar("tap 1");
            Assert.Equal(!compra, telefono.Vista<AdBanner>("banner").IsVisible);
            // The stub interstitial's console line appears only when there are ads.
            Assert.Equal(!compra, Prueba.Salida().Contains("[interstitial ad]"));
        }
    }
}
