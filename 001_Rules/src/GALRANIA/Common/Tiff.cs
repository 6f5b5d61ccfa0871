using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace GALRANIA.Common
{
    /// <summary>
    /// A page image read from a TIFF or JPG file and saved as TIFF
    /// </summary>
    internal class Tiff
    {
        private Bitmap m_Bitmap;

        /// <summary>
        /// Reads the image; the file is not kept open
        /// </summary>
        /// <param name="fileName">TIFF or JPG file</param>
        internal Tiff(string fileName)
        {
            m_Bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
        }

        /// <summary>The image; setting another one disposes the previous one</summary>
        internal Bitmap Bitmap
        {
            get { return m_Bitmap; }
            set
            {
                if (!ReferenceEquals(value, m_Bitmap) && null != m_Bitmap)
                    m_Bitmap.Dispose();
                m_Bitmap = value;
            }
        }

        private int m_Resolution;

        /// <summary>Horizontal resolution in dpi (kept when the image is freed: the OCR reads it after DisposeBitmap)</summary>
        internal int Resolution => null == m_Bitmap ? m_Resolution : (int)(m_Bitmap.HorizontalResolution + 0.5f);

        /// <summary>Vertical resolution in dpi</summary>
        internal int YResolution => (int)(m_Bitmap.VerticalResolution + 0.5f);

        /// <summary>Size in pixels</summary>
        internal Size SizePx => m_Bitmap.Size;

        /// <summary>Size in inches</summary>
        internal SizeF SizeIn => new SizeF(m_Bitmap.Width / m_Bitmap.HorizontalResolution, m_Bitmap.Height / m_Bitmap.VerticalResolution);

        /// <summary>Size in cm</summary>
        internal SizeF SizeCm => new SizeF(SizeIn.Width * 2.54f, SizeIn.Height * 2.54f);

        /// <summary>Black and white or any other colour mode</summary>
        internal BitmapExt.ColorMode ColorMode => BitmapExt.Mode(m_Bitmap);

        /// <summary>
        /// Saves the image as TIFF (CCITT group 4 if black and white, else LZW)
        /// </summary>
        /// <param name="fileName">TIFF file</param>
        internal void Save(string fileName)
        {
            ImageCodecInfo codec = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Tiff.Guid);
            bool mono = null != Type.GetType("Mono.Runtime");
            Bitmap image = m_Bitmap;
            if (mono && 0 != (image.PixelFormat & PixelFormat.Indexed))
            {
                // Mono (libgdiplus) saves no indexed TIFF: the image is saved in colour
                image = new Bitmap(m_Bitmap.Width, m_Bitmap.Height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(image))
                    g.DrawImage(m_Bitmap, new Rectangle(Point.Empty, m_Bitmap.Size));
            }
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(Encoder.Compression, (long)(BitmapExt.ColorMode.eColorBW == BitmapExt.Mode(image) ? EncoderValue.CompressionCCITT4 : EncoderValue.CompressionLZW));
                image.Save(fileName, codec, parameters);
            }
            if (!ReferenceEquals(image, m_Bitmap))
                image.Dispose();
            if (mono && 0 < m_Bitmap.HorizontalResolution)
                WriteResolution(fileName, m_Bitmap.HorizontalResolution, m_Bitmap.VerticalResolution);
        }

        /// <summary>
        /// Mono (libgdiplus) saves no resolution: adds it to the first directory of the TIFF file
        /// (a new directory at the end of the file with the entries and XResolution, YResolution, ResolutionUnit)
        /// </summary>
        private static void WriteResolution(string fileName, float xDpi, float yDpi)
        {
            byte[] file = File.ReadAllBytes(fileName);
            bool little = 'I' == file[0];
            Func<int, int, uint> read = (offset, size) =>
            {
                uint value = 0;
                for (int i = 0; i < size; i++)
                    value |= (uint)file[offset + i] << (8 * (little ? i : size - 1 - i));
                return value;
            };
            Func<uint, int, byte[]> bytes = (value, size) =>
            {
                byte[] result = new byte[size];
                for (int i = 0; i < size; i++)
                    result[i] = (byte)(value >> (8 * (little ? i : size - 1 - i)));
                return result;
            };
            int ifd = (int)read(4, 4);
            int count = (int)read(ifd, 2);
            SortedDictionary<uint, byte[]> entries = new SortedDictionary<uint, byte[]>();
            for (int i = 0; i < count; i++)
            {
                byte[] entry = new byte[12];
                Array.Copy(file, ifd + 2 + 12 * i, entry, 0, 12);
                entries[read(ifd + 2 + 12 * i, 2)] = entry;
            }
            uint rationals = (uint)(file.Length + file.Length % 2); // word boundary
            entries[282] = bytes(282, 2).Concat(bytes(5, 2)).Concat(bytes(1, 4)).Concat(bytes(rationals, 4)).ToArray();
            entries[283] = bytes(283, 2).Concat(bytes(5, 2)).Concat(bytes(1, 4)).Concat(bytes(rationals + 8, 4)).ToArray();
            entries[296] = bytes(296, 2).Concat(bytes(3, 2)).Concat(bytes(1, 4)).Concat(bytes(2, 2)).Concat(bytes(0, 2)).ToArray(); // inch
            IEnumerable<byte> output = file.Concat(new byte[file.Length % 2])
                .Concat(bytes((uint)(xDpi * 100 + 0.5f), 4)).Concat(bytes(100, 4))
                .Concat(bytes((uint)(yDpi * 100 + 0.5f), 4)).Concat(bytes(100, 4))
                .Concat(bytes((uint)entries.Count, 2)).Concat(entries.Values.SelectMany(entry => entry))
                .Concat(bytes(read(ifd + 2 + 12 * count, 4), 4));
            byte[] patched = output.ToArray();
            Array.Copy(bytes(rationals + 16, 4), 0, patched, 4, 4);
            File.WriteAllBytes(fileName, patched);
        }

        /// <summary>Frees the image</summary>
        internal void DisposeBitmap()
        {
            m_Resolution = Resolution;
            Bitmap = null;
        }
    }
}
