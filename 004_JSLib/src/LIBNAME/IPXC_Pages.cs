/*
 * COM interop view of a document's page collection: a count and a zero-based indexer that both use
 * uint.
 */
using System.Runtime.InteropServices;

namespace LIBNAME
{
    using System;
    using System.Runtime.CompilerServices;

    [Guid("05403A24-06D0-4f8c-8435-30A86036B7F0"), TypeIdentifier, ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPXC_Pages
    {
        [DispIdAttribute(1)]
        uint Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Pdf reads the page count from Count and fetches pages through this indexer.
        /// </summary>
        [DispId(0)]
        IPXC_Page this[[In] uint nIndex] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
