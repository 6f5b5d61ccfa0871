// Stand-in for TocrDeclares, the declarations of the TOCR OCR engine (TOCRRdll.dll) that CB_MetaTool.Ocr.Tocr derives from:
// the job runs Debian's tesseract (command "tesseract <image> stdout tsv") and hands back its characters in TOCR's
// results layout (header, then one item per character, space and line end). Only the called members.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

internal class TocrDeclares
{
    /// <summary> Process option flags of TocrProcessOptions.StructId </summary>
    internal enum TocrOptions
    {
        NoRotateFeatures = 0x100,
        OcrBEnable = 0x200,
        TurnOffLex = 0x400,
        AccuracyOptions = 0x1000
    }

    /// <summary> Characters of the results that are no print </summary>
    internal enum TocrCharacters
    {
        CarriageReturn = 13,
        Space = 32
    }

    /// <summary> Processing options of a job </summary>
    internal struct TocrProcessOptions
    {
        public int StructId;
        public short InvertWholePage;
        public short DeskewOff;
        public byte Orientation;
        public short NoiseRemoveOff;
        public short LineRemoveOff;
        public short DeshadeOff;
        public short InvertOff;
        public short SectioningOn;
        public short MergeBreakOff;
        public short LineRejectOff;
        public short CharacterRejectOff;
        public short LexOff;
        public short[] DisableCharacter;
    }

    /// <summary> A job: the image file and the options </summary>
    internal struct TocrJobInfo2
    {
        public int StructId;
        public int JobType;
        public string InputFile;
        public TocrProcessOptions ProcessOptions;
    }

    /// <summary> Header of the results </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TocrResultsHeader
    {
        public int StructId;
        public int XPixelsPerInch;
        public int YPixelsPerInch;
        public int NumItems;
        public float MeanConfidence;
    }

    /// <summary> One character of the results, its box in pixels and its confidence (0 to 1) </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TocrResultsItem
    {
        public short StructId;
        public short OCRCha;
        public float Confidence;
        public short XPos;
        public short YPos;
        public short XDim;
        public short YDim;
    }

    /// <summary> Results read back from the byte layout </summary>
    internal class TocrResults
    {
        public TocrResultsHeader Hdr;
        public TocrResultsItem[] Item;
    }

    static readonly Dictionary<int, byte[]> s_Results = new Dictionary<int, byte[]>();
    static readonly Dictionary<int, string> s_Errors = new Dictionary<int, string>();
    static int s_NextHandle;

    /// <summary>
    /// The value is dropped and TOCRGetConfig always reads 0, whereas TOCR keeps the setting and
    /// reads it back.
    /// </summary>
    internal static int TOCRSetConfig(int jobNo, int parameter, int value)
    {
        return 0;
    }

    internal static int TOCRGetConfig(int jobNo, int parameter, ref int value)
    {
        value = 0;
        return 0;
    }

    internal static int TOCRInitialise(ref int jobNo, ref ulong licence)
    {
        lock (s_Results)
            jobNo = ++s_NextHandle;
        return 0;
    }

    internal static int TOCRShutdown(int jobNo)
    {
        lock (s_Results)
        {
            s_Results.Remove(jobNo);
            s_Errors.Remove(jobNo);
        }
        return 0;
    }

    internal static int TOCRWaitForJob(int jobNo, ref int jobStatus)
    {
        // TOCRDoJob2 already ran the whole job before returning, so this never waits; in TOCR that
        // call only starts the job and this one blocks until it ends.
        lock (s_Results)
            jobStatus = s_Results.ContainsKey(jobNo) ? 1 : 2;
        return 0;
    }

    internal static int TOCRGetJobStatusMsg(int jobNo, StringBuilder message)
    {
        string error;
        lock (s_Results)
            s_Errors.TryGetValue(jobNo, out error);
        message.Append(error);
        return 0;
    }

    internal static int TOCRGetJobResults(int jobNo, ref int resultsInf, IntPtr results)
    {
        byte[] bytes;
        lock (s_Results)
            if (!s_Results.TryGetValue(jobNo, out bytes))
                return 1;
        if (IntPtr.Zero == results)
            resultsInf = bytes.Length;
        else
            Marshal.Copy(bytes, 0, results, Math.Min(resultsInf, bytes.Length));
        return 0;
    }

