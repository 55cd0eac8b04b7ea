// Replacement for Syncfusion's SfListView, which is not served here: a plain list of rows built on
// Xamarin.Forms views, one row per item made from ItemTemplate, with only what the app calls.
using System;
using System.Collections;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    public class ItemTappedEventArgs : EventArgs
    {
        public object ItemData { get; set; }
    }

    public class SfListView : ContentView
    {
        readonly StackLayout rows = new StackLayout();

        public SfListView()
        {
            Content = new ScrollView { Content = rows };
        }

        public IEnumerable ItemsSource { get; set; }
        public DataTemplate ItemTemplate { get; set; }
        public double ItemSize { get; set; }
        public Thickness ItemSpacing { get; set; }
        public bool IsStickyFooter { get; set; }

        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        public void RefreshView()
        {
            rows.Children.Clear();
            foreach (var item in ItemsSource)
            {
                var row = ((ViewCell)ItemTemplate.CreateContent()).View;
                row.BindingContext = item;
                row.HeightRequest = ItemSize;
                row.Margin = ItemSpacing;
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, e) => ItemTapped?.Invoke(this, new ItemTappedEventArgs { ItemData = item });
                row.GestureRecognizers.Add(tap);
                rows.Children.Add(row);
            }
        }
    }
}
