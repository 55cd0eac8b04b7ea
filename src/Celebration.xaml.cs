/*
 * Shows one celebration: its looping video, the button inputs for PlayStation and Xbox, an offline
 * notice, and a favourite toggle. The constructor reads the comma-separated Movimientos string
 * once and fills both controller panels from it. Each PlayStation button image is set before the
 * name is mapped to its Xbox counterpart, so that order matters. The two favourite buttons act as
 * one toggle with exactly one visible. Each change updates the shared favourite id list and
 * rewrites it to local storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Plugin.InAppBilling;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FifaCelebrations
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Celebration : ContentPage
	{
        /// <summary>
        /// The constructor replaces this with the celebration passed in; the parameterless
        /// constructor keeps this empty instance.
        /// </summary>
        Models.Celebraciones celebracion_update = new Models.Celebraciones();
        /// <summary>
        /// Loaded when the page is built; GuardarCelebracionFav indexes it by celebration id.
        /// </summary>
        List<Models.Celebraciones> celebracionesListIncial = AppSettings.getLista();
        public Celebration ()
		{
			InitializeComponent ();
		}

        public Celebration(Models.Celebraciones celebraciones, Color color)
        {
            InitializeComponent();
            // The ad banner only stays visible when AppSettings says ads are on.
            if (AppSettings.PonerPublicidad() == false)
            {
                banner.IsVisible = false;
            }
            this.fondo_control.BackgroundColor = color;
            this.color_ps.BorderColor = color;
            this.color_xb.BorderColor = color;
            celebracion_update = celebraciones;
            // Localized labels and action names are looked up through this manager, using the
            // resource set in the assembly that holds TranslateExtension.
            var manager = new System.Resources.ResourceManager("FifaCelebrations.ResourcesDiccionario.AppResources", typeof(MarkupExtensions.TranslateExtension).GetTypeInfo().Assembly);
            this.Title = celebraciones.Descripcion.ToUpper();
            this.video_celebracion.Source = FormsVideoLibrary.VideoSource.FromResource(celebraciones.Video);

            if (celebraciones.SinConexion)
            {
                this.sinConexion.IsVisible = true;
                this.lbl_sinConexion.Text = manager.GetString("SinConexion");
            }


            // btn_favorites means "not favourite" and btn_favorites1 means "favourite", so only
            // the second is shown for a saved favourite.
            if (celebraciones.Favorito)
            {
                this.btn_favorites.IsVisible = false;
                this.btn_favorites1.IsVisible = true;
            }

            // The layout is action, button, action, button, and an optional fifth button. Example:
            // "correr,cuadrado,saltar,r1" gives a first action CORRER on cuadrado and a second
            // action SALTAR on r1.
            var acciones = celebraciones.Movimientos.Split(',');
            accion_1.Text = manager.GetString(acciones[0].ToUpper());
            // The PlayStation image must use the name before the switch below rewrites it to the
            // Xbox name.
            boton_1.Source = acciones[1] + ".png";
            // Maps PlayStation button names to Xbox image names. For example, cuadrado becomes
            // xbox_x, so the Xbox panel later loads xbox_x.png. Names not listed are kept
            // unchanged.
            switch (acciones[1])
            {
                case "x":
                    acciones[1] = "a";
                    break;
                case "cuadrado":
                    acciones[1] = "xbox_x";
                    break;
                case "circulo":
                    acciones[1] = "b";
                    break;
                case "triangulo":
                    acciones[1] = "y";
                    break;
                case "l1":
                    acciones[1] = "lb";
                    break;
                case "l2":
                    acciones[1] = "lt";
                    break;
                case "r1":
                    acciones[1] = "rb";
                    break;
                case "r2":
                    acciones[1] = "rt";
                    break;
                default:
                    break;
            }
            // Tipo 1 celebrations show a second action label but no second button image, so
            // acciones[3] is not read here.
            if (celebraciones.Tipo == 1)
            {
                if (acciones.Length > 2)
                {
                    accion_2.Text = manager.GetString(acciones[2].ToUpper());
                }
            }
            else
            {
                // Other types read the second button at index 3, so the string needs at least four
                // parts once it has more than two.
                if (acciones.Length > 2)
                {
                    accion_2.Text = manager.GetString(acciones[2].ToUpper());
                    boton_2.Source = acciones[3] + ".png";
                    switch (acciones[3])
                    {
                        case "x":
                            acciones[3] = "a";
                            break;
                        case "cuadrado":
                            acciones[3] = "xbox_x";
                            break;
                        case "circulo":
                            acciones[3] = "b";
                            break;
                        case "triangulo":
                            acciones[3] = "y";
                            break;
                        case "l1":
                            acciones[3] = "lb";
                            break;
                        case "l2":
                            acciones[3] = "lt";
                            break;
                        case "r1":
                            acciones[3] = "rb";
                            break;
                        case "r2":
                            acciones[3] = "rt";
                            break;
                        default:
                            break;
                    }
                }
            }
            // At this point acciones[1] holds the Xbox name, so the same index now gives the Xbox
            // image.
            xbox_accion_1.Text = manager.GetString(acciones[0].ToUpper());
            xbox_boton_1.Source = acciones[1] + ".png";
            if (celebraciones.Tipo != 1)
            {
                if (acciones.Length > 2)
                {
                    xbox_accion_2.Text = manager.GetString(acciones[2].ToUpper());
                    xbox_boton_2.Source = acciones[3] + ".png";
                    // A fifth element adds a third button to both panels. Without it, both third
                    // images are cleared.
                    if (acciones.Count() > 4)
                    {
                        // As with the first button, the PlayStation image is set before the name
                        // is mapped.
                        boton_3.Source = acciones[4] + ".png";
                        switch (acciones[4])
                        {
                            case "x":
                                acciones[4] = "a";
                                break;
                            case "cuadrado":
                                acciones[4] = "xbox_x";
                                break;
                            case "circulo":
                                acciones[4] = "b";
                                break;
                            case "triangulo":
                                acciones[4] = "y";
                                break;
                            case "l1":
                                acciones[4] = "lb";
                                break;
                            case "l2":
                                acciones[4] = "lt";
                                break;
                            case "r1":
                                acciones[4] = "rb";
                                break;
                            case "r2":
                                acciones[4] = "rt";
                                break;
                            default:
                                break;
                        }
                        xbox_boton_3.Source = acciones[4] + ".png";
                    }
                    else
                    {
                        boton_3.Source = null;
                        xbox_boton_3.Source = null;
                    }
                }
            }
            else
            {
                // As in the PlayStation panel, Tipo 1 gets only the second action label.
                if (acciones.Length > 2)
                {
                    xbox_accion_2.Text = manager.GetString(acciones[2].ToUpper());
                }
            }

        }

        /// <summary>
        /// Marks the celebration as a favourite. The visibility check stops a repeated tap from
        /// adding the id twice.
        /// </summary>
        private  void ImageButton_Clicked(object sender, EventArgs e)
        {
            if (btn_favorites1.IsVisible == false)
            {
                this.btn_favorites.IsVisible = false;
                this.btn_favorites1.IsVisible = true;
                celebracion_update.Favorito = true;
                GuardarCelebracionFav(celebracion_update.IdCelebracion, true);
            }
        }

        /// <summary>
        /// Reverses ImageButton_Clicked: it restores the "not favourite" button and removes the id.
        /// </summary>
        private void btn_favorites1_Clicked(object sender, EventArgs e)
        {
            if (btn_favorites.IsVisible == false)
            {
                this.btn_favorites.IsVisible = true;
                this.btn_favorites1.IsVisible = false;
                celebracion_update.Favorito = false;
                GuardarCelebracionFav(celebracion_update.IdCelebracion, false);
            }

        }

        /// <summary>
        /// Restarts playback whenever the player reports Paused, so the video keeps playing on this
        /// page.
        /// </summary>
        private void video_celebracion_UpdateStatus(object sender, EventArgs e)
        {
            if (video_celebracion.Status == FormsVideoLibrary.VideoStatus.Paused)
            {
                video_celebracion.Play();
            }
        }

        /// <summary>
        /// The click handlers don't await this method, so the buttons change before the file write
        /// finishes.
        /// </summary>
        private async void GuardarCelebracionFav(int identificador, Boolean marcarFav)
        {
            // Creates the favourite id list if it has not been loaded yet, so Add and Remove have
            // a list to work on.
            if (AppSettings.celebracionesFavList == null)
            {
                AppSettings.celebracionesFavList = new List<int>();
            }
            if (marcarFav)
            {
                // Uses the id directly as an index into the list, which assumes ids match list
                // positions.
                celebracionesListIncial[identificador].Favorito = true;
                AppSettings.celebracionesFavList.Add(identificador);
            }
            else
            {
                celebracionesListIncial[identificador].Favorito = false;
                // Removes the first matching id. If the id is not in the list, nothing changes.
                AppSettings.celebracionesFavList.Remove(identificador);
            }
            // OpenIfExists reuses the folder, while ReplaceExisting below overwrites the file. The
            // file always holds the full current list, for example "3,7,12".
            var folder = await PCLStorage.FileSystem.Current.LocalStorage.CreateFolderAsync("CelebrationsFolder", PCLStorage.CreationCollisionOption.OpenIfExists);
            var file = await folder.CreateFileAsync("CelebrationsFav.txt", PCLStorage.CreationCollisionOption.ReplaceExisting);
            await file.WriteAllTextAsync(String.Join(",", AppSettings.celebracionesFavList));
        }
    }
}
