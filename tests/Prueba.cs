/*
 * Gives each test a freshly started app with its own data folder and its own console capture.
 * Arrancar makes a temporary folder, points XDG_DATA_HOME at it, and optionally seeds the
 * favorites, advertising and purchase files. It then hands over to Rearrancar, which resets the
 * static app state, redirects Console to a new writer and starts a Telefono. Archivo, Existe and
 * Salida read what the run wrote. Because this state is process-wide, the assembly runs tests one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FifaCelebrations;
using FifaCelebrations.Host;
using Plugin.InAppBilling;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FifaCelebrations.Tests
{
    /// <summary>
    /// Starts the app through the phone stand-in on a new data folder, as a fresh phone would.
    /// </summary>
    static class Prueba
    {
        /// <summary>
        /// Captured once, when Prueba is first used, so each restart puts back the store that was
        /// current before any test swapped in TiendaPagada.
        /// </summary>
        static readonly IInAppBilling tiendaSinPagar = CrossInAppBilling.Current;
        static StringWriter salida;

        public static string Carpeta { get; private set; }

        public static Telefono Arrancar(string favoritos = null, string publicidad = null, bool compra = false)
        {
            // A new folder per start keeps files from earlier tests out. On Linux, .NET resolves
            // local application data from XDG_DATA_HOME, and the app's files land in its
            // CelebrationsFolder.
            var datos = Directory.CreateTempSubdirectory().FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", datos);
            Carpeta = Path.Combine(datos, "CelebrationsFolder");
            // The folder is made only when a seed file is needed, so a start with no arguments
            // finds no folder at all.
            if (favoritos != null || publicidad != null || compra)
                Directory.CreateDirectory(Carpeta);
            if (favoritos != null)
                File.WriteAllText(Path.Combine(Carpeta, "CelebrationsFav.txt"), favoritos);
            if (publicidad != null)
                File.WriteAllText(Path.Combine(Carpeta, "CelebrationsPubli.txt"), publicidad);
            // Written empty, so only its presence can matter.
            if (compra)
                File.WriteAllText(Path.Combine(Carpeta, "CelebrationsCompra.txt"), "");
            return Rearrancar();
        }

        /// <summary>
        /// Starts the app again on the same data folder.
        /// </summary>
        public static Telefono Rearrancar()
        {
            // A process starts with these; the tests share one.
            AppSettings.quitarPublicidad = false;
            AppSettings.fechaSinAnuncios = default;
            AppSettings.celebracionesFavList = null;
            CrossInAppBilling.Current = tiendaSinPagar;
            salida = new StringWriter();
            // A new writer per start means Salida only ever sees this run's output.
            Console.SetOut(salida);
            var telefono = new Telefono();
            telefono.Arrancar();
            return telefono;
        }

        /// <summary>
        /// Throws if the app has not written the file; Existe can check first.
        /// </summary>
        public static string Archivo(string nombre) => File.ReadAllText(Path.Combine(Carpeta, nombre));

        public static bool Existe(string nombre) => File.Exists(Path.Combine(Carpeta, nombre));

        /// <summary>
        /// What the phone showed since the last call.
        /// </summary>
        public static string Salida()
        {
            var texto = salida.ToString();
            // Clearing after reading makes each call return only text written since the previous
            // one.
            salida.GetStringBuilder().Clear();
            return texto;
        }

        public static T Vista<T>(this Telefono telefono, string nombre) => telefono.Pagina.FindByName<T>(nombre);
    }

    /// <summary>
    /// A store where "removeads" is paid, set by the tests alone.
    /// </summary>
    class TiendaPagada : IInAppBilling
    {
        /// <summary>
        /// Every purchase it reports is already in the Purchased state.
        /// </summary>
        static InAppBillingPurchase Compra(string producto) => new InAppBillingPurchase { Id = "1", ProductId = producto, PurchaseToken = "token", State = PurchaseState.Purchased };

        public Task<bool> ConnectAsync() => Task.FromResult(true);

        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType) => Task.FromResult(Compra(productId));

        /// <summary>
        /// Reports a single removeads purchase, whatever item type is asked for.
        /// </summary>
        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType) => Task.FromResult(Enumerable.Repeat(Compra("removeads"), 1));

        public Task DisconnectAsync() => Task.CompletedTask;
    }
}
