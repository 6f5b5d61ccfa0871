/*
 * Adapts a CB_MetaToolLib_3._3 batch to IBatchEx by forwarding every count and index-field query
 * to the wrapped batch. Only two members add logic. The last document number is derived from the
 * first number and the count. Each fetched document is wrapped in an ExpressDocument that carries
 * this batch's line separator, so its index values come back with newlines rewritten.
 */
namespace VellaRel._3
{
    using System;
    using CB_MetaToolLib_3._3;
    using Kofax.Eclipse.Base;

    class ExpressBatch : IBatchEx
    {
        readonly ICbBatch m_Batch;
        /// <summary>
        /// Passed unchanged to every ExpressDocument this batch creates.
        /// </summary>
        readonly string m_LineSeparator;

        internal ExpressBatch(ICbBatch batch, string lineSeparator)
        {
            m_Batch = batch;
            m_LineSeparator = lineSeparator;
        }

        #region IBatch members

        public string Name => m_Batch.Name;

        public DateTime CreationDateTime => m_Batch.CreationDateTime;

        public int IndexFieldCount => m_Batch.IndexFieldCount;

        public IIndexField GetIndexField(int position)
        {
            return m_Batch.GetIndexField(position);
        }

        #endregion

        #region IBatchEx members

        public int BitonalImagesCount => m_Batch.BitonalImagesCount;

        public int ColorImagesCount => m_Batch.ColorImagesCount;

        public int GrayscaleImagesCount => m_Batch.GrayscaleImagesCount;

        public int ManuallyDeletedPagesCount => m_Batch.ManuallyDeletedPagesCount;

        public int TotalImagesCount => m_Batch.TotalImagesCount;

        public int TotalPagesCount => m_Batch.TotalPagesCount;

        public int VRSDeletedPagesCount => m_Batch.VRSDeletedPagesCount;

        public int DocumentCount => m_Batch.DocumentCount;

        public int FirstDocumentNumber => m_Batch.FirstDocumentNumber;

        /// <summary>
        /// Assumes consecutive numbering: a first number of 5 with 3 documents gives 7, and an
        /// empty batch gives one less than the first number.
        /// </summary>
        public int LastDocumentNumber => m_Batch.FirstDocumentNumber + DocumentCount - 1;

        public IDocument GetDocument(int docNumber)
        {
            return new ExpressDocument(m_Batch.GetDocument(docNumber), m_LineSeparator);
        }

        #endregion
    }
}
