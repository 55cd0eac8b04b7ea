using System;
using System.Collections.Generic;
using FifaCelebrations.Models;
using PCLStorage;

namespace FifaCelebrations
{
    public class AppSettings
    {
        static List<Celebraciones> listaCelebraciones;

        /// <summary>
        /// Positions in the catalogue of the favourite celebrations; null until some are restored
        /// or marked.
        /// </summary>
        public static List<int> celebracionesFavList;

        /// <summary>
        /// The purchase of "removeads", restored from CelebrationsCompra.txt or set by a paid
        /// billing answer.
        /// </summary>
        public static bool quitarPublicidad;

        /// <summary>
        /// The end of the ad-free hour that a rewarded ad gives.
        /// </summary>
        public static DateTime fechaSinAnuncios;

        public void RellenarListaIncial(List<Celebraciones> lista)
        {
            listaCelebraciones = lista;
        }

        public static List<Celebraciones> getLista()
        {
            return listaCelebraciones;
        }

        public static bool PonerPublicidad()
        {
            return !quitarPublicidad && DateTime.Now >= fechaSinAnuncios;
        }

        /// <summary>
        /// The purchase is saved as the mere existence of CelebrationsCompra.txt, which is what
        /// Splash checks on the next start.
        /// </summary>
        public static async void GuardarCompra()
        {
            var folder = await FileSystem.Current.LocalStorage.CreateFolderAsync("CelebrationsFolder", CreationCollisionOption.OpenIfExists);
            await folder.CreateFileAsync("CelebrationsCompra.txt", CreationCollisionOption.OpenIfExists);
        }

        /// <summary>
        /// Called when a rewarded ad has played to its end: no ads for one hour. The end is saved
        /// in the round-trip format, which Splash's Convert.ToDateTime reads under any culture.
        /// </summary>
        public static async void GuardarFechaSinAnuncios()
        {
            fechaSinAnuncios = DateTime.Now.AddHours(1);
            var folder = await FileSystem.Current.LocalStorage.CreateFolderAsync("CelebrationsFolder", CreationCollisionOption.OpenIfExists);
            var file = await folder.CreateFileAsync("CelebrationsPubli.txt", CreationCollisionOption.ReplaceExisting);
            await file.WriteAllTextAsync(fechaSinAnuncios.ToString("o"));
        }
    }
}
