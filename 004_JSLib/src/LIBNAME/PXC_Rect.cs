/*
 * Rectangle in bottom-up coordinates, where top exceeds bottom; sequential layout for COM
 * marshalling.
 */
namespace LIBNAME
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("5521ef47-d777-4167-811a-04c668417782", "LIBNAME.PXC_Rect"), StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct PXC_Rect
    {
        public double left;
        public double bottom;
        public double right;
        public double top;
    }
}
