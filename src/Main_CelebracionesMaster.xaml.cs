/*
 * Builds a menu page whose list shows three entries with localized titles. The page compiles its
 * XAML, binds to a nested view model holding the entries, and exposes the XAML list through a
 * public field.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using FifaCelebrations.MarkupExtensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FifaCelebrations
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Main_CelebracionesMaster : ContentPage
    {
        class Main_CelebracionesMasterViewModel : System.ComponentModel.INotifyPropertyChanged
        {
            public ObservableCollection<Main_CelebracionesMasterMenuItem> MenuItems { get; set; }

            /// <summary>
            /// Titles come from the resource table embedded in the assembly that contains
            /// TranslateExtension, using the current UI culture; GetString returns null for a
            /// missing key.
            /// </summary>
            private ResourceManager resourceManager = new ResourceManager("FifaCelebrations.ResourcesDiccionario.AppResources", typeof(TranslateExtension).GetTypeInfo().Assembly);

            public Main_CelebracionesMasterViewModel()
            {
                // Entries are built once in the constructor, so a later culture change does not
                // retitle them.
                MenuItems = new ObservableCollection<Main_CelebracionesMasterMenuItem>(new[]
                {               
                    new Main_CelebracionesMasterMenuItem { Id = 0, Title = resourceManager.GetString("CompartirApp"), Image = "compartir.png" },
                    new Main_CelebracionesMasterMenuItem { Id = 1, Title = resourceManager.GetString("ValorarApp"), Image ="Favorites.png" },
                    new Main_CelebracionesMasterMenuItem { Id = 2, Title = resourceManager.GetString("EliminarAnuncios"), Image="no_ads.png"}
                });
            }

            #region INotifyPropertyChanged Implementation
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                // Returns early when no handler is attached, since invoking a null delegate would
                // throw.
                if (PropertyChanged == null)
                    return;

                PropertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion
        }

        public ListView ListView;

        public Main_CelebracionesMaster()
        {
            InitializeComponent();

            BindingContext = new Main_CelebracionesMasterViewModel();
            // MenuItemsListView exists only after InitializeComponent has run, so this assignment
            // must stay after it.
            ListView = MenuItemsListView;
        }
    }
}
