/*
 * Reads a PDF's header, cross-reference sections and trailer, finds the catalog, info dictionary
 * and flattened page list, and then appends incremental updates either to the same file or to a
 * full copy of it. UpdateSettings writes a new catalog carrying viewer settings, an outline tree,
 * and an info object plus XMP metadata; CopyPages writes a root Pages object limited to a page
 * range; WriteBlankJpgLayer writes a 1×1 blank image in place of one page image. Every update
 * records object offsets in m_ObjectOffset through WriteObjectHeader, then writes an xref section
 * and a trailer whose /Prev chains back to the original xref. Text can also be pulled from
 * Flate-compressed page content streams by a small operand-stack interpreter. The constructor must
 * parse the source before any other call, and UpdateSettings closes the source reader, so it has
 * to be the last call on an instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management; //see list of references in project
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace GALRANIA.Common.PdfLib {
    internal class Pdf : IDisposable {
        /// <summary>
        /// Parses the file and rewrites it in place; UpdateSettings closes the source reader before
        /// writing, so the instance is not disposed here.
        /// </summary>
        internal static void Patch(string sourceFileName, PdfSettings settings, IDictionary<string, string> indexFields, IList<Bookmark> bookmarks) {
            var pdf = new Pdf(sourceFileName);
            pdf.UpdateSettings(settings, indexFields, bookmarks);
        }

        /// <summary>
        /// Path of the PDF; opened read-only by LoadPdfHeader and reopened for writing by
        /// UpdateSettings.
        /// </summary>
        private readonly string m_SourceFileName = string.Empty;
        /// <summary>
        /// Source stream and reader are opened together in LoadPdfHeader and released together by
        /// CloseSource; every read goes through m_Reader.
        /// </summary>
        private FileStream m_SourceStream;
        private BinaryReader m_Reader;
        /// <summary>
        /// Offset of the binary-marker comment that follows the header line, or -1 when the header
        /// has none; UpdateSettings rewrites five bytes there.
        /// </summary>
        private int m_SignatureOffset;
        /// <summary>
        /// Version digits taken from the header, e.g. 1.4 from "%PDF-1.4".
        /// </summary>
        private Version m_Version;
        /// <summary>
        /// Offset named after startxref, i.e. the newest xref section; each appended trailer writes
        /// it as /Prev so readers still reach the original objects.
        /// </summary>
        private int m_PrevXRefOffset;
        /// <summary>
        /// Newest trailer dictionary; after WriteTrailer strips Size, Prev, Root, Info and ID, its
        /// remaining entries are copied into every new trailer.
        /// </summary>
        private PdfObject m_TrailerObject;
        /// <summary>
        /// All subsections of all chained xref sections, newest section first, so ReadObjectOffset
        /// finds the latest definition of an object before older ones.
        /// </summary>
        private List<XRef> m_XrefTables;
        /// <summary>
        /// Catalog number and dictionary from the trailer's /Root; the new catalog reuses this
        /// number so it replaces the original.
        /// </summary>
        private int m_CatalogObjectNumber;
        private PdfObject m_CatalogObject;
        /// <summary>
        /// Info number is -1 and the object is empty when the trailer has no /Info;
        /// WriteObjectHeader then allocates a fresh number for it.
        /// </summary>
        private int m_InfoObjectNumber;
        private PdfObject m_InfoObject;
        /// <summary>
        /// Root of the page tree; CopyPages redefines this object with a shortened Kids array.
        /// </summary>
        private int m_PagesObjectNumber;
        /// <summary>
        /// Leaf page objects in document order, so a zero-based page index maps directly to an
        /// object number.
        /// </summary>
        private List<int> m_PageObjectNumbers = new List<int>();
        /// <summary>
        /// First integer after /Metadata in the catalog, which is the object number of that
        /// reference; 0 when the key is absent.
        /// </summary>
        private int m_MetadataObjectNumber;
        /// <summary>
        /// Destination of every Write method; must be set before an update starts writing.
        /// </summary>
        private Stream m_Output;
        /// <summary>
        /// Object number to byte offset of each object written in the current update; sorted by
        /// number so consecutive numbers can be grouped into xref subsections.
        /// </summary>
        private SortedList<int, long> m_ObjectOffset = new SortedList<int, long>();
        /// <summary>
        /// Count of numbers handed out by NewObject; new numbers continue after m_LastObjectNumber.
        /// </summary>
        private int m_NewObjectsCount;
        /// <summary>
        /// Two hex halves of the trailer /ID; UpdateSettings sets both to the same value, and
        /// trailers include /ID only once the first half is set.
        /// </summary>
        private readonly string[] m_DocumentId = new string[2];
        /// <summary>
        /// Highest object number covered by any xref subsection, e.g. 16 for subsections "0 11" and
        /// "15 2".
        /// </summary>
        private int m_LastObjectNumber;
        /// <summary>
        /// Trailer /Size; LoadPdfHeader rejects files whose Size exceeds the entries actually
        /// listed.
        /// </summary>
        private int m_ObjectCount;
        /// <summary>
        /// File offset of the buffer most recently filled by ReadBytes; ReadObject adds it to a
        /// buffer index to get an absolute stream offset, so no other read may happen between the
        /// read and the parse.
        /// </summary>
        private long m_LastOffset;
        private static readonly List<string> ReservedPropertyNames = new List<string>(
            new[] { "Author", "Keywords", "CreationDate", "Creator", "ModDate", "Producer", "Subject", "Title", "Trapped" });

        /// <summary>
        /// Tells ClearDicoEntry how far a value reaches: Name spans to the '/' after its own slash,
        /// Dico to the matching "&gt;&gt;", String to the closing ')' or '&gt;', and the others to
        /// the next '/'.
        /// </summary>
        internal enum EntryType {
            Name,
            Reference,
            Dico,
            String,
            Integer,
            Array,
            Date
        }

        /// <summary>
        /// Parsing starts immediately; a file that is not a readable PDF makes the constructor
        /// throw InvalidPdfException.
        /// </summary>
        internal Pdf(string fileName) {
            m_SourceFileName = fileName;
            LoadPdfHeader();
        }


        internal int CatalogObjectNumber {
            get { return m_CatalogObjectNumber; }
        }


        internal int ObjectCount {
            get { return m_ObjectCount; }
        }


        /// <summary>
        /// Reads by object number only; the generation number is not compared.
        /// </summary>
        internal PdfObject Object(int objectNumber) {
            return ReadObject(m_Reader, m_XrefTables, objectNumber);
        }


        internal int PageCount {
            get { return m_PageObjectNumbers.Count; }
        }


        /// <summary>
        /// Each stream listed by the page's /Contents (a single reference or an array) is inflated
        /// and parsed, and the paragraphs are concatenated in stream order; an index outside
        /// 0..PageCount-1 throws ArgumentException.
        /// </summary>
        internal Paragraph[] ReadPageText(int pageIndex, bool sort) {
            if (0 > pageIndex || m_PageObjectNumbers.Count <= pageIndex) {
                throw new ArgumentException();
            }
            var result = new Paragraph[] { };
            foreach (int contentsObjectNbr in ReadDicoRefs(ReadObject(m_Reader, m_XrefTables, m_PageObjectNumbers[pageIndex]), "Contents")) {
                var pageContentsObject = ReadObject(m_Reader, m_XrefTables, contentsObjectNbr);
                // /Length may be a direct integer or a reference to an integer object;
                // ReadDicoValue resolves both.
                string filter = ReadDicoString(pageContentsObject, "Filter");
                int length = ReadDicoValue(m_Reader, m_XrefTables, pageContentsObject, "Length");

                // Only FlateDecode streams are accepted; any other filter throws
                // InvalidPdfException.
                byte[] contents = ReadPageContents(m_Reader, pageContentsObject.StreamOffset, filter, length);
                var contentsParagraphs = ReadContentsText(contents);
                int index = result.Length;
                Array.Resize(ref result, result.Length + contentsParagraphs.Length);
                Array.Copy(contentsParagraphs, 0, result, index, contentsParagraphs.Length);
            }

            // Array.Sort orders by Paragraph's own comparison.
            if (sort) {
                Array.Sort(result);
            }
            return result;
        }


        /// <summary>
        /// Lists the image objects on a page that are 1 bit per component and JBIG2-compressed, in
        /// the order their ImK keys are probed.
        /// </summary>
        internal int[] JbigLayers(int pageIndex) {
            var result = new List<int>();
            foreach (int resourcesObjectNbr in ReadDicoRefs(ReadObject(m_Reader, m_XrefTables, m_PageObjectNumbers[pageIndex]), "Resources")) {
                var pageResourcesObject = ReadObject(m_Reader, m_XrefTables, resourcesObjectNbr);
                var pageXObjectDico = ReadDicoDico(pageResourcesObject, "XObject");
                foreach (var imageName in ReadDicoKeys(pageXObjectDico)) {
                    foreach (int imageObjectNbr in ReadDicoRefs(pageResourcesObject, imageName)) {
                        var imageObject = ReadObject(m_Reader, m_XrefTables, imageObjectNbr);
                        int bitsPerComponent = ReadDicoInt(imageObject, "BitsPerComponent");
                        string filter = ReadDicoString(imageObject, "Filter");
                        // The Filter test sees only the first name, so a filter array beginning
                        // with JBIG2Decode also matches.
                        if (1 == bitsPerComponent && "JBIG2Decode" == filter) {
                            result.Add(imageObjectNbr);
                        }
                    }
                }
            }
            return result.ToArray();
        }


        /// <summary>
        /// The first 1-bit JBIG2 image on the page supplies the returned size, and the other image
        /// found by JpgLayerNumber is replaced by a blank one in the copy written to stream.
        /// </summary>
        internal Size WriteBlankJpgLayer(int pageIndex, Stream stream) {
            if (0 > pageIndex || m_PageObjectNumbers.Count <= pageIndex) {
                throw new ArgumentException();
            }
            Size imageSize;
            int jpgLayerNumber = JpgLayerNumber(pageIndex, out imageSize);
            // A zero JBIG2 size or a layer number of 0 stops the write with InvalidPdfException.
            if (0 == imageSize.Width || 0 == imageSize.Height || 0 == jpgLayerNumber) {
                throw new InvalidPdfException();
            }
            WriteBlankJpgLayer(stream, jpgLayerNumber);
            return imageSize;
        }


        /// <summary>
        /// Scans the page's images: the first 1-bit JBIG2 image sets imageSize, and each image that
        /// does not match overwrites the result, so the last such image wins; -1 and an empty size
        /// come back when none are found.
        /// </summary>
        internal int JpgLayerNumber(int pageIndex, out Size imageSize) {
            imageSize = new Size();
            var jpgImageNbr = -1;
            foreach (int resourcesObjectNbr in ReadDicoRefs(ReadObject(m_Reader, m_XrefTables, m_PageObjectNumbers[pageIndex]), "Resources")) {
                var pageResourcesObject = ReadObject(m_Reader, m_XrefTables, resourcesObjectNbr);
                var pageXObjectDico = ReadDicoDico(pageResourcesObject, "XObject");
                foreach (var imageName in ReadDicoKeys(pageXObjectDico)) {
                    foreach (int imageObjectNbr in ReadDicoRefs(pageResourcesObject, imageName)) {
                        var imageObject = ReadObject(m_Reader, m_XrefTables, imageObjectNbr);
                        int bitsPerComponent = ReadDicoInt(imageObject, "BitsPerComponent");
                        string filter = ReadDicoString(imageObject, "Filter");
                        if (1 == bitsPerComponent && "JBIG2Decode" == filter) {
                            // Only the first JBIG2 image sets the size; later ones leave it
                            // unchanged.
                            if (0 == imageSize.Width) {
                                imageSize = new Size(ReadDicoInt(imageObject, "Width"), ReadDicoInt(imageObject, "Height"));
                            }
                        } else {
                            jpgImageNbr = imageObjectNbr;
                        }
                    }
                }
            }
            return jpgImageNbr;
        }


        /// <summary>
        /// Copies the whole source to destFile, then appends an update that redefines object
        /// jpgLayerNumber as a 1×1 CCITT-encoded grey image; destFile stays open for the caller.
        /// </summary>
        internal void WriteBlankJpgLayer(Stream destFile, int jpgLayerNumber) {
            // The source is copied from its start, so the appended xref's /Prev offset still
            // points at the right bytes.
            m_Reader.BaseStream.Position = 0;
            var buffer = new byte[64 * 1024];
            int read;
            while (0 < (read = m_Reader.Read(buffer, 0, buffer.Length))) {
                destFile.Write(buffer, 0, read);
            }
            m_Output = destFile;
            // Reset so the xref below lists only the objects of this update.
            m_ObjectOffset = new SortedList<int, long>();
            // The existing number is reused, so the new definition supersedes the old image
            // through the new xref.
            var objectNumber = WriteObjectHeader("XObject", jpgLayerNumber);
            WriteValue("Subtype", "Image");
            WriteValue("Width", 1);
            WriteValue("Height", 1);
            WriteValue("ColorSpace", "DeviceGray");
            WriteValue("BitsPerComponent", 1);
            WriteValue("Filter", "CCITTFaxDecode");
            WriteDicoHeader("DecodeParms");
            WriteValue("K", -1);
            WriteValue("Columns", 1);
            WriteValue("Rows", 1);
            WriteDicoFooter();
            // One byte of image data; its count is written as /Length just before the stream, as
            // WriteObjectFooter requires.
            var data = new byte[] { 255 };
            WriteValue("Length", data.Length);
            WriteObjectFooter(data, objectNumber);

            // Each xref entry below is ten offset digits, a space, "00000", a space, 'n', a space
            // and a CR, i.e. 20 bytes, matching the fixed entry size that ReadXref and
            // ReadObjectOffset assume.
            var xrefPosition = (int)m_Output.Position;
            WriteLine("xref");
            // Groups consecutive object numbers into subsections. For keys 5, 6 and 9: i=1 extends
            // the run to length 2; at i=2 key 9 is not 5+2, so "5 2" and two entries are written;
            // at i=3 the end flushes "9 1".
            int first = 0, length = 1;
            for (int i = 1; i <= m_ObjectOffset.Count; i++) {
                // The i == Count test flushes the final run; with no objects recorded the loop
                // body never runs.
                if (i == m_ObjectOffset.Count || m_ObjectOffset.Keys[i] != m_ObjectOffset.Keys[first] + length) {
                    string line = string.Format("{0} {1}", m_ObjectOffset.Keys[first], length);
                    WriteLine(line);
                    for (int j = first; j < i; j++) {
                        // Generation is written as 00000 for every entry, matching the "n 0 obj"
                        // headers written by WriteObjectHeader.
                        line = string.Format("{0:D10} 00000 n ", m_ObjectOffset.Values[j]);
                        WriteLine(line);
                    }
                    first = i;
                    length = 1;
                } else {
                    length++;
                }
            }
            WriteLine("trailer");
            WriteLine("<<");
            // Size is one past the highest number in use, e.g. original last object 120 plus 3 new
            // objects gives 124.
            WriteValue("Size", m_NewObjectsCount + m_LastObjectNumber + 1);
            WriteReference("Root", m_CatalogObjectNumber);
            // Prev links to the original newest xref so objects not rewritten here are still
            // found.
            WriteValue("Prev", m_PrevXRefOffset);
            if (0 < m_InfoObjectNumber) {
                WriteReference("Info", m_InfoObjectNumber);
            }
            // /ID appears only after UpdateSettings has filled m_DocumentId on this instance.
            if (!string.IsNullOrEmpty(m_DocumentId[0])) {
                string line = string.Format("[<{0}> <{1}>]", m_DocumentId[0], m_DocumentId[1]);
                WriteValue("ID", line, false);
            }
            // Copies the remaining original trailer entries; the keys written just above were
            // stripped first so none appear twice.
            WriteTrailer(m_TrailerObject);
            WriteLine(">>");
            WriteLine("startxref");
            WriteLine(xrefPosition);
            WriteLine("%%EOF");
        }


        /// <summary>
        /// Standard dispose pattern; closing the source is all that is released.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        protected virtual void Dispose(bool disposing) {
            CloseSource();
        }


        /// <summary>
        /// Fields are nulled after closing, so a second call does nothing.
        /// </summary>
        private void CloseSource() {
            if (null != m_Reader) {
                m_Reader.Close();
                m_Reader = null;
            }
            if (null != m_SourceStream) {
                m_SourceStream.Close();
                m_SourceStream = null;
            }
        }


        /// <summary>
        /// The order matters: the header gives the signature offset, the xref chain and trailer are
        /// read from the end of the file, and only then can the catalog, info, page tree and
        /// metadata be resolved through the xref.
        /// </summary>
        internal void LoadPdfHeader() {
            m_SourceStream = new FileStream(m_SourceFileName, FileMode.Open, FileAccess.Read);
            m_Reader = new BinaryReader(m_SourceStream);
            // Throws for headers other than 1.0 to 1.5.
            m_Version = ReadVersionNumber(m_Reader, out m_SignatureOffset);
            // The trailer comes from the newest xref section; no trailer means the file cannot be
            // navigated.
            m_XrefTables = ReadXref(m_Reader, out m_PrevXRefOffset, out m_TrailerObject);
            if (null == m_TrailerObject) {
                throw new InvalidPdfException();
            }

            // Sums entry counts and finds the highest number; e.g. subsections "0 11" and "15 2"
            // give 13 entries and last object 16, so a Size of 17 would be rejected below.
            int objectCount = 0;
            m_LastObjectNumber = 0;
            foreach (var item in m_XrefTables) {
                objectCount += item.Count;
                int lastObject = item.First + item.Count - 1;
                if (m_LastObjectNumber < lastObject) {
                    m_LastObjectNumber = lastObject;
                }
            }
            m_ObjectCount = ReadDicoInt(m_TrailerObject, "Size");
            if (m_ObjectCount > objectCount) {
                throw new InvalidPdfException();
            }

            // Root and Info are resolved with a generation check; an absent key yields number -1
            // and an empty object.
            m_CatalogObject = ReadObject(m_Reader, m_XrefTables, m_TrailerObject, "Root", out m_CatalogObjectNumber);
            m_InfoObject = ReadObject(m_Reader, m_XrefTables, m_TrailerObject, "Info", out m_InfoObjectNumber);
            // The Pages generation is checked against the object header inside
            // ReadPageObjectNumbers.
            m_PagesObjectNumber = ReadDicoRef(m_CatalogObject, "Pages", out int pagesGenerationNumber);
            m_PageObjectNumbers = ReadPageObjectNumbers(m_Reader, m_XrefTables, m_PagesObjectNumber, pagesGenerationNumber);
            // A default of 0 keeps files without /Metadata loadable and disables the metadata
            // rewrite.
            m_MetadataObjectNumber = ReadDicoInt(m_CatalogObject, "Metadata", 0);
        }


        /// <summary>
        /// Writes a copy whose root Pages object lists only pages firstPage..lastPage (zero-based,
        /// inclusive), e.g. 2..4 gives three Kids and Count 3; the other page objects stay in the
        /// file but are no longer reachable from the root.
        /// </summary>
        internal void CopyPages(string fileName, int firstPage, int lastPage) {
            using (var output = new FileStream(fileName, FileMode.Create, FileAccess.Write)) {
                m_Reader.BaseStream.Position = 0;
                var buffer = new byte[64 * 1024];
                int read;
                while (0 < (read = m_Reader.Read(buffer, 0, buffer.Length))) {
                    output.Write(buffer, 0, read);
                }
                // The copy becomes the write target, and offsets recorded from here on are
                // positions in the copy.
                m_Output = output;
                m_ObjectOffset = new SortedList<int, long>();
                // Reuses the root Pages number so this definition overrides the original through
                // the new xref.
                WriteObjectHeader("Pages", m_PagesObjectNumber);
                WriteLine("/Kids [");
                // Indices outside the page list throw ArgumentOutOfRangeException; references are
                // written with generation 0.
                for (int i = firstPage; i <= lastPage; i++) {
                    string reference = string.Format("{0} 0 R", m_PageObjectNumbers[i]);
                    WriteLine(reference);
                }
                WriteLine("]");
                WriteValue("Count", lastPage - firstPage + 1);
                WriteObjectFooter();

                // Same xref and trailer layout as in WriteBlankJpgLayer.
                var xrefPosition = (int)m_Output.Position;
                WriteLine("xref");
                int first = 0, length = 1;
                for (int i = 1; i <= m_ObjectOffset.Count; i++) {
                    if (i == m_ObjectOffset.Count || m_ObjectOffset.Keys[i] != m_ObjectOffset.Keys[first] + length) {
                        string line = string.Format("{0} {1}", m_ObjectOffset.Keys[first], length);
                        WriteLine(line);
                        for (int j = first; j < i; j++) {
                            line = string.Format("{0:D10} 00000 n ", m_ObjectOffset.Values[j]);
                            WriteLine(line);
                        }
                        first = i;
                        length = 1;
                    } else {
                        length++;
                    }
                }
                WriteLine("trailer");
                WriteLine("<<");
                WriteValue("Size", m_NewObjectsCount + m_LastObjectNumber + 1);
                WriteReference("Root", m_CatalogObjectNumber);
                WriteValue("Prev", m_PrevXRefOffset);
                if (0 < m_InfoObjectNumber) {
                    WriteReference("Info", m_InfoObjectNumber);
                }
                if (!string.IsNullOrEmpty(m_DocumentId[0])) {
                    string line = string.Format("[<{0}> <{1}>]", m_DocumentId[0], m_DocumentId[1]);
                    WriteValue("ID", line, false);
                }
                WriteTrailer(m_TrailerObject);
                WriteLine(">>");
                WriteLine("startxref");
                WriteLine(xrefPosition);
                WriteLine("%%EOF");
            }
        }


        /// <summary>
        /// Rewrites the source file in place: a new catalog carrying the settings, outline objects
        /// for the bookmarks, and, when a title is found, info and metadata objects, followed by an
        /// xref and trailer.
        /// </summary>
        internal void UpdateSettings(PdfSettings settings, IDictionary<string, string> indexFields, IList<Bookmark> bookmarks) {
            // The source read handle is released before the same file is reopened for writing;
            // later reads on this instance are no longer possible.
            CloseSource();

            // settings.Title names an index field; its value becomes the document title, and an
            // empty title skips the info and metadata objects.
            string title = string.Empty;
            if (null != indexFields && indexFields.ContainsKey(settings.Title)) {
                title = indexFields[settings.Title];
            }

            // Current ticks, boot time ticks and both passwords feed the hash that seeds the
            // document ID.
            string random = DateTime.Now.Ticks.ToString() + " - " + BootUpTime().Ticks.ToString() + " - " + settings.OwnerPassword + " - " + settings.UserPassword;
            byte[] id;
            using (var sha = SHA256.Create()) {
                id = sha.ComputeHash(Encoding.ASCII.GetBytes(random));
            }
            // BitConverter gives "AB-CD-…" for the first 16 hash bytes; removing the dashes leaves
            // 32 hex digits, used for both ID halves.
            m_DocumentId[0] = m_DocumentId[1] = BitConverter.ToString(id, 0, 16).Replace("-", "");

            // FileMode.Open with write access keeps the existing bytes, so the original document
            // is preserved and the update is added after it.
            using (var output = new FileStream(m_SourceFileName, FileMode.Open, FileAccess.Write)) {
                m_Output = output;
                // When the header had a binary marker, those five bytes are overwritten at the
                // same position, leaving the file length unchanged.
                if (-1 != m_SignatureOffset) {
                    m_Output.Position = m_SignatureOffset;
                    WriteLine(new byte[] { 37, 208, 203, 197, 209 });
                }
                // Writing from the old length places the update after the original %%EOF.
                m_Output.Position = m_Output.Length;
                int outlinesObjectNumber = 0;

                // The catalog is redefined under its original number; the entries written here are
                // removed from the copied original entries by WriteCatalog.
                WriteObjectHeader("Catalog", m_CatalogObjectNumber);
                WriteReference("Pages", m_PagesObjectNumber);
                // FullScreen wins; Bookmarks mode needs at least one bookmark, and with none,
                // Bookmarks navigation writes no PageMode at all.
                if (settings.FullScreen) {
                    WriteValue("PageMode", "FullScreen");
                } else if (0 < bookmarks.Count && PdfSettings.Navigation.Bookmarks == settings.Navigate) {
                    WriteValue("PageMode", "UseOutlines");
                } else if (PdfSettings.Navigation.Thumbnails == settings.Navigate) {
                    WriteValue("PageMode", "UseThumbs");
                } else if (PdfSettings.Navigation.None == settings.Navigate) {
                    WriteValue("PageMode", "UseNone");
                }

                // Layout values 1 to 6 select the names in order, e.g. 3 gives TwoPageLeft; 0
                // writes no PageLayout.
                if (0 < settings.Layout) {
                    var layouts = new[] { "SinglePage", "OneColumn", "TwoPageLeft", "TwoColumnLeft", "TwoPageRight", "TwoColumnRight" };
                    WriteValue("PageLayout", layouts[(int)settings.Layout - 1]);
                }

                // Clamps to 1..PageCount, e.g. 0 becomes 1 and 50 on a 20-page file becomes 20.
                int startPage = settings.StartPage;
                if (0 >= startPage) {
                    startPage = 1;
                } else if (startPage > m_PageObjectNumbers.Count) {
                    startPage = m_PageObjectNumbers.Count;
                }
                // Indexed by the Magnify value: 0 keeps the current zoom, 2 fits the page, 3 and 4
                // fit width and height, and the last entries are fixed zoom factors.
                var magnifies = new[] { "/XYZ null null null", "/XYZ 0 0 1", "/Fit", "/FitH 0", "/FitV 0", "/XYZ 0 0 .10", "/XYZ 0 0 .25", "/XYZ 0 0 .5", "/XYZ 0 0 .75", "/XYZ 0 0 1" };
                // The page is written as a zero-based integer index, e.g. start page 5 with
                // Magnify 2 gives "[4 /Fit]".
                WriteValue("OpenAction", string.Format("[{0} {1}]", startPage - 1, magnifies[(int)settings.Magnify]), false);

                // Allocates the Outlines number now so the catalog can reference it; the object
                // itself is written after the catalog.
                if (0 < bookmarks.Count) {
                    outlinesObjectNumber = WriteReference("Outlines");
                }


                // The condition repeats the inner tests so an empty ViewerPreferences dictionary
                // is never written.
                if (settings.ResizeToPage || settings.Center || ((!string.IsNullOrEmpty(title) && settings.ShowTitle) || !settings.ShowMenuBar || !settings.ShowToolBars || !settings.ShowWindowControls || settings.FullScreen)) {
                    WriteDicoHeader("ViewerPreferences");
                    if (settings.ResizeToPage) {
                        WriteValue("FitWindow", "true", false);
                    }
                    if (settings.Center) {
                        WriteValue("CenterWindow", "true", false);
                    }
                    if (!string.IsNullOrEmpty(title) && settings.ShowTitle) {
                        WriteValue("DisplayDocTitle", "true", false);
                    }
                    if (!settings.ShowMenuBar) {
                        WriteValue("HideMenubar", "true", false);
                    }
                    if (!settings.ShowToolBars) {
                        WriteValue("HideToolbar", "true", false);
                    }
                    if (!settings.ShowWindowControls) {
                        WriteValue("HideWindowUI", "true", false);
                    }
                    // Outside full screen the viewer falls back to outlines, thumbnails or
                    // nothing, in that priority.
                    if (settings.FullScreen) {
                        if (0 < bookmarks.Count && PdfSettings.Navigation.Bookmarks == settings.Navigate) {
                            WriteValue("NonFullScreenPageMode", "UseOutlines");
                        } else if (PdfSettings.Navigation.Thumbnails == settings.Navigate) {
                            WriteValue("NonFullScreenPageMode", "UseThumbs");
                        } else {
                            WriteValue("NonFullScreenPageMode", "UseNone");
                        }
                    }
                    WriteDicoFooter();
                }
                // Appends the original catalog entries that were not rewritten above, so other
                // keys such as /Metadata carry over.
                WriteCatalog(m_CatalogObject);
                WriteObjectFooter();

                // Outline items get consecutive new numbers right after the Outlines object's
                // number, so First and Last can be computed instead of stored.
                if (0 < bookmarks.Count) {
                    WriteObjectHeader(string.Empty, outlinesObjectNumber);
                    // Numbers are allocated before any item is written so Last and the Prev/Next
                    // links are known in advance.
                    int firstOutlineObjectNumber = NewObject();
                    int totalCount = bookmarks.Count;
                    // When there are more bookmarks than pages, only PageCount-1 items are
                    // written, e.g. 12 bookmarks on 10 pages give 9 items.
                    if (totalCount > m_PageObjectNumbers.Count) {
                        totalCount = m_PageObjectNumbers.Count - 1;
                    }
                    for (int i = 1; i < totalCount; i++) {
                        NewObject();
                    }
                    WriteReference("First", firstOutlineObjectNumber);
                    WriteReference("Last", firstOutlineObjectNumber + totalCount - 1);
                    WriteValue("Count", totalCount);
                    WriteObjectFooter();
                    // The running number walks through the allocated range; for first=101 and
                    // three items: 101 links Next 102, 102 links Prev 101 and Next 103, and 103
                    // links Prev 102.
                    for (int i = 0; i < totalCount; i++) {
                        WriteObjectHeader(string.Empty, firstOutlineObjectNumber);
                        WriteValue("Title", LiteralString(EncodingPdfText.GetBytes(bookmarks[i].Name)));
                        // PageNumber is a zero-based index into the page list; out-of-range values
                        // throw ArgumentOutOfRangeException.
                        WriteValue("Dest", string.Format("[{0} 0 R /XYZ null null null]", m_PageObjectNumbers[bookmarks[i].PageNumber]), false);
                        WriteReference("Parent", outlinesObjectNumber);
                        // The first item has no Prev and the last has no Next, which ends the
                        // sibling chain.
                        if (0 < i) {
                            WriteReference("Prev", firstOutlineObjectNumber - 1);
                        }
                        if (i < totalCount - 1) {
                            WriteReference("Next", firstOutlineObjectNumber + 1);
                        }
                        WriteObjectFooter();
                        firstOutlineObjectNumber++;
                    }
                }

                // Info and metadata are rewritten only when an index field supplied a title.
                if (!string.IsNullOrEmpty(title)) {
                    var dateTime = DateTime.Now;
                    var utcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(dateTime);
                    // PDF date form D:yyyyMMddHHmmss followed by the UTC offset, e.g. UTC-05:30
                    // gives "-05'30"; TotalHours -5.5 casts to -5 and Minutes is -30, hence
                    // Math.Abs, while a zero offset gives "Z".
                    string pdfDate = "(D:" + dateTime.ToString("yyyyMMddHHmmss");
                    if (0 > utcOffset.TotalMinutes) {
                        pdfDate += string.Format("-{0:D2}'{1:D2})", Math.Abs((int)utcOffset.TotalHours), Math.Abs(utcOffset.Minutes));
                    } else if (0 < utcOffset.TotalMinutes) {
                        pdfDate += string.Format("+{0:D2}'{1:D2})", (int)utcOffset.TotalHours, utcOffset.Minutes);
                    } else {
                        pdfDate += "Z)";
                    }

                    // With no original info object (number -1) a new number is allocated and
                    // stored, so the trailer below gains /Info.
                    m_InfoObjectNumber = WriteObjectHeader(string.Empty, m_InfoObjectNumber);
                    if (!string.IsNullOrEmpty(title)) {
                        WriteValue("Title", LiteralString(EncodingPdfText.GetBytes(title)));
                    }
                    WriteValue("CreationDate", pdfDate, false);
                    WriteValue("ModDate", pdfDate, false);
                    // Copies the remaining original info entries after dropping Title,
                    // CreationDate and ModDate, which were just written.
                    WriteInfo(m_InfoObject);
                    WriteObjectFooter();

                    // Metadata is replaced under its existing number only when the catalog already
                    // referenced a metadata stream.
                    if (0 != m_MetadataObjectNumber) {
                        WriteObjectHeader("Metadata", m_MetadataObjectNumber);
                        WriteValue("Subtype", "XML");
                        // Same timestamp in XMP form, with the offset written as "+HH:mm" or
                        // "-HH:mm", or "Z" for UTC.
                        pdfDate = dateTime.ToString("yyyy-MM-ddTHH:mm:ss");
                        if (0 > utcOffset.TotalMinutes) {
                            pdfDate += string.Format("-{0:D2}:{1:D2}", Math.Abs((int)utcOffset.TotalHours), Math.Abs(utcOffset.Minutes));
                        } else if (0 < utcOffset.TotalMinutes) {
                            pdfDate += string.Format("+{0:D2}:{1:D2}", (int)utcOffset.TotalHours, utcOffset.Minutes);
                        } else {
                            pdfDate += "Z";
                        }

                        // The stream is the fixed first resource encoded with the default code
                        // page, followed by the second resource filled with title, date and a new
                        // GUID and encoded as UTF-8; Length is the combined byte count.
                        byte[] metadataBegin = Encoding.GetEncoding(0).GetBytes(GALRANIA.Common.Resource.Metadata1);
                        var metadataContent = string.Format(GALRANIA.Common.Resource.Metadata2, title, pdfDate, Guid.NewGuid());
                        byte[] metadataEnd = Encoding.UTF8.GetBytes(metadataContent);
                        var metadata = new byte[metadataBegin.Length + metadataEnd.Length];
                        metadataBegin.CopyTo(metadata, 0);
                        metadataEnd.CopyTo(metadata, metadataBegin.Length);
                        WriteValue("Length", metadata.Length);
                        WriteObjectFooter(metadata, m_MetadataObjectNumber);
                    }
                }

                // Same xref and trailer layout as in WriteBlankJpgLayer, now listing the catalog,
                // outline, info and metadata objects of this update.
                var xrefPosition = (int)m_Output.Position;
                WriteLine("xref");
                int first = 0, length = 1;
                for (int i = 1; i <= m_ObjectOffset.Count; i++) {
                    if (i == m_ObjectOffset.Count || m_ObjectOffset.Keys[i] != m_ObjectOffset.Keys[first] + length) {
                        string line = string.Format("{0} {1}", m_ObjectOffset.Keys[first], length);
                        WriteLine(line);
                        for (int j = first; j < i; j++) {
                            line = string.Format("{0:D10} 00000 n ", m_ObjectOffset.Values[j]);
                            WriteLine(line);
                        }
                        first = i;
                        length = 1;
                    } else {
                        length++;
                    }
                }
                WriteLine("trailer");
                WriteLine("<<");
                WriteValue("Size", m_NewObjectsCount + m_LastObjectNumber + 1);
                WriteReference("Root", m_CatalogObjectNumber);
                WriteValue("Prev", m_PrevXRefOffset);
                if (0 < m_InfoObjectNumber) {
                    WriteReference("Info", m_InfoObjectNumber);
                }
                if (!string.IsNullOrEmpty(m_DocumentId[0])) {
                    string line = string.Format("[<{0}> <{1}>]", m_DocumentId[0], m_DocumentId[1]);
                    WriteValue("ID", line, false);
                }
                WriteTrailer(m_TrailerObject);
                WriteLine(">>");
                WriteLine("startxref");
                WriteLine(xrefPosition);
                WriteLine("%%EOF");
            }
        }


        /// <summary>
        /// Reads the first 20 bytes and accepts only the versions 1.0 to 1.5 starting at offset 0;
        /// any other header throws InvalidPdfException.
        /// </summary>
        private Version ReadVersionNumber(BinaryReader reader, out int signatureOffset) {
            var bytes = ReadBytes(reader, 0, 20);
            string pdf = Encoding.ASCII.GetString(bytes, 0, 8);
            signatureOffset = -1;
            switch (pdf) {
            case "%PDF-1.0":
            case "%PDF-1.1":
            case "%PDF-1.2":
            case "%PDF-1.3":
            case "%PDF-1.4":
            case "%PDF-1.5":
                // Byte 8 is taken as the end of line after the eight-character header, so a '%' at
                // byte 9 followed by four bytes of 0x80 or above marks the binary comment.
                if (0x25 == bytes[9] && 0x80 <= bytes[10] && 0x80 <= bytes[11] && 0x80 <= bytes[12] && 0x80 <= bytes[13]) {
                    signatureOffset = 9;
                }
                // "%PDF-1.4" yields Version 1.4.
                return new Version(pdf.Substring(5, 3));
            default:
                throw new InvalidPdfException();
            }
        }


        /// <summary>
        /// Locates startxref from the file tail, then walks the chain of classic xref tables
        /// through each trailer's /Prev, collecting subsections newest first and keeping the newest
        /// trailer.
        /// </summary>
        private List<XRef> ReadXref(BinaryReader reader, out int prevXRefOffset, out PdfObject trailerDico) {
            var result = new List<XRef>();
            trailerDico = null;
            // At most the last 2000 bytes are searched for the end marker.
            int bufferLength = 2000 < reader.BaseStream.Length ? 2000 : (int)reader.BaseStream.Length;
            var buffer = ReadBytes(reader, reader.BaseStream.Length - bufferLength, bufferLength);
            // The marker must have at least 200 bytes before it within the tail buffer, which
            // leaves room for the startxref number and its keyword.
            var xrefBytesIndex = LastIndexOf(buffer, "%%EOF");
            if (200 > xrefBytesIndex) {
                throw new InvalidPdfException();
            }
            // Steps back over whitespace before %%EOF, then over digits, so
            // "startxref\r12345\r%%EOF" yields 12345 once a non-digit is reached.
            xrefBytesIndex--;
            for (; IsWhiteSpace(buffer[xrefBytesIndex]); xrefBytesIndex--) {
                if (20 > xrefBytesIndex) {
                    throw new InvalidPdfException();
                }
            }
            int end = xrefBytesIndex;
            // Digits are scanned backwards until a non-digit, and the digits after it are parsed;
            // reaching index 20 first throws.
            while (true) {
                if (20 > xrefBytesIndex) {
                    throw new InvalidPdfException();
                }
                if (!char.IsDigit((char)buffer[xrefBytesIndex])) {
                    prevXRefOffset = Convert.ToInt32(Encoding.ASCII.GetString(buffer, xrefBytesIndex + 1, end - xrefBytesIndex));
                    break;
                }
                xrefBytesIndex--;
            }

            // A /Prev of 0 or an absent one (default 0) ends the chain.
            int firstXRefOffset = prevXRefOffset;
            while (0 < firstXRefOffset) {
                buffer = ReadBytes(reader, firstXRefOffset, 100);
                int index = 0;
                SkipKey(buffer, ref index, "xref");
                // Entry offsets are absolute: the buffer starts at subsectionOffset, so adding the
                // parse index gives the file position of the first entry.
                int subsectionOffset = firstXRefOffset;
                bool needOne;
                do {
                    needOne = false;
                    int first = ReadInt(buffer, ref index);
                    int count = ReadInt(buffer, ref index);
                    SkipWhiteSpaces(buffer, ref index);
                    // Header "0 11" followed by a line break leaves index on the first entry, and
                    // its file position is stored in the XRef.
                    subsectionOffset += index;
                    if (0 < count) {
                        result.Add(new XRef(subsectionOffset, first, count));
                    }
                    // Entries are fixed 20-byte records, so whatever follows the subsection starts
                    // at offset + 20 × count.
                    var trailerIndex = subsectionOffset + 20 * count;
                    buffer = ReadBytes(reader, trailerIndex, 1000);
                    index = 0;
                    // Only the first trailer met, the newest, is kept; older trailers contribute
                    // only their /Prev.
                    if (IsKey(buffer, ref index, "trailer")) {
                        PdfObject dico = ReadObject(buffer, ref index);
                        firstXRefOffset = ReadDicoInt(dico, "Prev", 0);
                        if (null == trailerDico) {
                            trailerDico = dico;
                        }
                    } else {
                        // No trailer yet means another "first count" subsection header follows,
                        // which is parsed from the new buffer.
                        needOne = true;
                        subsectionOffset = trailerIndex;
                    }
                } while (needOne);
            }
            return result;
        }


        /// <summary>
        /// Walks the page tree depth-first and returns leaf Page objects in order; intermediate
        /// Pages nodes are expanded recursively and any other Type throws.
        /// </summary>
        private List<int> ReadPageObjectNumbers(BinaryReader reader, IEnumerable<XRef> xrefTables, int pagesObjectNumber, int pagesGenerationNumber) {
            var pagesOffset = ReadObjectOffset(reader, xrefTables, pagesObjectNumber);
            // The Pages dictionary must end within 50,000 bytes of its object header.
            var buffer = ReadBytes(reader, pagesOffset, 50 * 1000);
            int index = 0;
            // The object header must repeat the expected number and generation, e.g. "3 0 obj" for
            // reference "3 0 R".
            if (pagesObjectNumber != ReadInt(buffer, ref index) || pagesGenerationNumber != ReadInt(buffer, ref index)) {
                throw new InvalidPdfException();
            }
            SkipKey(buffer, ref index, "obj");
            // Kids may be a single reference or an array; generations in it are ignored.
            var pagesObject = ReadObject(buffer, ref index, pagesGenerationNumber);
            var result = new List<int>();
            foreach (var childObjectNbr in ReadDicoRefs(pagesObject, "Kids")) {
                var child = ReadObject(reader, m_XrefTables, childObjectNbr);
                switch (ReadDicoString(child, "Type")) {
                case "Page":
                    result.Add(childObjectNbr);
                    break;
                case "Pages":
                    // Nested Pages nodes are expected at generation 0.
                    result.AddRange(ReadPageObjectNumbers(reader, m_XrefTables, childObjectNbr, 0));
                    break;
                default:
                    throw new InvalidPdfException();
                }
            }
            return result;
        }


        /// <summary>
        /// FlateDecode is the only filter decoded; any other value throws InvalidPdfException.
        /// </summary>
        private static byte[] ReadPageContents(BinaryReader reader, long offset, string filter, int length) {
            switch (filter) {
            case "FlateDecode":
                return InflateStream(reader, offset, length);
            default:
                throw new InvalidPdfException();
            }
        }


        /// <summary>
        /// Copies length bytes starting at offset into memory, then inflates them.
        /// </summary>
        internal static byte[] InflateStream(BinaryReader reader, long offset, int length) {
            using (var compressed = new MemoryStream()) {
                var buffer = new byte[64 * 1024];
                reader.BaseStream.Position = offset;
                // length is reduced by the requested chunk size, so a short read ends the loop
                // with fewer bytes copied.
                while (0 < length) {
                    int bufferLength = length > buffer.Length ? buffer.Length : length;
                    int read = reader.Read(buffer, 0, bufferLength);
                    compressed.Write(buffer, 0, read);
                    length -= bufferLength;
                }
                return InflateStream(compressed);
            }
        }


        internal static byte[] InflateStream(byte[] streamData) {
            using (var compressed = new MemoryStream()) {
                compressed.Write(streamData, 0, streamData.Length);
                return InflateStream(compressed);
            }
        }


        /// <summary>
        /// Decodes zlib-wrapped data with DeflateStream, which expects raw deflate data.
        /// </summary>
        private static byte[] InflateStream(Stream stream) {
            // Skipping two bytes steps over the zlib header; the trailing checksum is left unread
            // after the deflate data.
            stream.Position = 2;
            var buffer = new byte[64 * 1024];
            using (var result = new MemoryStream()) {
                using (var deflateStream = new DeflateStream(stream, CompressionMode.Decompress)) {
                    int read;
                    while (0 < (read = deflateStream.Read(buffer, 0, buffer.Length))) {
                        result.Write(buffer, 0, read);
                    }
                }
                // The decoded bytes are copied into an array that exactly fits their length.
                result.Position = 0;
                buffer = new byte[result.Length];
                result.Read(buffer, 0, (int)result.Length);
            }
            return buffer;
        }


        /// <summary>
        /// Interprets a content stream with a ten-slot operand stack: operands are pushed, each
        /// known operator pops its operand count, and the text operators collect strings and
        /// positions into Paragraph objects.
        /// </summary>
        private Paragraph[] ReadContentsText(byte[] bytes) {
            // Only names, numbers and strings are stored; an array's strings are concatenated into
            // one slot and its numbers are dropped.
            var operands = new object[10];
            int iOperands = 0;
            bool inArray = false;
            var paragraph = new Paragraph();
            var result = new List<Paragraph>();
            int index = 0;
            while (true) {
                if (!TrySkipWhiteSpaces(bytes, ref index)) {
                    return result.ToArray();
                }
                // End of data returns the paragraphs collected so far; a paragraph still open at
                // that point is not included.
                switch ((char)bytes[index]) {
                case '/':
                    index++;
                    operands[iOperands++] = ReadString(bytes, ref index);
                    continue;
                // Hex strings and dictionaries are parsed only to skip past them.
                case '<':
                    ReadObject(bytes, ref index);
                    iOperands--;
                    continue;
                // Numbers are read as floats; inside an array (TJ spacing) they are discarded.
                case '-':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    if (inArray) {
                        ReadSingle(bytes, ref index);
                    } else {
                        operands[iOperands++] = ReadSingle(bytes, ref index);
                    }
                    continue;
                case '(':
                    // Inside an array, strings join into the slot opened by '['.
                    if (inArray) {
                        operands[iOperands] = operands[iOperands]?.ToString() + ReadText(bytes, ref index);
                    } else {
                        operands[iOperands++] = ReadText(bytes, ref index);
                    }
                    continue;
                // "[(Hel) -20 (lo)] TJ" on an empty stack: '[' moves to slot 1 and clears it, the
                // two strings make "Hello" there, -20 is dropped, and TJ adds "Hello" and steps
                // back to 0.
                case '[':
                    iOperands++;
                    operands[iOperands] = string.Empty;
                    inArray = true;
                    index++;
                    continue;
                case ']':
                    inArray = false;
                    index++;
                    continue;
                // The quote operator moves to a new line: it closes the current paragraph and
                // starts a new one with its string.
                case '\'':
                    if (0 != paragraph.Text.Length) {
                        result.Add(paragraph);
                    }
                    paragraph = new Paragraph();
                    iOperands--;
                    paragraph.AddText((string)operands[iOperands]);
                    index++;
                    continue;
                // Anything else must start an operator name; other bytes show a message and stop
                // parsing.
                default:
                    if (!char.IsLetter((char)bytes[index])) {
                        MessageBox.Show(string.Format("Unexpected item in page: {0}", (char)bytes[index]), "PdfReader");
                        return result.ToArray();
                    }
                    var name = ReadString(bytes, ref index);
                    switch (name) {
                    // Each operator pops as many slots as it takes operands: cm 6, re 4, rg/RG 3,
                    // Tf 2, Do, g/G and the text-state operators 1.
                    case "cm":
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        break;
                    case "Do":
                        iOperands--;
                        break;
                    case "q":
                    case "Q":
                        break;
                    case "f":
                        // ReadString stops at '*', so the star of f* and T* is consumed here.
                        if ('*' == (char)bytes[index]) {
                            index++;
                        }
                        break;
                    case "G":
                    case "g":
                        iOperands--;
                        break;
                    case "re":
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        break;
                    case "RG":
                    case "rg":
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        break;
                    case "BDC":
                    case "EMC":
                    case "BT":
                        break;
                    case "ET":
                        if (0 != paragraph.Text.Length) {
                            result.Add(paragraph);
                        }
                        paragraph = new Paragraph();
                        break;
                    case "T":
                        if ('*' == (char)bytes[index]) {
                            index++;
                        }
                        break;
                    case "Tc":
                        iOperands--;
                        break;
                    // The last two operands give the position, e.g. "72 700 Td" sets (72, 700) and
                    // empties both slots.
                    case "TD":
                    case "Td":
                        paragraph.Location = new PointF((float)operands[iOperands - 2], (float)operands[iOperands - 1]);
                        iOperands--;
                        iOperands--;
                        break;
                    case "Tf":
                        iOperands--;
                        iOperands--;
                        break;
                    case "Tj":
                        iOperands--;
                        paragraph.AddText((string)operands[iOperands]);
                        break;
                    // TJ reads the slot opened by '[', which is the top slot rather than one past
                    // it.
                    case "TJ":
                        paragraph.AddText((string)operands[iOperands]);
                        iOperands--;
                        break;
                    case "TL":
                        if (0 != paragraph.Text.Length) {
                            result.Add(paragraph);
                        }
                        paragraph = new Paragraph();
                        iOperands--;
                        break;
                    // A new paragraph starts only when the current one already has a location; the
                    // translation parts e and f of the six operands become its position.
                    case "Tm":
                        if (new Paragraph().Location != paragraph.Location) {
                            if (0 != paragraph.Text.Length) {
                                result.Add(paragraph);
                            }
                            paragraph = new Paragraph();
                        }
                        paragraph.Location = new PointF((float)operands[iOperands - 2], (float)operands[iOperands - 1]);
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        iOperands--;
                        break;
                    case "Tr":
                        iOperands--;
                        break;
                    case "Ts":
                        iOperands--;
                        break;
                    case "Tw":
                        iOperands--;
                        break;
                    case "Tz":
                        iOperands--;
                        break;
                    // Unknown operators show a message and clear the stack, since their operand
                    // count cannot be known.
                    default:
                        MessageBox.Show(string.Format("Operator is not yet handled: {0}", name), "PdfReader");
                        iOperands = 0;
                        break;
                    }
                    continue;
                }
            }
        }


        internal byte[] ReadStream(long offset, int length) {
            return ReadBytes(m_Reader, offset, length);
        }


        /// <summary>
        /// Reads up to count bytes at offset, clamped to the bytes left, e.g. 100 bytes for offset
        /// 1400 with count 1000 in a 1500-byte file; a short read throws.
        /// </summary>
        private byte[] ReadBytes(BinaryReader reader, long offset, int count) {
            int desiredCount = reader.BaseStream.Length - offset > count ? count : (int)(reader.BaseStream.Length - offset);
            // Recorded so ReadObject can turn buffer indices into file offsets.
            m_LastOffset = offset;
            reader.BaseStream.Position = m_LastOffset;
            byte[] result = new byte[desiredCount];
            if (result.Length != reader.Read(result, 0, result.Length)) {
                throw new InvalidPdfException();
            }
            return result;
        }


        /// <summary>
        /// Searches backwards so the last occurrence wins; -1 when absent.
        /// </summary>
        private static int LastIndexOf(byte[] array, string value) {
            byte[] key = Encoding.ASCII.GetBytes(value);
            for (int i = array.Length - value.Length; 0 <= i; i--) {
                if (Match(array, i, key)) {
                    return i;
                }
            }
            return -1;
        }


        /// <summary>
        /// No bounds checks; callers keep startIndex + value.Length within the array.
        /// </summary>
        private static bool Match(byte[] array, int startIndex, byte[] value) {
            for (int i = 0; i < value.Length; i++) {
                if (array[startIndex + i] != value[i]) {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// The six PDF whitespace bytes: NUL, tab, LF, form feed, CR and space.
        /// </summary>
        private static bool IsWhiteSpace(byte value) {
            return (0x00 == value ||
                0x09 == value ||
                0x0A == value ||
                0x0C == value ||
                0x0D == value ||
                0x20 == value);
        }


        /// <summary>
        /// Line ends are LF or CR; this ends a '%' comment.
        /// </summary>
        private static bool IsEol(byte value) {
            return (0x0A == value ||
                0x0D == value);
        }


        private static void SkipWhiteSpaces(byte[] bytes, ref int index) {
            if (!TrySkipWhiteSpaces(bytes, ref index)) {
                throw new InvalidPdfException();
            }
        }


        /// <summary>
        /// Leaves index on the next byte that is neither whitespace nor part of a '%' comment,
        /// returning false when the array ends first; index must be inside the array on entry.
        /// </summary>
        private static bool TrySkipWhiteSpaces(byte[] bytes, ref int index) {
            while (true) {
                // A '%' starts a comment that runs to the end of line, which is then skipped as
                // whitespace.
                if (0x25 == bytes[index]) {
                    do {
                        if (++index >= bytes.Length) {
                            return false;
                        }
                    } while (!IsEol(bytes[index]));
                }
                if (!IsWhiteSpace(bytes[index])) {
                    return true;
                }
                if (++index >= bytes.Length) {
                    return false;
                }
            }
        }


        /// <summary>
        /// Reads an unsigned decimal after optional whitespace; a sign or an empty run throws, and
        /// values above int.MaxValue make Convert throw OverflowException.
        /// </summary>
        internal static int ReadInt(byte[] bytes, ref int index) {
            SkipWhiteSpaces(bytes, ref index);
            int first = index;
            while (true) {
                // The end of the array also ends the number, so a value in the last bytes is still
                // read.
                if (index >= bytes.Length || !char.IsDigit((char)bytes[index])) {
                    if (index == first) {
                        throw new InvalidPdfException();
                    }
                    return Convert.ToInt32(Encoding.ASCII.GetString(bytes, first, index - first));
                }
                index++;
            }
        }


        /// <summary>
        /// Accepts digits, '.' and '-' and parses with the invariant culture, so '.' is the decimal
        /// point whatever the machine locale.
        /// </summary>
        internal static float ReadSingle(byte[] bytes, ref int index) {
            SkipWhiteSpaces(bytes, ref index);
            int first = index;
            while (true) {
                // Any other byte ends the number, e.g. "-12.5 0 Td" reads -12.5 and stops at the
                // space.
                if (!char.IsDigit((char)bytes[index]) && '.' != (char)bytes[index] && '-' != (char)bytes[index]) {
                    if (first == index) {
                        throw new InvalidPdfException();
                    }
                    return Convert.ToSingle(Encoding.ASCII.GetString(bytes, first, index - first), CultureInfo.InvariantCulture);
                }
                index++;
            }
        }


        /// <summary>
        /// Reads a run of letters and digits; delimiters such as '/', '*' or whitespace end it, and
        /// an empty run throws.
        /// </summary>
        internal static string ReadString(byte[] bytes, ref int index) {
            SkipWhiteSpaces(bytes, ref index);
            int first = index;
            while (true) {
                if (index >= bytes.Length || !char.IsLetterOrDigit((char)bytes[index])) {
                    if (first == index) {
                        throw new InvalidPdfException();
                    }
                    return Encoding.ASCII.GetString(bytes, first, index - first);
                }
                index++;
            }
        }


        /// <summary>
        /// Called with index on '('; scans to the first ')' not preceded by a backslash and decodes
        /// the span including that ')', which UnliteralString drops.
        /// </summary>
        private static string ReadText(byte[] bytes, ref int index) {
            index++;
            int start = index;
            while (true) {
                switch ((char)bytes[index]) {
                // Parentheses are not counted, so "(a(b)c)" ends at the first ')'.
                case ')':
                    index++;
                    return UnliteralString(bytes, start, index - start);
                // A backslash skips the next byte, so an escaped ')' does not end the string.
                case '\\':
                    index++;
                    break;
                }
                index++;
            }
        }


        /// <summary>
        /// Resolves the reference stored under key; when the key is absent the number is -1 and an
        /// empty PdfObject is returned.
        /// </summary>
        private PdfObject ReadObject(BinaryReader reader, IEnumerable<XRef> xrefTables, PdfObject dico, string key, out int objectNumber) {
            int generationNumber;
            objectNumber = ReadDicoRef(dico, key, out generationNumber, -1);
            if (-1 != objectNumber) {
                return ReadObject(reader, xrefTables, objectNumber, generationNumber);
            } else {
                return new PdfObject();
            }
        }


        /// <summary>
        /// Rejects the object when its header generation differs from the reference's.
        /// </summary>
        private PdfObject ReadObject(BinaryReader reader, IEnumerable<XRef> xrefTables, int objectNumber, int generationNumber) {
            PdfObject result = ReadObject(reader, xrefTables, objectNumber);
            if (generationNumber != result.GenerationNumber) {
                throw new InvalidPdfException();
            }
            return result;
        }


        /// <summary>
        /// Finds the object's offset through the xref, checks the "n g obj" header, and parses it
        /// from a buffer of at most 10,000 bytes; a dictionary that does not close within that
        /// buffer makes SkipDico throw.
        /// </summary>
        private PdfObject ReadObject(BinaryReader reader, IEnumerable<XRef> xrefTables, int objectNumber) {
            int offset = ReadObjectOffset(reader, xrefTables, objectNumber);
            // This read sets m_LastOffset, which the stream-offset calculation relies on.
            byte[] bytes = ReadBytes(reader, offset, 10000);
            int index = 0;
            if (objectNumber != ReadInt(bytes, ref index)) {
                throw new InvalidPdfException();
            }
            int generationNumber = ReadInt(bytes, ref index);
            SkipKey(bytes, ref index, "obj");
            return ReadObject(bytes, ref index, generationNumber);
        }


        private PdfObject ReadObject(byte[] bytes, ref int index) {
            return ReadObject(bytes, ref index, -1);
        }


        /// <summary>
        /// An object that is not a dictionary is read as a bare integer, e.g. "12 0 obj 4096
        /// endobj" gives Value 4096 for an indirect /Length; a dictionary is kept as its inner
        /// bytes plus the absolute offset of any stream data.
        /// </summary>
        private PdfObject ReadObject(byte[] bytes, ref int index, int generationNumber) {
            SkipWhiteSpaces(bytes, ref index);
            // Two '<' bytes open a dictionary; anything else has to be a run of digits.
            if (0x3C != bytes[index] || 0x3C != bytes[index + 1]) {
                var begin = index;
                while (char.IsDigit((char)bytes[index])) {
                    if (++index >= bytes.Length - 1) {
                        throw new InvalidPdfException();
                    }
                }
                if (begin == index) {
                    throw new InvalidPdfException();
                }
                byte[] data = new byte[index - begin];
                Array.Copy(bytes, begin, data, 0, data.Length);
                return new PdfObject(generationNumber, Convert.ToInt32(Encoding.ASCII.GetString(data)));
            }

            // The stored bytes exclude the outer "<<" and ">>", so writers can emit them between
            // their own delimiters.
            index += 2;
            SkipWhiteSpaces(bytes, ref index);
            var beginDico = index;
            SkipDico(bytes, ref index);
            byte[] dicoBytes = new byte[index - beginDico];
            Array.Copy(bytes, beginDico, dicoBytes, 0, dicoBytes.Length);

            // Steps past ">>" to look for the stream keyword.
            index += 2;
            SkipWhiteSpaces(bytes, ref index);
            long streamOffset = 0;
            // Data starts after "stream" plus LF or CRLF; e.g. a buffer read at 5000 with the
            // keyword ending at index 80 and an LF there gives 5081; any other byte throws.
            if (IsKey(bytes, ref index, "stream")) {
                if (0x0A == bytes[index]) {
                    streamOffset = m_LastOffset + index + 1;
                } else if (0x0D == bytes[index] && 0x0A == bytes[index + 1]) {
                    streamOffset = m_LastOffset + index + 2;
                } else {
                    throw new InvalidPdfException();
                }
            }
            return new PdfObject(generationNumber, dicoBytes, streamOffset);
        }


        /// <summary>
        /// Starts inside a dictionary and stops with index on its closing "&gt;&gt;", recursing
        /// over nested dictionaries and stepping past their closings.
        /// </summary>
        private static void SkipDico(byte[] bytes, ref int index) {
            do {
                if (++index >= bytes.Length - 1) {
                    throw new InvalidPdfException();
                }
                // A nested "<<" is skipped as a whole so its ">>" does not end the outer
                // dictionary.
                if ((0x3C == bytes[index]) && (0x3C == bytes[index + 1])) {
                    index += 2;
                    SkipWhiteSpaces(bytes, ref index);
                    SkipDico(bytes, ref index);
                    index += 2;
                }
            } while ((0x3E != bytes[index]) || (0x3E != bytes[index + 1]));
        }


        private static PdfObject ReadDicoDico(PdfObject dico, string name) {
            return dico;
        }


        /// <summary>
        /// Probes keys ImK0, ImK1, … in turn, keeping each one that holds a reference; it stops at
        /// the first key that cannot be read, or once a referenced number reaches ObjectCount-1.
        /// </summary>
        private string[] ReadDicoKeys(PdfObject dico) {
            var result = new List<string>();
            int keyNbr = 0;
            while (true) {
                try {
                    var key = "ImK" + keyNbr;
                    var objectNumbers = ReadDicoRefs(dico, key);
                    result.Add(key);
                    // A key with a reference at or above ObjectCount-1 is kept and ends the
                    // probing.
                    if (objectNumbers[0] >= ObjectCount - 1) {
                        break;
                    }
                } catch (Exception) {
                    break;
                }
                keyNbr++;
            }
            return result.ToArray();
        }


        /// <summary>
        /// Looks up "/key" and reads the integer after it; the first match anywhere in the bytes
        /// wins, including inside nested dictionaries, and no match throws.
        /// </summary>
        private static int ReadDicoInt(PdfObject dico, string key) {
            var keyBytes = Encoding.ASCII.GetBytes("/" + key);
            return ReadDicoInt(dico.Bytes, keyBytes);
        }


        internal static int ReadDicoInt(byte[] dicoBytes, string key) {
            var keyBytes = Encoding.ASCII.GetBytes("/" + key);
            return ReadDicoInt(dicoBytes, keyBytes);
        }


        /// <summary>
        /// IsKey skips whitespace before comparing, so each start position is also tested after its
        /// whitespace run.
        /// </summary>
        private static int ReadDicoInt(byte[] dicoBytes, byte[] keyBytes) {
            for (int index = 0; index < dicoBytes.Length - keyBytes.Length; index++) {
                if (IsKey(dicoBytes, ref index, keyBytes)) {
                    return ReadInt(dicoBytes, ref index);
                }
            }
            throw new InvalidPdfException();
        }


        /// <summary>
        /// Any failure, such as an absent key or a non-numeric value, yields defaultValue.
        /// </summary>
        private static int ReadDicoInt(PdfObject dico, string key, int defaultValue) {
            try {
                return ReadDicoInt(dico, key);
            } catch (Exception) {
                return defaultValue;
            }
        }


        /// <summary>
        /// Returns the object number of "/key n g R" and outputs g; the trailing R is not checked.
        /// </summary>
        private static int ReadDicoRef(PdfObject dico, string key, out int generationNumber) {
            var keyBytes = Encoding.ASCII.GetBytes("/" + key);
            for (int index = 0; index < dico.Bytes.Length - key.Length; index++) {
                if (IsKey(dico.Bytes, ref index, keyBytes)) {
                    int objectNumber = ReadInt(dico.Bytes, ref index);
                    generationNumber = ReadInt(dico.Bytes, ref index);
                    return objectNumber;
                }
            }
            throw new InvalidPdfException();
        }


        /// <summary>
        /// An absent or malformed reference yields defaultValue with generation 0.
        /// </summary>
        private static int ReadDicoRef(PdfObject dico, string key, out int generationNumber, int defaultValue) {
            try {
                return ReadDicoRef(dico, key, out generationNumber);
            } catch (Exception) {
                generationNumber = 0;
                return defaultValue;
            }
        }


        /// <summary>
        /// Collects the object numbers of a single reference or an array of references, e.g. "/Kids
        /// [3 0 R 7 0 R]" gives {3, 7}; generations are dropped, and a direct value such as an
        /// inline dictionary makes ReadInt throw.
        /// </summary>
        private static List<int> ReadDicoRefs(PdfObject dico, string key) {
            var keyBytes = Encoding.ASCII.GetBytes("/" + key);
            for (int index = 0; index < dico.Bytes.Length - key.Length; index++) {
                SkipWhiteSpaces(dico.Bytes, ref index);
                if (IsKey(dico.Bytes, ref index, keyBytes)) {
                    SkipWhiteSpaces(dico.Bytes, ref index);
                    var result = new List<int>();
                    // Without '[' the loop runs once and reads exactly one reference.
                    bool hasMultiple = IsKey(dico.Bytes, ref index, "[");
                    do {
                        int value = ReadInt(dico.Bytes, ref index);
                        ReadInt(dico.Bytes, ref index);
                        result.Add(value);
                        SkipKey(dico.Bytes, ref index, "R");
                    } while (hasMultiple && !IsKey(dico.Bytes, ref index, "]"));
                    return result;
                }
            }
            throw new InvalidPdfException();
        }


        /// <summary>
        /// Returns a direct integer, or follows an "n g R" reference and returns the referenced
        /// object's integer value.
        /// </summary>
        private int ReadDicoValue(BinaryReader reader, IEnumerable<XRef> xrefTables, PdfObject dico, string key) {
            var keyBytes = Encoding.ASCII.GetBytes("/" + key);
            for (int index = 0; index < dico.Bytes.Length - key.Length; index++) {
                if (IsKey(dico.Bytes, ref index, keyBytes)) {
                    int value = ReadInt(dico.Bytes, ref index);
                    // A second integer signals a reference; for "/Length 1234 /Filter" the second
                    // read fails at '/', and the caught exception returns 1234 directly.
                    try {
                        int generationNumber = ReadInt(dico.Bytes, ref index);
                        return ReadObject(reader, xrefTables, value, generationNumber).Value;
                    } catch (Exception) {
                        return value;
                    }
                }
            }
            throw new InvalidPdfException();
        }


        /// <summary>
        /// Returns the name after the key without its slash, e.g. "/Type /Page" gives "Page"; for
        /// an array only the first name is read, and a non-name value throws.
        /// </summary>
        private static string ReadDicoString(PdfObject dico, string key) {
            var keyBytes = Encoding.ASCII.GetBytes("/" + key);
            for (int index = 0; index < dico.Bytes.Length - key.Length; index++) {
                if (IsKey(dico.Bytes, ref index, keyBytes)) {
                    SkipWhiteSpaces(dico.Bytes, ref index);
                    // Filter arrays such as "[/FlateDecode]" are read from their first element.
                    if ('[' == (char)dico.Bytes[index]) {
                        index++;
                    }
                    if ('/' != (char)dico.Bytes[index]) {
                        break;
                    }
                    index++;
                    return ReadString(dico.Bytes, ref index);
                }
            }
            throw new InvalidPdfException();
        }


        /// <summary>
        /// Reads the fixed 20-byte entry of objectNumber from the first subsection that covers it;
        /// byte 17 is the in-use flag, so free entries move on to older subsections, and the first
        /// ten bytes give the offset.
        /// </summary>
        private int ReadObjectOffset(BinaryReader reader, IEnumerable<XRef> xrefTables, int objectNumber) {
            foreach (var xrefTable in xrefTables) {
                // e.g. a subsection at file offset 1000 starting with object 0 puts object 7's
                // entry at 1140.
                if (xrefTable.First <= objectNumber && objectNumber <= xrefTable.First + xrefTable.Count) {
                    byte[] bytes = ReadBytes(reader, xrefTable.Offset + 20 * (objectNumber - xrefTable.First), 20);
                    // Newer sections come first in xrefTables, so an object redefined by an update
                    // resolves to its newest offset.
                    if ('n' == (char)bytes[17]) {
                        return Convert.ToInt32(Encoding.ASCII.GetString(bytes, 0, 10));
                    }
                }
            }
            throw new InvalidPdfException();
        }


        internal static void SkipKey(byte[] bytes, ref int index, string tokenName) {
            if (!IsKey(bytes, ref index, tokenName)) {
                throw new InvalidPdfException();
            }
        }


        private static bool IsKey(byte[] bytes, ref int index, string key) {
            var keyBytes = Encoding.ASCII.GetBytes(key);
            return IsKey(bytes, ref index, keyBytes);
        }


        /// <summary>
        /// Compares keyBytes at the next non-whitespace position and, on success, moves index past
        /// them; only a prefix is compared, with no delimiter check after it.
        /// </summary>
        internal static bool IsKey(byte[] bytes, ref int index, byte[] keyBytes) {
            // index moves past leading whitespace even when the comparison then fails.
            SkipWhiteSpaces(bytes, ref index);
            for (int i = 0; i < keyBytes.Length; i++) {
                if (index + i >= bytes.Length) {
                    return false;
                }
                if (keyBytes[i] != bytes[index + i]) {
                    return false;
                }
            }
            // Advancing only on success lets callers try several keys at the same position.
            index += keyBytes.Length;
            return true;
        }


        /// <summary>
        /// Decodes a literal string body: unescaped parentheses are dropped, single-letter escapes
        /// become control characters, and backslash-digit runs are read as octal character codes.
        /// </summary>
        internal static string UnliteralString(byte[] bytes, int index, int length) {
            var result = new StringBuilder();
            for (int i = index; i < index + length; i++) {
                switch ((char)bytes[i]) {
                case '(':
                case ')':
                    break;
                // The escaped byte is consumed here so the outer loop continues after it.
                case '\\':
                    i++;
                    switch ((char)bytes[i]) {
                    case 'n':
                        result.Append('\n');
                        break;
                    case 'r':
                        result.Append('\r');
                        break;
                    case 't':
                        result.Append('\t');
                        break;
                    case 'b':
                        result.Append('\b');
                        break;
                    case 'f':
                        result.Append('\f');
                        break;
                    case '(':
                    case ')':
                    case '\\':
                        result.Append((char)bytes[i]);
                        break;
                    // Up to three digits are taken, e.g. "\101" gives code 65, "A"; a shorter run
                    // such as "\7" gives code 7.
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        var digits = new string((char)bytes[i], 1);
                        for (int j = 2; j <= 3; j++) {
                            if (char.IsDigit((char)bytes[i + 1])) {
                                i++;
                                digits += new string((char)bytes[i], 1);
                            }
                        }
                        // The octal value becomes one char, so codes above 127 keep their byte
                        // value as a char.
                        result.Append((char)Convert.ToInt32(digits, 8));
                        break;
                    // Other escapes show a message and add nothing to the result.
                    default:
                        MessageBox.Show(string.Format("Literal is not yet handled: {0}", (char)bytes[i]), "PdfReader");
                        break;
                    }
                    break;
                default:
                    result.Append((char)bytes[i]);
                    break;
                }
            }
            return result.ToString();
        }


        /// <summary>
        /// Asks WMI for the primary operating system's last boot time and converts its DMTF string;
        /// no result throws.
        /// </summary>
        public DateTime BootUpTime() {
            var query = new SelectQuery("SELECT LastBootUpTime FROM Win32_OperatingSystem WHERE Primary='true'");
            var searcher = new ManagementObjectSearcher(query);
            foreach (ManagementObject objOperatingSystem in searcher.Get()) {
                return ManagementDateTimeConverter.ToDateTime(objOperatingSystem.Properties["LastBootUpTime"].Value.ToString());
            }
            throw new Exception("Can't find BootUp time.");
        }


        /// <summary>
        /// Encodes a PDF name from UTF-8 bytes: printable ASCII stays as is and every other byte
        /// becomes #XX, e.g. "é" gives "#C3#A9" and a space gives "#20".
        /// </summary>
        internal static string NameString(string value) {
            var bytes = Encoding.UTF8.GetBytes(value);
            var result = new StringBuilder();
            foreach (var item in bytes) {
                if (0x21 <= item && item <= 0x7E) {
                    result.Append((char)item);
                } else {
                    result.Append(string.Format("#{0:X2}", item));
                }
            }
            return result.ToString();
        }


        /// <summary>
        /// Wraps the bytes in parentheses and escapes line breaks, tab, backspace, form feed,
        /// parentheses and backslash with a backslash, e.g. "a(b)" gives "(a\(b\))";
        /// UnliteralString reverses it.
        /// </summary>
        internal static byte[] LiteralString(IEnumerable<byte> value) {
            var result = new List<byte>();
            result.Add(0x28);
            foreach (var item in value) {
                switch ((int)item) {
                case 0x0A:
                    result.Add(0x5C);
                    result.Add(0x6E);
                    break;
                case 0x0D:
                    result.Add(0x5C);
                    result.Add(0x72);
                    break;
                case 0x09:
                    result.Add(0x5C);
                    result.Add(0x74);
                    break;
                case 0x08:
                    result.Add(0x5C);
                    result.Add(0x62);
                    break;
                case 0x0C:
                    result.Add(0x5C);
                    result.Add(0x66);
                    break;
                case 0x28:
                case 0x29:
                case 0x5C:
                    result.Add(0x5C);
                    result.Add(item);
                    break;
                default:
                    result.Add(item);
                    break;
                }
            }
            result.Add(0x29);
            return result.ToArray();
        }


        /// <summary>
        /// All output goes to m_Output at its current position; text is encoded as ASCII.
        /// </summary>
        private void Write(byte[] data) {
            m_Output.Write(data, 0, data.Length);
        }


        private void Write(string value) {
            Write(Encoding.ASCII.GetBytes(value));
        }


        /// <summary>
        /// Lines end with a single CR; the 20-byte xref entries depend on this one-byte ending.
        /// </summary>
        private void WriteLine(byte[] value) {
            Write(value);
            Write(Encoding.ASCII.GetBytes("\r"));
        }


        private void WriteLine(string value) {
            Write(Encoding.ASCII.GetBytes(value));
            Write(Encoding.ASCII.GetBytes("\r"));
        }


        private void WriteLine(int value) {
            string result = string.Format("{0}", value);
            WriteLine(result);
        }


        /// <summary>
        /// Starts "n 0 obj" and the dictionary; a number of 0 or less asks NewObject for a fresh
        /// one, and the number used is returned.
        /// </summary>
        private int WriteObjectHeader(string objectName, int objectNumber) {
            // Callers pass -1 or 0 for objects that did not exist in the source.
            if (0 >= objectNumber) {
                objectNumber = NewObject();
            }
            // Offset is recorded before the header is written so the xref points at "n 0 obj";
            // writing the same number twice in one update throws ArgumentException from
            // SortedList.Add.
            m_ObjectOffset.Add(objectNumber, m_Output.Position);
            string line = string.Format("{0} 0 obj\r<<\r", objectNumber);
            Write(line);
            if (!string.IsNullOrEmpty(objectName)) {
                WriteValue("Type", objectName);
            }
            return objectNumber;
        }


        private void WriteObjectFooter() {
            WriteLine(">>");
            WriteLine("endobj");
        }


        /// <summary>
        /// Closes the dictionary and writes the stream; the /Length already written must equal
        /// streamData.Length.
        /// </summary>
        private void WriteObjectFooter(byte[] streamData, int objectNumber) {
            WriteLine(">>");
            // CRLF after the keyword is one of the two forms ReadObject accepts when finding the
            // data start.
            Write("stream\r\n");
            Write(streamData);
            WriteLine("\rendstream");
            WriteLine("endobj");
        }


        /// <summary>
        /// Removes from the original catalog the keys UpdateSettings writes itself, then appends
        /// the rest; the removals change the PdfObject's bytes permanently.
        /// </summary>
        private void WriteCatalog(PdfObject dico) {
            ClearDicoEntry(dico, "Type", EntryType.Name);
            ClearDicoEntry(dico, "Pages", EntryType.Reference);
            ClearDicoEntry(dico, "ViewerPreferences", EntryType.Dico);
            ClearDicoEntry(dico, "PageLayout", EntryType.Name);
            ClearDicoEntry(dico, "PageMode", EntryType.Name);
            ClearDicoEntry(dico, "Outlines", EntryType.Reference);
            ClearDicoEntry(dico, "OpenAction", EntryType.Name);
            Write(dico.Bytes);
        }


        /// <summary>
        /// Drops the entries rewritten from the original info before copying it.
        /// </summary>
        private void WriteInfo(PdfObject dico) {
            ClearDicoEntry(dico, "Title", EntryType.String);
            ClearDicoEntry(dico, "CreationDate", EntryType.Date);
            ClearDicoEntry(dico, "ModDate", EntryType.Date);
            Write(dico.Bytes);
        }


        /// <summary>
        /// Drops the entries that each new trailer writes itself; the stripped bytes stay in
        /// m_TrailerObject, so later trailers see the same remainder.
        /// </summary>
        private void WriteTrailer(PdfObject dico) {
            ClearDicoEntry(dico, "Size", EntryType.Integer);
            ClearDicoEntry(dico, "Prev", EntryType.Integer);
            ClearDicoEntry(dico, "Root", EntryType.Reference);
            ClearDicoEntry(dico, "Info", EntryType.Reference);
            ClearDicoEntry(dico, "ID", EntryType.Array);
            Write(dico.Bytes);
        }


        /// <summary>
        /// Bytes is passed by ref, so the shortened array replaces the one held by the PdfObject.
        /// </summary>
        private static void ClearDicoEntry(PdfObject dico, string key, EntryType entryType) {
            ClearDicoEntry(ref dico.Bytes, key, entryType);
        }


        /// <summary>
        /// Removes the first "/key value" pair by shifting the following bytes left and shrinking
        /// the array; an absent key leaves the bytes unchanged.
        /// </summary>
        internal static void ClearDicoEntry(ref byte[] dicoBytes, string key, EntryType entryType) {
            var keyBytes = Encoding.ASCII.GetBytes("/" + key);
            // Each position is first moved past whitespace, so clearIndex lands on the key's slash
            // and the removal starts there.
            for (int index = 0; index < dicoBytes.Length - key.Length; index++) {
                SkipWhiteSpaces(dicoBytes, ref index);
                var clearIndex = index;
                if (IsKey(dicoBytes, ref index, keyBytes)) {
                    // After the key, index is advanced to the end of the value according to
                    // entryType; everything from clearIndex up to index is removed.
                    switch (entryType) {
                    // An inline dictionary is skipped to its matching ">>" with a depth count; a
                    // reference value falls through to the Reference handling.
                    case EntryType.Dico:
                        if (IsKey(dicoBytes, ref index, "<<")) {
                            for (int depth = 1; 0 < depth && index < dicoBytes.Length - 1; index++) {
                                if ('<' == (char)dicoBytes[index] && '<' == (char)dicoBytes[index + 1]) {
                                    depth++;
                                    index++;
                                } else if ('>' == (char)dicoBytes[index] && '>' == (char)dicoBytes[index + 1]) {
                                    depth--;
                                    index++;
                                }
                            }
                            break;
                        }
                        // A dictionary stored by reference ("n g R") is cut at the next '/'.
                        goto case EntryType.Reference;
                    // Literal strings track nested parentheses and skip escaped bytes; a hex
                    // string ends at the first '>'.
                    case EntryType.String:
                        SkipWhiteSpaces(dicoBytes, ref index);
                        char close = '(' == (char)dicoBytes[index] ? ')' : '>';
                        int level = 0;
                        for (; index < dicoBytes.Length; index++) {
                            char c = (char)dicoBytes[index];
                            if ('\\' == c) {
                                index++;
                            } else if ('(' == c) {
                                level++;
                            } else if (close == c && (')' != close || 0 == --level)) {
                                index++;
                                break;
                            }
                        }
                        break;
                    // These values contain no '/', so they run to the next key, e.g. "/Pages 3 0 R
                    // /Type" removes "/Pages 3 0 R ".
                    case EntryType.Reference:
                    case EntryType.Integer:
                    case EntryType.Array:
                    case EntryType.Date:
                        while (index < dicoBytes.Length && '/' != (char)dicoBytes[index]) {
                            index++;
                        }
                        break;
                    // A name value has its own slash: "/Type /Catalog /Pages" skips to the slash
                    // of "/Catalog", steps over it, then stops at "/Pages".
                    case EntryType.Name:
                        while (index < dicoBytes.Length && '/' != (char)dicoBytes[index]) {
                            index++;
                        }
                        index++;
                        while (index < dicoBytes.Length && '/' != (char)dicoBytes[index]) {
                            index++;
                        }
                        break;
                    default:
                        break;
                    }
                    // e.g. with clearIndex 10 and index 24, the 14 bytes of the pair are removed.
                    int length = index - clearIndex;
                    for (int i = index; i < dicoBytes.Length; i++) {
                        dicoBytes[i - length] = dicoBytes[i];
                    }
                    Array.Resize(ref dicoBytes, dicoBytes.Length - length);
                    break;
                }
            }
        }


        /// <summary>
        /// Opens a nested dictionary under a key; WriteDicoFooter closes it.
        /// </summary>
        private void WriteDicoHeader(string dicoName) {
            string line = string.Format("/{0}\r<<\r", dicoName);
            Write(line);
        }


        private void WriteDicoFooter() {
            WriteLine(">>");
        }


        /// <summary>
        /// Allocates a new number and writes the reference now; the referenced object must be
        /// written later in the same update under that number.
        /// </summary>
        private int WriteReference(string objectName) {
            int objectNumber = NewObject();
            string reference = string.Format("/{0} {1} 0 R\r", objectName, objectNumber);
            Write(reference);
            return objectNumber;
        }


        private void WriteReference(string objectName, int referenceNumber) {
            string reference = string.Format("/{0} {1} 0 R\r", objectName, referenceNumber);
            Write(reference);
        }


        /// <summary>
        /// Writes the value as a name, e.g. "/PageMode /UseOutlines".
        /// </summary>
        private void WriteValue(string key, string value) {
            WriteValue(key, value, true);
        }


        /// <summary>
        /// With slash false the value is written raw, for booleans, arrays and dates, e.g.
        /// "/FitWindow true".
        /// </summary>
        private void WriteValue(string key, string value, bool slash) {
            string line = string.Format("/{0} {1}{2}\r", key, slash ? "/" : "", value);
            Write(line);
        }


        /// <summary>
        /// Integer values are written in decimal, e.g. "/Count 3".
        /// </summary>
        private void WriteValue(string key, int value) {
            string line = string.Format("/{0} {1}\r", key, value);
            Write(line);
        }


        /// <summary>
        /// Writes raw bytes after the key, as used for literal strings built by LiteralString.
        /// </summary>
        private void WriteValue(string key, byte[] value) {
            string line = string.Format("/{0} ", key);
            Write(line);
            WriteLine(value);
        }


        /// <summary>
        /// New numbers continue after the highest existing one, e.g. 121 and then 122 when the last
        /// object is 120; the counter persists across updates on the same instance.
        /// </summary>
        private int NewObject() {
            return ++m_NewObjectsCount + m_LastObjectNumber;
        }
    }
}
