// Stand-in for the Kofax Express 3.3 SDK, namespace Kofax.Eclipse.Base (assembly Kofax.Eclipse.Base.dll):
// the interfaces and enums that the export connector implements or calls, with the members it uses.
using System;
using System.Collections.Generic;
using System.IO;

namespace Kofax.Eclipse.Base
{
    /// <summary>
    /// How an export connector receives the documents: whole documents or page by page.
    /// </summary>
    public enum ReleaseMode
    {
        /// <summary> Release(IPage) between StartDocument and EndDocument </summary>
        SinglePage,
        /// <summary> Release(IDocument) </summary>
        MultiPage
    }

    /// <summary>
    /// Outcome of a batch or an export, handed to EndDocument, EndBatch and EndRelease.
    /// </summary>
    public enum ReleaseResult
    {
        /// <summary> Success </summary>
        Success,
        /// <summary> Failure </summary>
        Failure
    }

    /// <summary>
    /// The Kofax Express application (licence data).
    /// </summary>
    public interface IApplication
    {
        /// <summary> Serial number of the Kofax Express installation </summary>
        string SerialNumber { get; }
    }

    /// <summary>
    /// An index field of a job.
    /// </summary>
    public interface IIndexField
    {
        /// <summary> Default value </summary>
        string Default { get; }
        /// <summary> Format </summary>
        string Format { get; }
        /// <summary> Id </summary>
        Guid Id { get; }
        /// <summary> Label </summary>
        string Label { get; }
        /// <summary> Minimum length </summary>
        int MinimumLength { get; }
        /// <summary> Read only </summary>
        bool ReadOnly { get; }
        /// <summary> Required </summary>
        bool Required { get; }
        /// <summary> Sticky </summary>
        bool Sticky { get; }
    }

    /// <summary>
    /// A page of a document.
    /// </summary>
    public interface IPage
    {
        /// <summary> Page number in the document </summary>
        int Number { get; }
        /// <summary> Sheet number (front and back of a sheet share it) </summary>
        int SheetNumber { get; }
        /// <summary> Creation time </summary>
        DateTime CreationDateTime { get; }
        /// <summary> Image file of the page </summary>
        string OutputFileName { get; }
    }

    /// <summary>
    /// A page with properties.
    /// </summary>
    public interface IPageEx : IPage
    {
        /// <summary> Page properties, e.g. "InputFileName" </summary>
        IDictionary<string, string> Properties { get; }
    }

    /// <summary>
    /// A document of a batch.
    /// </summary>
    public interface IDocument
    {
        /// <summary> Document number in the batch </summary>
        int Number { get; }
        /// <summary> Creation time </summary>
        DateTime CreationDateTime { get; }
        /// <summary> Number of index values </summary>
        int IndexDataCount { get; }
        /// <summary> Id of the index field at a position </summary>
        Guid GetIndexDataId(int position);
        /// <summary> Label of the index field at a position </summary>
        string GetIndexDataLabel(int position);
        /// <summary> Index value at a position </summary>
        string GetIndexDataValue(int position);
        /// <summary> Index value of a label </summary>
        string GetIndexDataValue(string label);
        /// <summary> Number of pages </summary>
        int PageCount { get; }
        /// <summary> Page by number (1-based) </summary>
        IPage GetPage(int pageNumber);
    }

    /// <summary>
    /// A batch being exported.
    /// </summary>
    public interface IBatch
    {
        /// <summary> Batch name </summary>
        string Name { get; }
        /// <summary> Creation time </summary>
        DateTime CreationDateTime { get; }
        /// <summary> Number of index fields </summary>
        int IndexFieldCount { get; }
        /// <summary> Index field at a position </summary>
        IIndexField GetIndexField(int position);
        /// <summary> Number of documents </summary>
        int DocumentCount { get; }
    }

    /// <summary>
    /// A batch with its documents and image counts.
    /// </summary>
    public interface IBatchEx : IBatch
    {
        /// <summary> Bitonal images </summary>
        int BitonalImagesCount { get; }
        /// <summary> Color images </summary>
        int ColorImagesCount { get; }
        /// <summary> Grayscale images </summary>
        int GrayscaleImagesCount { get; }
        /// <summary> Pages deleted by the operator </summary>
        int ManuallyDeletedPagesCount { get; }
        /// <summary> All images </summary>
        int TotalImagesCount { get; }
        /// <summary> All pages </summary>
        int TotalPagesCount { get; }
        /// <summary> Pages deleted by VRS </summary>
        int VRSDeletedPagesCount { get; }
        /// <summary> Number of the first document </summary>
        int FirstDocumentNumber { get; }
        /// <summary> Number of the last document </summary>
        int LastDocumentNumber { get; }
        /// <summary> Document by number </summary>
        IDocument GetDocument(int docNumber);
    }

    /// <summary>
    /// A job of Kofax Express.
    /// </summary>
    public interface IJob
    {
        /// <summary> Folder of the job </summary>
        string JobPath { get; }
        /// <summary> Index fields of the job </summary>
        IIndexField[] IndexFields { get; }
        /// <summary> Batch by name </summary>
        IBatch GetBatch(string name);
    }

    /// <summary>
    /// An exporter of the host (e.g. an image or PDF output converter), with its own settings.
    /// </summary>
    public interface IExporter
    {
        /// <summary> Id </summary>
        Guid Id { get; }
        /// <summary> Reads the settings </summary>
        void DeserializeSettings(Stream input);
        /// <summary> Writes the settings </summary>
        void SerializeSettings(Stream output);
    }

    /// <summary>
    /// An exporter that converts a page image into an output file.
    /// </summary>
    public interface IPageOutputConverter : IExporter
    {
        /// <summary> Converts the page into the output file </summary>
        void Convert(IPage page, string outputFileName);
    }

    /// <summary>
    /// An export connector (version 1.0 interface).
    /// </summary>
    public interface IReleaseScript
    {
        /// <summary> Id </summary>
        Guid Id { get; }
        /// <summary> Name </summary>
        string Name { get; }
        /// <summary> Description </summary>
        string Description { get; }
        /// <summary> Release mode used </summary>
        ReleaseMode WorkingMode { get; }
        /// <summary> Whether a release mode is supported </summary>
        bool IsSupported(ReleaseMode mode);
        /// <summary> Reads the settings kept by the job </summary>
        void DeserializeSettings(Stream input);
        /// <summary> Writes the settings kept by the job </summary>
        void SerializeSettings(Stream output);
        /// <summary> Setup (v1.0) </summary>
        void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
        /// <summary> Start of an export (v1.0) </summary>
        object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData);
        /// <summary> Start of a batch </summary>
        object StartBatch(IBatch batch);
        /// <summary> Releases a document (multi-page mode) </summary>
        void Release(IDocument doc);
        /// <summary> Start of a document (single-page mode) </summary>
        object StartDocument(IDocument doc);
        /// <summary> Releases a page (single-page mode) </summary>
        void Release(IPage page);
        /// <summary> End of a document (single-page mode) </summary>
        void EndDocument(IDocument doc, object handle, ReleaseResult result);
        /// <summary> End of a batch </summary>
        void EndBatch(IBatch batch, object handle, ReleaseResult result);
        /// <summary> End of an export </summary>
        void EndRelease(object handle, ReleaseResult result);
    }

    /// <summary>
    /// An export connector (version 2.0 interface).
    /// </summary>
    public interface IReleaseScript2 : IReleaseScript
    {
        /// <summary> Setup of the connector for a job </summary>
        void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData);
        /// <summary> Called before StartRelease with the job </summary>
        void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData);
        /// <summary> Start of an export </summary>
        object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData);
    }
}
