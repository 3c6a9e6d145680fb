using System;
using System.Runtime.InteropServices;

namespace ObsaDex.Win32
{
    /// <summary>
    /// Functions of gdi32.dll.
    /// </summary>
    public static class GDI32
    {
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool NativeDeleteObject(IntPtr hObject);

        /// <summary>
        /// Frees a GDI object such as the bitmap handle from Bitmap.GetHbitmap. Returns false where the handle
        /// is not freed, including systems without gdi32.
        /// </summary>
        public static bool DeleteObject(IntPtr hObject)
        {
            if (hObject == IntPtr.Zero)
            {
                return false;
            }

            try
            {
                return NativeDeleteObject(hObject);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
