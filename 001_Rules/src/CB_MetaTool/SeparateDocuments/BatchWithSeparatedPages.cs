/*
 * Wraps a source batch as a batch in which every page becomes its own single-page document. The
 * constructor first sums page counts to size the array, then walks each source document. The
 * document made from its first page gets the source document's index values, and the documents
 * made from its other pages get empty values. Batch-level properties pass through to the source
 * batch, while document count and lookup use the new array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using VellaRel._3;
namespace CB_MetaTool.SeparateDocuments
{
    /// <summary>
    /// Implementation of ICbBatch where each page becomes one separate document
    /// </summary>
    class BatchWithSeparatedPages : ICbBatch
    {
        private readonly ICbBatch m_Batch;
        private readonly ICbDocument[] m_Document;

        internal BatchWithSeparatedPages(bool exporting, IList<IExporter> exporters, ICbBatch batch)
        {
            m_Batch = batch;
            // Convert the batch into a form of Documents which can be exported
            int count = batch.IndexFieldCount;
            // Ids and labels are gathered once and shared by every single-page document.
            Guid[] ids = new Guid[count];
            string[] indexFieldLabel = new string[count];
            string[] emptyData = new string[count];
            for (int index = 0; index < count; index++)
            {
                ids[index] = batch.GetIndexField(index).Id;
                indexFieldLabel[index] = batch.GetIndexField(index).Label;
                emptyData[index] = string.Empty;
            }

            // Total pages across all source documents, giving every page exactly one slot in
            // m_Document.
            int pageCount = 0;
            for (int docIndex = 0; docIndex < batch.DocumentCount; docIndex++)
            {
                // The page of the document data comes from the previous batch.
                ICbDocument sourceDocument = batch.GetDocument(docIndex + batch.FirstDocumentNumber);
                pageCount += sourceDocument.PageCount;
            }
            m_Document = new ICbDocument[pageCount];
            int documentCount = 0;
            for (int docIndex = 0; docIndex < batch.DocumentCount; docIndex++)
            {
                // The page of the document data comes from the previous batch.
                ICbDocument sourceDocument = batch.GetDocument(docIndex + batch.FirstDocumentNumber);
                // Read once per source document and given only to the document built from its
                // first page.
                string[] data = new string[count];
                for (int index = 0; index < count; index++)
                {
                    data[index] = sourceDocument.GetIndexDataValue(index);
                }
                for (int pageIndex = 0; pageIndex < sourceDocument.PageCount; pageIndex++)
                {
                    // A three-page source document yields three documents, and only the first
                    // keeps its values; numbers run 1-based in order across the whole batch.
                    DocumentAppendPage doc = new DocumentAppendPage(documentCount + 1, ids, indexFieldLabel,
                         (pageIndex == 0) ? data : emptyData);
                    // Source pages are numbered from 1, hence 1 + pageIndex.
                    doc.Add(sourceDocument.GetPage(1 + pageIndex));
                    m_Document[documentCount++] = doc;
                }
            }
        }

        public string Name
        {
            get
            {
                return m_Batch.Name;
            }
        }
        public DateTime CreationDateTime
        {
            get
            {
                return m_Batch.CreationDateTime;
            }
        }
        public int IndexFieldCount
        {
            get
            {
                return m_Batch.IndexFieldCount;
            }
        }
        public IIndexField GetIndexField(int position)
        {
            return m_Batch.GetIndexField(position);
        }
        /// <summary>
        /// Equals the source batch's total page count, one document per page.
        /// </summary>
        public int DocumentCount
        {
            get
            {
                return m_Document.Length;
            }
        }
        public int FirstDocumentNumber
        {
            get
            {
                return m_Batch.FirstDocumentNumber;
            }
        }
        public int LastDocumentNumber
        {
            get
            {
                return m_Batch.FirstDocumentNumber + DocumentCount - 1;
            }
        }
        /// <summary>
        /// docNumber is a 1-based position in the new array.
        /// </summary>
        public ICbDocument GetDocument(int docNumber)
        {
            return m_Document[docNumber - 1];
        }

        public int BitonalImagesCount
        {
            get
            {
                return m_Batch.BitonalImagesCount;
            }
        }
        public int ColorImagesCount
        {
            get
            {
                return m_Batch.ColorImagesCount;
            }
        }
        public int GrayscaleImagesCount
        {
            get
            {
                return m_Batch.GrayscaleImagesCount;
            }
        }
        public int ManuallyDeletedPagesCount
        {
            get
            {
                return m_Batch.ManuallyDeletedPagesCount;
            }
        }
        public int TotalImagesCount
        {
            get
            {
                return m_Batch.TotalImagesCount;
            }
        }
        public int TotalPagesCount
        {
            get
            {
                return m_Batch.TotalPagesCount;
            }
        }
        public int VRSDeletedPagesCount
        {
            get
            {
                return m_Batch.VRSDeletedPagesCount;
            }
        }
    }
}
