using System;
using System.Collections.Generic;
using System.Drawing;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace CB_MetaToolLib_3._3
{
    /// <summary>
    /// What every rule of the setup lists has: identity, on/off, description and its settings.
    /// </summary>
    public interface IRule
    {
        /// <summary>Id of the kind of rule; MetaToolSettings deserializes the rule by it</summary>
        Guid Id { get; }
        /// <summary>Name shown in the lists</summary>
        string Name { get; }
        /// <summary>The rule is applied</summary>
        bool Enabled { get; set; }
        /// <summary>User description</summary>
        string Description { get; set; }
        /// <summary>The settings as shown in the lists</summary>
        string Settings(BrowseMode browseMode, List<string> indexFieldNames);
        /// <summary>Writes the rule; its Deserializer constructor reads it back</summary>
        void Serialize(Serializer writer);
    }

    /// <summary>
    /// A rule that changes the index values of a document (format rules; extract rules are ones too).
    /// </summary>
    public interface IFormatRule : IRule
    {
        /// <summary>Shows the setup dialog of the rule; true if the settings changed</summary>
        bool Setup(DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode,
                   string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage,
                   List<string> indexFieldNames);

        /// <summary>Applies the rule to the index values of a document (pageNumber -1: the whole document)</summary>
        void Apply(bool exporting, IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel,
                   BrowseMode browseMode, string jobName, string batchName, int batchDocumentCount, int batchPageCount,
                   int batchSheetCount, DateTime batchExportTime, int batchPageNumber, ICbDocument document,
                   DateTime documentExportTime, int pageNumber, ref IndexInfo[] indexInfo);
    }

    /// <summary>
    /// A rule of the extraction or separation list, started before and ended after a run of Apply.
    /// </summary>
    public interface IExtractRule : IFormatRule
    {
        /// <summary>Before the first Apply</summary>
        void StartExtract();
        /// <summary>After the last Apply</summary>
        void EndExtract();
    }

    /// <summary>
    /// An extract rule that reads a zone of a page image.
    /// </summary>
    public interface IExtractRuleExtract : IExtractRule
    {
        /// <summary>Kind of zone</summary>
        SelectionType SelectionType { get; }
        /// <summary>Zone in cm</summary>
        RectangleF SelectionCm { get; }
        /// <summary>Size in cm of the image the zone was drawn on</summary>
        SizeF ImageSizeCm { get; }
        /// <summary>Corner the zone is measured from</summary>
        ContentAlignment Alignment { get; }
        /// <summary>0-based index of the page to show for this rule</summary>
        int ShowPage(BrowseMode browseMode, int defaultPage, ICbDocument document);
    }

    /// <summary>
    /// A rule that edits the images of a batch.
    /// </summary>
    public interface IEditRule : IRule
    {
        /// <summary>Shows the setup dialog of the rule; true if the settings changed</summary>
        bool Setup(DateTime setupStart, IList<IExporter> exporters, ICbDocument[] documents, int currentDocument, int currentPage,
                   List<string> indexFieldNames);

        /// <summary>The batch with the rule applied</summary>
        ICbBatch Batch(string connectorStringId, string jobName, ICbBatch batch, IList<IExporter> exporters);
    }
}
