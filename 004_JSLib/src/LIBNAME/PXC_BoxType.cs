/*
 * Page box kinds passed to IPXC_Page.get_Box. Pdf asks only for PBox_PageBox to offset its
 * coordinates.
 */
namespace LIBNAME
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("5521ef47-d777-4167-811a-04c668417782", "LIBNAME.PXC_BoxType")]
    public enum PXC_BoxType
    {
        PBox_ArtBox = 4,
        PBox_BBox = 5,
        PBox_BleedBox = 2,
        PBox_CropBox = 1,
        PBox_MediaBox = 0,
        PBox_PageBox = 6,
        PBox_PrintBox = -2,
        PBox_TrimBox = 3,
        PBox_ViewBox = -1
    }
}
