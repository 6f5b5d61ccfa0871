/*
 * Holds the barcode reader's options and writes or reads them in a fixed binary order. The
 * parameterless constructor gives the defaults of a new rule. The Deserializer constructor and
 * Serialize mirror each other field by field: a version number, the 34 booleans, the 22 integers,
 * and Pattern last. BarcodeSettings owns one instance and serializes it right after its own
 * fields.
 */
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Barcode
{
    /// <summary>
    /// Settings of the barcode reader (Softek), as the Barcode options dialog shows them
    /// </summary>
    internal class SoftekSettings
    {
        /// <summary>
        /// Softek.Barcodes maps this to the ZXing CODABAR format.
        /// </summary>
        internal bool ReadCodabar;
        /// <summary>
        /// Softek.Barcodes maps this to the ZXing ITF format.
        /// </summary>
        internal bool ReadCode25;
        internal bool ReadCode25ni;
        internal bool ReadCode39;
        /// <summary>
        /// Adds CODE_39 even when ReadCode39 is off, and also switches the reader to Code 39
        /// extended mode.
        /// </summary>
        internal bool ExtendedCode39;
        internal bool ReadCode93;
        internal bool ReadCode128;
        /// <summary>
        /// Adds CODE_128 even when ReadCode128 is off.
        /// </summary>
        internal bool ReadShortCode128;
        /// <summary>
        /// Adds both RSS_14 and RSS_EXPANDED; it is off by default.
        /// </summary>
        internal bool ReadDatabar;
        internal bool ReadDataMatrix;
        internal bool ReadEAN8;
        internal bool ReadEAN13;
        internal bool ReadMicroPDF417;
        internal bool ReadPDF417;
        internal bool ReadQRCode;
        internal bool ReadUPCA;
        internal bool ReadUPCE;
        internal bool ReadPatchCodes;
        /// <summary>
        /// When false, a result whose text equals one already kept is dropped.
        /// </summary>
        internal bool AllowDuplicateValues;
        internal bool BarcodesAtTopOfPage;
        internal bool Code25Checksum;
        /// <summary>
        /// Passed to ZXing as AssumeCode39CheckDigit.
        /// </summary>
        internal bool Code39Checksum;
        internal bool Code39NeedStartStop;
        internal bool ConvertUPCEToEAN13;
        internal bool Despeckle;
        internal bool ErrorCorrection;
        internal bool MedianFilter;
        /// <summary>
        /// When true, every barcode on the image is decoded; when false, at most one is.
        /// </summary>
        internal bool MultipleRead;
        internal bool ReadNumeric;
        internal bool ShowCheckDigit;
        internal bool SkewedDatamatrix;
        internal bool SkewedLinear;
        /// <summary>
        /// Inverts ZXing's TryHarder, so false, the default, means the slower and more thorough
        /// search.
        /// </summary>
        internal bool UseFastScan;
        internal bool UseOverSampling;
        internal int ColorProcessingLevel;
        internal int ColorThreshold;
        internal int Encoding;
        internal int FastScanLineJump;
        internal int GammaCorrection;
        internal int LineJump;
        /// <summary>
        /// Zero or less means there is no limit on the number of values kept.
        /// </summary>
        internal int MaxBarcodesPerPage;
        /// <summary>
        /// Results longer than this are dropped; zero disables the bound, and the default is 999.
        /// </summary>
        internal int MaxLength;
        /// <summary>
        /// Results shorter than this are dropped; zero, the default, disables the bound.
        /// </summary>
        internal int MinLength;
        internal int MinOccurrence;
        internal int MinSeparation;
        internal int MinSpaceBarWidth;
        internal int NoiseReduction;
        internal int PrefOccurrence;
        internal int QuietZoneSize;
        internal int ReportUnreadBarcodes;
        internal int ScanDirection;
        internal int ShortCode128MinLength;
        /// <summary>
        /// An integer used as a flag: any non-zero value makes ZXing return the Codabar start and
        /// stop characters.
        /// </summary>
        internal int ShowCodabarStartStop;
        internal int SkewLineJump;
        internal int SkewTolerance;
        internal int TimeOut;
        /// <summary>
        /// A regular expression that each result must contain a match of; when empty, the check is
        /// skipped.
        /// </summary>
        internal string Pattern;

        /// <summary>
        /// Every flag and number not set here stays false or zero. For example, MinLength and
        /// MaxBarcodesPerPage are 0, so Softek.Barcodes applies no minimum length and no count
        /// limit, and Databar stays off.
        /// </summary>
        internal SoftekSettings()
        {
            ReadCodabar = true;
            ReadCode25 = true;
            ReadCode39 = true;
            ReadCode93 = true;
            ReadCode128 = true;
            ReadDataMatrix = true;
            ReadEAN8 = true;
            ReadEAN13 = true;
            ReadPDF417 = true;
            ReadQRCode = true;
            ReadUPCA = true;
            ReadUPCE = true;
            MultipleRead = true;
            ColorProcessingLevel = 2;
            FastScanLineJump = 25;
            GammaCorrection = 100;
            LineJump = 1;
            MaxLength = 999;
            MinOccurrence = 2;
            PrefOccurrence = 2;
            ScanDirection = 15;
            // Set to empty rather than null, so Softek.Barcodes skips the regular expression.
            Pattern = string.Empty;
        }

        /// <summary>
        /// Reads the fields in exactly the order Serialize writes them. A field added to one must
        /// go to the same place in the other, or every later value is read into the wrong field.
        /// </summary>
        internal SoftekSettings(Deserializer reader)
        {
            // The version number is read but not compared here, unlike in BarcodeSettings.
            reader.ReadInt32();
            ReadCodabar = reader.ReadBoolean();
            ReadCode25 = reader.ReadBoolean();
            ReadCode25ni = reader.ReadBoolean();
            ReadCode39 = reader.ReadBoolean();
            ExtendedCode39 = reader.ReadBoolean();
            ReadCode93 = reader.ReadBoolean();
            ReadCode128 = reader.ReadBoolean();
            ReadShortCode128 = reader.ReadBoolean();
            ReadDatabar = reader.ReadBoolean();
            ReadDataMatrix = reader.ReadBoolean();
            ReadEAN8 = reader.ReadBoolean();
            ReadEAN13 = reader.ReadBoolean();
            ReadMicroPDF417 = reader.ReadBoolean();
            ReadPDF417 = reader.ReadBoolean();
            ReadQRCode = reader.ReadBoolean();
            ReadUPCA = reader.ReadBoolean();
            ReadUPCE = reader.ReadBoolean();
            ReadPatchCodes = reader.ReadBoolean();
            AllowDuplicateValues = reader.ReadBoolean();
            BarcodesAtTopOfPage = reader.ReadBoolean();
            Code25Checksum = reader.ReadBoolean();
            Code39Checksum = reader.ReadBoolean();
            Code39NeedStartStop = reader.ReadBoolean();
            ConvertUPCEToEAN13 = reader.ReadBoolean();
            Despeckle = reader.ReadBoolean();
            ErrorCorrection = reader.ReadBoolean();
            MedianFilter = reader.ReadBoolean();
            MultipleRead = reader.ReadBoolean();
            ReadNumeric = reader.ReadBoolean();
            ShowCheckDigit = reader.ReadBoolean();
            SkewedDatamatrix = reader.ReadBoolean();
            SkewedLinear = reader.ReadBoolean();
            UseFastScan = reader.ReadBoolean();
            UseOverSampling = reader.ReadBoolean();
            // The integers follow the 34 booleans.
            ColorProcessingLevel = reader.ReadInt32();
            ColorThreshold = reader.ReadInt32();
            Encoding = reader.ReadInt32();
            FastScanLineJump = reader.ReadInt32();
            GammaCorrection = reader.ReadInt32();
            LineJump = reader.ReadInt32();
            MaxBarcodesPerPage = reader.ReadInt32();
            MaxLength = reader.ReadInt32();
            MinLength = reader.ReadInt32();
            MinOccurrence = reader.ReadInt32();
            MinSeparation = reader.ReadInt32();
            MinSpaceBarWidth = reader.ReadInt32();
            NoiseReduction = reader.ReadInt32();
            PrefOccurrence = reader.ReadInt32();
            QuietZoneSize = reader.ReadInt32();
            ReportUnreadBarcodes = reader.ReadInt32();
            ScanDirection = reader.ReadInt32();
            ShortCode128MinLength = reader.ReadInt32();
            ShowCodabarStartStop = reader.ReadInt32();
            SkewLineJump = reader.ReadInt32();
            SkewTolerance = reader.ReadInt32();
            TimeOut = reader.ReadInt32();
            // Pattern comes last in the stream.
            Pattern = reader.ReadString();
        }

        /// <summary>
        /// Writes version 0, then every field in the order the Deserializer constructor reads them
        /// back.
        /// </summary>
        internal void Serialize(Serializer writer)
        {
            writer.Write(0);
            writer.Write(ReadCodabar);
            writer.Write(ReadCode25);
            writer.Write(ReadCode25ni);
            writer.Write(ReadCode39);
            writer.Write(ExtendedCode39);
            writer.Write(ReadCode93);
            writer.Write(ReadCode128);
            writer.Write(ReadShortCode128);
            writer.Write(ReadDatabar);
            writer.Write(ReadDataMatrix);
            writer.Write(ReadEAN8);
            writer.Write(ReadEAN13);
            writer.Write(ReadMicroPDF417);
            writer.Write(ReadPDF417);
            writer.Write(ReadQRCode);
            writer.Write(ReadUPCA);
            writer.Write(ReadUPCE);
            writer.Write(ReadPatchCodes);
            writer.Write(AllowDuplicateValues);
            writer.Write(BarcodesAtTopOfPage);
            writer.Write(Code25Checksum);
            writer.Write(Code39Checksum);
            writer.Write(Code39NeedStartStop);
            writer.Write(ConvertUPCEToEAN13);
            writer.Write(Despeckle);
            writer.Write(ErrorCorrection);
            writer.Write(MedianFilter);
            writer.Write(MultipleRead);
            writer.Write(ReadNumeric);
            writer.Write(ShowCheckDigit);
            writer.Write(SkewedDatamatrix);
            writer.Write(SkewedLinear);
            writer.Write(UseFastScan);
            writer.Write(UseOverSampling);
            writer.Write(ColorProcessingLevel);
            writer.Write(ColorThreshold);
            writer.Write(Encoding);
            writer.Write(FastScanLineJump);
            writer.Write(GammaCorrection);
            writer.Write(LineJump);
            writer.Write(MaxBarcodesPerPage);
            writer.Write(MaxLength);
            writer.Write(MinLength);
            writer.Write(MinOccurrence);
            writer.Write(MinSeparation);
            writer.Write(MinSpaceBarWidth);
            writer.Write(NoiseReduction);
            writer.Write(PrefOccurrence);
            writer.Write(QuietZoneSize);
            writer.Write(ReportUnreadBarcodes);
            writer.Write(ScanDirection);
            writer.Write(ShortCode128MinLength);
            writer.Write(ShowCodabarStartStop);
            writer.Write(SkewLineJump);
            writer.Write(SkewTolerance);
            writer.Write(TimeOut);
            writer.Write(Pattern);
        }
    }
}
