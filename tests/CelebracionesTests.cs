/*
 * Drives the celebrations app through text commands on a started phone and checks both the page
 * objects and the console output. Each test starts from Prueba.Arrancar and sends commands such as
 * "tap N" or "back" through Ejecutar. It then inspects telefono.Pagina, named views found through
 * the Vista extension, and the text collected by Prueba.Salida. Filas turns the current page's
 * celebration list into rows, so list checks only hold while a list page is showing. One theory
 * builds a Celebration page directly instead of navigating to it.
 */
using System.Collections.Generic;
using System.Linq;
using FifaCelebrations.Models;
using FormsVideoLibrary;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xunit;

namespace FifaCelebrations.Tests
{
    public class CelebracionesTests
    {
        /// <summary>
        /// Casts the ItemsSource of the list view named listViewCelebrations on the current page
        /// and copies it into a list. If the page has no such view, or its source is not a sequence
        /// of Celebraciones, the call throws rather than returning an empty list.
        /// </summary>
        static List<Celebraciones> Filas(Host.Telefono telefono) => ((IEnumerable<Celebraciones>)telefono.Vista<SfListView>("listViewCelebrations").ItemsSource).ToList();

        [Theory]
        [InlineData(1, "FINALIZACIÓN", 78, "Tijeras", "#43ffe1")]
        [InlineData(2, "NUEVO", 12, "Lo mejor", "#ffdf55")]
        [InlineData(4, "EN CARRERA", 15, "Pulgar", "#c81cfa")]
        [InlineData(5, "DESBLOQUEAR", 5, "Messi", "#0089fe")]
        public void CadaCategoriaListaSusCelebracionesTraducidas(int categoria, string titulo, int filas, string primera, string color)
        {
            var telefono = Prueba.Arrancar();

            telefono.Ejecutar("tap " + categoria);

            Assert.IsType<ListaCelebraciones>(telefono.Pagina);
            Assert.Equal(titulo, telefono.Pagina.Title);
            var celebraciones = Filas(telefono);
            Assert.Equal(filas, celebraciones.Count);
            Assert.Equal(primera, celebraciones[0].Descripcion);
            Assert.All(celebraciones, c => Assert.False(string.IsNullOrEmpty(c.Descripcion)));
            // Rows are printed numbered from 1, so the last one carries the row count; for
            // category 1 that is "[78] " followed by the last description.
            Assert.Contains($"[{filas}] {celebraciones.Last().Descripcion}", Prueba.Salida());
            // Walks the list's ScrollView and StackLayout down to the first row's Grid; any other
            // layout makes a cast throw before the color is compared.
            var fila = (Grid)((StackLayout)((ScrollView)telefono.Vista<SfListView>("listViewCelebrations").Content).Content).Children[0];
            Assert.Equal(Color.FromHex(color), fila.BackgroundColor);
        }

        [Fact]
        public void FavoritosAvisaSinMarcadosYSeCierraAlDesmarcarElUltimo()
        {
            var telefono = Prueba.Arrancar();
            telefono.Ejecutar("tap 3");
            // With no favorites file, tap 3 shows a notice whose only option is "[1] OK", and the
            // "1" below answers it.
            Assert.Contains("-- No tienes favoritos: Marca tus celebraciones favoritas con la estrella." + System.Environment.NewLine + "[1] OK", Prueba.Salida());
            telefono.Ejecutar("1");

            // Restarts on a new folder seeded with two favorites, so tap 3 now opens the FAVORITOS
            // list instead of the notice.
            telefono = Prueba.Arrancar("6,94");
            telefono.Ejecutar("tap 3");
            Assert.Equal("FAVORITOS", telefono.Pagina.Title);
            Assert.Equal(new[] { "He sido yo", "Dele Alli" }, Filas(telefono).Select(c => c.Descripcion));

            // The second row is unmarked first so the remaining favorite is still row 1. Each pass
            // opens the row, taps the star (option 1, as the celebration page prints it) and goes
            // back. Once the last one is unmarked, the list closes and leaves the main page.
            foreach (var fila in new[] { "tap 2", "tap 1" })
            {
                telefono.Ejecutar(fila);
                telefono.Ejecutar("tap 1");
                telefono.Ejecutar("back");
            }
            Assert.IsType<Main_CelebracionesDetail>(telefono.Pagina);
            telefono.Ejecutar("tap 3");
            // With nothing marked, the notice shows again.
            Assert.Contains("-- No tienes favoritos", Prueba.Salida());
        }

