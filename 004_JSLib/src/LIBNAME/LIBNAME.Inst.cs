/*
 * COM interop entry object. Pdf gets it from PXC.GetInstance, calls Init with a key, then uses it
 * to open the file and to create text-extraction options.
 */
namespace LIBNAME
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("0667CC89-BE3D-4f00-9A1C-86FFC5A0BF94"), TypeIdentifier, ComImport]
    public interface IPXC_Inst
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.LPWStr)] string sKey);
        /// <summary>
        /// Pdf passes only the file name and leaves the callback, the progress monitor, the flags
        /// and the permission restrictions at null or zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPXC_Document OpenDocumentFromFile([MarshalAs(UnmanagedType.LPWStr), In] string lpszFileName, [In, MarshalAs(UnmanagedType.Interface)] IPXC_DocAuthCallback pAuthCallback, [In, MarshalAs(UnmanagedType.Interface)] IProgressMon pProgressMon = null, [In] uint nFlags = 0, [In] uint nRestrictPerms = 0);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPXC_GetPageTextOptions CreateGetPageTextOptions([In] uint nVersion);
    }
}
