/*
 * Holds ImageLoaderExt, the markup extension that turns an ImagesEnum value into its tile image.
 * The tiles live in the library's image dictionary (Images/Images.xaml, an embedded resource),
 * which is read once with XamlReader; each DrawingImage there is keyed by the enum value's name.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

namespace MVShared.View.Helper
{
    public class ImageLoaderExt : MarkupExtension
    {
        private static ResourceDictionary _images;

        public ImagesEnum? Image { get; set; }

        /// <summary>
        /// Returns null when Image is null, or when the dictionary has no tile of that name, as for
        /// None and Undefined.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Image == null)
                return null;

            if (_images == null)
            {
                using (var stream = typeof(ImageLoaderExt).Assembly.GetManifestResourceStream("MVShared.View.Images.xaml"))
                {
                    _images = (ResourceDictionary)XamlReader.Load(stream);
                }
            }

            return _images[Image.Value.ToString()] as DrawingImage;
        }
    }
}
