/*
 * Spacing modes for text extraction options; Pdf selects TSPM_Single.
 */
namespace LIBNAME
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("5521ef47-d777-4167-811a-04c668417782", "LIBNAME.PXC_TextSpacingMode")]
    public enum PXC_TextSpacingMode
    {
        TSPM_Original = 0,
        TSPM_Single = 1,
        TSPM_Proportional = 2,
        _TSPM_Last_ = 3
    }
}
