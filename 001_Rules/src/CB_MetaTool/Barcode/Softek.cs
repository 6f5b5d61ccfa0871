/*
 * Reads barcodes from the first frame of an image file with ZXing.Net and filters the results by
 * the rule's settings. Barcodes turns the format flags of SoftekSettings into a list of ZXing
 * formats and configures one BarcodeReader from the other settings. It decodes the image once,
 * then keeps each result that passes the length, pattern, duplicate and per-page limits. It
 * returns the kept texts and, through an out array, their format names at the same indexes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using ZXing;

namespace CB_MetaTool.Barcode
{
    /// <summary>
    /// Barcode reader of the Advanced barcode rule (written on ZXing.Net in place of the Softek engine)
    /// </summary>
    internal static class Softek
    {
        /// <summary>
        /// Barcodes read on an image
        /// </summary>
        /// <param name="tifFileName">Image</param>
        /// <param name="settings">Settings of the rule</param>
        /// <returns>The values read</returns>
        internal static string[] Barcodes(string tifFileName, BarcodeSettings settings)
        {
            // The types are computed and then dropped; only the values are returned.
            string[] types;
            return Barcodes(tifFileName, settings, out types);
        }

        /// <summary>
        /// Barcodes read on an image, with their types
        /// </summary>
        /// <param name="tifFileName">Image</param>
        /// <param name="settings">Settings of the rule</param>
        /// <param name="types">Type of each value read</param>
        /// <returns>The values read</returns>
        internal static string[] Barcodes(string tifFileName, BarcodeSettings settings, out string[] types)
        {
            SoftekSettings s = settings.SoftekSettings;
            // Some flags share a format: Code 39 is added once whether ReadCode39 or
            // ExtendedCode39 is set, and Databar adds two formats.
            var formats = new List<BarcodeFormat>();
            if (s.ReadCodabar) formats.Add(BarcodeFormat.CODABAR);
            if (s.ReadCode25) formats.Add(BarcodeFormat.ITF);
            if (s.ReadCode39 || s.ExtendedCode39) formats.Add(BarcodeFormat.CODE_39);
            if (s.ReadCode93) formats.Add(BarcodeFormat.CODE_93);
            if (s.ReadCode128 || s.ReadShortCode128) formats.Add(BarcodeFormat.CODE_128);
            if (s.ReadDatabar) { formats.Add(BarcodeFormat.RSS_14); formats.Add(BarcodeFormat.RSS_EXPANDED); }
            if (s.ReadDataMatrix) formats.Add(BarcodeFormat.DATA_MATRIX);
            if (s.ReadEAN8) formats.Add(BarcodeFormat.EAN_8);
            if (s.ReadEAN13) formats.Add(BarcodeFormat.EAN_13);
            if (s.ReadPDF417) formats.Add(BarcodeFormat.PDF_417);
            if (s.ReadQRCode) formats.Add(BarcodeFormat.QR_CODE);
            if (s.ReadUPCA) formats.Add(BarcodeFormat.UPC_A);
            if (s.ReadUPCE) formats.Add(BarcodeFormat.UPC_E);

            var values = new List<string>();
            var typeNames = new List<string>();
            // With no format enabled the image is never opened and both arrays come back empty.
            if (0 < formats.Count)
            {
                var reader = new BarcodeReader { AutoRotate = true };
                reader.Options.PossibleFormats = formats;
                reader.Options.TryHarder = !s.UseFastScan;
                reader.Options.UseCode39ExtendedMode = s.ExtendedCode39;
                reader.Options.AssumeCode39CheckDigit = s.Code39Checksum;
                reader.Options.ReturnCodabarStartEnd = 0 != s.ShowCodabarStartStop;
                Result[] results;
                // new Bitmap(image) copies only the active frame, so only the first page of a
                // multi-page tif is decoded.
                using (var image = (Bitmap)Image.FromFile(tifFileName))
                using (var bitmap = new Bitmap(image))
                    results = s.MultipleRead ? reader.DecodeMultiple(bitmap) : new[] { reader.Decode(bitmap) };
                // A single Decode that finds nothing yields an array holding null, and
                // DecodeMultiple may return null; both cases end with no values.
                foreach (Result result in results ?? new Result[0])
                {
                    // A MinLength or MaxLength of zero means no bound, the pattern may match
                    // anywhere in the text unless it is anchored, and duplicates are compared by
                    // exact string equality.
                    if (null == result
                        || (0 < s.MinLength && result.Text.Length < s.MinLength)
                        || (0 < s.MaxLength && result.Text.Length > s.MaxLength)
                        || (!string.IsNullOrEmpty(s.Pattern) && !Regex.IsMatch(result.Text, s.Pattern))
                        || (!s.AllowDuplicateValues && values.Contains(result.Text)))
                        continue;
                    // The limit counts only results that passed the filters; e.g. with
                    // MaxBarcodesPerPage 2 and three valid results, the third one ends the loop.
                    if (0 < s.MaxBarcodesPerPage && values.Count >= s.MaxBarcodesPerPage)
                        break;
                    values.Add(result.Text);
                    typeNames.Add(result.BarcodeFormat.ToString());
                }
            }
            types = typeNames.ToArray();
            return values.ToArray();
        }
    }
}
