/*
 * Turns a window handle into a 32x32 icon image and converts a System.Drawing image into a frozen
 * WPF BitmapImage. GetSmallWindowIcon tries the window's small icon, then its class icon, then the
 * stock application icon. It returns null if no handle is found or any step throws, and Convert
 * round-trips an image through PNG in memory.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;

namespace BA.Tools
{
    class WindowIconsProvider
    { 
        public static IntPtr GetClassLongPtr(IntPtr hWnd, int nIndex)
        {
            // A pointer size of 4 means a 32-bit process; the 32-bit class value is widened into
            // an IntPtr.
            if (IntPtr.Size == 4)
            {
                return new IntPtr(User32ApiProvider.GetClassLong32(hWnd, nIndex));
            }
            else
            {
                return User32ApiProvider.GetClassLong64(hWnd, nIndex);
            }
        }

        public static System.Drawing.Image GetSmallWindowIcon(IntPtr hWnd)
        {
            const uint WM_GETICON = 0x007F;
            const int IDI_APPLICATION = 32512;
            const int GCL_HICON = -14;

            IntPtr hIcon;
            try
            {
                IntPtr ICON_SMALL = new IntPtr(0x00000002);

                // SendMessage waits until the target window's thread has handled the request.
                hIcon = User32ApiProvider.SendMessage(hWnd, WM_GETICON, ICON_SMALL, IntPtr.Zero);

                if (hIcon == IntPtr.Zero)
                    hIcon = GetClassLongPtr(hWnd, GCL_HICON);

                if (hIcon == IntPtr.Zero)
                    hIcon = User32ApiProvider.LoadIcon(IntPtr.Zero, (IntPtr)IDI_APPLICATION);
            }
            catch (Exception)
            {
                return null;
            }

            if (hIcon == IntPtr.Zero)
                return null;

            try
            {
                // The icon only borrows the handle, so disposing it leaves the window's icon alone.
                using (var icon = System.Drawing.Icon.FromHandle(hIcon))
                using (var bitmap = icon.ToBitmap())
                {
                    // Scales whatever size the handle holds to 32x32, so a 16x16 small icon is
                    // enlarged.
                    return new Bitmap(bitmap, 32, 32);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static BitmapImage Convert(Image img)
        {
            using (var memory = new MemoryStream())
            {
                // There is no catch here, so a null returned by GetSmallWindowIcon must be checked
                // before calling.
                img.Save(memory, ImageFormat.Png);
                memory.Position = 0;

                var bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = memory;
                // OnLoad makes EndInit read the whole stream, so the image stays valid after the
                // using disposes memory. Freeze lets it be used from other threads.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();
                bitmapImage.Freeze();

                return bitmapImage;
            }
        }
    }
}
