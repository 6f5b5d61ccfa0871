using System;
using Kofax.Eclipse.Base;

namespace CB_MetaToolLib_3._3
{
    /// <summary>
    /// A batch as MetaTool handles it: the Express batch, or a batch made from it by the rules
    /// (deleted pages, separated or merged documents, read back from disk...).
    /// </summary>
    public interface ICbBatch
    {
        /// <summary>Batch name</summary>
        string Name { get; }
        /// <summary>Creation time</summary>
        DateTime CreationDateTime { get; }
        /// <summary>Number of index fields</summary>
        int IndexFieldCount { get; }
        /// <summary>Index field at a 0-based position</summary>
        IIndexField GetIndexField(int position);
        /// <summary>Bitonal images</summary>
        int BitonalImagesCount { get; }
        /// <summary>Colour images</summary>
        int ColorImagesCount { get; }
        /// <summary>Grayscale images</summary>
        int GrayscaleImagesCount { get; }
        /// <summary>Pages deleted by the operator</summary>
        int ManuallyDeletedPagesCount { get; }
        /// <summary>All images</summary>
        int TotalImagesCount { get; }
        /// <summary>All pages</summary>
        int TotalPagesCount { get; }
        /// <summary>Pages deleted by VRS</summary>
        int VRSDeletedPagesCount { get; }
        /// <summary>Number of documents</summary>
        int DocumentCount { get; }
        /// <summary>Number of the first document</summary>
        int FirstDocumentNumber { get; }
        /// <summary>Number of the last document</summary>
        int LastDocumentNumber { get; }
        /// <summary>Document by number (FirstDocumentNumber to LastDocumentNumber)</summary>
        ICbDocument GetDocument(int docNumber);
    }

    /// <summary>
    /// A document of an ICbBatch; a multi-line index value holds its lines separated by '\n'.
    /// </summary>
    public interface ICbDocument
    {
        /// <summary>Document number</summary>
        int Number { get; }
        /// <summary>false if the validation found the document invalid</summary>
        bool Valid { get; }
        /// <summary>Creation time</summary>
        DateTime CreationDateTime { get; }
        /// <summary>Number of index values</summary>
        int IndexDataCount { get; }
        /// <summary>Id of the index field at a 0-based position</summary>
        Guid GetIndexDataId(int position);
        /// <summary>Label of the index field at a 0-based position</summary>
        string GetIndexDataLabel(int position);
        /// <summary>Index value at a 0-based position</summary>
        string GetIndexDataValue(int position);
        /// <summary>Number of pages</summary>
        int PageCount { get; }
        /// <summary>Page by 1-based number</summary>
        IPage GetPage(int pageNumber);
    }
}
