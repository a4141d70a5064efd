/*
 * Loads cursors, icons, bitmaps and image lists from resources embedded in the assembly that
 * defines a given type. Public overloads forward to the protected bitmap methods with a flag
 * saying whether one color should become transparent, read from a chosen pixel.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace Galaxy.Base.Common
{
    public class ResourceHelper
    {
        public static Cursor LoadCursor(Type assemblyType, string cursorName)
        {
            // assemblyType only selects the assembly; cursorName must be the full manifest
            // resource name.
            return new Cursor(Assembly.GetAssembly(assemblyType).GetManifestResourceStream(cursorName));
        }

        public static Icon LoadIcon(Type assemblyType, string iconName)
        {
            return new Icon(Assembly.GetAssembly(assemblyType).GetManifestResourceStream(iconName));
        }

        public static Icon LoadIcon(Type assemblyType, string iconName, Size iconSize)
        {
            // Loads the icon, then creates an Icon of the requested size from it, picking the
            // closest image the icon holds.
            return new Icon(LoadIcon(assemblyType, iconName), iconSize);
        }

        public static Bitmap LoadBitmap(Type assemblyType, string imageName)
        {
            // The point is ignored here because transparency is off.
            return LoadBitmap(assemblyType, imageName, false, new Point(0, 0));
        }

        public static Bitmap LoadBitmap(Type assemblyType, string imageName, Point transparentPixel)
        {
            return LoadBitmap(assemblyType, imageName, true, transparentPixel);
        }

        public static ImageList LoadBitmapStrip(Type assemblyType, string imageName, Size imageSize)
        {
            return LoadBitmapStrip(assemblyType, imageName, imageSize, false, new Point(0, 0));
        }

        public static ImageList LoadBitmapStrip(Type assemblyType, string imageName, Size imageSize, Point transparentPixel)
        {
            return LoadBitmapStrip(assemblyType, imageName, imageSize, true, transparentPixel);
        }

        protected static Bitmap LoadBitmap(Type assemblyType, string imageName, bool makeTransparent, Point transparentPixel)
        {
            Bitmap bmp = new Bitmap(Assembly.GetAssembly(assemblyType).GetManifestResourceStream(imageName));

            if (makeTransparent)
            {
                // Every pixel matching the sampled color becomes transparent; Point(0,0) samples
                // the top-left corner.
                Color transColor = bmp.GetPixel(transparentPixel.X, transparentPixel.Y);
                bmp.MakeTransparent(transColor);
            }

            return bmp;
        }
        protected static ImageList LoadBitmapStrip(Type assemblyType, string imageName, Size imageSize, bool makeTransparent, Point transparentPixel)
        {
            ImageList list = new ImageList();
            // ImageSize must be set before AddStrip, which cuts the bitmap into images of that
            // width; a 64x16 strip with a 16x16 size gives four images.
            list.ImageSize = imageSize;

            Bitmap bmp = new Bitmap(Assembly.GetAssembly(assemblyType).GetManifestResourceStream(imageName));

            if (makeTransparent)
            {
                Color transColor = bmp.GetPixel(transparentPixel.X, transparentPixel.Y);
                bmp.MakeTransparent(transColor);
            }

            list.Images.AddStrip(bmp);
            return list;
        }
    }
}
