/*
 * Prepares a start page that builds the celebration catalogue, restores saved settings and then
 * opens the main list. The constructor fills the catalogue synchronously and queues the favourites
 * read on the main thread. It also starts two unawaited async void loads that read the purchase
 * and ad-date files in CelebrationsFolder under local storage; the favourites and ad-date loads
 * create that folder when it is missing. A one-shot timer and Button_Clicked both push
 * Main_Celebraciones modally, and mainAbierta lets the button stop the timer's push. Nothing waits
 * for the loads to write AppSettings.quitarPublicidad, AppSettings.fechaSinAnuncios or the
 * Favorito flags before the main list opens.
 */
using FifaCelebrations.Ads;
using FifaCelebrations.Models;
using PCLStorage;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static FifaCelebrations.AppSettings;

namespace FifaCelebrations
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Splash : ContentPage
    {
        /// <summary>
        /// Fetched from the DependencyService only when PonerPublicidad() returns true during
        /// construction, and otherwise left null. Button_Clicked calls ShowAd on it only behind its
        /// own PonerPublicidad() check, which runs again at click time.
        /// </summary>
        IAdInterstitial adInterstitial;
        /// <summary>
        /// Set when the button opens the main list, so that the timer does not push a second one.
        /// </summary>
        bool mainAbierta;
        /// <summary>
        /// Builds the catalogue, starts the three file loads, and opens the main list one second
        /// later unless the button has already opened it. None of the loads is awaited, so the
        /// timer below does not wait for them to finish.
        /// </summary>
        public Splash ()
		{
			// Loads the compiled XAML layout before any catalogue, file or timer work touches the
			// page.
			InitializeComponent();
            // Evaluated before ComprobarCompraAsync and ComprobarPublicidadHoraAsync are called,
            // so nothing those loads later write to AppSettings can change this decision. Their
            // results can only reach later PonerPublicidad() calls, such as the one in
            // Button_Clicked.
            if (PonerPublicidad())
            {
                // DependencyFetchTarget.GlobalInstance makes DependencyService hand back one
                // shared platform implementation rather than a new object per request. Every fetch
                // made this way therefore returns the same interstitial object.
                adInterstitial = DependencyService.Get<IAdInterstitial>(DependencyFetchTarget.GlobalInstance);
            }

            // Runs synchronously despite the Async suffix. The catalogue is filled before it
            // returns, and only the favourites file read is queued, so the list is in place when
            // that queued callback later indexes it.
            CreateCelebracionesAsync();
            // An async void call that is not awaited. It runs on this thread up to its first await
            // that does not finish at once, then control comes back here, and the constructor
            // cannot catch any exception it raises.
            ComprobarCompraAsync();
            // Also fire-and-forget. It and the queued favourites callback can both try to create
            // CelebrationsFolder, and every create call passes OpenIfExists, so neither fails if
            // the other created the folder first.
            ComprobarPublicidadHoraAsync();

            // Device.StartTimer calls the lambda once after one second, and the false it returns
            // stops the timer from repeating. The timer starts whether or not the loads above have
            // finished.
            Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                // Navigation is posted to the main thread. Because the mainAbierta test runs
                // inside the posted callback, it sees a click made at any moment before the
                // callback executes, not only a click made before the timer fired.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Skips the automatic push when Button_Clicked has already run. Nothing in
                    // this class sets mainAbierta back to false, so the timer never pushes after a
                    // click.
                    if (mainAbierta)
                        return;
                    // Creates a new Main_Celebraciones and pushes it modally, on top of the splash
                    // page, which stays underneath it in the modal stack.
                    await Navigation.PushModalAsync(new Main_Celebraciones());
                });
                // A false return tells Device.StartTimer not to schedule the lambda again.
                // Returning true would repeat the push every second until a click set mainAbierta.
                return false;
            });
        }

        /// <summary>
        /// An async void event handler. It sets the flag, optionally shows the interstitial and
        /// pushes the main list, all on the thread that raised the click.
        /// </summary>
        private async void Button_Clicked(object sender, EventArgs e)
        {
            // Set before the first await, so a timer callback still waiting in the main-thread
            // queue sees it and leaves the navigation to this handler.
            mainAbierta = true;
            // Checked again at click time. By then the two loads started in the constructor may
            // have written AppSettings values that the constructor's check could not see.
            if (PonerPublicidad())
            {
                // ShowAd is called and not awaited, and the modal push below follows straight
                // after it.
                adInterstitial.ShowAd();
            }
            // Each run of this handler pushes a fresh Main_Celebraciones instance; no page object
            // is kept or reused between clicks.
            await Navigation.PushModalAsync(new Main_Celebraciones());
        }

        /// <summary>
        /// Builds the catalogue and then restores favourites from CelebrationsFav.txt. That file
        /// holds comma-separated list positions, or the marker "true" written when the file is
        /// first created. When the folder or the file is missing, it is created holding "true" and
        /// no entry is marked. The method returns before the file is read, because the read runs in
        /// a queued main-thread callback.
        /// </summary>
        public void CreateCelebracionesAsync()
        {
            // Fills the catalogue synchronously, before the queued callback below marks entries of
            // AppSettings.getLista() by their position.
            RellenarCelebraciones21();

            // Queued on the main thread and not awaited, so CreateCelebracionesAsync returns once
            // the catalogue is built. Any exception inside this async lambda is raised on the main
            // thread, not to the constructor.
            Device.BeginInvokeOnMainThread(async () =>
            {

                // PCLStorage's LocalStorage is the app's local data folder. The favourites,
                // ad-date and purchase files read on this page all sit in its CelebrationsFolder
                // subfolder.
                IFolder rootFolder = FileSystem.Current.LocalStorage;


                // There are three outcomes. When the folder and the file both exist, the
                // favourites are read. When only the folder exists, or when neither exists, the
                // method ends with a new file containing "true".
                if (await rootFolder.CheckExistsAsync("CelebrationsFolder") == ExistenceCheckResult.FolderExists)
                {
                    //Comprueba si existe el archivo CelebrationsFav.txt
                    IFolder folder = await rootFolder.GetFolderAsync("CelebrationsFolder");

                    // Only FileExists leads to a read. Any other result, including a folder named
                    // CelebrationsFav.txt, takes the create branch.
                    if (await folder.CheckExistsAsync("CelebrationsFav.txt") == ExistenceCheckResult.FileExists)
                    {
                        //Obtener texto de CelebrationsFav.txt
                        string text = await (await folder.GetFileAsync("CelebrationsFav.txt")).ReadAllTextAsync();
                        // Both the creation marker "true" and an empty file mean there are no
                        // favourites, and celebracionesFavList then keeps whatever it held before.
                        // For example, "true" skips this block, while "3,17" enters it.
                        if (text != "true" && text != "")
                        {
                            // Nothing is trimmed or dropped. "3,17" splits into "3" and "17", but
                            // "3,,17" or a trailing comma produces an empty piece, and
                            // Convert.ToInt32 rejects that with FormatException.
                            string[] nFav = text.Split(',');
                            // The numbers from the file are used as positions in the list getLista
                            // returns. Entries are not looked up by their IdCelebracion value.
                            List<Celebraciones> celebs = AppSettings.getLista();
                            // A new list replaces any earlier favourites only when the file names
                            // at least one entry. Running this load again therefore does not add
                            // to numbers left from an earlier run.
                            celebracionesFavList = new List<int>();
                            // Processes the pieces in file order. If one piece fails, the loop
                            // stops there, leaving the earlier entries already marked and
                            // celebracionesFavList partly filled.
                            foreach (string numFav in nFav)
                            {
                                // Convert.ToInt32 accepts surrounding whitespace and a leading
                                // sign. A value such as "-1", or any number at or beyond the list
                                // count, parses but then makes the indexer below throw
                                // ArgumentOutOfRangeException.
                                int i = Convert.ToInt32(numFav);
                                // Worked example: the text "3,17" sets Favorito on celebs[3] and
                                // celebs[17] and leaves celebracionesFavList as [3, 17]. In the
                                // list RellenarCelebraciones21 builds, position 3 holds
                                // IdCelebracion 3, "Rana".
                                celebs[i].Favorito = true;
                                // Duplicates are not filtered. "5,5" sets the same entry's
                                // Favorito twice and adds 5 to celebracionesFavList twice.
                                celebracionesFavList.Add(i);
                            }
                        }
                    }
                    else
                    {
                        // The folder is already known to exist here, so OpenIfExists simply
                        // returns it instead of failing on the name collision.
                        folder = await rootFolder.CreateFolderAsync("CelebrationsFolder", CreationCollisionOption.OpenIfExists);
                        // ReplaceExisting leaves the file holding exactly "true", which the read
                        // branch treats as having no favourites on the next start.
                        await (await folder.CreateFileAsync("CelebrationsFav.txt", CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync("true");
                    }
                }
                else
                {
                    // First start, when the folder is missing. ComprobarPublicidadHoraAsync may
                    // create the folder between the check and this call, and OpenIfExists returns
                    // the folder in that case rather than failing. The new favourites file then
                    // holds only the "true" marker.
                    IFolder folder = await rootFolder.CreateFolderAsync("CelebrationsFolder", CreationCollisionOption.OpenIfExists);
                    await (await folder.CreateFileAsync("CelebrationsFav.txt", CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync("true");
                }

            });
        }

        /// <summary>
        /// Builds a 91-entry catalogue, IdCelebracion 0 to 90, and hands it to AppSettings. Entries
        /// 0 to 75 are Tipo 3 with .mp4 names and entries 76 to 90 are Tipo 2 with .png names. From
        /// Id 2 onward its Ids differ from RellenarCelebraciones21: "Rana" is 2 here and 3 there.
        /// Because favourites are saved as positions, a stored "2" marks Rana under this catalogue
        /// but VolteretaAire under the other.
        /// </summary>
        public void RellenarCelebraciones()
        {
            List<Celebraciones> listaCel;
            // The list is local and is filled completely before the single hand-over call at the
            // end of the method.
            listaCel = new List<Celebraciones>();

            //Archivos tipo 3
            Celebraciones celebracion0 = new Celebraciones() { IdCelebracion = 0, Descripcion = "Tijeras", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion0.mp4", Movimientos = "hold,l1,press,cuadrado" };
            // Every entry starts with Favorito set to false. Favorites are applied afterwards, by
            // position, when CreateCelebracionesAsync reads the favourites file.
            Celebraciones celebracion1 = new Celebraciones() { IdCelebracion = 1, Descripcion = "Desafio", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion1.mp4", Movimientos = "hold,l2,press,cuadrado,cuadrado" };
            // SinConexion is true on exactly five entries in this catalogue: 2, 9, 34, 50 and 70.
            // Every other entry sets it to false.
            Celebraciones celebracion2 = new Celebraciones() { IdCelebracion = 2, Descripcion = "Rana", Favorito = false, Nueva = false, SinConexion = true, Tipo = 3, Video = "celebracion2.mp4", Movimientos = "hold,l2,spin,r3_spin_left" };
            Celebraciones celebracion3 = new Celebraciones() { IdCelebracion = 3, Descripcion = "UnOjo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion3.mp4", Movimientos = "hold,r2,press,r3" };
            Celebraciones celebracion4 = new Celebraciones() { IdCelebracion = 4, Descripcion = "Fanfarroneria", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion4.mp4", Movimientos = "hold,r1,press,circulo,circulo" };
            Celebraciones celebracion5 = new Celebraciones() { IdCelebracion = 5, Descripcion = "HeSidoYo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion5.mp4", Movimientos = "hold,r2,hold,r3_up" };
            Celebraciones celebracion6 = new Celebraciones() { IdCelebracion = 6, Descripcion = "Paloma", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion6.mp4", Movimientos = "hold,r1,press,r3" };
            Celebraciones celebracion7 = new Celebraciones() { IdCelebracion = 7, Descripcion = "BaileGuitarreo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion7.mp4", Movimientos = "hold,r1,flick,r3_up,r3_up" };
            // Descripcion is not unique: "DeslizarseRodillas" appears here at 8 and again at 39.
            // Telling entries apart needs IdCelebracion or the list position.
            Celebraciones celebracion8 = new Celebraciones() { IdCelebracion = 8, Descripcion = "DeslizarseRodillas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion8.mp4", Movimientos = "hold,r1,flick,r3_left,r3_left" };
            Celebraciones celebracion9 = new Celebraciones() { IdCelebracion = 9, Descripcion = "PasoLigero", Favorito = false, Nueva = false, SinConexion = true, Tipo = 3, Video = "celebracion9.mp4", Movimientos = "hold,l2,flick,r3_right,r3_right" };
            Celebraciones celebracion10 = new Celebraciones() { IdCelebracion = 10, Descripcion = "Deslizarse", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion10.mp4", Movimientos = "hold,l1,spin,r3_spin_right" };
            Celebraciones celebracion11 = new Celebraciones() { IdCelebracion = 11, Descripcion = "X", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion11.mp4", Movimientos = "hold,l1,flick,r3_down,r3_down" };
            Celebraciones celebracion12 = new Celebraciones() { IdCelebracion = 12, Descripcion = "GiroSuelo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion12.mp4", Movimientos = "hold,l1,spin,r3_spin_left" };
            Celebraciones celebracion13 = new Celebraciones() { IdCelebracion = 13, Descripcion = "TroncoVa", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion13.mp4", Movimientos = "hold,l2,press,circulo" };
            Celebraciones celebracion14 = new Celebraciones() { IdCelebracion = 14, Descripcion = "BuenRollito", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion14.mp4", Movimientos = "hold,l2,press,cuadrado" };
            Celebraciones celebracion15 = new Celebraciones() { IdCelebracion = 15, Descripcion = "Hipnosis", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion15.mp4", Movimientos = "hold,l2,press,triangulo" };
            Celebraciones celebracion16 = new Celebraciones() { IdCelebracion = 16, Descripcion = "PocoRespeto", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion16.mp4", Movimientos = "hold,l1,press,circulo,circulo" };
            Celebraciones celebracion17 = new Celebraciones() { IdCelebracion = 17, Descripcion = "Mayonesa", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion17.mp4", Movimientos = "hold,l2,press,triangulo,triangulo" };
            Celebraciones celebracion18 = new Celebraciones() { IdCelebracion = 18, Descripcion = "SenyalandoCielo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion18.mp4", Movimientos = "hold,l1,press,circulo" };
            Celebraciones celebracion19 = new Celebraciones() { IdCelebracion = 19, Descripcion = "Bailecito", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion19.mp4", Movimientos = "hold,l2,flick,r3_up,r3_up" };
            // Nueva is true on nine entries in this catalogue: 20, 28, 34, 38, 42, 47, 49, 53 and
            // 59.
            Celebraciones celebracion20 = new Celebraciones() { IdCelebracion = 20, Descripcion = "LoMejor", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion20.mp4", Movimientos = "hold,r1,press,triangulo,triangulo" };
            Celebraciones celebracion21 = new Celebraciones() { IdCelebracion = 21, Descripcion = "Alaorden", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion21.mp4", Movimientos = "hold,r1,press,triangulo" };
            Celebraciones celebracion22 = new Celebraciones() { IdCelebracion = 22, Descripcion = "Manequin", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion22.mp4", Movimientos = "hold,l2,hold,r3_up" };
            Celebraciones celebracion23 = new Celebraciones() { IdCelebracion = 23, Descripcion = "NoOigo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion23.mp4", Movimientos = "hold,l2,hold,r3_right" };
            Celebraciones celebracion24 = new Celebraciones() { IdCelebracion = 24, Descripcion = "Corazon", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion24.mp4", Movimientos = "hold,l2,hold,r3_down" };
            Celebraciones celebracion25 = new Celebraciones() { IdCelebracion = 25, Descripcion = "Munyeco", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion25.mp4", Movimientos = "hold,l2,hold,r3_left" };
            Celebraciones celebracion26 = new Celebraciones() { IdCelebracion = 26, Descripcion = "Flautin", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion26.mp4", Movimientos = "hold,l2,flick,r3_up,r3_down" };
            Celebraciones celebracion27 = new Celebraciones() { IdCelebracion = 27, Descripcion = "Escorpion", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion27.mp4", Movimientos = "hold,l2,hold,r3_left,r3_right" };
            Celebraciones celebracion28 = new Celebraciones() { IdCelebracion = 28, Descripcion = "Te", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion28.mp4", Movimientos = "hold,l2,hold,r3_right,r3_left" };
            Celebraciones celebracion29 = new Celebraciones() { IdCelebracion = 29, Descripcion = "Pandilla", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion29.mp4", Movimientos = "hold,l2,hold,r3_down,r3_down" };
            Celebraciones celebracion30 = new Celebraciones() { IdCelebracion = 30, Descripcion = "BarridaFallida", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion30.mp4", Movimientos = "hold,l2,hold,r3_left,r3_left" };
            Celebraciones celebracion31 = new Celebraciones() { IdCelebracion = 31, Descripcion = "Mascara", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion31.mp4", Movimientos = "hold,l1,flick,r3_up,r3_up" };
            Celebraciones celebracion32 = new Celebraciones() { IdCelebracion = 32, Descripcion = "BreakDance", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion32.mp4", Movimientos = "hold,r1,flick,r3_right,r3_right" };
            Celebraciones celebracion33 = new Celebraciones() { IdCelebracion = 33, Descripcion = "MontandoOla", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion33.mp4", Movimientos = "hold,l1,press,triangulo" };
            // Movimientos is a single comma-separated string of tokens such as hold, r2 and
            // r3_left. The Tipo 3 entries here use four or five tokens, and the Tipo 2 entries
            // below use two or four.
            Celebraciones celebracion34 = new Celebraciones() { IdCelebracion = 34, Descripcion = "Relajacion", Favorito = false, Nueva = true, SinConexion = true, Tipo = 3, Video = "celebracion34.mp4", Movimientos = "hold,r2,hold,r3_left" };
            Celebraciones celebracion35 = new Celebraciones() { IdCelebracion = 35, Descripcion = "GusanoAtras", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion35.mp4", Movimientos = "hold,r1,spin,r3_spin_left" };
            Celebraciones celebracion36 = new Celebraciones() { IdCelebracion = 36, Descripcion = "SaltoAtras", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion36.mp4", Movimientos = "hold,r2,spin,r3_spin_right" };
            Celebraciones celebracion37 = new Celebraciones() { IdCelebracion = 37, Descripcion = "Pino", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion37.mp4", Movimientos = "hold,r2,spin,r3_spin_left" };
            Celebraciones celebracion38 = new Celebraciones() { IdCelebracion = 38, Descripcion = "SaltitoSenyalar", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion38.mp4", Movimientos = "hold,r2,flick,r3_down,r3_down" };
            Celebraciones celebracion39 = new Celebraciones() { IdCelebracion = 39, Descripcion = "DeslizarseRodillas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion39.mp4", Movimientos = "hold,l1,flick,r3_down,r3_up" };
            Celebraciones celebracion40 = new Celebraciones() { IdCelebracion = 40, Descripcion = "KO", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion40.mp4", Movimientos = "hold,l1,press,cuadrado,cuadrado" };
            Celebraciones celebracion41 = new Celebraciones() { IdCelebracion = 41, Descripcion = "AquiAhora", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion41.mp4", Movimientos = "hold,r1,press,circulo" };
            Celebraciones celebracion42 = new Celebraciones() { IdCelebracion = 42, Descripcion = "SurfFlexion", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion42.mp4", Movimientos = "hold,l2,flick,r3_down,r3_up" };
            Celebraciones celebracion43 = new Celebraciones() { IdCelebracion = 43, Descripcion = "MirandoCielo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion43.mp4", Movimientos = "hold,r1,hold,r3_left" };
            Celebraciones celebracion44 = new Celebraciones() { IdCelebracion = 44, Descripcion = "HermanoPequenyo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion44.mp4", Movimientos = "hold,l2,press,circulo,circulo" };
            Celebraciones celebracion45 = new Celebraciones() { IdCelebracion = 45, Descripcion = "Viejo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion45.mp4", Movimientos = "hold,l2,press,r3" };
            Celebraciones celebracion46 = new Celebraciones() { IdCelebracion = 46, Descripcion = "BesarSuelo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion46.mp4", Movimientos = "hold,r2,hold,r3_right" };
            Celebraciones celebracion47 = new Celebraciones() { IdCelebracion = 47, Descripcion = "Incredulidad", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion47.mp4", Movimientos = "hold,r2,hold,r3_down" };
            Celebraciones celebracion48 = new Celebraciones() { IdCelebracion = 48, Descripcion = "SaltosAtras", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion48.mp4", Movimientos = "hold,r2,press,cuadrado,cuadrado" };
            Celebraciones celebracion49 = new Celebraciones() { IdCelebracion = 49, Descripcion = "Paz", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion49.mp4", Movimientos = "hold,r1,press,cuadrado,cuadrado" };
            Celebraciones celebracion50 = new Celebraciones() { IdCelebracion = 50, Descripcion = "Pato", Favorito = false, Nueva = false, SinConexion = true, Tipo = 3, Video = "celebracion50.mp4", Movimientos = "hold,l2,spin,r3_spin_right" };
            Celebraciones celebracion51 = new Celebraciones() { IdCelebracion = 51, Descripcion = "Golf", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion51.mp4", Movimientos = "hold,r1,flick,r3_left,r3_right" };
            Celebraciones celebracion52 = new Celebraciones() { IdCelebracion = 52, Descripcion = "Matador", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion52.mp4", Movimientos = "hold,r2,flick,r3_down,r3_up" };
            Celebraciones celebracion53 = new Celebraciones() { IdCelebracion = 53, Descripcion = "Gafas", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion53.mp4", Movimientos = "hold,r2,flick,r3_up,r3_down" };
            Celebraciones celebracion54 = new Celebraciones() { IdCelebracion = 54, Descripcion = "PiernasLocas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion54.mp4", Movimientos = "hold,r2,flick,r3_right,r3_left" };
            Celebraciones celebracion55 = new Celebraciones() { IdCelebracion = 55, Descripcion = "Flexiones", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion55.mp4", Movimientos = "hold,r1,flick,r3_right,r3_left" };
            Celebraciones celebracion56 = new Celebraciones() { IdCelebracion = 56, Descripcion = "Gusano", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion56.mp4", Movimientos = "hold,r1,spin,r3_spin_right" };
            Celebraciones celebracion57 = new Celebraciones() { IdCelebracion = 57, Descripcion = "Baile", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion57.mp4", Movimientos = "hold,r1,flick,r3_down,r3_down" };
            Celebraciones celebracion58 = new Celebraciones() { IdCelebracion = 58, Descripcion = "GiroCaida", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion58.mp4", Movimientos = "hold,r2,flick,r3_up,r3_up" };
            Celebraciones celebracion59 = new Celebraciones() { IdCelebracion = 59, Descripcion = "BaileVuelta", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion59.mp4", Movimientos = "hold,r2,flick,r3_right,r3_right" };
            Celebraciones celebracion60 = new Celebraciones() { IdCelebracion = 60, Descripcion = "AndarRodillas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion60.mp4", Movimientos = "hold,r2,press,cuadrado" };
            Celebraciones celebracion61 = new Celebraciones() { IdCelebracion = 61, Descripcion = "AcunarBebe", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion61.mp4", Movimientos = "hold,r2,press,triangulo" };
            Celebraciones celebracion62 = new Celebraciones() { IdCelebracion = 62, Descripcion = "BesarAnillo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion62.mp4", Movimientos = "hold,r2,press,triangulo,triangulo" };
            Celebraciones celebracion63 = new Celebraciones() { IdCelebracion = 63, Descripcion = "Zambullida", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion63.mp4", Movimientos = "hold,r1,hold,r3_up" };
            Celebraciones celebracion64 = new Celebraciones() { IdCelebracion = 64, Descripcion = "SuenyoArtesMarciales", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion64.mp4", Movimientos = "hold,r1,hold,r3_right" };
            Celebraciones celebracion65 = new Celebraciones() { IdCelebracion = 65, Descripcion = "PatadaVoladora", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion65.mp4", Movimientos = "hold,r1,hold,r3_down" };
            Celebraciones celebracion66 = new Celebraciones() { IdCelebracion = 66, Descripcion = "TioGrande", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion66.mp4", Movimientos = "hold,l1,hold,r3_right" };
            Celebraciones celebracion67 = new Celebraciones() { IdCelebracion = 67, Descripcion = "Bebe", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion67.mp4", Movimientos = "hold,l1,hold,r3_left" };
            Celebraciones celebracion68 = new Celebraciones() { IdCelebracion = 68, Descripcion = "Imitame", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion68.mp4", Movimientos = "hold,l1,flick,r3_left,r3_right" };
            Celebraciones celebracion69 = new Celebraciones() { IdCelebracion = 69, Descripcion = "Arre", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion69.mp4", Movimientos = "hold,l1,press,r3" };
            Celebraciones celebracion70 = new Celebraciones() { IdCelebracion = 70, Descripcion = "Tranquilo", Favorito = false, Nueva = false, SinConexion = true, Tipo = 3, Video = "celebracion70.mp4", Movimientos = "hold,l1,press,triangulo,triangulo" };
            Celebraciones celebracion71 = new Celebraciones() { IdCelebracion = 71, Descripcion = "Llamada", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion71.mp4", Movimientos = "hold,l1,hold,r3_up" };
            Celebraciones celebracion72 = new Celebraciones() { IdCelebracion = 72, Descripcion = "Moto", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion72.mp4", Movimientos = "hold,l1,hold,r3_down" };
            Celebraciones celebracion73 = new Celebraciones() { IdCelebracion = 73, Descripcion = "Relajacion", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion73.mp4", Movimientos = "hold,l1,flick,r3_up,r3_down" };
            Celebraciones celebracion74 = new Celebraciones() { IdCelebracion = 74, Descripcion = "Muevelo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion74.mp4", Movimientos = "hold,l1,flick,r3_right,r3_left" };
            Celebraciones celebracion75 = new Celebraciones() { IdCelebracion = 75, Descripcion = "PalmasPalmitas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion75.mp4", Movimientos = "hold,l1,flick,r3_right,r3_right" };

            //Archivos Tipo 2
            Celebraciones celebracion76 = new Celebraciones() { IdCelebracion = 76, Descripcion = "Pulgar", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion76.png", Movimientos = "hold,cuadrado" };
            // Tipo 2 entries here carry .png Video names. RellenarCelebraciones21 gives the same
            // descriptions .mp4 names under Ids two higher; for example, Pulgar is 76 here and 78
            // there.
            Celebraciones celebracion77 = new Celebraciones() { IdCelebracion = 77, Descripcion = "BrazosAfuera", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion77.png", Movimientos = "press,cuadrado,hold,cuadrado" };
            Celebraciones celebracion78 = new Celebraciones() { IdCelebracion = 78, Descripcion = "GiroMunyeca", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion78.png", Movimientos = "press,triangulo,hold,triangulo" };
            Celebraciones celebracion79 = new Celebraciones() { IdCelebracion = 79, Descripcion = "Avion", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion79.png", Movimientos = "hold,r3" };
            Celebraciones celebracion80 = new Celebraciones() { IdCelebracion = 80, Descripcion = "ApuntandoCielo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion80.png", Movimientos = "hold,r3_up" };
            Celebraciones celebracion81 = new Celebraciones() { IdCelebracion = 81, Descripcion = "Telefono", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion81.png", Movimientos = "hold,r3_down" };
            Celebraciones celebracion82 = new Celebraciones() { IdCelebracion = 82, Descripcion = "ManosAbiertas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion82.png", Movimientos = "flick,r3_right,hold,r3_left" };
            Celebraciones celebracion83 = new Celebraciones() { IdCelebracion = 83, Descripcion = "Vamos", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion83.png", Movimientos = "flick,r3_left,hold,r3_right" };
            Celebraciones celebracion84 = new Celebraciones() { IdCelebracion = 84, Descripcion = "EnviarBesos", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion84.png", Movimientos = "flick,r3_down,hold,r3_up" };
            Celebraciones celebracion85 = new Celebraciones() { IdCelebracion = 85, Descripcion = "DobleGiroBrazo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion85.png", Movimientos = "flick,r3_up,hold,r3_down" };
            Celebraciones celebracion86 = new Celebraciones() { IdCelebracion = 86, Descripcion = "PajaroVolador", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion86.png", Movimientos = "flick,r3_right,hold,r3_right" };
            Celebraciones celebracion87 = new Celebraciones() { IdCelebracion = 87, Descripcion = "ManoCabeza", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion87.png", Movimientos = "flick,r3_left,hold,r3_left" };
            Celebraciones celebracion88 = new Celebraciones() { IdCelebracion = 88, Descripcion = "SimboloCorazon", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion88.png", Movimientos = "flick,r3_down,hold,r3_down" };
            Celebraciones celebracion89 = new Celebraciones() { IdCelebracion = 89, Descripcion = "BrazosArriba", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion89.png", Movimientos = "flick,r3_up,hold,r3_up" };
            // The final entry has Id 90, so this catalogue ends with 91 items.
            Celebraciones celebracion90 = new Celebraciones() { IdCelebracion = 90, Descripcion = "Molinillo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion90.png", Movimientos = "spin,r3_spin_right" };

            // Entries are added strictly in Id order, which keeps position n equal to
            // IdCelebracion n. Favorites are stored as positions, so adding or reordering entries
            // changes which entries the saved numbers point to.
            listaCel.Add(celebracion0);
            listaCel.Add(celebracion1);
            listaCel.Add(celebracion2);
            listaCel.Add(celebracion3);
            listaCel.Add(celebracion4);
            listaCel.Add(celebracion5);
            listaCel.Add(celebracion6);
            listaCel.Add(celebracion7);
            listaCel.Add(celebracion8);
            listaCel.Add(celebracion9);

            listaCel.Add(celebracion10);
            listaCel.Add(celebracion11);
            listaCel.Add(celebracion12);
            listaCel.Add(celebracion13);
            listaCel.Add(celebracion14);
            listaCel.Add(celebracion15);
            listaCel.Add(celebracion16);
            listaCel.Add(celebracion17);
            listaCel.Add(celebracion18);
            listaCel.Add(celebracion19);

            listaCel.Add(celebracion20);
            listaCel.Add(celebracion21);
            listaCel.Add(celebracion22);
            listaCel.Add(celebracion23);
            listaCel.Add(celebracion24);
            listaCel.Add(celebracion25);
            listaCel.Add(celebracion26);
            listaCel.Add(celebracion27);
            listaCel.Add(celebracion28);
            listaCel.Add(celebracion29);

            listaCel.Add(celebracion30);
            listaCel.Add(celebracion31);
            listaCel.Add(celebracion32);
            listaCel.Add(celebracion33);
            listaCel.Add(celebracion34);
            listaCel.Add(celebracion35);
            listaCel.Add(celebracion36);
            listaCel.Add(celebracion37);
            listaCel.Add(celebracion38);
            listaCel.Add(celebracion39);

            listaCel.Add(celebracion40);
            listaCel.Add(celebracion41);
            listaCel.Add(celebracion42);
            listaCel.Add(celebracion43);
            listaCel.Add(celebracion44);
            listaCel.Add(celebracion45);
            listaCel.Add(celebracion46);
            listaCel.Add(celebracion47);
            listaCel.Add(celebracion48);
            listaCel.Add(celebracion49);

            listaCel.Add(celebracion50);
            listaCel.Add(celebracion51);
            listaCel.Add(celebracion52);
            listaCel.Add(celebracion53);
            listaCel.Add(celebracion54);
            listaCel.Add(celebracion55);
            listaCel.Add(celebracion56);
            listaCel.Add(celebracion57);
            listaCel.Add(celebracion58);
            listaCel.Add(celebracion59);

            listaCel.Add(celebracion60);
            listaCel.Add(celebracion61);
            listaCel.Add(celebracion62);
            listaCel.Add(celebracion63);
            listaCel.Add(celebracion64);
            listaCel.Add(celebracion65);
            listaCel.Add(celebracion66);
            listaCel.Add(celebracion67);
            listaCel.Add(celebracion68);
            listaCel.Add(celebracion69);

            listaCel.Add(celebracion70);
            listaCel.Add(celebracion71);
            listaCel.Add(celebracion72);
            listaCel.Add(celebracion73);
            listaCel.Add(celebracion74);
            listaCel.Add(celebracion75);

            // The Tipo 2 entries follow straight after the Tipo 3 block and take positions 76 to
            // 90.
            listaCel.Add(celebracion76);
            listaCel.Add(celebracion77);
            listaCel.Add(celebracion78);
            listaCel.Add(celebracion79);
            listaCel.Add(celebracion80);
            listaCel.Add(celebracion81);
            listaCel.Add(celebracion82);
            listaCel.Add(celebracion83);
            listaCel.Add(celebracion84);
            listaCel.Add(celebracion85);

            listaCel.Add(celebracion86);
            listaCel.Add(celebracion87);
            listaCel.Add(celebracion88);
            listaCel.Add(celebracion89);
            listaCel.Add(celebracion90);



            // Passes the finished list to RellenarListaIncial on a freshly created AppSettings
            // instance. This page keeps no reference to the list afterwards.
            new AppSettings().RellenarListaIncial(listaCel);
        }

        /// <summary>
        /// Reads CelebrationsPubli.txt and, when it holds a date, stores that date in
        /// AppSettings.fechaSinAnuncios. Both the "true" creation marker and an empty file leave
        /// fechaSinAnuncios as it was. A missing folder or file is created with the marker. Because
        /// the constructor does not await this method, the value may still be unset when the timer
        /// opens the main list.
        /// </summary>
        public async void ComprobarPublicidadHoraAsync()
        {

            // Uses the same local-storage root as the favourites and purchase loads.
            IFolder rootFolder = FileSystem.Current.LocalStorage;

            // Follows the same three-way pattern as the favourites read: read when both folder and
            // file exist, and otherwise create whatever is missing and write "true".
            if (await rootFolder.CheckExistsAsync("CelebrationsFolder") == ExistenceCheckResult.FolderExists)
            {
                IFolder folder = await rootFolder.GetFolderAsync("CelebrationsFolder");

                // Only the ad-date file is tested here; the favourites and purchase files are
                // handled by their own loads.
                if (await folder.CheckExistsAsync("CelebrationsPubli.txt") == ExistenceCheckResult.FileExists)
                {

                    //Obtener texto de CelebrationsPubli.txt
                    string text = await (await folder.GetFileAsync("CelebrationsPubli.txt")).ReadAllTextAsync();
                    // For example, "true" or an empty file skips the parse, and any other text is
                    // treated as a date.
                    if (text != "true" && text != "")
                    {
                        // Convert.ToDateTime parses with the current culture, so the text has to
                        // be in a form that culture accepts. Otherwise a FormatException leaves
                        // this async void method and surfaces through the synchronization context.
                        AppSettings.fechaSinAnuncios = Convert.ToDateTime(text);
                    }
                }
                else
                {
                    // The folder is already known to exist, so OpenIfExists returns it instead of
                    // failing on the collision.
                    folder = await rootFolder.CreateFolderAsync("CelebrationsFolder", CreationCollisionOption.OpenIfExists);
                    // The new file holds only "true", which the next start reads as having no
                    // saved date.
                    await (await folder.CreateFileAsync("CelebrationsPubli.txt", CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync("true");
                }
            }
            else
            {
                // First start: the folder is created here, and OpenIfExists copes if the
                // favourites callback has created it meanwhile. The "true" marker is then written
                // to the new file.
                IFolder folder = await rootFolder.CreateFolderAsync("CelebrationsFolder", CreationCollisionOption.OpenIfExists);
                await (await folder.CreateFileAsync("CelebrationsPubli.txt", CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync("true");
            }
        }

        /// <summary>
        /// Sets AppSettings.quitarPublicidad to true when CelebrationsCompra.txt exists; the file's
        /// contents are never read. It never sets the flag to false and never creates the folder or
        /// the file, so when the file is missing the flag keeps whatever value it already had.
        /// </summary>
        public async void ComprobarCompraAsync()
        {
            // Only checks for existence, against the same local-storage root the other two loads
            // use.
            IFolder rootFolder = FileSystem.Current.LocalStorage;

            // When CelebrationsFolder is missing, the method ends here without creating anything.
            if (await rootFolder.CheckExistsAsync("CelebrationsFolder") == ExistenceCheckResult.FolderExists)
            {
                IFolder folder = await rootFolder.GetFolderAsync("CelebrationsFolder");
                // The file's presence alone counts, so an empty file sets the flag just as a
                // non-empty one does. A folder with this name returns FolderExists and does not
                // count.
                if (await folder.CheckExistsAsync("CelebrationsCompra.txt") == ExistenceCheckResult.FileExists)
                {
                    // The constructor's PonerPublicidad() check ran before this method was called.
                    // Only later checks, such as the one in Button_Clicked, can see this value.
                    AppSettings.quitarPublicidad = true;
                }
            }
        }

        /// <summary>
        /// Builds the catalogue that CreateCelebracionesAsync loads: 98 entries, IdCelebracion 0 to
        /// 97, all with .mp4 names made of "celebracion" plus the Id. Positions 0 to 77 are Tipo 3,
        /// 78 to 92 are Tipo 2 and 93 to 97 are Tipo 1. Compared with RellenarCelebraciones, it
        /// inserts VolteretaAire at 2 and VolteretaFrontal at 11, which moves later Ids up by one
        /// and then by two, and it appends five Tipo 1 entries.
        /// </summary>
        public void RellenarCelebraciones21()
        {
            List<Celebraciones> listaCel;
            // Local list, filled completely before the single hand-over at the end of the method.
            listaCel = new List<Celebraciones>();

            //Archivos tipo 3
            Celebraciones celebracion0 = new Celebraciones() { IdCelebracion = 0, Descripcion = "Tijeras", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion0.mp4", Movimientos = "hold,l1,press,cuadrado" };
            Celebraciones celebracion1 = new Celebraciones() { IdCelebracion = 1, Descripcion = "Desafio", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion1.mp4", Movimientos = "hold,l2,press,cuadrado,cuadrado" };
            // VolteretaAire has the same Movimientos as Rana at Id 3, and VolteretaFrontal at 11
            // shares its Movimientos with Deslizarse at 12, so Movimientos does not identify an
            // entry either.
            Celebraciones celebracion2 = new Celebraciones() { IdCelebracion = 2, Descripcion = "VolteretaAire", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion2.mp4", Movimientos = "hold,l2,spin,r3_spin_left" };
            // SinConexion is true at Ids 3, 10, 36, 52 and 72. These are the same five
            // descriptions RellenarCelebraciones flags, each moved by the Id shift: 2 becomes 3,
            // and 34 becomes 36.
            Celebraciones celebracion3 = new Celebraciones() { IdCelebracion = 3, Descripcion = "Rana", Favorito = false, SinConexion = true, Nueva = false, Tipo = 3, Video = "celebracion3.mp4", Movimientos = "hold,l2,spin,r3_spin_left" };
            Celebraciones celebracion4 = new Celebraciones() { IdCelebracion = 4, Descripcion = "UnOjo", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion4.mp4", Movimientos = "hold,r2,press,r3" };
            Celebraciones celebracion5 = new Celebraciones() { IdCelebracion = 5, Descripcion = "Fanfarroneria", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion5.mp4", Movimientos = "hold,r1,press,circulo,circulo" };
            Celebraciones celebracion6 = new Celebraciones() { IdCelebracion = 6, Descripcion = "HeSidoYo", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion6.mp4", Movimientos = "hold,r2,hold,r3_up" };
            Celebraciones celebracion7 = new Celebraciones() { IdCelebracion = 7, Descripcion = "Paloma", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion7.mp4", Movimientos = "hold,r1,press,r3" };
            Celebraciones celebracion8 = new Celebraciones() { IdCelebracion = 8, Descripcion = "BaileGuitarreo", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion8.mp4", Movimientos = "hold,r1,flick,r3_up,r3_up" };
            Celebraciones celebracion9 = new Celebraciones() { IdCelebracion = 9, Descripcion = "DeslizarseRodillas", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion9.mp4", Movimientos = "hold,r1,flick,r3_left,r3_left" };
            Celebraciones celebracion10 = new Celebraciones() { IdCelebracion = 10, Descripcion = "PasoLigero", Favorito = false, SinConexion = true, Nueva = false, Tipo = 3, Video = "celebracion10.mp4", Movimientos = "hold,l2,flick,r3_right,r3_right" };
            // Inserting this entry is what moves every later Tipo 3 entry two Ids above its
            // position in RellenarCelebraciones; Deslizarse, for example, goes from 10 to 12.
            Celebraciones celebracion11 = new Celebraciones() { IdCelebracion = 11, Descripcion = "VolteretaFrontal", Favorito = false, SinConexion = false, Nueva = false, Tipo = 3, Video = "celebracion11.mp4", Movimientos = "hold,l1,spin,r3_spin_right" };
            Celebraciones celebracion12 = new Celebraciones() { IdCelebracion = 12, Descripcion = "Deslizarse", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion12.mp4", Movimientos = "hold,l1,spin,r3_spin_right" };
            Celebraciones celebracion13 = new Celebraciones() { IdCelebracion = 13, Descripcion = "X", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion13.mp4", Movimientos = "hold,l1,flick,r3_down,r3_down" };
            Celebraciones celebracion14 = new Celebraciones() { IdCelebracion = 14, Descripcion = "GiroSuelo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion14.mp4", Movimientos = "hold,l1,spin,r3_spin_left" };
            Celebraciones celebracion15 = new Celebraciones() { IdCelebracion = 15, Descripcion = "TroncoVa", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion15.mp4", Movimientos = "hold,l2,press,circulo" };
            Celebraciones celebracion16 = new Celebraciones() { IdCelebracion = 16, Descripcion = "BuenRollito", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion16.mp4", Movimientos = "hold,l2,press,cuadrado" };
            Celebraciones celebracion17 = new Celebraciones() { IdCelebracion = 17, Descripcion = "Hipnosis", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion17.mp4", Movimientos = "hold,l2,press,triangulo" };
            Celebraciones celebracion18 = new Celebraciones() { IdCelebracion = 18, Descripcion = "PocoRespeto", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion18.mp4", Movimientos = "hold,l1,press,circulo,circulo" };
            Celebraciones celebracion19 = new Celebraciones() { IdCelebracion = 19, Descripcion = "Mayonesa", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion19.mp4", Movimientos = "hold,l2,press,triangulo,triangulo" };
            Celebraciones celebracion20 = new Celebraciones() { IdCelebracion = 20, Descripcion = "SenyalandoCielo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion20.mp4", Movimientos = "hold,l1,press,circulo" };
            Celebraciones celebracion21 = new Celebraciones() { IdCelebracion = 21, Descripcion = "Bailecito", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion21.mp4", Movimientos = "hold,l2,flick,r3_up,r3_up" };
            // Nueva is true on twelve entries in this catalogue: 22, 30, 36, 40, 44, 49, 51, 55,
            // 61, 94, 95 and 96.
            Celebraciones celebracion22 = new Celebraciones() { IdCelebracion = 22, Descripcion = "LoMejor", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion22.mp4", Movimientos = "hold,r1,press,triangulo,triangulo" };
            Celebraciones celebracion23 = new Celebraciones() { IdCelebracion = 23, Descripcion = "Alaorden", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion23.mp4", Movimientos = "hold,r1,press,triangulo" };
            Celebraciones celebracion24 = new Celebraciones() { IdCelebracion = 24, Descripcion = "Manequin", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion24.mp4", Movimientos = "hold,l2,hold,r3_up" };
            Celebraciones celebracion25 = new Celebraciones() { IdCelebracion = 25, Descripcion = "NoOigo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion25.mp4", Movimientos = "hold,l2,hold,r3_right" };
            Celebraciones celebracion26 = new Celebraciones() { IdCelebracion = 26, Descripcion = "Corazon", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion26.mp4", Movimientos = "hold,l2,hold,r3_down" };
            Celebraciones celebracion27 = new Celebraciones() { IdCelebracion = 27, Descripcion = "Munyeco", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion27.mp4", Movimientos = "hold,l2,hold,r3_left" };
            Celebraciones celebracion28 = new Celebraciones() { IdCelebracion = 28, Descripcion = "Flautin", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion28.mp4", Movimientos = "hold,l2,flick,r3_up,r3_down" };
            Celebraciones celebracion29 = new Celebraciones() { IdCelebracion = 29, Descripcion = "Escorpion", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion29.mp4", Movimientos = "hold,l2,hold,r3_left,r3_right" };
            Celebraciones celebracion30 = new Celebraciones() { IdCelebracion = 30, Descripcion = "Te", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion30.mp4", Movimientos = "hold,l2,hold,r3_right,r3_left" };
            Celebraciones celebracion31 = new Celebraciones() { IdCelebracion = 31, Descripcion = "Pandilla", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion31.mp4", Movimientos = "hold,l2,hold,r3_down,r3_down" };
            Celebraciones celebracion32 = new Celebraciones() { IdCelebracion = 32, Descripcion = "BarridaFallida", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion32.mp4", Movimientos = "hold,l2,hold,r3_left,r3_left" };
            Celebraciones celebracion33 = new Celebraciones() { IdCelebracion = 33, Descripcion = "Mascara", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion33.mp4", Movimientos = "hold,l1,flick,r3_up,r3_up" };
            Celebraciones celebracion34 = new Celebraciones() { IdCelebracion = 34, Descripcion = "BreakDance", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion34.mp4", Movimientos = "hold,r1,flick,r3_right,r3_right" };
            Celebraciones celebracion35 = new Celebraciones() { IdCelebracion = 35, Descripcion = "MontandoOla", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion35.mp4", Movimientos = "hold,l1,press,triangulo" };
            // "Relajacion" appears twice, at 36 and at 75, with different Movimientos and flags,
            // so Descripcion alone cannot pick out a single entry.
            Celebraciones celebracion36 = new Celebraciones() { IdCelebracion = 36, Descripcion = "Relajacion", Favorito = false, Nueva = true, SinConexion = true, Tipo = 3, Video = "celebracion36.mp4", Movimientos = "hold,r2,hold,r3_left" };
            Celebraciones celebracion37 = new Celebraciones() { IdCelebracion = 37, Descripcion = "GusanoAtras", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion37.mp4", Movimientos = "hold,r1,spin,r3_spin_left" };
            Celebraciones celebracion38 = new Celebraciones() { IdCelebracion = 38, Descripcion = "SaltoAtras", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion38.mp4", Movimientos = "hold,r2,spin,r3_spin_right" };
            Celebraciones celebracion39 = new Celebraciones() { IdCelebracion = 39, Descripcion = "Pino", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion39.mp4", Movimientos = "hold,r2,spin,r3_spin_left" };
            Celebraciones celebracion40 = new Celebraciones() { IdCelebracion = 40, Descripcion = "SaltitoSenyalar", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion40.mp4", Movimientos = "hold,r2,flick,r3_down,r3_down" };
            // DeslizarPecho keeps the Movimientos that RellenarCelebraciones lists under
            // DeslizarseRodillas at 39, so this catalogue has no second DeslizarseRodillas.
            Celebraciones celebracion41 = new Celebraciones() { IdCelebracion = 41, Descripcion = "DeslizarPecho", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion41.mp4", Movimientos = "hold,l1,flick,r3_down,r3_up" };
            Celebraciones celebracion42 = new Celebraciones() { IdCelebracion = 42, Descripcion = "KO", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion42.mp4", Movimientos = "hold,l1,press,cuadrado,cuadrado" };
            Celebraciones celebracion43 = new Celebraciones() { IdCelebracion = 43, Descripcion = "AquiAhora", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion43.mp4", Movimientos = "hold,r1,press,circulo" };
            Celebraciones celebracion44 = new Celebraciones() { IdCelebracion = 44, Descripcion = "SurfFlexion", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion44.mp4", Movimientos = "hold,l2,flick,r3_down,r3_up" };
            Celebraciones celebracion45 = new Celebraciones() { IdCelebracion = 45, Descripcion = "MirandoCielo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion45.mp4", Movimientos = "hold,r1,hold,r3_left" };
            Celebraciones celebracion46 = new Celebraciones() { IdCelebracion = 46, Descripcion = "HermanoPequenyo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion46.mp4", Movimientos = "hold,l2,press,circulo,circulo" };
            Celebraciones celebracion47 = new Celebraciones() { IdCelebracion = 47, Descripcion = "Viejo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion47.mp4", Movimientos = "hold,l2,press,r3" };
            Celebraciones celebracion48 = new Celebraciones() { IdCelebracion = 48, Descripcion = "BesarSuelo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion48.mp4", Movimientos = "hold,r2,hold,r3_right" };
            Celebraciones celebracion49 = new Celebraciones() { IdCelebracion = 49, Descripcion = "Incredulidad", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion49.mp4", Movimientos = "hold,r2,hold,r3_down" };
            Celebraciones celebracion50 = new Celebraciones() { IdCelebracion = 50, Descripcion = "SaltosAtras", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion50.mp4", Movimientos = "hold,r2,press,cuadrado,cuadrado" };
            Celebraciones celebracion51 = new Celebraciones() { IdCelebracion = 51, Descripcion = "Paz", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion51.mp4", Movimientos = "hold,r1,press,cuadrado,cuadrado" };
            Celebraciones celebracion52 = new Celebraciones() { IdCelebracion = 52, Descripcion = "Pato", Favorito = false, Nueva = false, SinConexion = true, Tipo = 3, Video = "celebracion52.mp4", Movimientos = "hold,l2,spin,r3_spin_right" };
            Celebraciones celebracion53 = new Celebraciones() { IdCelebracion = 53, Descripcion = "Golf", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion53.mp4", Movimientos = "hold,r1,flick,r3_left,r3_right" };
            Celebraciones celebracion54 = new Celebraciones() { IdCelebracion = 54, Descripcion = "Matador", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion54.mp4", Movimientos = "hold,r2,flick,r3_down,r3_up" };
            Celebraciones celebracion55 = new Celebraciones() { IdCelebracion = 55, Descripcion = "Gafas", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion55.mp4", Movimientos = "hold,r2,flick,r3_up,r3_down" };
            Celebraciones celebracion56 = new Celebraciones() { IdCelebracion = 56, Descripcion = "PiernasLocas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion56.mp4", Movimientos = "hold,r2,flick,r3_right,r3_left" };
            Celebraciones celebracion57 = new Celebraciones() { IdCelebracion = 57, Descripcion = "Flexiones", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion57.mp4", Movimientos = "hold,r1,flick,r3_right,r3_left" };
            Celebraciones celebracion58 = new Celebraciones() { IdCelebracion = 58, Descripcion = "Gusano", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion58.mp4", Movimientos = "hold,r1,spin,r3_spin_right" };
            Celebraciones celebracion59 = new Celebraciones() { IdCelebracion = 59, Descripcion = "Baile", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion59.mp4", Movimientos = "hold,r1,flick,r3_down,r3_down" };
            Celebraciones celebracion60 = new Celebraciones() { IdCelebracion = 60, Descripcion = "GiroCaida", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion60.mp4", Movimientos = "hold,r2,flick,r3_up,r3_up" };
            Celebraciones celebracion61 = new Celebraciones() { IdCelebracion = 61, Descripcion = "BaileVuelta", Favorito = false, Nueva = true, SinConexion = false, Tipo = 3, Video = "celebracion61.mp4", Movimientos = "hold,r2,flick,r3_right,r3_right" };
            Celebraciones celebracion62 = new Celebraciones() { IdCelebracion = 62, Descripcion = "AndarRodillas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion62.mp4", Movimientos = "hold,r2,press,cuadrado" };
            Celebraciones celebracion63 = new Celebraciones() { IdCelebracion = 63, Descripcion = "AcunarBebe", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion63.mp4", Movimientos = "hold,r2,press,triangulo" };
            Celebraciones celebracion64 = new Celebraciones() { IdCelebracion = 64, Descripcion = "BesarAnillo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion64.mp4", Movimientos = "hold,r2,press,triangulo,triangulo" };
            Celebraciones celebracion65 = new Celebraciones() { IdCelebracion = 65, Descripcion = "Zambullida", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion65.mp4", Movimientos = "hold,r1,hold,r3_up" };
            Celebraciones celebracion66 = new Celebraciones() { IdCelebracion = 66, Descripcion = "SuenyoArtesMarciales", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion66.mp4", Movimientos = "hold,r1,hold,r3_right" };
            Celebraciones celebracion67 = new Celebraciones() { IdCelebracion = 67, Descripcion = "PatadaVoladora", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion67.mp4", Movimientos = "hold,r1,hold,r3_down" };
            Celebraciones celebracion68 = new Celebraciones() { IdCelebracion = 68, Descripcion = "TioGrande", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion68.mp4", Movimientos = "hold,l1,hold,r3_right" };
            Celebraciones celebracion69 = new Celebraciones() { IdCelebracion = 69, Descripcion = "Bebe", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion69.mp4", Movimientos = "hold,l1,hold,r3_left" };
            Celebraciones celebracion70 = new Celebraciones() { IdCelebracion = 70, Descripcion = "Imitame", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion70.mp4", Movimientos = "hold,l1,flick,r3_left,r3_right" };
            Celebraciones celebracion71 = new Celebraciones() { IdCelebracion = 71, Descripcion = "Arre", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion71.mp4", Movimientos = "hold,l1,press,r3" };
            Celebraciones celebracion72 = new Celebraciones() { IdCelebracion = 72, Descripcion = "Tranquilo", Favorito = false, Nueva = false, SinConexion = true, Tipo = 3, Video = "celebracion72.mp4", Movimientos = "hold,l1,press,triangulo,triangulo" };
            Celebraciones celebracion73 = new Celebraciones() { IdCelebracion = 73, Descripcion = "Llamada", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion73.mp4", Movimientos = "hold,l1,hold,r3_up" };
            Celebraciones celebracion74 = new Celebraciones() { IdCelebracion = 74, Descripcion = "Moto", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion74.mp4", Movimientos = "hold,l1,hold,r3_down" };
            Celebraciones celebracion75 = new Celebraciones() { IdCelebracion = 75, Descripcion = "Relajacion", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion75.mp4", Movimientos = "hold,l1,flick,r3_up,r3_down" };
            Celebraciones celebracion76 = new Celebraciones() { IdCelebracion = 76, Descripcion = "Muevelo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion76.mp4", Movimientos = "hold,l1,flick,r3_right,r3_left" };
            // The last Tipo 3 entry; the Tipo 2 block starts at Id 78.
            Celebraciones celebracion77 = new Celebraciones() { IdCelebracion = 77, Descripcion = "PalmasPalmitas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 3, Video = "celebracion77.mp4", Movimientos = "hold,l1,flick,r3_right,r3_right" };

            //Archivos Tipo 2
            Celebraciones celebracion78 = new Celebraciones() { IdCelebracion = 78, Descripcion = "Pulgar", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion78.mp4", Movimientos = "hold,cuadrado" };
            Celebraciones celebracion79 = new Celebraciones() { IdCelebracion = 79, Descripcion = "BrazosAfuera", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion79.mp4", Movimientos = "press,cuadrado,hold,cuadrado" };
            Celebraciones celebracion80 = new Celebraciones() { IdCelebracion = 80, Descripcion = "GiroMunyeca", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion80.mp4", Movimientos = "press,triangulo,hold,triangulo" };
            Celebraciones celebracion81 = new Celebraciones() { IdCelebracion = 81, Descripcion = "Avion", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion81.mp4", Movimientos = "hold,r3" };
            Celebraciones celebracion82 = new Celebraciones() { IdCelebracion = 82, Descripcion = "ApuntandoCielo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion82.mp4", Movimientos = "hold,r3_up" };
            Celebraciones celebracion83 = new Celebraciones() { IdCelebracion = 83, Descripcion = "Telefono", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion83.mp4", Movimientos = "hold,r3_down" };
            Celebraciones celebracion84 = new Celebraciones() { IdCelebracion = 84, Descripcion = "ManosAbiertas", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion84.mp4", Movimientos = "flick,r3_right,hold,r3_left" };
            Celebraciones celebracion85 = new Celebraciones() { IdCelebracion = 85, Descripcion = "Vamos", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion85.mp4", Movimientos = "flick,r3_left,hold,r3_right" };
            Celebraciones celebracion86 = new Celebraciones() { IdCelebracion = 86, Descripcion = "EnviarBesos", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion86.mp4", Movimientos = "flick,r3_down,hold,r3_up" };
            Celebraciones celebracion87 = new Celebraciones() { IdCelebracion = 87, Descripcion = "DobleGiroBrazo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion87.mp4", Movimientos = "flick,r3_up,hold,r3_down" };
            Celebraciones celebracion88 = new Celebraciones() { IdCelebracion = 88, Descripcion = "PajaroVolador", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion88.mp4", Movimientos = "flick,r3_right,hold,r3_right" };
            Celebraciones celebracion89 = new Celebraciones() { IdCelebracion = 89, Descripcion = "ManoCabeza", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion89.mp4", Movimientos = "flick,r3_left,hold,r3_left" };
            Celebraciones celebracion90 = new Celebraciones() { IdCelebracion = 90, Descripcion = "SimboloCorazon", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion90.mp4", Movimientos = "flick,r3_down,hold,r3_down" };
            Celebraciones celebracion91 = new Celebraciones() { IdCelebracion = 91, Descripcion = "BrazosArriba", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion91.mp4", Movimientos = "flick,r3_up,hold,r3_up" };
            // Molinillo at Id 92 closes the Tipo 2 block.
            Celebraciones celebracion92 = new Celebraciones() { IdCelebracion = 92, Descripcion = "Molinillo", Favorito = false, Nueva = false, SinConexion = false, Tipo = 2, Video = "celebracion92.mp4", Movimientos = "spin,r3_spin_right" };

            //Archivos Tipo 1
            Celebraciones celebracion93 = new Celebraciones() { IdCelebracion = 93, Descripcion = "Messi", Favorito = false, Nueva = false, SinConexion = false, Tipo = 1, Video = "celebracion93.mp4", Movimientos = "hold,r2,camera" };
            // Tipo 1 entries use two or three tokens in Movimientos. Three of the five, 94, 95 and
            // 96, are marked Nueva, and this Descripcion contains a space, which no earlier entry
            // does.
            Celebraciones celebracion94 = new Celebraciones() { IdCelebracion = 94, Descripcion = "Dele Alli", Favorito = false, Nueva = true, SinConexion = false, Tipo = 1, Video = "celebracion94.mp4", Movimientos = "press,x" };
            Celebraciones celebracion95 = new Celebraciones() { IdCelebracion = 95, Descripcion = "Bergwijn", Favorito = false, Nueva = true, SinConexion = false, Tipo = 1, Video = "celebracion95.mp4", Movimientos = "press,x" };
            Celebraciones celebracion96 = new Celebraciones() { IdCelebracion = 96, Descripcion = "Mbappe", Favorito = false, Nueva = true, SinConexion = false, Tipo = 1, Video = "celebracion96.mp4", Movimientos = "hold,r2,camera" };
            Celebraciones celebracion97 = new Celebraciones() { IdCelebracion = 97, Descripcion = "Griezmann", Favorito = false, Nueva = false, SinConexion = false, Tipo = 1, Video = "celebracion97.mp4", Movimientos = "press,x" };


            // Entries are added in Id order, so position n holds IdCelebracion n for all 98
            // entries. A favourites file holding "3,41" therefore marks Rana and DeslizarPecho.
            listaCel.Add(celebracion0);
            listaCel.Add(celebracion1);
            listaCel.Add(celebracion2);
            listaCel.Add(celebracion3);
            listaCel.Add(celebracion4);
            listaCel.Add(celebracion5);
            listaCel.Add(celebracion6);
            listaCel.Add(celebracion7);
            listaCel.Add(celebracion8);
            listaCel.Add(celebracion9);

            listaCel.Add(celebracion10);
            listaCel.Add(celebracion11);
            listaCel.Add(celebracion12);
            listaCel.Add(celebracion13);
            listaCel.Add(celebracion14);
            listaCel.Add(celebracion15);
            listaCel.Add(celebracion16);
            listaCel.Add(celebracion17);
            listaCel.Add(celebracion18);
            listaCel.Add(celebracion19);

            listaCel.Add(celebracion20);
            listaCel.Add(celebracion21);
            listaCel.Add(celebracion22);
            listaCel.Add(celebracion23);
            listaCel.Add(celebracion24);
            listaCel.Add(celebracion25);
            listaCel.Add(celebracion26);
            listaCel.Add(celebracion27);
            listaCel.Add(celebracion28);
            listaCel.Add(celebracion29);

            listaCel.Add(celebracion30);
            listaCel.Add(celebracion31);
            listaCel.Add(celebracion32);
            listaCel.Add(celebracion33);
            listaCel.Add(celebracion34);
            listaCel.Add(celebracion35);
            listaCel.Add(celebracion36);
            listaCel.Add(celebracion37);
            listaCel.Add(celebracion38);
            listaCel.Add(celebracion39);

            listaCel.Add(celebracion40);
            listaCel.Add(celebracion41);
            listaCel.Add(celebracion42);
            listaCel.Add(celebracion43);
            listaCel.Add(celebracion44);
            listaCel.Add(celebracion45);
            listaCel.Add(celebracion46);
            listaCel.Add(celebracion47);
            listaCel.Add(celebracion48);
            listaCel.Add(celebracion49);

            listaCel.Add(celebracion50);
            listaCel.Add(celebracion51);
            listaCel.Add(celebracion52);
            listaCel.Add(celebracion53);
            listaCel.Add(celebracion54);
            listaCel.Add(celebracion55);
            listaCel.Add(celebracion56);
            listaCel.Add(celebracion57);
            listaCel.Add(celebracion58);
            listaCel.Add(celebracion59);

            listaCel.Add(celebracion60);
            listaCel.Add(celebracion61);
            listaCel.Add(celebracion62);
            listaCel.Add(celebracion63);
            listaCel.Add(celebracion64);
            listaCel.Add(celebracion65);
            listaCel.Add(celebracion66);
            listaCel.Add(celebracion67);
            listaCel.Add(celebracion68);
            listaCel.Add(celebracion69);

            listaCel.Add(celebracion70);
            listaCel.Add(celebracion71);
            listaCel.Add(celebracion72);
            listaCel.Add(celebracion73);
            listaCel.Add(celebracion74);
            listaCel.Add(celebracion75);
            // Positions 76 and 77 close the Tipo 3 block. They hold the entries that
            // RellenarCelebraciones places at 74 and 75.
            listaCel.Add(celebracion76);
            listaCel.Add(celebracion77);

            // The Tipo 2 block occupies positions 78 to 92.
            listaCel.Add(celebracion78);
            listaCel.Add(celebracion79);
            listaCel.Add(celebracion80);
            listaCel.Add(celebracion81);
            listaCel.Add(celebracion82);
            listaCel.Add(celebracion83);
            listaCel.Add(celebracion84);
            listaCel.Add(celebracion85);

            listaCel.Add(celebracion86);
            listaCel.Add(celebracion87);
            listaCel.Add(celebracion88);
            listaCel.Add(celebracion89);
            listaCel.Add(celebracion90);
            listaCel.Add(celebracion91);
            listaCel.Add(celebracion92);

            // Tipo 1 entries are appended last, at positions 93 to 97. Inserting anything earlier
            // would move them, along with any saved favourite positions that point at them.
            listaCel.Add(celebracion93);
            listaCel.Add(celebracion94);
            listaCel.Add(celebracion95);
            listaCel.Add(celebracion96);
            // This is the last Add, so the list holds 98 entries and valid favourite positions in
            // this catalogue run from 0 to 97.
            listaCel.Add(celebracion97);

            // The complete list, in Id order, is passed in one call. CreateCelebracionesAsync runs
            // this method before it queues the favourites read that marks entries by position.
            new AppSettings().RellenarListaIncial(listaCel);
        }
    }
}
