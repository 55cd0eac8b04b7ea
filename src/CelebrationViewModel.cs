/*
 * Builds the list of celebrations shown for one category. The constructor that takes a category
 * code loads the stored celebrations from AppSettings and then calls RellenarLista. RellenarLista
 * filters them by that code and resolves each description through the resource manager, except
 * entries with Tipo 1, which keep their text as stored. Each selected entry is copied with the
 * resolved text into celebraciones, so the stored entries keep their resource keys.
 */
using FifaCelebrations.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using Xamarin.Forms;

namespace FifaCelebrations
{
    public class CelebrationViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Display list, filled only with copies; RellenarLista appends without clearing, so
        /// calling it again for the same code adds each entry a second time.
        /// </summary>
        public List<Models.Celebraciones> celebraciones { get; set; }
        /// <summary>
        /// Source list that RellenarLista filters; only the int constructor assigns it, so calling
        /// RellenarLista after the parameterless constructor would dereference null.
        /// </summary>
        public List<Models.Celebraciones> celebracionesInicial;
        /// <summary>
        /// Looks up description keys in the resources named by this base name, in the assembly that
        /// holds TranslateExtension.
        /// </summary>
        ResourceManager resourceManager = new ResourceManager("FifaCelebrations.ResourcesDiccionario.AppResources", typeof(MarkupExtensions.TranslateExtension).GetTypeInfo().Assembly);


        public CelebrationViewModel()
        {
            // Leaves the display list empty and celebracionesInicial unset.
            celebraciones = new List<Models.Celebraciones>();
        }

        public CelebrationViewModel(int tipo)
        {
           
            // The source must be loaded before RellenarLista runs, since every case filters it.
            celebracionesInicial = AppSettings.getLista();
            celebraciones = new List<Models.Celebraciones>();
            RellenarLista(tipo);
        }

        /// <summary>
        /// Maps the code to a filter: 0 selects Favorito entries, 1 selects Nueva entries, 2, 3 and
        /// 4 select Tipo 3, 2 and 1, and any other code adds nothing.
        /// </summary>
        public void RellenarLista (int tipo)
        {
            switch(tipo)
            {
                //Favoritas
                case 0:
                    var favoritas = celebracionesInicial.Where(cel => cel.Favorito).ToList();
                    if (favoritas.Count != 0 && favoritas != null)
                    {
                        foreach (var celebracion in favoritas)
                        {
                            string traducido;
                            // Tipo 1 entries hold literal text; every other Tipo holds a resource
                            // key, and GetString returns null when no resource matches that key.
                            if (celebracion.Tipo != 1)
                            {
                                traducido = resourceManager.GetString(celebracion.Descripcion);
                            }
                            else
                            {
                                traducido = celebracion.Descripcion;
                            }
                            AñadirCelebracion(celebracion, traducido);
                        }
                    }
                    break;
                //Nuevas
                case 1:
                    var nuevas = celebracionesInicial.Where(cel => cel.Nueva).ToList();
                    if (nuevas.Count != 0 && nuevas != null)
                    {
                        foreach (var celebracion in nuevas)
                        {
                            string traducido;
                            if (celebracion.Tipo != 1)
                            {
                                traducido = resourceManager.GetString(celebracion.Descripcion);
                            }
                            else
                            {
                                traducido = celebracion.Descripcion;
                            }
                            AñadirCelebracion(celebracion, traducido);
                        }
                    }
                    break;
                case 2:
                    // The category codes do not equal the Tipo values: code 2 selects Tipo 3, and
                    // code 3 selects Tipo 2.
                    var jugadores = celebracionesInicial.Where(cel => cel.Tipo == 3).ToList();
                    if (jugadores.Count != 0 && jugadores != null)
                    {
                        foreach (var celebracion in jugadores)
                        {
                            string traducido = resourceManager.GetString(celebracion.Descripcion);
                            AñadirCelebracion(celebracion, traducido);
                        }
                    }
                    break;
                case 3:
                    var clubes = celebracionesInicial.Where(cel => cel.Tipo == 2).ToList();
                    if (clubes.Count != 0 && clubes != null)
                    {
                        foreach (var celebracion in clubes)
                        {
                            string traducido = resourceManager.GetString(celebracion.Descripcion);
                            AñadirCelebracion(celebracion, traducido);
                        }
                    }
                    break;
                case 4:
                    // Code 4 selects Tipo 1 entries, whose descriptions are used as stored with no
                    // lookup.
                    var comunidad = celebracionesInicial.Where(cel => cel.Tipo == 1).ToList();
                    if (comunidad.Count != 0 && comunidad != null)
                    {
                        foreach (var celebracion in comunidad)
                        {
                            string traducido = celebracion.Descripcion;
                            AñadirCelebracion(celebracion, traducido);
                        }
                    }
                    break;
                default:
                    break;
             }
        }

        /// <summary>
        /// Copies each field of s into a new object and swaps in the resolved description, so the
        /// entries held by celebracionesInicial are not changed.
        /// </summary>
        void AñadirCelebracion(Models.Celebraciones s, string traducido)
        {
            var celebracionAux = new Models.Celebraciones()
            {
                Descripcion = traducido,
                Favorito = s.Favorito,
                IdCelebracion = s.IdCelebracion,
                Movimientos = s.Movimientos,
                Nueva = s.Nueva,
                Tipo = s.Tipo,
                SinConexion = s.SinConexion,
                Video = s.Video
            };
            celebraciones.Add(celebracionAux);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            // The null-conditional call skips raising the event when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
