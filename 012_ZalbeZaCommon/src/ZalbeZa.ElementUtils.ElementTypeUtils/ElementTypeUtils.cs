using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using Autodesk.Revit.DB;

namespace ZalbeZa.ElementUtils.ElementTypeUtils
{
    public static class ElementTypeUtils
    {
        /// <summary>
        /// The host's preview of the type at the given size, else at the smaller size, as an image
        /// that WPF shows; null when the host has none.
        /// </summary>
        public static BitmapSource GetPreviewImage(ElementType elementType, Size size, Size smallSize)
        {
            using (var bitmap = elementType.GetPreviewImage(size) ?? elementType.GetPreviewImage(smallSize))
            {
                if (bitmap == null)
                {
                    return null;
                }
                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    stream.Position = 0;
                    return BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                }
            }
        }
    }
}
