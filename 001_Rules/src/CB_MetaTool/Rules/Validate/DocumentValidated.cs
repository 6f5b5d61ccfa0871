/*
 * Wraps an ICbDocument as an editable copy used during validation. Index values, per-field check
 * flags, Number and Valid are held locally, while creation time, index count, ids and labels are
 * read from the wrapped document. Pages live in a local CbEditPage array that can be reordered,
 * rotated, deleted from and appended to. After each reorder, delete or append, the affected pages
 * get their Number rewritten so it stays 1-based and equal to array position plus one.
 */
using System;
using System.Drawing;

using Kofax.Eclipse.Base;

using CB_MetaToolLib_3._3;
using VellaRel._3;

namespace CB_MetaTool.Rules.Validate
{
    class DocumentValidated : ICbDocument
    {
        bool m_Valid;
        readonly ICbDocument m_Document;
        int m_Number;
        readonly string[] m_IndexFieldValue;
        readonly bool[] m_CheckStatus;
        private CbEditPage[] m_Page;

        /// <summary>
        /// Starts with no pages; when keepIndexValues is false every index value starts as an empty
        /// string, and all check flags start false.
        /// </summary>
        internal DocumentValidated(ICbDocument document, int documentNumber, bool keepIndexValues)
        {
            m_Valid = true;
            m_Document = document;
            m_Number = documentNumber;
            // IndexDataCount forwards to m_Document, so that field has to be assigned before these
            // arrays are sized.
            m_IndexFieldValue = new string[IndexDataCount];
            m_CheckStatus = new bool[IndexDataCount];
            for (int i = 0; i < IndexDataCount; ++i)
            {
                m_IndexFieldValue[i] = keepIndexValues ? document.GetIndexDataValue(i) : string.Empty;
            }
            m_Page = new CbEditPage[0];
        }

        /// <summary>
        /// Also copies every page of the source document; the source is read 1-based, hence i + 1.
        /// </summary>
        internal DocumentValidated(ICbDocument document, int documentNumber)
            : this(document, documentNumber, true)
        {
            m_Page = new CbEditPage[document.PageCount];
            for (int i = 0; i < m_Page.Length; ++i)
            {
                m_Page[i] = new CbEditPage(document.GetPage(i + 1));
            }
        }

        /// <summary>
        /// A false validated leaves the existing check flag as it was rather than clearing it.
        /// </summary>
        internal void SetIndexDataValue(int index, string value, bool validated)
        {
            m_IndexFieldValue[index] = value;
            if (validated)
            {
                SetCheckStatus(index, true);
            }
        }

        internal void SetCheckStatus(int index, bool value)
        {
            m_CheckStatus[index] = value;
        }

        /// <summary>
        /// Out-of-range positions return false instead of throwing; both arrays have the same
        /// length.
        /// </summary>
        public bool GetCheckStatus(int position)
        {
            return 0 <= position && m_IndexFieldValue.Length > position && m_CheckStatus[position];
        }

        /// <summary>
        /// No bounds check, so an index outside the page array throws.
        /// </summary>
        internal CbEditPage Page(int pageIndex)
        {
            return m_Page[pageIndex];
        }

        /// <summary>
        /// True when the page shares its SheetNumber with the next or the previous page, that is,
        /// it has a front/back partner to swap with.
        /// </summary>
        internal bool IsSwapFrontBack(int pageIndex)
        {
            if (pageIndex < 0 ||
                pageIndex > m_Page.Length - 1)
            {
                return false;
            }
            int sheetNumber = m_Page[pageIndex].SheetNumber;
            if (pageIndex < m_Page.Length - 1 &&
                sheetNumber == m_Page[pageIndex + 1].SheetNumber)
            {
                return true;
            }
            else if (0 < pageIndex &&
                sheetNumber == m_Page[pageIndex - 1].SheetNumber)
            {
                return true;
            }
            return false;
        }

        internal void Rotate(int pageIndex, RotateFlipType rotation)
        {
            if (pageIndex < 0 ||
                pageIndex > m_Page.Length - 1)
            {
                return;
            }
            Page(pageIndex).Rotate(rotation);
        }

