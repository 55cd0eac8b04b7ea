/*
 * A XAML markup extension that looks up its Text as a key in the embedded AppResources table for
 * the current culture and returns the translated string.
 */
using System;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CultureInfo = System.Globalization.CultureInfo;

namespace FifaCelebrations.MarkupExtensions
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        private const string ResourceId = "FifaCelebrations.ResourcesDiccionario.AppResources";

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
            {
                return null;
            }

            // A new ResourceManager is built on every call, and GetString returns null when no
            // culture in the fallback chain holds the key.
            var translation = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly).GetString(Text, CultureInfo.CurrentCulture);

            return translation;
        }
    }
}