        [Fact]
        public void UnaFilaAbreLaCelebracionConSuVideoYSusControles()
        {
            var telefono = Prueba.Arrancar();
            telefono.Ejecutar("tap 1");
            // Drops the output of the first navigation so the next read holds only what opening
            // the row printed.
            Prueba.Salida();

            telefono.Ejecutar("tap 4");

            var salida = Prueba.Salida();
            // The interstitial ad is printed before the page title, which is the row's description
            // in upper case.
            Assert.StartsWith("[interstitial ad]" + System.Environment.NewLine + "== RANA", salida);
            Assert.Contains("video celebracion3.mp4 Playing", salida);
            Assert.Contains("offline.png" + System.Environment.NewLine + "SIN CONEXIÓN", salida);
            // The PlayStation controls take options 2 and 3 and the Xbox ones 5 and 6, each
            // printed after its action label.
            Assert.Contains("MANTENER" + System.Environment.NewLine + "[2] l2.png" + System.Environment.NewLine + "GIRAR" + System.Environment.NewLine + "[3] r3_spin_left.png", salida);
            Assert.Contains("MANTENER" + System.Environment.NewLine + "[5] lt.png" + System.Environment.NewLine + "GIRAR" + System.Environment.NewLine + "[6] r3_spin_left.png", salida);
            Assert.Contains("[1] Favorites.png", salida);
        }

        /// <summary>
        /// Each row gives the movement string, the type, the three expected PlayStation and Xbox
        /// button images without ".png", and the two action labels. For example,
        /// "hold,r1,press,cuadrado,x" yields r1,cuadrado,x on PlayStation, rb,xbox_x,a on Xbox, and
        /// MANTENER,PULSAR.
        /// </summary>
        [Theory]
        [InlineData("hold,cuadrado", 2, "cuadrado,,", "xbox_x,,", "MANTENER,")]
        [InlineData("hold,r2,camera", 1, "r2,,", "rt,,", "MANTENER,CÁMARA")]
        [InlineData("hold,l1,flick,r3_up", 3, "l1,r3_up,", "lb,r3_up,", "MANTENER,MOVER")]
        [InlineData("hold,l2,press,triangulo,circulo", 3, "l2,triangulo,circulo", "lt,y,b", "MANTENER,PULSAR")]
        [InlineData("hold,r1,press,cuadrado,x", 2, "r1,cuadrado,x", "rb,xbox_x,a", "MANTENER,PULSAR")]
        public void LosBotonesDePlayStationSeTraducenAXbox(string movimientos, int tipo, string playStation, string xbox, string acciones)
        {
            // Only resets app state and output; the page is built directly below with a red color.
            Prueba.Arrancar();
            var pagina = new Celebration(new Celebraciones { Descripcion = "Prueba", Tipo = tipo, Video = "celebracion0.mp4", Movimientos = movimientos }, Color.Red);

            // Reads buttons 1 to 3 with the given prefix. A button without a file source gives
            // null, which string.Join writes as empty, so "hold,cuadrado" gives "cuadrado,,".
            string Botones(string prefijo) => string.Join(",", new[] { 1, 2, 3 }.Select(n => (pagina.FindByName<ImageButton>(prefijo + "boton_" + n).Source as FileImageSource)?.File?.Replace(".png", "")));
            Assert.Equal(playStation, Botones(""));
            Assert.Equal(xbox, Botones("xbox_"));
            Assert.Equal(acciones, pagina.FindByName<Label>("accion_1").Text + "," + pagina.FindByName<Label>("accion_2").Text);
            // Both button sets must show the same action labels.
            Assert.Equal(acciones, pagina.FindByName<Label>("xbox_accion_1").Text + "," + pagina.FindByName<Label>("xbox_accion_2").Text);
        }

        [Fact]
        public void LaEstrellaMarcaYDesmarcaYReescribeLosFavoritos()
        {
            // Starts with one favorite already saved, opens category 1 and then row 8.
            var telefono = Prueba.Arrancar("3");
            telefono.Ejecutar("tap 1");
            telefono.Ejecutar("tap 8");

            // The star appends the shown celebration after the existing entry and swaps which of
            // the two star buttons is visible.
            telefono.Ejecutar("tap 1");
            Assert.Equal("3,7", Prueba.Archivo("CelebrationsFav.txt"));
            Assert.True(telefono.Vista<ImageButton>("btn_favorites1").IsVisible);
            Assert.False(telefono.Vista<ImageButton>("btn_favorites").IsVisible);

            // A second tap removes it, rewriting the file with only the earlier entry.
            telefono.Ejecutar("tap 1");
            Assert.Equal("3", Prueba.Archivo("CelebrationsFav.txt"));
            Assert.True(telefono.Vista<ImageButton>("btn_favorites").IsVisible);

            // Marks it once more; the two backs leave the celebration and the list, and the
            // favorites list then shows the earlier favorite before the new one.
            telefono.Ejecutar("tap 1");
            telefono.Ejecutar("back");
            telefono.Ejecutar("back");
            telefono.Ejecutar("tap 3");
            Assert.Equal(new[] { "Rana", "Paloma" }, Filas(telefono).Select(c => c.Descripcion));
        }

        [Fact]
        public void ElVideoEnPausaVuelveAReproducirse()
        {
            var telefono = Prueba.Arrancar();
            telefono.Ejecutar("tap 1");
            telefono.Ejecutar("tap 1");
            var video = telefono.Vista<VideoPlayer>("video_celebracion");
            Assert.Equal(VideoStatus.Playing, video.Status);

            ((IVideoPlayerController)video).Status = VideoStatus.Paused;

            // Setting Paused through the controller interface is answered at once: by the time the
            // setter returns, the status is Playing again.
            Assert.Equal(VideoStatus.Playing, video.Status);
        }
    }
}
