/*
 * COM interop interface for an opened document, exposing its pages and Close. Pdf.Close calls
 * Close with the default flags of zero.
 */
namespace LIBNAME
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("43FB9200-D743-4e4f-8CDC-4D51F7502230"), TypeIdentifier, ComImport]
    public interface IPXC_Document
    {
        [DispId(0x60020002)]
        IPXC_Pages Pages { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002F)]
        void Close([In] uint nFlags = 0);
    }
}
