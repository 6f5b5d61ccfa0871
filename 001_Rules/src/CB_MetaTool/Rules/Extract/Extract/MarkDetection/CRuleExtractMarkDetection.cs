namespace CB_MetaTool.Rules.Extract.Extract.MarkDetection
{
    using GALRANIA.Common;
    using CB_MetaTool.Ocr;
    using CB_MetaTool.Rules.Extract.Extract.AdvancedOcr;
    using VellaRel._3;
    using CB_MetaToolLib_3._3;
    using Kofax.Eclipse.Base;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Mark detection rule: crops a zone on each selected page, measures the percentage of black
    /// pixels and writes ValueIfBlack or ValueIfWhite into IndexFieldName.
    /// </summary>
    internal class CRuleExtractMarkDetection : IExtractRuleExtract
    {
        /// <summary>
        /// Rule can be applies at Front sides, Back sides or Both.
        /// </summary>
        internal enum SideSelection
        {
            Front,
            Back,
            Both
        }
        /// <summary>
        /// The page (or sheet) selection type
        /// </summary>
        internal enum PageSelection
        {
            /// <summary>The extract page will be the index pageno-1</summary>
            One,
            /// <summary>All page will be processed</summary>
            All,
            /// <summary>The extract pages will be in the list pagelist</summary>
            List
        }

        /// <summary>
        /// Should this rule be enabled at all.
        /// If it has been disabled the rule will be skipped, and no setting are needed.
        /// </summary>
        internal bool On;
        /// <summary>
        /// The condition for choosing to apply this rule
        /// </summary>
        internal CRuleExtractAdvancedOcr.ApplyCondition Condition;
        /// <summary>
        /// If you Condition&lt;EqualTo&gt; this is the field to check for the specified value
        /// </summary>
        internal string ConditionField;
        /// <summary>
        /// If you Condition&lt;EqualTo&gt; this is the value that the content of the ConditionField must match
        /// </summary>
        internal string ConditionSetup;
        /// <summary>
        /// The value of SideSelection when this rule applies.
        /// </summary>
        internal SideSelection OnSide;
        /// <summary>
        /// The name of the index field where the detected value is stored.
        /// </summary>
        internal string IndexFieldName;
        /// <summary>
        /// If true  the index field will be appended to, otherwise the current value is replaced by the detected value.
        /// If the current value is blank the detected value will be note added
        /// </summary>
        internal bool AppendToField;
        /// <summary>
        /// If true the field will be cleared when no mark detection value was produced
        /// (for instance when no page was evaluated or the resulting value is empty).
        /// Otherwise the current value of the field is kept.
        /// </summary>
        internal bool ClearIfBlank;
        /// <summary>
        /// This is how the rule decides which pages to apply to
        /// </summary>
        internal PageSelection PageSelectionType;
        /// <summary>
        /// If PageSelection&lt;One&gt; then this is the page index
        /// </summary>
        internal int PageIndex;
        /// <summary>
        /// If PageSelection&lt;List&gt; then this is one or more page or a list of pages which ranges can contain the form [4, 1, 8-10]
        /// </summary>
        internal string PageList;

        /// <summary> The type of zone to OCR.
        /// The Zone region will be defined when you later calls Execute
        /// </summary>
        internal SelectionType m_SelectionType;
        /// <summary>The zone to crop and OCR in the image</summary>
        internal RectangleF m_SelectionCm;
        /// <summary> The size of the image (if this matches the size of the image in the batch we can export polygon)</summary>
        internal SizeF m_ImageSizeCm;
        /// <summary>
        /// The alignment of the zone in relation to the image.
        /// TopLeft will aligned 0,0 top image in to zone top, left image to zone left etc.
        /// </summary>
        internal ContentAlignment m_Alignment;
        /// <summary>
        /// Brightness used when inverting the bitmap for OCR
        /// </summary>
        internal int Brightness;
        /// <summary>
        /// Drop out colors that would otherwise make for a bad result.
        /// </summary>
        internal TocrSettings.ColorDropOut DropOut;
        /// <summary>
        /// Horizontal thickness of black structures in the zone
        /// </summary>
        internal int HorizontalThickness;
        /// <summary>
        /// Vertical thickness of black structures in the zone
        /// </summary>
        internal int VerticalThickness;
        /// <summary>
        /// Percentage that must be <b>BLACK</b> in order to consider the mark as set (MARKED)
        /// </summary>
        internal float BlackLevel;
        /// <summary>
        /// If mark detection indicates the mark is set the value of the field will be set to this.
        /// </summary>
        internal string ValueIfBlack;
        /// <summary>
        /// If mark detection indicates the mark is not set the value of the field will be set to this.
        /// </summary>
        internal string ValueIfWhite;

        /// <summary>
        /// Measurements of the most recently evaluated page, exposed through the read-only
        /// properties below.
        /// </summary>
        private int m_PixelCount;
        private int m_BlackPixelCount;
        private float m_BlackPercentage;

        #region Interface IRule implementation
        public SelectionType SelectionType
        {
            get { return this.m_SelectionType; }
            set { this.m_SelectionType = value; }
        }
        public RectangleF SelectionCm
        {
            get { return this.m_SelectionCm; }
            set { this.m_SelectionCm = value; }
        }
        public SizeF ImageSizeCm
        {
            get { return this.m_ImageSizeCm; }
            set { this.m_ImageSizeCm = value; }
        }
        public ContentAlignment Alignment
        {
            get { return this.m_Alignment; }
            set { this.m_Alignment = value; }
        }

        internal int PixelCount { get { return this.m_PixelCount; } }
        internal int BlackPixelCount { get { return this.m_BlackPixelCount; } }
        internal float BlackPercentage { get { return this.m_BlackPercentage; } }

        public int ShowPage(BrowseMode browseMode, int defaultPage, ICbDocument document)
        {
            if (BrowseMode.Page == browseMode)
                return defaultPage;

            switch (PageSelectionType)
            {
                case PageSelection.One:
                    // Returned as stored, including negative values.
                    return PageIndex;
                case PageSelection.List:
                    List<int> pageList = new List<int>();
                    // An invalid list is treated as empty.
                    try { pageList = GALRANIA.Common.NumberList.Evaluate(PageList, document.PageCount); }
                    catch (GALRANIA.Common.InvalidListException) { }
                    // pagelist.evaluate returns 1-based numbers and we cannot browse using one base
                    if (!pageList.Contains(defaultPage + 1) && 0 != pageList.Count)
                        return pageList[0] - 1;

                    return defaultPage;
                default:
                    break;
            }
            return defaultPage;
        }

        #endregion

        /// <summary>Create a new rule with some default settings</summary>
        internal CRuleExtractMarkDetection()
        {
            this.On = true;
            this.Condition = CRuleExtractAdvancedOcr.ApplyCondition.All;
            this.ConditionField = string.Empty;
            this.ConditionSetup = string.Empty;
            this.OnSide = CRuleExtractMarkDetection.SideSelection.Front;
            this.IndexFieldName = string.Empty;
            this.AppendToField = false;
            this.ClearIfBlank = true;
            this.PageSelectionType = CRuleExtractMarkDetection.PageSelection.One;
            this.PageIndex = 0;
            this.PageList = string.Empty;

            this.SelectionType = SelectionType.UserDefined;
            this.SelectionCm = new RectangleF();
            this.ImageSizeCm = new SizeF();
            this.Alignment = ContentAlignment.TopLeft;
            this.Brightness = 75;
            this.DropOut = TocrSettings.ColorDropOut.None;
            this.HorizontalThickness = 0;
            this.VerticalThickness = 0;
            this.BlackLevel = 5.0f;
            this.ValueIfBlack = "MARKED";
            this.ValueIfWhite = "UNMARKED";
            this.m_Description = new List<string>();
        }
        /// <summary>Create this instance from a persisted data row</summary>
        internal CRuleExtractMarkDetection(Deserializer reader)
        {
            // Set before reading because version 0 data has no ConditionField or ConditionSetup.
            this.Condition = CRuleExtractAdvancedOcr.ApplyCondition.All;
            this.ConditionField = string.Empty;
            this.ConditionSetup = string.Empty;
            // Only version 0 and 1 settings are readable; any other version throws into the catch
            // below.
            string pageType;        //either an integer 0-2 or "true|false"
            try
            {
                int version = reader.ReadInt32();
                switch (version)
                {
                    case 0:
                        this.On = reader.ReadBoolean();
                        this.OnSide = (CRuleExtractMarkDetection.SideSelection)reader.ReadInt32();
                        // Version 0 stored the condition as a boolean: true means FirstDocument,
                        // false means All.
                        this.Condition = reader.ReadBoolean() ? CRuleExtractAdvancedOcr.ApplyCondition.FirstDocument : CRuleExtractAdvancedOcr.ApplyCondition.All;
                        this.IndexFieldName = reader.ReadString();
                        // This slot holds either AppendToField written as "True"/"False" or, in
                        // older settings, the page selection as an integer string. Only the
                        // boolean form is followed by ClearIfBlank and the page selection, so the
                        // two branches read a different number of values. A non-numeric,
                        // non-boolean string makes Convert.ToInt32 throw, and the catch then
                        // applies the defaults.
                        pageType = reader.ReadString();
                        if (0 == string.Compare(pageType, "true", StringComparison.CurrentCultureIgnoreCase) ||
                            0 == string.Compare(pageType, "false", StringComparison.CurrentCultureIgnoreCase))
                        {
                            //AppendField was a simple boolean
                            this.AppendToField = Convert.ToBoolean(pageType);
                            this.ClearIfBlank = reader.ReadBoolean();
                            this.PageSelectionType = (CRuleExtractMarkDetection.PageSelection)reader.ReadInt32();
                        }
                        else
                        {
                            this.AppendToField = false;
                            this.ClearIfBlank = true;
                            this.PageSelectionType = (CRuleExtractMarkDetection.PageSelection)Convert.ToInt32(pageType, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        this.PageIndex = reader.ReadInt32();
                        this.PageList = reader.ReadString();
                        this.SelectionType = (SelectionType)reader.ReadInt32();
                        this.SelectionCm = reader.ReadRectangleF();
                        this.ImageSizeCm = reader.ReadSizeF();
                        this.Alignment = (ContentAlignment)reader.ReadInt32();
                        this.Brightness = reader.ReadInt32();
                        this.DropOut = (TocrSettings.ColorDropOut)reader.ReadInt32();
                        this.HorizontalThickness = reader.ReadInt32();
                        this.VerticalThickness = reader.ReadInt32();
                        this.BlackLevel = reader.ReadSingle();
                        this.ValueIfBlack = reader.ReadString();
                        this.ValueIfWhite = reader.ReadString();
                        this.Description = reader.ReadString();
                        break;
                    case 1:
                        this.On = reader.ReadBoolean();
                        this.OnSide = (CRuleExtractMarkDetection.SideSelection)reader.ReadInt32();
                        this.Condition = (CRuleExtractAdvancedOcr.ApplyCondition)reader.ReadInt32();
                        this.ConditionField = reader.ReadString();
                        this.ConditionSetup = reader.ReadString();
                        this.IndexFieldName = reader.ReadString();
                        pageType = reader.ReadString();
                        if (0 == string.Compare(pageType, "true", StringComparison.CurrentCultureIgnoreCase) ||
                            0 == string.Compare(pageType, "false", StringComparison.CurrentCultureIgnoreCase))
                        {
                            //AppendField was a simple boolean
                            this.AppendToField = Convert.ToBoolean(pageType);
                            this.ClearIfBlank = reader.ReadBoolean();
                            this.PageSelectionType = (CRuleExtractMarkDetection.PageSelection)reader.ReadInt32();
                        }
                        else
                        {
                            this.AppendToField = false;
                            this.ClearIfBlank = true;
                            this.PageSelectionType = (CRuleExtractMarkDetection.PageSelection)Convert.ToInt32(pageType, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        this.PageIndex = reader.ReadInt32();
                        this.PageList = reader.ReadString();
                        this.SelectionType = (SelectionType)reader.ReadInt32();
                        this.SelectionCm = reader.ReadRectangleF();
                        this.ImageSizeCm = reader.ReadSizeF();
                        this.Alignment = (ContentAlignment)reader.ReadInt32();
                        this.Brightness = reader.ReadInt32();
                        this.DropOut = (TocrSettings.ColorDropOut)reader.ReadInt32();
                        this.HorizontalThickness = reader.ReadInt32();
                        this.VerticalThickness = reader.ReadInt32();
                        this.BlackLevel = reader.ReadSingle();
                        this.ValueIfBlack = reader.ReadString();
                        this.ValueIfWhite = reader.ReadString();
                        this.Description = reader.ReadString();
                        break;
                    default:
                        // Any read failure, including this one, replaces every field with the
                        // constructor defaults, even those already read.
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // If reading fails fall back to the default settings
                CRuleExtractMarkDetection defaultOptions = new CRuleExtractMarkDetection();
                this.On = defaultOptions.On;
                this.OnSide = defaultOptions.OnSide;
                this.Condition = defaultOptions.Condition;
                this.ConditionField = defaultOptions.ConditionField;
                this.ConditionSetup = defaultOptions.ConditionSetup;
                this.IndexFieldName = defaultOptions.IndexFieldName;
                this.AppendToField = defaultOptions.AppendToField;
                this.ClearIfBlank = defaultOptions.ClearIfBlank;
                this.PageSelectionType = defaultOptions.PageSelectionType;
                this.PageIndex = defaultOptions.PageIndex;
                this.PageList = defaultOptions.PageList;
                this.SelectionType = defaultOptions.SelectionType;
                this.SelectionCm = defaultOptions.SelectionCm;
                this.ImageSizeCm = defaultOptions.ImageSizeCm;
                this.Alignment = defaultOptions.Alignment;
                this.Brightness = defaultOptions.Brightness;
                this.DropOut = defaultOptions.DropOut;
                this.HorizontalThickness = defaultOptions.HorizontalThickness;
                this.VerticalThickness = defaultOptions.VerticalThickness;
                this.BlackLevel = defaultOptions.BlackLevel;
                this.ValueIfBlack = defaultOptions.ValueIfBlack;
                this.ValueIfWhite = defaultOptions.ValueIfWhite;
                this.m_Description = new List<string>();
                // The default Description is empty, so the list normally stays empty here.
                if (!string.IsNullOrEmpty(defaultOptions.Description))
                    this.m_Description.Add(defaultOptions.Description);
            }
        }
        /// <summary>Serilalize this instance for persistent storage</summary>
        public void Serialize(Serializer writer)
        {
            // The field order must match the "case 1" branch of the deserializing constructor
            // exactly. Changing the layout needs a new version number and a new reader branch.
            const int version = 1;
            writer.Write(version);
            writer.Write(this.On);
            writer.Write((int)this.OnSide);
            writer.Write((int)this.Condition);
            writer.Write(this.ConditionField);
            writer.Write(this.ConditionSetup);
            writer.Write(this.IndexFieldName);
            // Written as a string, not a bool, so the reader can tell it apart from the integer
            // page selection stored in this slot by older settings.
            writer.Write(this.AppendToField.ToString()); // read back as "true|false" (or the page selection of old settings)
            writer.Write(this.ClearIfBlank);
            writer.Write((int)this.PageSelectionType);
            writer.Write(this.PageIndex);
            writer.Write(this.PageList);
            writer.Write((int)this.SelectionType);
            writer.Write(this.SelectionCm);
            writer.Write(this.ImageSizeCm);
            writer.Write((int)this.Alignment);
            writer.Write(this.Brightness);
            writer.Write((int)this.DropOut);
            writer.Write(this.HorizontalThickness);
            writer.Write(this.VerticalThickness);
            writer.Write(this.BlackLevel);
            writer.Write(this.ValueIfBlack);
            writer.Write(this.ValueIfWhite);
            writer.Write(this.Description);
        }

        #region Interface IRule implementation
        /// <summary>Return a string representation of this instance</summary>
        public override string ToString() { return this.Name; }
        /// <summary>Return globally identitying this class</summary>
        public Guid Id { get { return new Guid("{2181C10E-B79D-4176-BCA9-0404BF2A22F8}"); } }
        /// <summary>Name of this class (used by the User Interface)</summary>
        public string Name { get { return "Mark Detection"; } }
        /// <summary>Is this rule enabled</summary>
        public bool Enabled { get { return this.On; } set { this.On = value; } }
        internal List<string> m_Description = new List<string>();
        /// <summary>User supplied description or notes</summary>
        public string Description { get { return this.m_Description.Count <= 0 ? string.Empty : this.m_Description[0]; } set { this.m_Description = new List<string>(); this.m_Description.Add(value); } }
        /// <summary>Return a string representation of the confiuration for this instance</summary>
        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            // Metric regions show centimeters. Other regions divide by 2.54 and show inches.
            float cmPerInch = RegionInfo.CurrentRegion.IsMetric ? 1.0f : 2.54f;
            // Gives 1 decimal for centimeters and 2 for inches. Example: Left 5.08 cm shows as 2
            // in a non-metric region.
            int decimals = (int)cmPerInch;

            string settings = string.Format("{0}: ", this.IndexFieldName);
            // Page(s)
            if (BrowseMode.Page == browseMode)
            {
                // Page mode only shows the side, since page selection does not apply there.
                settings += (SideSelection.Front == this.OnSide) ? "Front" : ((SideSelection.Back == this.OnSide) ? "Back" : "Both");
            }
            else
            {
                switch (this.PageSelectionType)
                {
                    case PageSelection.One:
                        // Negative PageIndex values count from the end and are shown as is. Others
                        // are shown 1-based.
                        settings += string.Format("p.{0}", (this.PageIndex < 0) ? this.PageIndex : this.PageIndex + 1);
                        break;
                    case PageSelection.List:
                        settings += string.Format("p.{0}", this.PageList);
                        break;
                    case PageSelection.All:
                        settings += "All pages";
                        break;
                    default:
                        break;
                }
            }

            switch (this.SelectionType)
            {
                case SelectionType.UserDefined:
                    settings += string.Format(", ({0}, {1}) ({2} x {3})", Math.Round((double)(this.SelectionCm.Left / cmPerInch), decimals), Math.Round((double)(this.SelectionCm.Top / cmPerInch), decimals), Math.Round((double)(this.SelectionCm.Width / cmPerInch), decimals), Math.Round((double)(this.SelectionCm.Height / cmPerInch), decimals));
                    break;
                case SelectionType.FullPage:
                    settings += ", Full Page";
                    break;
                case SelectionType.TopHalf:
                    settings += ", Top Half";
                    break;
                case SelectionType.BottomHalf:
                    settings += ", Bottom Half";
                    break;
            }
            return settings;
        }
        /// <summary>Show a gui where the user can configure this rule.</summary>
        /// <param name="setupStart">Start time of eclipse batch export in local time</param>
        public bool Setup(DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
        {
            // Drawing the zone needs an opened batch with at least one document.
            if (0 == documents.Length)
            {
                XtraMessageBox.Show("This rule requires that you first open a batch with a document to let you draw a rectangle around the OCR zone.", this.Name);
                return false;
            }
            using (CRuleExtractMarkDetectionSetupDialog frm = new CRuleExtractMarkDetectionSetupDialog(setupStart, exporters, browseMode, jobName, batchName, documents, currentDocument, currentPage, indexFieldNames, this))
            {
                // Settings change only on OK. On is not taken from the dialog.
                if (DialogResult.OK == frm.ShowDialog())
                {
                    this.OnSide = frm.OnSide;
                    this.Condition = frm.Condition;
                    this.ConditionField = frm.ConditionField;
                    this.ConditionSetup = frm.ConditionSetup;
                    this.IndexFieldName = frm.IndexFieldName;
                    this.AppendToField = frm.AppendToField;
                    this.ClearIfBlank = frm.ClearIfBlank;
                    this.PageSelectionType = frm.PageSelectionType;
                    this.PageIndex = frm.PageIndex;
                    this.PageList = frm.PageList;
                    this.SelectionType = frm.SelectionType;
                    this.SelectionCm = frm.SelectionCm;
                    this.ImageSizeCm = frm.ImageSizeCm;
                    this.Alignment = frm.Alignment;
                    this.Brightness = frm.Brightness;
                    this.DropOut = frm.DropOut;
                    this.HorizontalThickness = frm.HorizontalThickness;
                    this.VerticalThickness = frm.VerticalThickness;
                    this.BlackLevel = frm.BlackLevel;
                    this.ValueIfBlack = frm.ValueIfBlack;
                    this.ValueIfWhite = frm.ValueIfWhite;
                    this.Description = frm.Description;
                    return true;
                }
            }
            return false;
        }
        #endregion Interface IRule implementation

        #region Interface IExtractRule implementation
        /// <summary>Start extract</summary>
        public void StartExtract() { }
        /// <summary>End extract</summary>
        public void EndExtract() { }

        /// <summary>Apply this rule</summary>
        /// <param name="exporting"><b>true</b> if running in exporting mode (non interactive)</param>
        /// <param name="exporters">Access to Kofax Eclipse Exporting</param>
        /// <param name="progressSettings">GALRANIA Progress meter object</param>
        /// <param name="progressLevel">String used to identify a progress level</param>
        /// <param name="browseMode">The mode (batch, doc or page) the rule is applied</param>
        /// <param name="jobName">Batch class name</param>
        /// <param name="batchName">The name of the batch under evaluation</param>
        /// <param name="batchDocumentCount">Total document count in batch at time of export</param>
        /// <param name="batchPageCount">Total page count in batch at time of export</param>
        /// <param name="batchSheetCount">Total sheet count in batch at time of export</param>
        /// <param name="batchExportTime">Time batch is exported/save for later export (local time)</param>
        /// <param name="batchPageNumber">Page number from start of batch</param>
        /// <param name="document">The document contained the current page</param>
        /// <param name="documentExportTime">Time document is exported/save for later export (local time)</param>
        /// <param name="pageNumber">Page number in current document</param>
        /// <param name="indexInfo">The indexes of current document/page</param>
        public void Apply(bool exporting, IList<Kofax.Eclipse.Base.IExporter> exporters, GALRANIA.Common.ProgressSettings progressSettings, string progressLevel, BrowseMode browseMode, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber, ICbDocument document, DateTime documentExportTime, int pageNumber, ref IndexInfo[] indexInfo)
        {
            // Determine which pages to do the mark detection on
            int[] pagesToScan = new int[0];
            // In page mode only the side filter applies; Condition and the page selection are
            // ignored. In the other modes OnSide is ignored.
            if (BrowseMode.Page == browseMode)
            {
                pagesToScan = new int[] { pageNumber };

                // Both skips the sheet lookup entirely.
                if (SideSelection.Both != this.OnSide)
                {
                    bool backSide = IsBackSide(document, pageNumber);
                    if (((SideSelection.Front == this.OnSide) && backSide) ||
                        ((SideSelection.Back == this.OnSide) && !backSide))
                    {
                        return;
                    }
                }
            }
            else
            {
                // Will this rule be applied
                bool isApplicable = false;
                // The index fields for the document - added into one string for whole doc (in case we're in page mode)
                List<string> indexFieldValues = new List<string>();
                foreach (IndexInfo info in indexInfo)
                {
                    // Each IndexInfo contributes one entry, its values joined with "\n".
                    indexFieldValues.Add(info.AllValues("\n"));
                }
                switch (this.Condition)
                {
                    case CRuleExtractAdvancedOcr.ApplyCondition.All:
                        isApplicable = true;
                        break;
                    case CRuleExtractAdvancedOcr.ApplyCondition.FirstDocument:
                        // Only the document numbered 1 qualifies.
                        isApplicable = (1 == document.Number);
                        break;
                    case CRuleExtractAdvancedOcr.ApplyCondition.EqualTo:
                        string conditionToReach = VellaRel._3.EvaluateSetFieldValue.Instance.Evaluate(this.ConditionSetup,
                                                                                    1, jobName,
                                                                                    batchName, batchDocumentCount, batchPageCount,
                                                                                    batchSheetCount, batchExportTime, document.Number,
                                                                                    document.PageCount,
                                                                                    Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(),
                                                                                    OriginalFileName(document));

                        // Ordinal string equality against the evaluated setup. ConvertToString
                        // throws when no ConditionField is set, and that exception leaves Apply.
                        isApplicable = ((this.ConvertToString(indexInfo) == conditionToReach));
                        break;
                    default:
                        break;
                }
                // A document that fails the condition leaves pagesToScan empty. It still reaches
                // the write below, so with ClearIfBlank set its field is cleared rather than left
                // alone.
                if (isApplicable)
                {
                    switch (this.PageSelectionType)
                    {
                        case PageSelection.List:
                            // An unparsable list leaves pagesToScan empty, so no page is
                            // evaluated.
                            try { pagesToScan = NumberList.Evaluate(PageList, document.PageCount).ToArray(); }
                            catch (Exception) { }
                            break;
                        case PageSelection.One:
                            {
                                // PageIndex is 0-based and page is 1-based. Zero or negative page
                                // counts back from the end: with 5 pages, PageIndex -1 gives 5 and
                                // -2 gives 4. A result outside 1..PageCount leaves pagesToScan
                                // empty.
                                int page = this.PageIndex + 1;
                                // Negative numbers starts from the end
                                if (0 >= page) page = document.PageCount + page;
                                if ((0 >= page) || (document.PageCount < page)) break;
                                pagesToScan = new int[] { page };
                                break;
                            }
                        case PageSelection.All:
                            pagesToScan = new int[document.PageCount];
                            for (int i = 0; i < pagesToScan.Length; i++) pagesToScan[i] = i + 1;
                            break;
                        default:
                            break;
                    }
                }
            }
            // Counts are reset so they read 0 when no page is evaluated.
            this.m_PixelCount = 0;
            this.m_BlackPixelCount = 0;

            // Resolved once before the loop; every page adds to this same field.
            int index = ExtractUtilities.GetIndex(indexInfo, this.IndexFieldName);
            List<string> markDetectionList = new List<string>();
            // Evaluate each page
            foreach (int page in pagesToScan)
            {
                // Drops list entries outside 1..PageCount instead of failing on them.
                if (0 < page && page <= document.PageCount)
                {
                    Tiff tif = new Tiff(document.GetPage(page).OutputFileName);

                    Rectangle selectionRect;
                    switch (this.SelectionType)
                    {
                        case SelectionType.UserDefined:
                            // Flips the position of the selection rect depending on the alignment
                            RectangleF flipped = this.SelectionCm;
                            // The zone was drawn on an image of size ImageSizeCm. For right
                            // alignments X is shifted by the width difference. Example: setup 21.0
                            // cm, page 21.6 cm, X 18.0 gives 18.6. Center columns keep X.
                            if ((ContentAlignment.TopRight == this.Alignment) || (ContentAlignment.MiddleRight == this.Alignment) || (ContentAlignment.BottomRight == this.Alignment))
                                flipped.X = (tif.SizeCm.Width - this.ImageSizeCm.Width) + this.SelectionCm.X;
                            // Bottom alignments shift Y by the height difference the same way.
                            // Middle rows keep Y.
                            if ((ContentAlignment.BottomLeft == this.Alignment) || (ContentAlignment.BottomCenter == this.Alignment) || (ContentAlignment.BottomRight == this.Alignment))
                                flipped.Y = (tif.SizeCm.Height - this.ImageSizeCm.Height) + this.SelectionCm.Y;
                            selectionRect = new ClipCoordinates(tif.SizePx, tif.Resolution, flipped).Rectangle;
                            break;
                        case SelectionType.FullPage:
                            // An 8-pixel border is left out on every side. Example: 2480 x 3508 px
                            // gives a 2464 x 3492 zone at (8, 8).
                            selectionRect = new Rectangle(new Point(8, 8), new Size(tif.SizePx.Width - 16, tif.SizePx.Height - 16));
                            break;
                        case SelectionType.TopHalf:
                            // Same 8-pixel margins. Height is half of the inner height using
                            // integer division, so 3508 px gives 1746.
                            selectionRect = new Rectangle(new Point(8, 8), new Size(tif.SizePx.Width - 16, (tif.SizePx.Height - 0x10) / 2));
                            break;
                        case SelectionType.BottomHalf:
                            // Bottom half starts at H - H/2, which rounds up for odd H. Example: H
                            // = 3508 gives Y = 1754 and height (3508 - 16) / 2 = 1746.
                            selectionRect = new Rectangle(new Point(8, tif.SizePx.Height - (tif.SizePx.Height / 2)), new Size(tif.SizePx.Width - 0x10, (tif.SizePx.Height - 0x10) / 2));
                            break;
                        default:
                            throw new Exception("Zone type not set.");
                    }

                    // The third argument is 255 - Brightness, so the default 75 passes 180 and a
                    // higher Brightness passes a lower value.
                    tif.Bitmap = tif.Bitmap.Snippet(selectionRect, true, 255 - this.Brightness, this.DropOut);
                    // Thickening happens before counting, so the thickness settings directly
                    // change the black percentage.
                    tif.Bitmap = tif.Bitmap.Thicken(this.HorizontalThickness, this.VerticalThickness);
                    // These fields are overwritten on every page, so after the loop they describe
                    // the last evaluated page only.
                    this.m_PixelCount = tif.Bitmap.Width * tif.Bitmap.Height;
                    this.m_BlackPixelCount = tif.Bitmap.BlackPixelCount();
                    // Worked example: 20000 pixels with 1500 black gives 1500 / 200 = 7.5 percent,
                    // which meets the default BlackLevel of 5.0. An empty zone gives 0 / 0 = NaN,
                    // and NaN fails the >= test below, so the page reads as ValueIfWhite.
                    this.m_BlackPercentage = this.m_BlackPixelCount / ((float)this.m_PixelCount / 100.0f);
                    // Counts are read before the bitmap is released, one page at a time.
                    tif.DisposeBitmap();

                    string markDetectionResult = BlackPercentage >= BlackLevel ? this.ValueIfBlack : this.ValueIfWhite;

                    // An empty ValueIfBlack or ValueIfWhite adds nothing. A page producing it
                    // counts as "nothing detected" for ClearIfBlank.
                    if (!string.IsNullOrEmpty(markDetectionResult))
                    {
                        markDetectionList.Add(markDetectionResult);
                    }
                }
            }
            // When nothing was detected the field is either cleared or kept as it is
            bool append = (0 >= markDetectionList.Count) ? !this.ClearIfBlank : AppendToField;
            List<string> indexFieldValue = new List<string>();
            if (append)
            {
                indexFieldValue.AddRange(indexInfo[index].Values);
            }
            indexFieldValue.AddRange(markDetectionList);
            indexInfo[index].Values = indexFieldValue.ToArray();
        }

        private static string OriginalFileName(ICbDocument document)
        {
            // Returns empty when the document has no pages, when the first page is not IPageEx, or
            // when InputFileName is missing or null.
            string originalFileName = string.Empty;
            if (0 < document.PageCount)
            {
                IPageEx page = document.GetPage(1) as IPageEx;
                if (null != page)
                {
                    if (!(page.Properties.TryGetValue("InputFileName", out originalFileName) && null != originalFileName))
                    {
                        originalFileName = string.Empty;
                    } // InputFileName
                } // IPageEx
            }
            return originalFileName;
        }

        private static bool IsBackSide(ICbDocument document, int pageNumber)
        {
            // A page is a back side when the previous page has the same sheet number. Page 1 is
            // always a front side.
            return ((1 < pageNumber) && (document.GetPage(pageNumber - 1).SheetNumber == document.GetPage(pageNumber).SheetNumber));
        }

        /// <summary>
        /// Evaulate the content of all fields in indexInfo as one string
        /// </summary>
        private string ConvertToString(IndexInfo[] indexInfo)
        {
            // Thrown rather than treated as a mismatch, so a misconfigured condition stops the
            // extract.
            if (string.IsNullOrEmpty(this.ConditionField))
            {
                throw new Exception("Condition Setup: No Index field selected.");
            }
            int index = ExtractUtilities.GetIndex(indexInfo, this.ConditionField);
            // Multiple values are joined with "\n", so the setup must match the whole joined text.
            return indexInfo[index].AllValues("\n");
        }

        #endregion Interface IExtractRule implementation
    }
}
