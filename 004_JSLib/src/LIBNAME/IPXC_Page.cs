/*
 * COM interop interface for one page: looking up its boxes, reading its size, and extracting its
 * text. Pdf.Text uses all three to place the selection and read characters.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LIBNAME
{
    using System;

    [Guid("9FACB350-6307-4360-9D50-53C1E42F3C5F"), TypeIdentifier, ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPXC_Page
    {
        [MethodImpl(MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        PXC_Rect get_Box([In] PXC_BoxType nType);
        /// <summary>
        /// Pdf.Text treats the width and height as points, at 72 per inch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDimension(out double nWidth, out double nHeight);
        /// <summary>
        /// Returns a text object for the page, built with the given options.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPXC_PageText GetText([In, MarshalAs(UnmanagedType.Interface)] IPXC_GetPageTextOptions pOptions, [In] bool bNoCache = false);
    }
}
