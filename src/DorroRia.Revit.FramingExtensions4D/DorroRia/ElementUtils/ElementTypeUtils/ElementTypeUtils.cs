using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Autodesk.Revit.DB;

namespace DorroRia.ElementUtils.ElementTypeUtils
{
    public static class ElementTypeUtils
    {
        /// <summary>
        /// The type's preview picture as a WPF image. When the host gives no picture at
        /// <paramref name="size"/>, the smaller <paramref name="fallbackSize"/> is asked for; null
        /// when neither gives one.
        /// </summary>
        public static ImageSource GetPreviewImage(ElementType type, System.Drawing.Size size, System.Drawing.Size fallbackSize)
        {
            using (Bitmap bitmap = type.GetPreviewImage(size) ?? type.GetPreviewImage(fallbackSize))
            {
                if (bitmap == null)
                {
                    return null;
                }

                IntPtr hBitmap = bitmap.GetHbitmap();
                try
                {
                    return Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    // The GDI bitmap is a copy that WPF does not own; it must be freed here.
                    DeleteObject(hBitmap);
                }
            }
        }

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
