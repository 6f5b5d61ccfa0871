using System;
using System.Drawing;
using System.Drawing.Imaging;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Barcode
{
    /// <summary>
    /// Settings of the Advanced barcode rule: the image processing of the zone and the reader's settings
    /// </summary>
    internal class BarcodeSettings
    {
        /// <summary>
        /// Colour of the ink left out when the zone is made black and white
        /// </summary>
        internal enum ColorDropOut
        {
            None,
            Red,
            Green,
            Blue
        }

        internal bool ProcessColorImages;
        internal int Brightness;
        internal ColorDropOut DropOut;
        internal int HorizontalThickness;
        internal int VerticalThickness;
        internal SoftekSettings SoftekSettings;

        /// <summary>
        /// Defaults for a new rule: no colour processing, brightness 75, no drop-out and no
        /// thickening.
        /// </summary>
        internal BarcodeSettings()
        {
            ProcessColorImages = false;
            Brightness = 75;
            DropOut = ColorDropOut.None;
            HorizontalThickness = 0;
            VerticalThickness = 0;
            SoftekSettings = new SoftekSettings();
        }

        internal BarcodeSettings(Deserializer reader)
        {
            // Version 0 is the only format read. Serialize writes it first, and the field order
            // below must match Serialize exactly.
            if (0 != reader.ReadInt32())
                throw new Exception("Deserialization: Unexpected version.");
            ProcessColorImages = reader.ReadBoolean();
            Brightness = reader.ReadInt32();
            // Stored by number, so reordering the ColorDropOut members changes what saved settings
            // mean.
            DropOut = (ColorDropOut)reader.ReadInt32();
            HorizontalThickness = reader.ReadInt32();
            VerticalThickness = reader.ReadInt32();
            SoftekSettings = new SoftekSettings(reader);
        }

        internal void Serialize(Serializer writer)
        {
            writer.Write(0);
            writer.Write(ProcessColorImages);
            writer.Write(Brightness);
            writer.Write((int)DropOut);
            writer.Write(HorizontalThickness);
            writer.Write(VerticalThickness);
            SoftekSettings.Serialize(writer);
        }
    }
}

namespace GALRANIA.Common
{
    internal static partial class BitmapExt
    {
        /// <summary>
        /// Part of an image, made black and white for the barcode reader if asked
        /// </summary>
        internal static Bitmap Snippet(this Bitmap bitmap, Rectangle rectangle, bool blackAndWhite, int threshold, CB_MetaTool.Barcode.BarcodeSettings.ColorDropOut dropOut)
        {
            Bitmap snippet = bitmap.Snippet(rectangle);
            if (!blackAndWhite)
                return snippet;
            // The intermediate snippet is disposed after conversion, and the caller owns the
            // returned bitmap either way. The drop-out cast goes by number, so both ColorDropOut
            // enums must keep the same order.
            using (snippet)
                return snippet.ToPixelFormat(PixelFormat.Format1bppIndexed, threshold, (ColorDropOut)(int)dropOut);
        }
    }
}
