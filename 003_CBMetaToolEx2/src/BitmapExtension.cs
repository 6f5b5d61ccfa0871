/*
 * Saves a bitmap as a JPEG file by looking up the installed JPEG encoder by MIME type and passing
 * it one fixed quality setting.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace CB_MetaTool_Ex2
{
    public static class BitmapExtension
    {
        public static void SaveAsJpg(this Bitmap bitmap, string fileName)
        {
            var imageCodecInfo = GetImageCodecInfo("image/jpeg");
            // The parameterless constructor allocates one slot, so only index 0 is filled.
            var encoderParameters = new EncoderParameters();
            encoderParameters.Param[0] = new EncoderParameter(Encoder.Quality, 82L);
            bitmap.Save(fileName, imageCodecInfo, encoderParameters);
        }

        public static ImageCodecInfo GetImageCodecInfo(string mimeType)
        {
            foreach (var codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.MimeType == mimeType) return codec;
            }

            // Reached when no installed encoder's MIME type matches exactly (case-sensitive).
            throw new Exception(String.Format("Cannot find encoder of type '{0}'.", mimeType));
        }
    }
}
