/*
 * Adapts a CB_MetaToolLib_3._3 document to IDocument and passes most calls straight through. Index
 * values are the exception: a null value becomes an empty string, and each newline is replaced by
 * the configured separator. The lookup by label scans labels in order and then reuses the
 * positional getter, so both lookups return the same form.
 */
namespace VellaRel._3
{
    using System;
    using CB_MetaToolLib_3._3;
    using Kofax.Eclipse.Base;

    class ExpressDocument : IDocument
    {
        readonly ICbDocument m_Document;
        readonly string m_LineSeparator;

        internal ExpressDocument(ICbDocument document, string lineSeparator)
        {
            m_Document = document;
            m_LineSeparator = lineSeparator;
        }

        #region IDocument member

        /// <summary>
        /// Only "\n" is matched, so with separator "\r\n" the value "a\nb" becomes "a\r\nb", and an
        /// existing "\r\n" becomes "\r\r\n".
        /// </summary>
        private string Join(string value)
        {
            return value.Replace("\n", m_LineSeparator);
        }

        public int Number => m_Document.Number;

        public DateTime CreationDateTime => m_Document.CreationDateTime;

        public int IndexDataCount => m_Document.IndexDataCount;

        public Guid GetIndexDataId(int position)
        {
            return m_Document.GetIndexDataId(position);
        }

        public string GetIndexDataLabel(int position)
        {
            return m_Document.GetIndexDataLabel(position);
        }

        public string GetIndexDataValue(int position)
        {
            return Join(m_Document.GetIndexDataValue(position) ?? string.Empty);
        }

        public string GetIndexDataValue(string label)
        {
            // The first exact, case-sensitive label match wins. A label that is not found yields
            // an empty string, just as a null value does.
            for (int i = 0; i < IndexDataCount; i++)
            {
                if (label == GetIndexDataLabel(i))
                {
                    return GetIndexDataValue(i);
                }
            }
            return string.Empty;
        }

        public int PageCount => m_Document.PageCount;

        public IPage GetPage(int pageNumber)
        {
            return m_Document.GetPage(pageNumber);
        }
        #endregion
    }
}
