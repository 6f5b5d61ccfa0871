/*
 * COM interop options object for page text extraction. Only the spacing mode is exposed, and Pdf
 * sets it to single spacing.
 */
namespace LIBNAME
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("B10419DA-0384-4efc-B1E8-9A0FF1B97EB3"), TypeIdentifier, ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPXC_GetPageTextOptions
    {
        [DispId(0x60010007)]
        PXC_TextSpacingMode SpacingMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
