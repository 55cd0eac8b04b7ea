/*
 * Checks how the app starts, using the console phone: the splash and its wait, the categories
 * screen, what a first start writes and what later starts restore, the ad rule, culture-free
 * reading of the ad-free hour, and the exit question on back. The last of these runs in a separate
 * process.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using FifaCelebrations.Host;
using Xamarin.Forms;
using Xunit;

namespace FifaCelebrations.Tests
{
    public class ArranqueTests
    {
        [Fact]
        public void PrimerArranqueMuestraElSplashYUnSegundoDespuesLasCategorias()
        {
            var reloj = Stopwatch.StartNew();
            var telefono = Prueba.Arrancar();

            // Telefono returns to input only once every one-shot timer has fired in real time, so
            // the start takes at least the splash's second; the upper bound only catches a hang.
            Assert.InRange(reloj.Elapsed.TotalSeconds, 0.9, 10);
            var salida = Prueba.Salida();
            // The splash page has no title: Dibujar writes "== " and trims each line, giving "==",
            // followed by the splash's icon.png.
            Assert.StartsWith("==" + Environment.NewLine + "icon.png", salida);
            Assert.IsType<Main_Celebraciones>(Application.Current.MainPage.Navigation.ModalStack.Single());
            Assert.IsType<Main_CelebracionesDetail>(telefono.Pagina);
            Assert.Contains("== Celebraciones" + Environment.NewLine + "Finalización", salida);
            foreach (var categoria in new[] { "Nuevo", "Favoritos", "En carrera", "Personal", "[ad banner]" })
                Assert.Contains(categoria, salida);
            // A first start leaves the marker true in both files, which a later start reads as
            // nothing to restore.
            Assert.Equal("true", Prueba.Archivo("CelebrationsFav.txt"));
            Assert.Equal("true", Prueba.Archivo("CelebrationsPubli.txt"));

            telefono.Ejecutar("menu");
            Assert.Contains("[3] Eliminar anuncios", Prueba.Salida());
        }

        [Fact]
        public void ArranqueRestauraFavoritosHoraSinAnunciosYCompra()
        {
            var finHora = DateTime.Now.AddHours(1);
            Prueba.Arrancar("3,17", finHora.ToString("o"), compra: true);

            Assert.Equal(new[] { 3, 17 }, AppSettings.celebracionesFavList);
            Assert.Equal(new[] { 3, 17 }, AppSettings.getLista().Where(c => c.Favorito).Select(c => c.IdCelebracion));
            // The round-trip format keeps every tick, so the restored time equals the saved one
            // exactly.
            Assert.Equal(finHora, AppSettings.fechaSinAnuncios);
            Assert.True(AppSettings.quitarPublicidad);
            Assert.DoesNotContain("[ad banner]", Prueba.Salida());
        }

        [Theory]
        [InlineData("true")]
        [InlineData("")]
        public void ElMarcadorYUnArchivoVacioNoRestauranNada(string texto)
        {
            Prueba.Arrancar(texto, texto);

            Assert.Null(AppSettings.celebracionesFavList);
            Assert.DoesNotContain(AppSettings.getLista(), c => c.Favorito);
            // fechaSinAnuncios stays at DateTime.MinValue, so DateTime.Now is always past it and
            // ads are on.
            Assert.Equal(default, AppSettings.fechaSinAnuncios);
            Assert.True(AppSettings.PonerPublicidad());
        }

        [Fact]
        public void PonerPublicidadSinCompraYFueraDeLaHora()
        {
            AppSettings.quitarPublicidad = false;
            AppSettings.fechaSinAnuncios = DateTime.Now.AddMinutes(-1);
            Assert.True(AppSettings.PonerPublicidad());

            AppSettings.fechaSinAnuncios = DateTime.Now.AddMinutes(1);
            Assert.False(AppSettings.PonerPublicidad());

            // Reset to MinValue, so in this last case only the purchase flag decides.
            AppSettings.fechaSinAnuncios = default;
            AppSettings.quitarPublicidad = true;
            Assert.False(AppSettings.PonerPublicidad());
        }

        [Fact]
        public void LaHoraGuardadaPorLaRecompensaSeLeeAlArrancarEnOtraCultura()
        {
            var cultura = CultureInfo.CurrentCulture;
            try
            {
                Prueba.Arrancar();
                // The time is saved under en-US and read back under es-ES, whose date formats
                // differ, so only a culture-free format passes.
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                AppSettings.GuardarFechaSinAnuncios();
                var finHora = AppSettings.fechaSinAnuncios;

                CultureInfo.CurrentCulture = new CultureInfo("es-ES");
                Prueba.Rearrancar();

                Assert.Equal(finHora, AppSettings.fechaSinAnuncios);
                Assert.False(AppSettings.PonerPublicidad());
            }
            finally
            {
                // Restores the culture so that later tests on this thread do not run under es-ES.
                CultureInfo.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void AtrasEnLasCategoriasPreguntaSiSalirYNoSeQueda()
        {
            var telefono = Prueba.Arrancar();
            Prueba.Salida();

            telefono.Ejecutar("back");
            Assert.Contains("-- Salir: ¿Quieres salir de la aplicación?" + Environment.NewLine + "[1] Sí  [2] No", Prueba.Salida());

            // The answer 2 is not 1, so Ejecutar sets the alert's result to false.
            telefono.Ejecutar("2");
            Assert.IsType<Main_CelebracionesDetail>(telefono.Pagina);
            Assert.DoesNotContain("-- Salir", Prueba.Salida());
        }

        [Fact]
        public void SiAlSalirTerminaElProgramaConCodigoUno()
        {
            // Runs in a separate process because a yes ends the program.
            var inicio = new ProcessStartInfo("dotnet", $"\"{typeof(Telefono).Assembly.Location}\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            // A fresh temporary data folder, so the host starts as a first run and writes none of
            // its files into the real one.
            inicio.Environment["XDG_DATA_HOME"] = Directory.CreateTempSubdirectory().FullName;
            using var host = Process.Start(inicio);
            host.StandardInput.Write("back\n1\nquit\n");
            // Closing input ends the host's loop even if quit is never read.
            host.StandardInput.Close();
            var salida = host.StandardOutput.ReadToEnd();
            host.WaitForExit();

            Assert.Contains("-- Salir", salida);
            Assert.Equal(1, host.ExitCode);
        }
    }
}
