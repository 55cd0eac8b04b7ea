// Stand-in for a phone's Xamarin.Forms platform, which no machine here runs. It does the phone's
// part and no more: the main-thread queue with its SynchronizationContext, real-time timers posted
// to it, the device facts, named sizes and system resources; Appearing and Disappearing as a phone
// raises them; the phone's video player; and the screen shown as text, with taps, the side menu,
// the back button and alerts taken as commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using FifaCelebrations.Ads;
using FormsVideoLibrary;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FifaCelebrations.Host
{
    public class Telefono : IPlatformServices
    {
        static Telefono actual;

        readonly Queue<Action> cola = new Queue<Action>();
        // Keeps each timer alive until it has ended.
        readonly List<Timer> temporizadores = new List<Timer>();
        readonly HashSet<VideoPlayer> reproductores = new HashSet<VideoPlayer>();
        readonly HashSet<NavigationPage> navegaciones = new HashSet<NavigationPage>();
        readonly List<Action> tocables = new List<Action>();
        readonly Thread hiloPrincipal = Thread.CurrentThread;
        int temporizadoresPendientes;
        List<Page> mostradas = new List<Page>();
        AlertArguments alerta;
        string ultimaPantalla;

        static Telefono()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Telefono), Page.AlertSignalName, (pagina, args) => actual.alerta = args);
        }

        public Telefono()
        {
            actual = this;
            SynchronizationContext.SetSynchronizationContext(new ContextoPrincipal(this));
            Device.PlatformServices = this;
            Device.Info = new InfoDispositivo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, RecursosSistema>();
            DependencyService.Register<IAdInterstitial, AnuncioIntersticial>();
            DependencyService.Register<IAdReward, AnuncioRecompensa>();
        }

        /// <summary>
        /// The page on the screen: the top modal page, or the main page, down to the shown page of
        /// its side menu or navigation stack.
        /// </summary>
        public Page Pagina => Hoja(Superior());

        public void Arrancar()
        {
            new App().SendStart();
            EsperarReposo();
        }

        /// <summary>
        /// Takes one line: the answer to an alert that is up, else tap N, menu or back.
        /// </summary>
        public void Ejecutar(string linea)
        {
            var palabras = linea.Split(' ');
            if (alerta != null)
            {
                var respuesta = alerta;
                alerta = null;
                respuesta.SetResult(respuesta.Accept != null && palabras.Last() == "1");
            }
            else if (palabras[0] == "tap" && int.TryParse(palabras.Last(), out int numero) && numero >= 1 && numero <= tocables.Count)
            {
                tocables[numero - 1]();
            }
            else if (linea == "menu" && Superior() is FlyoutPage menu)
            {
                menu.IsPresented = true;
            }
            else if (linea == "back")
            {
                var superior = Superior();
                if (!superior.SendBackButtonPressed() && superior.Navigation.ModalStack.Count > 0)
                    superior.Navigation.PopModalAsync();
            }
            else
            {
                Console.WriteLine("? tap N | menu | back | quit");
            }
            EsperarReposo();
        }

        /// <summary>
        /// Runs what is queued until nothing is left and no one-shot timer is still to fire,
        /// raising Appearing and Disappearing and showing the screen each time the app is idle.
        /// </summary>
        void EsperarReposo()
        {
            while (true)
            {
                Action accion = null;
                lock (cola)
                    if (cola.Count > 0)
                        accion = cola.Dequeue();
                if (accion != null)
                {
                    accion();
                    continue;
                }
                ActualizarPaginas();
                var pantalla = Dibujar();
                lock (cola)
                {
                    if (cola.Count > 0)
                        continue;
                    if (pantalla != ultimaPantalla)
                        Console.WriteLine(pantalla);
                    ultimaPantalla = pantalla;
                    if (temporizadoresPendientes == 0)
                        return;
                    Monitor.Wait(cola);
                }
            }
        }

        void Publicar(Action accion)
        {
            lock (cola)
            {
                cola.Enqueue(accion);
                Monitor.Pulse(cola);
            }
        }

        Page Superior()
        {
            var principal = Application.Current.MainPage;
            return principal.Navigation.ModalStack.LastOrDefault() ?? principal;
        }

        static Page Hoja(Page pagina)
        {
            if (pagina is FlyoutPage menu)
                return Hoja(menu.IsPresented ? menu.Flyout : menu.Detail);
            return pagina is NavigationPage navegacion ? Hoja(navegacion.CurrentPage) : pagina;
        }

        static IEnumerable<Page> Mostradas(Page pagina)
        {
            var hijas = pagina is FlyoutPage menu ? Mostradas(menu.Flyout).Concat(Mostradas(menu.Detail))
                : pagina is NavigationPage navegacion ? Mostradas(navegacion.CurrentPage)
                : Enumerable.Empty<Page>();
            return new[] { pagina }.Concat(hijas);
        }

        // A phone marks each page that comes on the screen platform-enabled and raises its
        // Appearing, and Disappearing on each page that leaves it, once each time.
        void ActualizarPaginas()
        {
            var ahora = Mostradas(Superior()).ToList();
            foreach (var pagina in mostradas.Except(ahora).Reverse())
                pagina.SendDisappearing();
            foreach (var pagina in ahora.Except(mostradas))
            {
                if (pagina is NavigationPage navegacion && navegaciones.Add(navegacion))
                    ((INavigationPageController)navegacion).PopRequested += (sender, e) => e.Task = Animar();
                pagina.IsPlatformEnabled = true;
                pagina.SendAppearing();
            }
            mostradas = ahora;
        }

        // A phone animates a pop and takes the page away once the animation has ended.
        Task<bool> Animar()
        {
            var animacion = new TaskCompletionSource<bool>();
            StartTimer(TimeSpan.FromMilliseconds(250), () =>
            {
                animacion.SetResult(true);
                return false;
            });
            return animacion.Task;
        }

        string Dibujar()
        {
            tocables.Clear();
            var pagina = Pagina;
            var lineas = new List<string> { "== " + pagina.Title };
            Recorrer(pagina, lineas);
            if (alerta != null)
            {
                lineas.Add($"-- {alerta.Title}: {alerta.Message}");
                lineas.Add(alerta.Accept != null ? $"[1] {alerta.Accept}  [2] {alerta.Cancel}" : $"[1] {alerta.Cancel}");
            }
            return string.Join(Environment.NewLine, lineas.Where(linea => !string.IsNullOrWhiteSpace(linea)).Select(linea => linea.Trim())) + Environment.NewLine;
        }

        void Recorrer(Element elemento, List<string> lineas)
        {
            if (elemento is VisualElement visual && !visual.IsVisible)
                return;
            switch (elemento)
            {
                case Label texto:
                    lineas.Add(texto.Text);
                    break;
                case Image imagen:
                    lineas.Add(Archivo(imagen.Source));
                    break;
                case ImageButton boton:
                    lineas.Add((boton.IsEnabled ? Tocable(boton.SendClicked) : "") + Archivo(boton.Source));
                    break;
                case Button boton:
                    if (boton.IsEnabled)
                        lineas.Add(Tocable(boton.SendClicked) + boton.Text);
                    break;
                case VideoPlayer video:
                    Reproducir(video);
                    lineas.Add($"video {video.Source?.Path} {video.Status}");
                    break;
                case AdBanner _:
                    lineas.Add("[ad banner]");
                    break;
                case ListView lista:
                    Recorrer(lista.HeaderElement, lineas);
                    var celdas = ((ITemplatedItemsView<Cell>)lista).TemplatedItems;
                    for (int i = 0; i < celdas.Count; i++)
                    {
                        var celda = celdas[i];
                        int indice = i;
                        lineas.Add(Tocable(() => lista.NotifyRowTapped(indice, celda)) + Textos(((ViewCell)celda).View));
                    }
                    break;
                case View fila when fila.GestureRecognizers.OfType<TapGestureRecognizer>().Any():
                    var toque = fila.GestureRecognizers.OfType<TapGestureRecognizer>().First();
                    lineas.Add(Tocable(() => toque.SendTapped(fila)) + Textos(fila));
                    break;
                default:
                    foreach (var hijo in ((IElementController)elemento).LogicalChildren)
                        Recorrer(hijo, lineas);
                    break;
            }
        }

        string Textos(View fila)
        {
            var lineas = new List<string>();
            foreach (var hijo in ((IElementController)fila).LogicalChildren)
                Recorrer(hijo, lineas);
            return string.Join(" ", lineas.Where(linea => !string.IsNullOrEmpty(linea)));
        }

        string Tocable(Action accion)
        {
            tocables.Add(accion);
            return $"[{tocables.Count}] ";
        }

        static string Archivo(ImageSource imagen) => (imagen as FileImageSource)?.File;

        // The phone's video player: it plays a shown VideoPlayer that has a source when AutoPlay
        // is on, and again on Play(), and reports its status through IVideoPlayerController.
        void Reproducir(VideoPlayer video)
        {
            if (!reproductores.Add(video))
                return;
            IVideoPlayerController controlador = video;
            video.PlayRequested += (sender, e) => controlador.Status = VideoStatus.Playing;
            if (video.AutoPlay && video.Source != null)
                Publicar(() => controlador.Status = VideoStatus.Playing);
        }

        public bool IsInvokeRequired => Thread.CurrentThread != hiloPrincipal;

        /// <summary>
        /// Always Android, so any Device.RuntimePlatform check in the app takes its Android branch,
        /// whereas a phone reports its own platform.
        /// </summary>
        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Light, whereas a phone reports the theme the user has set.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => Publicar(action);

        // A one-shot timer keeps input waiting until it has fired; one that asks to go on fires
        // again in real time.
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            temporizadoresPendientes++;
            var pendiente = true;
            Timer temporizador = null;
            temporizador = new Timer(estado => Publicar(() =>
            {
                if (pendiente)
                    temporizadoresPendientes--;
                pendiente = false;
                if (callback())
                    temporizador.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    temporizadores.Remove(temporizador);
            }));
            temporizadores.Add(temporizador);
            temporizador.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 24;
                case NamedSize.Caption: return 12;
                default: return 16;
            }
        }

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        /// <summary>
        /// Every view measures as an empty size, whereas a phone measures its native control, so
        /// layout here gets no real sizes.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// This member and those below throw NotSupportedException. On a phone the platform
        /// supplies an animation ticker, computes hashes, downloads streams, opens isolated storage
        /// and opens addresses; any app code that reaches one of them gets the exception here.
        /// </summary>
        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        class ContextoPrincipal : SynchronizationContext
        {
            readonly Telefono telefono;

            public ContextoPrincipal(Telefono telefono) => this.telefono = telefono;

            public override void Post(SendOrPostCallback d, object state) => telefono.Publicar(() => d(state));
        }

        class InfoDispositivo : DeviceInfo
        {
            /// <summary>
            /// The screen is fixed at 1080 by 1920 pixels at a scale of 3, that is 360 by 640
            /// units, whereas a phone reports its own screen.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);

            public override Size ScaledScreenSize => new Size(360, 640);

            public override double ScalingFactor => 3;
        }

        class RecursosSistema : ISystemResourcesProvider
        {
            /// <summary>
            /// An empty dictionary, whereas a phone's provider fills in its system resources such
            /// as the Device.Styles entries; a lookup of those keys finds nothing here.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
