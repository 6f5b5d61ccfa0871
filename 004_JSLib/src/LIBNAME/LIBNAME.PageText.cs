/*
 * COM interop access to a page's extracted characters by index, from 0 to CharCount - 1. It gives
 * each character's code, size, rectangle and text-line number, all of which Pdf.Text reads.
 */
namespace LIBNAME
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BAB37980-B8BF-4897-B934-A5C2FEF95240"), TypeIdentifier, ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPXC_PageText
    {
        [DispId(0x60010000)]
        uint CharCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The indexer is exposed under the name Char and returns a UTF-16 code unit, which Pdf
        /// casts to char.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Char"), DispId(0x60010001)]
        ushort this[[In] uint nIndex] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        float get_CharSize([In] uint nIndex);
        /// <summary>
        /// The rectangle is in bottom-up page space, the same space as the page box it is compared
        /// with.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        PXC_Rect get_CharRect([In] uint nIndex);
        /// <summary>
        /// Pdf ends the current word whenever this value changes between characters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), System.Runtime.CompilerServices.SpecialName]
        uint get_CharLineIndex([In] uint nIndex);
    }
}
