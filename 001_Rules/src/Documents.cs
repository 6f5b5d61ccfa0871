/*
 * Provides ICbDocument implementations that either hold document data themselves or wrap another
 * document and change its page list. DocumentFromDisk is rebuilt from a stream written by its
 * static Serialize. Serialize walks any ICbDocument and hands each page to PageFromDisk together
 * with a running image counter. The wrapper types forward number, date and index data to the
 * document they hold, and differ in which pages they expose. DocumentMerged concatenates the pages
 * of several documents, DocumentWithClip may append a page cut from another page's image, and the
 * two DocumentAppendPage types start empty and collect pages through Add.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace VellaRel._3 {

    /// <summary>
    /// Filled only by Deserialize. The three index arrays share one length, so position i across
    /// them describes one index field.
    /// </summary>
    internal class DocumentFromDisk: ICbDocument {

        public int
            m_Number;
        public DateTime
            m_CreationDateTime;
        public bool
            m_Valid;
        public Guid[]
            m_IndexId;
        public string[]
            m_IndexLabel;
        public string[]
            m_IndexValue;
        public IPage[]
            m_Page;

        public int Number {
            get { return m_Number; }
        }
        public DateTime CreationDateTime {
            get { return m_CreationDateTime; }
        }
        public bool Valid {
            get { return m_Valid; }
        }
        public int IndexDataCount {
            get { return m_IndexId.Length; }
        }
        /// <summary>
        /// A position outside the array gives Guid.Empty instead of throwing; the label and value
        /// getters give null in the same case.
        /// </summary>
        public Guid GetIndexDataId(int position) {
            if (0 <= position && position < m_IndexId.Length) {
                return m_IndexId[position];
            } else {
                return Guid.Empty;
            }
        }
        public string GetIndexDataLabel(int position) {
            if (0 <= position && position < m_IndexLabel.Length) {
                return m_IndexLabel[position];
            } else {
                return null;
            }
        }
        public string GetIndexDataValue(int position) {
            if (0 <= position && position < m_IndexValue.Length) {
                return m_IndexValue[position];
            } else {
                return null;
            }
        }
        public int PageCount {
            get { return m_Page.Length; }
        }
        /// <summary>
        /// Page numbers are 1-based, so number 1 maps to array slot 0. Zero or anything past
        /// PageCount gives null.
        /// </summary>
        public IPage GetPage(int pageNumber) {
            if (1 <= pageNumber && pageNumber <= m_Page.Length) {
                return m_Page[pageNumber - 1];
            } else {
                return null;
            }
        }

        /// <summary>
        /// Writes version 0, then the header fields, then the index triples, then the page count
        /// and each page. imageNumber is passed by ref so any change PageFromDisk makes to it
        /// carries over to the next page and back to the caller for later documents.
        /// </summary>
        internal static void Serialize(Serializer writer,
                                       ICbDocument document,
                                       string batchFailedDirectory,
                                       ref int imageNumber) {
            writer.Write(0);
            writer.Write(document.Number);
            writer.Write(document.CreationDateTime);
            writer.Write(document.Valid);
            writer.Write(document.IndexDataCount);
            // The count is written before the triples so Deserialize can size its arrays before
            // reading them.
            for (int i = 0 ; i < document.IndexDataCount ; ++i) {
                writer.Write(document.GetIndexDataId(i));
                writer.Write(document.GetIndexDataLabel(i));
                writer.Write(document.GetIndexDataValue(i));
            }
            writer.Write(document.PageCount);
            // Iterates 1..PageCount to match the 1-based GetPage contract.
            for (int i = 1 ; i <= document.PageCount ; ++i) {
                PageFromDisk.Serialize(writer,
                                       document.GetPage(i),
                                       batchFailedDirectory,
                                       ref imageNumber);
            }
        }

        /// <summary>
        /// Reads fields in exactly the order Serialize writes them, so any change to one method
        /// must be mirrored in the other.
        /// </summary>
        internal static ICbDocument Deserialize(Deserializer reader,
                                                string batchFailedDirectory) {
            DocumentFromDisk document = new DocumentFromDisk();
            if (reader.ReadInt32() == 0) {
                document.m_Number = reader.ReadInt32();
                document.m_CreationDateTime = reader.ReadDate();
                document.m_Valid = reader.ReadBoolean();
                // The label and value arrays are sized from the id count, which keeps all three
                // arrays aligned by position.
                document.m_IndexId = new Guid[reader.ReadInt32()];
                document.m_IndexLabel = new String[document.m_IndexId.Length];
                document.m_IndexValue = new String[document.m_IndexId.Length];
                for (int index = 0 ; index < document.m_IndexId.Length ; ++index) {
                    document.m_IndexId[index] = reader.ReadGuid();
                    document.m_IndexLabel[index] = reader.ReadString();
                    document.m_IndexValue[index] = reader.ReadString();
                }
                document.m_Page = DeserializePages(reader, batchFailedDirectory);
            } else {
                // Any version other than 0 throws here, with no fallback to defaults.
                throw new Exception();    // unexpected version
            }
            return document;
        }

        private static IPage[] DeserializePages(Deserializer reader, string batchFailedDirectory) {
            // The length prefix written by Serialize decides how many pages are read.
            IPage[] pages = new IPage[reader.ReadInt32()];
            for (int index = 0 ; index < pages.Length ; ++index) {
                pages[index] = PageFromDisk.Deserialize(reader, batchFailedDirectory);
            }
            return pages;
        }
    }

    /// <summary>
    /// Forwards every ICbDocument member to the wrapped document and adds only BatchPageIndex,
    /// which is stored as given by the caller rather than computed here.
    /// </summary>
    internal class DocumentOfBatch: ICbDocument {

        internal readonly int
            BatchPageIndex;         // number of pages in the account of the batch until this document

        private readonly ICbDocument
            m_Document;

        internal DocumentOfBatch(int batchPageCount, ICbDocument document) {
            BatchPageIndex = batchPageCount;
            m_Document = document;
        }

        public int Number {
            get { return m_Document.Number; }
        }
        public bool Valid {
            get { return m_Document.Valid; }
        }
        public DateTime CreationDateTime {
            get { return m_Document.CreationDateTime; }
        }
        public int IndexDataCount {
            get { return m_Document.IndexDataCount; }
        }
        public Guid GetIndexDataId(int position) {
            return m_Document.GetIndexDataId(position);
        }
        public string GetIndexDataLabel(int position) {
            return m_Document.GetIndexDataLabel(position);
        }
        public string GetIndexDataValue(int position) {
            return m_Document.GetIndexDataValue(position);
        }
        public int PageCount {
            get { return m_Document.PageCount; }
        }
        public IPage GetPage(int pageNumber) {
            return m_Document.GetPage(pageNumber);
        }
    }

    /// <summary>
    /// Presents several documents as one, with the caller's number and the first document's
    /// creation date. Pages from every added document are concatenated and renumbered. Valid is
    /// reported as true regardless of the source documents' flags.
    /// </summary>
    internal class DocumentMerged: ICbDocument {

        private readonly int
            m_Number;
        private readonly ICbDocument
            m_Document;
        private ICbDocument
            m_DocumentIndexFields;
        private readonly int
            m_IndexDocumentIndex;   // 0-based index
        private readonly List<GALRANIA.Common.Page>
            m_Page;

        internal DocumentMerged(int number, ICbDocument document, int indexDocumentIndex) {
            m_Number = number;
            m_Document = document;
            m_DocumentIndexFields = document;
            m_IndexDocumentIndex = indexDocumentIndex;
            m_Page = new List<Page>();
            Add(document);
        }

        internal void Add(ICbDocument document) {
            // With indexDocumentIndex 0 the index fields stay those of the first document. Any
            // other value only means that each Add replaces the source, so the last added document
            // supplies the index data.
            if (m_IndexDocumentIndex != 0) {
                m_DocumentIndexFields = document;
            }
            // Numbering continues from the current page count. If the first document has 2 pages
            // they become 1 and 2; adding a 3-page document then gives 3, 4 and 5.
            int number = m_Page.Count;
            for (int index = 1 ; index <= document.PageCount ; ++index) {
                var page = new GALRANIA.Common.Page(document.GetPage(index));
                page.Number = ++number;
                m_Page.Add(page);
            }
        }

        public int Number {
            get { return m_Number; }
        }
        public bool Valid {
            get { return true; }
        }
        public DateTime CreationDateTime {
            get { return m_Document.CreationDateTime; }
        }
        public int IndexDataCount {
            get { return m_DocumentIndexFields.IndexDataCount; }
        }
        public Guid GetIndexDataId(int position) {
            return m_DocumentIndexFields.GetIndexDataId(position);
        }
        public string GetIndexDataLabel(int position) {
            return m_DocumentIndexFields.GetIndexDataLabel(position);
        }
        public string GetIndexDataValue(int position) {
            return m_DocumentIndexFields.GetIndexDataValue(position);
        }
        public int PageCount {
            get { return m_Page.Count; }
        }
        public IPage GetPage(int pageNumber) {
            if (1 <= pageNumber && pageNumber <= m_Page.Count) {
                return m_Page[pageNumber - 1];
            } else {
                return null;
            }
        }
    }

    /// <summary>
    /// Exposes the wrapped document's pages and, when a clip area is given, one extra last page
    /// holding a rectangle cut from one of those pages.
    /// </summary>
    internal class DocumentWithClip: ICbDocument {

        private readonly ICbDocument
            m_Document;
        private readonly IPage[]
            m_Page;

        internal DocumentWithClip(ICbDocument document, int clipPageIndex, RectangleF clipCm) {
            m_Document = document;
            // An empty document or a zero-width or zero-height clip produces no extra page, so the
            // page list mirrors the source unchanged.
            if (document.PageCount == 0 || (0 == clipCm.Width) || (0 == clipCm.Height)) {
                // clip page size is zero so no clip page
                m_Page = new IPage[document.PageCount];
                for (int pageNumber = 0 ; pageNumber < document.PageCount ; ++pageNumber) {
                    m_Page[pageNumber] = document.GetPage(pageNumber + 1);
                }
            } else {
                m_Page = new IPage[document.PageCount + 1];
                for (int pageNumber = 0 ; pageNumber < document.PageCount ; ++pageNumber) {
                    m_Page[pageNumber] = document.GetPage(pageNumber + 1);
                }
                // A negative clipPageIndex counts from the end. With 4 pages, -1 gives 1 + (4 - 1)
                // = page 4 and 0 gives page 1, while 2 gives page 3.
                int clipPage = 1 + (0 <= clipPageIndex ? clipPageIndex : document.PageCount + clipPageIndex);
                IPage pageOfClip = document.GetPage(clipPage);
                Tiff tiff = new GALRANIA.Common.Tiff(pageOfClip.OutputFileName);
                // Dividing by 2.54 turns a per-inch resolution into pixels per centimetre. At 300
                // this is about 118.11, so a 2 cm left edge becomes (int)(236.22 + 0.5) = 236. The
                // added 0.5 rounds non-negative values to the nearest pixel.
                float resolution = tiff.Resolution / 2.54F;
                Rectangle clipPixel = new Rectangle((int)(clipCm.Left * resolution + 0.5F),
                                                    (int)(clipCm.Top * resolution + 0.5F),
                                                    (int)(clipCm.Width * resolution + 0.5F),
                                                    (int)(clipCm.Height * resolution + 0.5F));
                // The bitmap is replaced by the cut region, written to a new temporary TIFF, and
                // then released. The released bitmap is no longer needed once the file exists.
                tiff.Bitmap = tiff.Bitmap.Snippet(clipPixel);
                string file = TempDirectory.NewShortFileName(".tif");
                tiff.Save(file);
                tiff.DisposeBitmap();
                // The extra page gets number -1 and points at the new file. It reuses the sheet
                // number, creation time and properties of the page it was cut from.
                m_Page[document.PageCount] = new Page(-1,
                                                      pageOfClip.SheetNumber,
                                                      pageOfClip.CreationDateTime,
                                                      file,
                                                      PageProperties(pageOfClip));
            }
        }

        /// <summary>
        /// Returns the page's properties when the page implements IPageEx; otherwise it returns a
        /// new empty dictionary.
        /// </summary>
        private static IDictionary<string, string> PageProperties(IPage page) {
            IPageEx pageEx = page as IPageEx;
            if (pageEx != null) {
                return pageEx.Properties;
            }
            return new Dictionary<string, string>();
        }

        #region ICbDocument Members

        public int Number {
            get { return m_Document.Number; }
        }
        public bool Valid {
            get { return m_Document.Valid; }
        }
        public DateTime CreationDateTime {
            get { return m_Document.CreationDateTime; }
        }
        public int IndexDataCount {
            get { return m_Document.IndexDataCount; }
        }
        public Guid GetIndexDataId(int position) {
            return m_Document.GetIndexDataId(position);
        }
        public string GetIndexDataLabel(int position) {
            return m_Document.GetIndexDataLabel(position);
        }
        public string GetIndexDataValue(int position) {
            return m_Document.GetIndexDataValue(position);
        }
        public int PageCount {
            get { return m_Page.Length; }
        }
        public IPage GetPage(int pageNumber) {
            if (1 <= pageNumber && pageNumber <= m_Page.Length) {
                return m_Page[pageNumber - 1];
            } else {
                return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Builds a document from index arrays supplied by the caller, with pages added one at a time.
    /// The creation time is taken when the object is constructed. The arrays are kept as
    /// references, not copied here.
    /// </summary>
    internal class DocumentAppendPage: ICbDocument {

        private readonly int
            m_Number;
        private readonly DateTime
            m_CreationDateTime;
        private readonly Guid[]
            m_IndexId;
        private readonly string[]
            m_IndexLabel;
        private string[]
            m_IndexValue;
        private readonly List<Page>
            m_Page;

        internal DocumentAppendPage(int number, Guid[] indexId, string[] indexLabel, string[] indexValue) {
            m_Number = number;
            m_CreationDateTime = DateTime.Now;
            m_IndexId = indexId;
            m_IndexLabel = indexLabel;
            m_IndexValue = indexValue;
            m_Page = new List<Page>();
        }

        /// <summary>Adds the specified Page to this object, which implements the ICbDocument interface.</summary>
        /// <param name="page">The Page to be added.</param>
        internal void Add(IPage page) {
            // Each added page is wrapped in a new Page numbered by insertion order, giving 1, 2, 3
            // and so on.
            Page p = new Page(page);
            p.Number = m_Page.Count + 1;
            m_Page.Add(p);
        }

        public int Number {
            get { return m_Number; }
        }
        public bool Valid {
            get { return true; }
        }
        public DateTime CreationDateTime {
            get { return m_CreationDateTime; }
        }
        public int IndexDataCount {
            get { return m_IndexId.Length; }
        }
        public Guid GetIndexDataId(int position) {
            if (0 <= position && position < m_IndexId.Length) {
                return m_IndexId[position];
            } else {
                return Guid.Empty;
            }
        }
        public string GetIndexDataLabel(int position) {
            if (0 <= position && position < m_IndexLabel.Length) {
                return m_IndexLabel[position];
            } else {
                return null;
            }
        }
        public string GetIndexDataValue(int position) {
            if (0 <= position && position < m_IndexValue.Length) {
                return m_IndexValue[position];
            } else {
                return null;
            }
        }
        public int PageCount {
            get { return m_Page.Count; }
        }
        public IPage GetPage(int pageNumber) {
            if (1 <= pageNumber && pageNumber <= m_Page.Count) {
                return m_Page[pageNumber - 1];
            } else {
                return null;
            }
        }

        /// <summary>
        /// Replaces the whole value array. IndexDataCount still comes from the id array, so a
        /// shorter replacement makes GetIndexDataValue return null for the missing positions.
        /// </summary>
        internal void SetIndexValues(string[] indexValues) {
            m_IndexValue = indexValues;
        }
    }

    /// <summary>
    /// Takes number, creation date and index data from the wrapped document. It starts with no
    /// pages, even if the wrapped document has some, and exposes only pages added through Add,
    /// numbered in insertion order.
    /// </summary>
    internal class DocumentAppendPage2: ICbDocument {

        private readonly ICbDocument
            m_Document;
        private readonly List<Page>
            m_Page;

        internal DocumentAppendPage2(ICbDocument document) {
            m_Document = document;
            m_Page = new List<Page>();
        }

        /// <summary>Adds the specified Page to this object, which implements the ICbDocument interface.</summary>
        /// <param name="page">The Page to be added.</param>
        internal void Add(IPage page) {
            Page p = new Page(page);
            p.Number = m_Page.Count + 1;
            m_Page.Add(p);
        }

        public int Number {
            get { return m_Document.Number; }
        }
        public bool Valid {
            get { return true; }
        }
        public DateTime CreationDateTime {
            get { return m_Document.CreationDateTime; }
        }
        public int IndexDataCount {
            get { return m_Document.IndexDataCount; }
        }
        public Guid GetIndexDataId(int position) {
            return m_Document.GetIndexDataId(position);
        }
        public string GetIndexDataLabel(int position) {
            return m_Document.GetIndexDataLabel(position);
        }
        public string GetIndexDataValue(int position) {
            return m_Document.GetIndexDataValue(position);
        }
        public int PageCount {
            get { return m_Page.Count; }
        }
        public IPage GetPage(int pageNumber) {
            if (1 <= pageNumber && pageNumber <= m_Page.Count) {
                return m_Page[pageNumber - 1];
            } else {
                return null;
            }
        }
    }
}
