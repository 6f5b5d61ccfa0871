using System;
using System.Text;

namespace GALRANIA.Common.PdfLib
{
    internal class EncodingPdfText
    {
        /// <summary>
        /// Convert a string to an array of bytes (each byte holds a character value)
        /// taking into account Unicode characters.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        internal static Byte[] GetBytes(String text)
        {
            // Encoding.ASCII turns each non-ASCII character into '?', so the round trip below
            // differs from text exactly when text holds such a character.
            Byte[] bytes = Encoding.ASCII.GetBytes(text);
            
            // check if there were any unicode characters
            if (text != Encoding.ASCII.GetString(bytes))
            {
                // UTF conversions
                Byte[] utfBytes = Encoding.BigEndianUnicode.GetBytes(text);
                
                // 2 extra single byte characters: byte order mark
                bytes = new Byte[utfBytes.Length + 2];
                // FE FF marks the string as UTF-16BE for PDF readers, so "é" becomes FE FF 00 E9.
                bytes[0] = 0xFE;
                bytes[1] = 0xFF;
                // copy 2 bytes per character over
                Array.Copy(utfBytes, 0, bytes, 2, utfBytes.Length);
            }

            return bytes;
        }
    }
}