        /// <summary>
        /// The next page is tried before the previous one; with sheet numbers [1, 1, 2], index 0
        /// and index 1 both swap pages 0 and 1, and index 2 does nothing. Both moved pages are
        /// renumbered to their new positions.
        /// </summary>
        internal void SwapFrontBack(int pageIndex)
        {
            if (pageIndex < 0 ||
                pageIndex > m_Page.Length - 1)
            {
                return;
            }
            int sheetNumber = m_Page[pageIndex].SheetNumber;
            if (pageIndex < m_Page.Length - 1 &&
                sheetNumber == m_Page[pageIndex + 1].SheetNumber)
            {
                CbEditPage cbPage = m_Page[pageIndex];
                m_Page[pageIndex] = m_Page[pageIndex + 1];
                m_Page[pageIndex].Number = pageIndex + 1;
                m_Page[pageIndex + 1] = cbPage;
                m_Page[pageIndex + 1].Number = pageIndex + 1 + 1;
            }
            else if (0 < pageIndex &&
                sheetNumber == m_Page[pageIndex - 1].SheetNumber)
            {
                CbEditPage cbPage = m_Page[pageIndex];
                m_Page[pageIndex] = m_Page[pageIndex - 1];
                m_Page[pageIndex].Number = pageIndex + 1;
                m_Page[pageIndex - 1] = cbPage;
                m_Page[pageIndex - 1].Number = pageIndex - 1 + 1;
            }
        }

        /// <summary>
        /// pageIndex must be inside the array; each kept page is renumbered, so deleting index 1 of
        /// four pages leaves Numbers 1, 2, 3.
        /// </summary>
        internal void DeletePage(int pageIndex)
        {
            CbEditPage[] pageNew = new CbEditPage[m_Page.Length - 1];
            int order = 0;
            for (int i = 0; i < m_Page.Length; ++i)
            {
                if (i != pageIndex)
                {
                    pageNew[order] = m_Page[i];
                    pageNew[order].Number = order + 1;
                    ++order;
                }
            }
            m_Page = pageNew;
        }

        /// <summary>
        /// The given CbEditPage objects are stored as they are and their Number is overwritten to
        /// follow on; appending two pages to three gives Numbers 4 and 5.
        /// </summary>
        internal void AppendPages(CbEditPage[] pages)
        {
            CbEditPage[] pageNew = new CbEditPage[m_Page.Length + pages.Length];
            for (int i = 0; i < m_Page.Length; ++i)
            {
                pageNew[i] = m_Page[i];
            }
            int order = m_Page.Length;
            for (int i = 0; i < pages.Length; ++i)
            {
                pageNew[order] = pages[i];
                pageNew[order].Number = order + 1;
                ++order;
            }
            m_Page = pageNew;
        }

        #region ICbDocument Members

        /// <summary>
        /// Held locally, independent of the wrapped document's number.
        /// </summary>
        public int Number { get { return m_Number; } set { m_Number = value; } }
        public bool Valid { get { return m_Valid; } set { m_Valid = value; } }
        public DateTime CreationDateTime { get { return m_Document.CreationDateTime; } }
        public int IndexDataCount { get { return m_Document.IndexDataCount; } }
        public Guid GetIndexDataId(int position)
        {
            return m_Document.GetIndexDataId(position);
        }
        public string GetIndexDataLabel(int position)
        {
            return m_Document.GetIndexDataLabel(position);
        }
        /// <summary>
        /// Returns null for an out-of-range position rather than throwing.
        /// </summary>
        public string GetIndexDataValue(int position)
        {
            if (0 <= position && m_IndexFieldValue.Length > position)
            {
                return m_IndexFieldValue[position];
            }
            return null;
        }
        public int PageCount { get { return m_Page.Length; } }
        /// <summary>
        /// Page numbers are 1-based; 0 or anything above PageCount gives null.
        /// </summary>
        public IPage GetPage(int pageNumber)
        {
            if (pageNumber >= 1 &&
                m_Page.Length >= pageNumber)
            {
                return m_Page[pageNumber - 1];
            }
            return null;
        }

        #endregion
    }
}
