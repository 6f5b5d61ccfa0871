/*
 * Holds three integers fixed at construction as readonly fields: an offset, a first number and a
 * count.
 */
namespace GALRANIA.Common.PdfLib
{
    internal class XRef
    {
        internal readonly int Count;

        internal readonly int First;

        internal readonly int Offset;

        internal XRef(int offset, int first, int count)
        {
            this.Offset = offset;
            this.First = first;
            this.Count = count;
        }
    }
}
