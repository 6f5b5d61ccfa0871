/*
 * Pairs a SizeF size with a ClipCoordinates value; both fields are readonly, so the constructor
 * fixes them for the object's lifetime.
 */
using System.Drawing;
using VellaRel._3;

namespace CB_MetaTool.Rules.Edit.ClipEditor
{
    internal class Clip
    {
        internal readonly SizeF SizeCm;
        internal readonly ClipCoordinates Coordinates;

        internal Clip(SizeF sizeCm, ClipCoordinates coordinates)
        {
            SizeCm = sizeCm;
            Coordinates = coordinates;
        }
    }
}
