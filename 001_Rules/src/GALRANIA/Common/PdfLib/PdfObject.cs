/*
 * Holds either a byte payload with a stream offset or an integer value, tagged with a generation
 * number; the parameterless constructor gives empty bytes and generation -1.
 */
namespace GALRANIA.Common.PdfLib
{
    internal class PdfObject
    {
        internal byte[] Bytes;

        internal int GenerationNumber = -1;

        internal long StreamOffset;

        internal int Value;

        internal PdfObject()
        {
            this.Bytes = new byte[0];
        }

        internal PdfObject(int generationNumber, byte[] bytes, long streamOffset)
        {
            this.GenerationNumber = generationNumber;
            this.Bytes = bytes;
            this.StreamOffset = streamOffset;
        }

        internal PdfObject(int generationNumber, int value)
        {
            this.GenerationNumber = generationNumber;
            this.Value = value;
        }
    }
}