    /// <summary>
    /// Runs tesseract on the job's image; keeps its characters in TOCR's results layout
    /// </summary>
    internal static int TOCRDoJob2(int jobNo, ref TocrJobInfo2 jobInfo)
    {
        try
        {
            int xDpi, yDpi;
            using (Image image = Image.FromFile(jobInfo.InputFile))
            {
                xDpi = (int)Math.Round(image.HorizontalResolution);
                yDpi = (int)Math.Round(image.VerticalResolution);
            }
            string config = Path.GetTempFileName();
            var avoid = new StringBuilder();
            // Only InputFile and DisableCharacter, from code 33 up, are read; JobType,
            // orientation, deskew and the other options have no effect here, unlike in TOCR.
            short[] disabled = jobInfo.ProcessOptions.DisableCharacter ?? new short[0];
            for (int code = 33; code < disabled.Length; code++)
                if (0 != disabled[code])
                    avoid.Append(Encoding.GetEncoding(1252).GetString(new[] { (byte)code }));
            File.WriteAllText(config, 0 < avoid.Length ? "tessedit_char_blacklist " + avoid + "\n" : string.Empty);
            string tsv;
            try
            {
                var start = new ProcessStartInfo("tesseract", string.Format("\"{0}\" stdout --dpi {1} \"{2}\" tsv", jobInfo.InputFile, yDpi, config))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    StandardOutputEncoding = Encoding.UTF8
                };
                using (Process process = Process.Start(start))
                {
                    var error = process.StandardError.ReadToEndAsync();
                    tsv = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    if (0 != process.ExitCode)
                        throw new Exception("tesseract: " + error.Result.Trim());
                }
            }
            finally
            {
                File.Delete(config);
            }

            var items = new List<TocrResultsItem>();
            var confidences = new List<float>();
            string line = null;
            foreach (string row in tsv.Split('\n'))
            {
                string[] c = row.TrimEnd('\r').Split('\t');
                if (12 > c.Length || "5" != c[0] || 0 == c[11].Trim().Length)
                    continue;
                string key = c[2] + "." + c[3] + "." + c[4];
                if (null != line)
                    items.Add(Item(key == line ? TocrCharacters.Space : TocrCharacters.CarriageReturn, 0, 0, 0, 0, 0));
                line = key;
                int left = int.Parse(c[6]), top = int.Parse(c[7]), width = int.Parse(c[8]), height = int.Parse(c[9]);
                float confidence = Math.Max(0f, float.Parse(c[10], CultureInfo.InvariantCulture) / 100f);
                byte[] word = Encoding.GetEncoding(1252).GetBytes(c[11]);
                for (int i = 0; i < word.Length; i++)
                {
                    // Each character gets an equal share of its word's box and the word's
                    // confidence, whereas TOCR reports a box and confidence per character; a
                    // 3-letter word at left 10, width 30 gives x 10, 20 and 30, each 10 wide.
                    int x = left + width * i / word.Length;
                    items.Add(Item((TocrCharacters)word[i], confidence, x, top, left + width * (i + 1) / word.Length - x, height));
                    confidences.Add(confidence);
                }
            }
            if (null != line)
                items.Add(Item(TocrCharacters.CarriageReturn, 0, 0, 0, 0, 0));

            var header = new TocrResultsHeader { XPixelsPerInch = xDpi, YPixelsPerInch = yDpi, NumItems = items.Count };
            foreach (float confidence in confidences)
                header.MeanConfidence += confidence / confidences.Count;
            int headerSize = Marshal.SizeOf(typeof(TocrResultsHeader)), itemSize = Marshal.SizeOf(typeof(TocrResultsItem));
            byte[] bytes = new byte[headerSize + items.Count * itemSize];
            GCHandle pinned = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(header, pinned.AddrOfPinnedObject(), false);
                for (int i = 0; i < items.Count; i++)
                    Marshal.StructureToPtr(items[i], Marshal.UnsafeAddrOfPinnedArrayElement(bytes, headerSize + i * itemSize), false);
            }
            finally
            {
                pinned.Free();
            }
            lock (s_Results)
                s_Results[jobNo] = bytes;
            return 0;
        }
        catch (Exception e)
        {
            lock (s_Results)
                s_Errors[jobNo] = e.Message;
            return 1;
        }
    }

    static TocrResultsItem Item(TocrCharacters character, float confidence, int x, int y, int width, int height)
    {
        return new TocrResultsItem { OCRCha = (short)character, Confidence = confidence, XPos = (short)x, YPos = (short)y, XDim = (short)width, YDim = (short)height };
    }
}
