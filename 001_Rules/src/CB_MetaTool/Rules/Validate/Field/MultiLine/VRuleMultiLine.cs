/*
 * Holds the settings of a multi-line index field rule, edits them through a setup dialog and saves
 * or loads them as a versioned binary record, with TextType written as a Guid followed by its own
 * data. At indexing time, CreateControl builds the edit control. StartValidate stores batch
 * context that PreProcess and Extract read later. PreProcess prepares auto or sticky values and
 * sets a per-field flag that IsValid then reads. IsValid splits the entered text into lines,
 * checks the line count, and checks each line against the text type or the mask. Extract runs OCR
 * on an image region and types the result into the control, so CreateControl must run before
 * Extract, Text or ShowValidity.
 */
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace CB_MetaTool.Rules.Validate.Field.MultiLine
{
    /// <summary>
    /// Rule for one index field whose value may span several lines; every persisted setting is a
    /// property backed by an m_ field declared at the end of the class.
    /// </summary>
    class VRuleMultiLine : IValidateRuleExtract
    {
        #region Constructors

        /// <summary>
        /// Defaults used for a brand-new rule and, through a throwaway instance, as the fallback
        /// when loading fails: three visible lines, one to three allowed, and the plain format text
        /// type with an empty mask.
        /// </summary>
        internal VRuleMultiLine()
        {
            // Property setters write straight to the backing fields, so each property must be
            // assigned here or in every load branch to avoid leftover default values.
            On = true;
            IndexFieldName = string.Empty;
            Label = string.Empty;
            Description = string.Empty;
            PageIndex = 0;
            SelectionType = CB_MetaToolLib_3._3.SelectionType.Snippet;
            ClipCm = new System.Drawing.RectangleF();
            ImageSizeCm = new System.Drawing.SizeF();
            Alignment = System.Drawing.ContentAlignment.TopLeft;
            View = 0;
            Ocr = false;
            OcrSettings = new CB_MetaTool.Ocr.TocrSettings();
            AlwaysCheck = false;
            FirstDocument = false;
            Required = false;
            BatchLevel = false;
            Sticky = false;
            CheckSticky = false;
            StickyStartValue = string.Empty;
            StickySave = false;
            CheckBlank = true;
            CheckNotBlank = false;
            // LineCount only sizes the control; MinimumLineCount and MaximumLineCount are what
            // IsValid enforces.
            LineCount = 3;
            MinimumLineCount = 1;
            MaximumLineCount = 3;
            CheckIfNotMaxiLineCount = false;
            Uppercase = false;
            CursorInfo = GALRANIA.Common.FieldCursorInfo.SelectAll;
            TextType = new Field.Text.TextTypeFormat();
            Mask = string.Empty;
            MinimumLength = 0;
            ZoomType = GALRANIA.Common.Zoom.Fit;
            FontSize = 12;
            CustomCharacterMask = new VellaRel._3.CustomCharacterMask();
            m_Control = null;
        }

        /// <summary>
        /// Loads a rule written by Serialize, where the leading Int32 selects the field layout;
        /// each newer layout adds fields, and fields absent from older layouts get fixed values
        /// instead of being read.
        /// </summary>
        internal VRuleMultiLine(CB_MetaToolLib_3._3.Deserializer reader)
        {
            try
            {
                // Layouts 1 to 4 never read CheckNotBlank, so it must be set before the switch;
                // only case 5 overwrites it.
                CheckNotBlank = false; // Initialize, hasn't always been there.
                // The read order in each case must match the write order used when that layout was
                // saved; a single field out of order shifts every later read.
                switch (reader.ReadInt32())
                {
                    case 1:
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        Label = reader.ReadString();
                        Description = reader.ReadString();
                        PageIndex = reader.ReadInt32();
                        SelectionType = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
                        ClipCm = reader.ReadRectangleF();
                        ImageSizeCm = reader.ReadSizeF();
                        Alignment = (System.Drawing.ContentAlignment)reader.ReadInt32();
                        // Layout 1 stored View as a boolean, so true becomes 1 and false becomes 0
                        // to fit the integer View used from layout 2 onward.
                        View = reader.ReadBoolean() ? 1 : 0;
                        Ocr = reader.ReadBoolean();
                        OcrSettings = new CB_MetaTool.Ocr.TocrSettings(reader);
                        AlwaysCheck = reader.ReadBoolean();
                        FirstDocument = reader.ReadBoolean();
                        Required = reader.ReadBoolean();
                        // Layout 1 has no batch-level flag, so it is off.
                        BatchLevel = false;
                        Sticky = reader.ReadBoolean();
                        CheckSticky = reader.ReadBoolean();
                        // Layouts 1 to 3 carry no sticky start value and layouts 1 and 2 no
                        // StickySave flag, so these take fixed defaults.
                        StickyStartValue = string.Empty;
                        StickySave = false;
                        CheckBlank = reader.ReadBoolean();
                        LineCount = reader.ReadInt32();
                        MinimumLineCount = reader.ReadInt32();
                        MaximumLineCount = reader.ReadInt32();
                        CheckIfNotMaxiLineCount = reader.ReadBoolean();
                        Uppercase = reader.ReadBoolean();
                        CursorInfo = (GALRANIA.Common.FieldCursorInfo)reader.ReadInt32();
                        // The text type is stored as a Guid plus its own data, so a helper picks
                        // the concrete class from the Guid.
                        TextType = DeserializeTextType(reader);
                        Mask = reader.ReadString();
                        MinimumLength = reader.ReadInt32();
                        ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                        FontSize = reader.ReadInt32();
                        CustomCharacterMask = new VellaRel._3.CustomCharacterMask(reader);
                        m_Control = null;
                        break;
                    case 2:
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        Label = reader.ReadString();
                        Description = reader.ReadString();
                        PageIndex = reader.ReadInt32();
                        SelectionType = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
                        ClipCm = reader.ReadRectangleF();
                        ImageSizeCm = reader.ReadSizeF();
                        Alignment = (System.Drawing.ContentAlignment)reader.ReadInt32();
                        View = reader.ReadInt32();
                        Ocr = reader.ReadBoolean();
                        OcrSettings = new CB_MetaTool.Ocr.TocrSettings(reader);
                        AlwaysCheck = reader.ReadBoolean();
                        FirstDocument = reader.ReadBoolean();
                        Required = reader.ReadBoolean();
                        // Layout 2 is layout 1 with View as an integer and a stored BatchLevel.
                        BatchLevel = reader.ReadBoolean();
                        Sticky = reader.ReadBoolean();
                        CheckSticky = reader.ReadBoolean();
                        StickyStartValue = string.Empty;
                        StickySave = false;
                        CheckBlank = reader.ReadBoolean();
                        LineCount = reader.ReadInt32();
                        MinimumLineCount = reader.ReadInt32();
                        MaximumLineCount = reader.ReadInt32();
                        CheckIfNotMaxiLineCount = reader.ReadBoolean();
                        Uppercase = reader.ReadBoolean();
                        CursorInfo = (GALRANIA.Common.FieldCursorInfo)reader.ReadInt32();
                        TextType = DeserializeTextType(reader);
                        Mask = reader.ReadString();
                        MinimumLength = reader.ReadInt32();
                        ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                        FontSize = reader.ReadInt32();
                        CustomCharacterMask = new VellaRel._3.CustomCharacterMask(reader);
                        m_Control = null;
                        break;
                    case 3:
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        Label = reader.ReadString();
                        Description = reader.ReadString();
                        PageIndex = reader.ReadInt32();
                        SelectionType = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
                        ClipCm = reader.ReadRectangleF();
                        ImageSizeCm = reader.ReadSizeF();
                        Alignment = (System.Drawing.ContentAlignment)reader.ReadInt32();
                        View = reader.ReadInt32();
                        Ocr = reader.ReadBoolean();
                        OcrSettings = new CB_MetaTool.Ocr.TocrSettings(reader);
                        AlwaysCheck = reader.ReadBoolean();
                        FirstDocument = reader.ReadBoolean();
                        Required = reader.ReadBoolean();
                        BatchLevel = reader.ReadBoolean();
                        Sticky = reader.ReadBoolean();
                        CheckSticky = reader.ReadBoolean();
                        StickyStartValue = string.Empty;
                        // Layout 3 adds StickySave, read between CheckSticky and CheckBlank.
                        StickySave = reader.ReadBoolean();
                        CheckBlank = reader.ReadBoolean();
                        LineCount = reader.ReadInt32();
                        MinimumLineCount = reader.ReadInt32();
                        MaximumLineCount = reader.ReadInt32();
                        CheckIfNotMaxiLineCount = reader.ReadBoolean();
                        Uppercase = reader.ReadBoolean();
                        CursorInfo = (GALRANIA.Common.FieldCursorInfo)reader.ReadInt32();
                        TextType = DeserializeTextType(reader);
                        Mask = reader.ReadString();
                        MinimumLength = reader.ReadInt32();
                        ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                        FontSize = reader.ReadInt32();
                        CustomCharacterMask = new VellaRel._3.CustomCharacterMask(reader);
                        m_Control = null;
                        break;
                    case 4:
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        Label = reader.ReadString();
                        Description = reader.ReadString();
                        PageIndex = reader.ReadInt32();
                        SelectionType = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
                        ClipCm = reader.ReadRectangleF();
                        ImageSizeCm = reader.ReadSizeF();
                        Alignment = (System.Drawing.ContentAlignment)reader.ReadInt32();
                        View = reader.ReadInt32();
                        Ocr = reader.ReadBoolean();
                        OcrSettings = new CB_MetaTool.Ocr.TocrSettings(reader);
                        AlwaysCheck = reader.ReadBoolean();
                        FirstDocument = reader.ReadBoolean();
                        Required = reader.ReadBoolean();
                        BatchLevel = reader.ReadBoolean();
                        Sticky = reader.ReadBoolean();
                        CheckSticky = reader.ReadBoolean();
                        // Layout 4 adds StickyStartValue, read right after CheckSticky.
                        StickyStartValue = reader.ReadString();
                        StickySave = reader.ReadBoolean();
                        CheckBlank = reader.ReadBoolean();
                        LineCount = reader.ReadInt32();
                        MinimumLineCount = reader.ReadInt32();
                        MaximumLineCount = reader.ReadInt32();
                        CheckIfNotMaxiLineCount = reader.ReadBoolean();
                        Uppercase = reader.ReadBoolean();
                        CursorInfo = (GALRANIA.Common.FieldCursorInfo)reader.ReadInt32();
                        TextType = DeserializeTextType(reader);
                        Mask = reader.ReadString();
                        MinimumLength = reader.ReadInt32();
                        ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                        FontSize = reader.ReadInt32();
                        CustomCharacterMask = new VellaRel._3.CustomCharacterMask(reader);
                        m_Control = null;
                        break;
                    // Layout 5 is the one Serialize writes and adds CheckNotBlank after
                    // CheckBlank; a new layout needs a new case here and a new number in
                    // Serialize.
                    case 5:
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        Label = reader.ReadString();
                        Description = reader.ReadString();
                        PageIndex = reader.ReadInt32();
                        SelectionType = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
                        ClipCm = reader.ReadRectangleF();
                        ImageSizeCm = reader.ReadSizeF();
                        Alignment = (System.Drawing.ContentAlignment)reader.ReadInt32();
                        View = reader.ReadInt32();
                        Ocr = reader.ReadBoolean();
                        OcrSettings = new CB_MetaTool.Ocr.TocrSettings(reader);
                        AlwaysCheck = reader.ReadBoolean();
                        FirstDocument = reader.ReadBoolean();
                        Required = reader.ReadBoolean();
                        BatchLevel = reader.ReadBoolean();
                        Sticky = reader.ReadBoolean();
                        CheckSticky = reader.ReadBoolean();
                        StickyStartValue = reader.ReadString();
                        StickySave = reader.ReadBoolean();
                        CheckBlank = reader.ReadBoolean();
                        CheckNotBlank = reader.ReadBoolean();
                        LineCount = reader.ReadInt32();
                        MinimumLineCount = reader.ReadInt32();
                        MaximumLineCount = reader.ReadInt32();
                        CheckIfNotMaxiLineCount = reader.ReadBoolean();
                        Uppercase = reader.ReadBoolean();
                        CursorInfo = (GALRANIA.Common.FieldCursorInfo)reader.ReadInt32();
                        TextType = DeserializeTextType(reader);
                        Mask = reader.ReadString();
                        MinimumLength = reader.ReadInt32();
                        ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                        FontSize = reader.ReadInt32();
                        CustomCharacterMask = new VellaRel._3.CustomCharacterMask(reader);
                        m_Control = null;
                        break;
                    default:
                        // An unknown layout number lands in the catch below, like any other read
                        // error.
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // Any failure, including an unknown layout or an unknown text type, resets every
                // setting to the parameterless defaults, so the rule loads as new instead of
                // half-filled.
                VRuleMultiLine d = new VRuleMultiLine();
                On = d.On;
                IndexFieldName = d.IndexFieldName;
                Label = d.Label;
                Description = d.Description;
                PageIndex = d.PageIndex;
                SelectionType = d.SelectionType;
                ClipCm = d.ClipCm;
                ImageSizeCm = d.ImageSizeCm;
                Alignment = d.Alignment;
                View = d.View;
                Ocr = d.Ocr;
                // The fallback instance is discarded, so its OcrSettings, TextType and
                // CustomCharacterMask objects are taken over rather than shared.
                OcrSettings = d.OcrSettings;
                AlwaysCheck = d.AlwaysCheck;
                FirstDocument = d.FirstDocument;
                Required = d.Required;
                BatchLevel = d.BatchLevel;
                Sticky = d.Sticky;
                CheckSticky = d.CheckSticky;
                StickyStartValue = d.StickyStartValue;
                StickySave = d.StickySave;
                CheckBlank = d.CheckBlank;
                CheckNotBlank = d.CheckNotBlank;
                LineCount = d.LineCount;
                MinimumLineCount = d.MinimumLineCount;
                MaximumLineCount = d.MaximumLineCount;
                CheckIfNotMaxiLineCount = d.CheckIfNotMaxiLineCount;
                Uppercase = d.Uppercase;
                CursorInfo = d.CursorInfo;
                TextType = d.TextType;
                Mask = d.Mask;
                MinimumLength = d.MinimumLength;
                ZoomType = d.ZoomType;
                FontSize = d.FontSize;
                CustomCharacterMask = d.CustomCharacterMask;
            }
        }

        /// <summary>
        /// Reads a Guid and builds the text type whose Id matches it, by comparing against the Id
        /// of a fresh instance of each known type in turn; the matching type's constructor then
        /// reads its own data from the same reader.
        /// </summary>
        internal static CB_MetaToolLib_3._3.ITextType DeserializeTextType(CB_MetaToolLib_3._3.Deserializer reader)
        {
            // The Guid is read outside the try, so a failure reading it goes straight to the
            // caller.
            Guid id = reader.ReadGuid();

            try
            {
                // Each test builds a temporary instance only to read its Id; a new text type class
                // must get its own test here, or saved rules using it fail to load.
                if (id.Equals(new Field.Text.TextTypeFormat().Id))
                {
                    return new Field.Text.TextTypeFormat(reader);
                }
                if (id.Equals(new CB_MetaToolLib_3._3.TextTypeAbn().Id))
                {
                    return new CB_MetaToolLib_3._3.TextTypeAbn(reader);
                }
                if (id.Equals(new Field.Text.TextTypeNationalNumberBe().Id))
                {
                    return new Field.Text.TextTypeNationalNumberBe(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVcsBe().Id))
                {
                    return new Field.Text.TextTypeVcsBe(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatBe().Id))
                {
                    return new Field.Text.TextTypeVatBe(reader);
                }
                if (id.Equals(new Field.Text.TextTypeBoletoBancario().Id))
                {
                    return new Field.Text.TextTypeBoletoBancario(reader);
                }
                if (id.Equals(new Field.Text.TextTypeBsn().Id))
                {
                    return new Field.Text.TextTypeBsn(reader);
                }
                if (id.Equals(new Field.Text.TextTypeCpf().Id))
                {
                    return new Field.Text.TextTypeCpf(reader);
                }
                if (id.Equals(new Field.Text.TextTypeCnpj().Id))
                {
                    return new Field.Text.TextTypeCnpj(reader);
                }
                if (id.Equals(new Field.Text.TextTypeDanfe().Id))
                {
                    return new Field.Text.TextTypeDanfe(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatNl().Id))
                {
                    return new Field.Text.TextTypeVatNl(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatFr().Id))
                {
                    return new Field.Text.TextTypeVatFr(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatDe().Id))
                {
                    return new Field.Text.TextTypeVatDe(reader);
                }
                if (id.Equals(new Field.Text.TextTypeInamiRiziv().Id))
                {
                    return new Field.Text.TextTypeInamiRiziv(reader);
                }
                if (id.Equals(new Field.Text.TextTypeGreekInsert().Id))
                {
                    return new Field.Text.TextTypeGreekInsert(reader);
                }
                if (id.Equals(new Field.Text.TextTypeNorvotor().Id))
                {
                    return new Field.Text.TextTypeNorvotor(reader);
                }
                if (id.Equals(new Field.Text.TextTypeLuhn().Id))
                {
                    return new Field.Text.TextTypeLuhn(reader);
                }
                if (id.Equals(new Field.Text.TextTypeMatchingFile().Id))
                {
                    return new Field.Text.TextTypeMatchingFile(reader);
                }
                if (id.Equals(new Field.Text.TextTypeOysterCard().Id))
                {
                    return new Field.Text.TextTypeOysterCard(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatPl().Id))
                {
                    return new Field.Text.TextTypeVatPl(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatPt().Id))
                {
                    return new Field.Text.TextTypeVatPt(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatZa().Id))
                {
                    return new Field.Text.TextTypeVatZa(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatEs().Id))
                {
                    return new Field.Text.TextTypeVatEs(reader);
                }
                if (id.Equals(new Field.Text.TextTypeVatUk().Id))
                {
                    return new Field.Text.TextTypeVatUk(reader);
                }
                if (id.Equals(new Field.Text.TextTypeWeightedMod11().Id))
                {
                    // The list ends here; any other Guid falls through to the exception below.
                    return new Field.Text.TextTypeWeightedMod11(reader);
                }
            }
            catch (Exception)
            {
            }

            // The loading constructor catches this exception and falls back to defaults for the
            // whole rule.
            throw new Exception(string.Format("Unable to deserialize text type with Id: {0}", id));
        }
        #endregion

        #region Implementation of CB_MetaToolLib_3._3.IRule

        /// <summary>
        /// Writes all settings in the layout-5 order that the loading constructor reads back;
        /// adding or moving a field here needs a new version number and a matching case there.
        /// </summary>
        public void Serialize(CB_MetaToolLib_3._3.Serializer writer)
        {
            // Version number read first by the loading constructor to choose its case.
            writer.Write(5); // Version

            writer.Write(On);
            writer.Write(IndexFieldName);
            writer.Write(Label);
            writer.Write(Description);
            writer.Write(PageIndex);
            writer.Write((int)SelectionType);
            writer.Write(ClipCm);
            writer.Write(ImageSizeCm);
            writer.Write((int)Alignment);
            // View is written as an integer, the layout 2 and later form.
            writer.Write(View);
            writer.Write(Ocr);
            OcrSettings.Serialize(writer);
            writer.Write(AlwaysCheck);
            writer.Write(FirstDocument);
            writer.Write(Required);
            writer.Write(BatchLevel);
            writer.Write(Sticky);
            writer.Write(CheckSticky);
            writer.Write(StickyStartValue);
            writer.Write(StickySave);
            writer.Write(CheckBlank);
            writer.Write(CheckNotBlank);
            writer.Write(LineCount);
            writer.Write(MinimumLineCount);
            writer.Write(MaximumLineCount);
            writer.Write(CheckIfNotMaxiLineCount);

            writer.Write(Uppercase);
            writer.Write((int)CursorInfo);
            // The Guid must come before the text type's own data so that DeserializeTextType can
            // choose the class before reading it.
            writer.Write(TextType.Id);
            TextType.Serialize(writer);
            writer.Write(Mask);
            writer.Write(MinimumLength);
            writer.Write((int)ZoomType);
            writer.Write(FontSize);
            CustomCharacterMask.Serialize(writer);
        }

        /// <summary>
        /// Returns the fixed display name, so every instance of this rule shows the same text in
        /// lists.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Short summary of the validation settings. For the plain format type it is the localized
        /// mask and the minimum length, for example a mask and 5 give "&lt;localized mask&gt;, 5";
        /// any other text type describes itself.
        /// </summary>
        public string Settings(CB_MetaToolLib_3._3.BrowseMode browseMode, List<string> indexFieldNames)
        {
            if (TextType.Id == (new Field.Text.TextTypeFormat()).Id)
            {
                return string.Format("{0}, {1}", ValidateMask.Instance.Localize(Mask), MinimumLength);
            }
            return TextType.Settings();
        }

        #endregion

        #region Implementation of CB_MetaToolLib_3._3.IRuleDisplayControl

        /// <summary>
        /// Opens the setup dialog and, only when it is closed with OK, copies every setting back
        /// and returns true; cancel or no documents returns false and leaves the rule unchanged.
        /// </summary>
        public bool Setup(DateTime setupStart, IList<IExporter> exporters, string jobName, string batchName, string exportId, CB_MetaToolLib_3._3.ICbDocument[] documents, int currentDocument, int currentPage, string[] indexFieldNames, string[] freeIndexFieldNames)
        {
            // The dialog needs a document image to draw the highlight rectangle on, so setup stops
            // with a message when the batch has no documents.
            if (0 == documents.Length)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("This rule requires that you first open a batch with a document to let you draw a rectangle around the image part to be highlighted during indexing.", Name);
                return false;
            }
            else
            {
                // The using block disposes the dialog after its values have been copied out,
                // including when setup is cancelled.
                using (VRuleMultiLineSetupDialog dialog = new VRuleMultiLineSetupDialog(exporters, jobName, batchName, exportId, documents, currentDocument, indexFieldNames, freeIndexFieldNames, this))
                {
                    if (DialogResult.OK == dialog.ShowDialog())
                    {
                        // On is not taken from the dialog, so setup never switches the rule on or
                        // off.
                        IndexFieldName = dialog.IndexFieldName;
                        Label = dialog.Label;
                        Description = dialog.Description;
                        PageIndex = dialog.PageIndex;
                        SelectionType = dialog.SelectionType;
                        ClipCm = dialog.ClipCm;
                        ImageSizeCm = dialog.ImageSizeCm;
                        Alignment = dialog.Alignment;
                        View = dialog.View;
                        Ocr = dialog.Ocr;
                        OcrSettings = dialog.OcrSettings;
                        AlwaysCheck = dialog.AlwaysCheck;
                        FirstDocument = dialog.FirstDocument;
                        Required = dialog.Required;
                        BatchLevel = dialog.BatchLevel;
                        Sticky = dialog.Sticky;
                        CheckSticky = dialog.CheckSticky;
                        StickyStartValue = dialog.StickyStartValue;
                        StickySave = dialog.StickySave;
                        CheckBlank = dialog.CheckBlank;
                        CheckNotBlank = dialog.CheckNotBlank;
                        LineCount = dialog.LineCount;
                        MinimumLineCount = dialog.MinimumLineCount;
                        MaximumLineCount = dialog.MaximumLineCount;
                        CheckIfNotMaxiLineCount = dialog.CheckIfNotMaxiLineCount;
                        Uppercase = dialog.Uppercase;
                        CursorInfo = dialog.CursorInfo;
                        TextType = dialog.TextType;
                        Mask = dialog.Mask;
                        MinimumLength = dialog.MinimumLength;
                        ZoomType = dialog.ZoomType;
                        FontSize = dialog.FontSize;
                        CustomCharacterMask = dialog.CustomCharacterMask;

                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region Fields

        /// <summary>
        /// The edit control made by CreateControl; it stays null until then, and Text, ShowValidity
        /// and Extract dereference it.
        /// </summary>
        private FldMultiLine m_Control;
        /// <summary>
        /// Whether the user has marked the value as checked; set from outside through CheckStatus
        /// and read by ShowValidity.
        /// </summary>
        private bool m_CheckStatus;
        /// <summary>
        /// Set by PreProcess when a sticky value must be confirmed; IsValid then asks for
        /// checkStatus before any other check.
        /// </summary>
        private bool m_StickyChecked;
        /// <summary>
        /// Message from the last IsValid call; empty when that call found no error.
        /// </summary>
        private string m_ErrorText;
        /// <summary>
        /// Batch context copied in StartValidate and used later by PreProcess, the text type checks
        /// and the OCR replacement formulas in Extract.
        /// </summary>
        private string m_JobName;
        private string m_BatchName;
        private int m_BatchDocumentCount;
        private int m_BatchPageCount;
        private int m_BatchSheetCount;
        private DateTime m_ExportStart;

        #endregion

        #region Implementation of CB_MetaToolLib_3._3.IValidateRule

        /// <summary>
        /// Stores the batch details that later calls need; it must run before PreProcess, IsValid
        /// or Extract in a batch, or those calls see null names and zero counts.
        /// </summary>
        public void StartValidate(string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime exportStart, string[] indexFieldNames, string[] batchIndexValues, ref List<object> connections)
        {
            m_JobName = jobName;
            m_BatchName = batchName;
            m_BatchDocumentCount = batchDocumentCount;
            m_BatchPageCount = batchPageCount;
            m_BatchSheetCount = batchSheetCount;
            m_ExportStart = exportStart;
        }

        /// <summary>
        /// Nothing is held open during validation, so there is nothing to release here.
        /// </summary>
        public void EndValidate()
        {
        }

        /// <summary>
        /// Builds the values to prefill for one document. It returns the text type's auto values
        /// when any of them is non-empty. Otherwise it returns an array of nulls that holds, at
        /// most, the previous document's value for this field when sticky applies.
        /// </summary>
        public string[] PreProcess(CB_MetaToolLib_3._3.ICbDocument document, int fieldIndex, string[] indexFieldValues, string[] lastFieldValues, bool[] lastIsSticky)
        {
            // Reset for each document, so a sticky confirmation from an earlier document never
            // carries over.
            m_StickyChecked = false;

            string[] outputfieldValues = new string[indexFieldValues.Length];

            // Auto values are only asked for when this field already has a value to derive them
            // from.
            if (!string.IsNullOrEmpty(indexFieldValues[fieldIndex]))
            {
                // The returned array is indexed with the same positions as indexFieldValues, so it
                // must be at least that long.
                string[] autoIndexValues = TextType.PreProcess(m_BatchName, document, fieldIndex, indexFieldValues);
                if (null != autoIndexValues)
                {
                    bool anySet = false;
                    for (int docFieldIndex = 0; docFieldIndex < outputfieldValues.Length; docFieldIndex++)
                    {
                        if (!string.IsNullOrEmpty(autoIndexValues[docFieldIndex]))
                        {
                            outputfieldValues[docFieldIndex] = autoIndexValues[docFieldIndex];
                            anySet = true;
                        }
                    }

                    // When even one entry is non-empty, the whole auto array is returned as is,
                    // including its empty entries; the sticky logic below is then skipped.
                    if (anySet)
                    {
                        return autoIndexValues;
                    }
                }
            }


            // Sticky repeats the last value for every document; StickySave does so only for
            // document 1. Example: Sticky off, StickySave on, document 2 gets no carried value.
            if (Sticky || (StickySave && 1 == document.Number))
            {
                if (m_CheckSticky)
                {
                    // Confirmation is demanded when the field is empty, and so about to take the
                    // last value, or already equals the last value.
                    if (string.IsNullOrEmpty(indexFieldValues[fieldIndex]) ||
                        indexFieldValues[fieldIndex] == lastFieldValues[fieldIndex])
                    {
                        m_StickyChecked = m_CheckSticky;
                    }
                }

                // Only an empty field takes the last value; a value the user or OCR already
                // entered is kept, and its output entry stays null.
                if (string.IsNullOrEmpty(indexFieldValues[fieldIndex]))
                {
                    outputfieldValues[fieldIndex] = lastFieldValues[fieldIndex];
                }
            }

            return outputfieldValues;
        }

        /// <summary>
        /// The single-value overload passes the value through unchanged.
        /// </summary>
        public string PreProcess(string value)
        {
            return value;
        }

        /// <summary>
        /// Performs no post-processing: it empties every entry of the caller's array in place,
        /// gives no info and returns false.
        /// </summary>
        public bool PostProcess(CB_MetaToolLib_3._3.ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues)
        {
            info = null;

            for (int index = 0; index < indexFieldValues.Length; index++)
            {
                indexFieldValues[index] = null;
            }

            return false;
        }

        /// <summary>
        /// No info is produced by PostProcess or Process, so any info is accepted.
        /// </summary>
        public bool Validated(object info)
        {
            return true;
        }

        /// <summary>
        /// Produces no values: every entry of the returned array is null, sized like the input.
        /// </summary>
        public string[] Process(CB_MetaToolLib_3._3.ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues, string[] lastFieldValues)
        {
            info = null;

            return new string[indexFieldValues.Length];
        }

        /// <summary>
        /// Checks the whole multi-line value, stores the reason for a failure in m_ErrorText and
        /// returns true only when every check passes; checkStatus says whether the user has
        /// confirmed the value.
        /// </summary>
        public bool IsValid(CB_MetaToolLib_3._3.ICbDocument lastDocument, CB_MetaToolLib_3._3.ICbDocument document,
            int fieldIndex, string value, string[] indexFieldValues, bool checkStatus)
        {
            m_ErrorText = string.Empty;

            // A switched-off rule, or a field shown in review or hidden mode, always passes, so
            // the user is never blocked on a value they cannot edit.
            if (!On || ViewMode.Review == View || ViewMode.Hidden == View)
            {
                return true;
            }

            // When the rule must always be checked for this document, or PreProcess flagged a
            // sticky value, an unconfirmed value fails before its content is looked at.
            if (AlwaysCheckDocument(document.Number) || m_StickyChecked)
            {
                if (!checkStatus)
                {
                    m_ErrorText = "The value must be validated.";
                    return false;
                }
            }

            // Windows, old Mac and Unix line breaks are all turned into "\n" before splitting.
            // Example: "A\r\nB\rC" gives 3 lines. An empty value still gives one empty line, so a
            // minimum of 1 passes on empty text; a null value throws here.
            string[] lines = value.Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');

            if (lines.Length < MinimumLineCount)
            {
                m_ErrorText = string.Format("There must be at least {0} {1}.", MinimumLineCount, (1 == MinimumLineCount ? "line" : "lines"));
                return false;
            }

            if (lines.Length > MaximumLineCount)
            {
                m_ErrorText = string.Format("There may not be more than {0} {1}.", MaximumLineCount, (1 == MaximumLineCount ? "line" : "lines"));
                return false;
            }

            // With fewer than the maximum lines, CheckIfNotMaxiLineCount asks for confirmation.
            // Example: a 2-line value with a maximum of 3 fails until it is confirmed.
            if (lines.Length < MaximumLineCount)
            {
                if (CheckIfNotMaxiLineCount && !checkStatus)
                {
                    m_ErrorText = "The value must be validated.";
                    return false;
                }
            }

            // The blank checks below test the whole value rather than the current line, so an
            // empty line inside non-empty text goes to the per-line content check.
            for (int iLine = 0; iLine < lines.Length; iLine++)
            {
                if (string.IsNullOrEmpty(value))
                {
                    // Required wins over CheckBlank: an empty required field fails even when
                    // confirmed.
                    if (Required)
                    {
                        m_ErrorText = "This field is required. It cannot be left blank.";
                        return false;
                    }
                    if (CheckBlank && !checkStatus)
                    {
                        m_ErrorText = "The value must be validated.";
                        return false;
                    }
                }
                else
                {
                    // CheckNotBlank applies only to fields that are not required, and asks for
                    // confirmation of any non-empty value.
                    if (!Required && CheckNotBlank && !checkStatus)
                    {
                        m_ErrorText = "The value must be validated.";
                        return false;
                    }

                    m_ErrorText = IsValid(document, lastDocument, fieldIndex, lines[iLine]);
                    if (!string.IsNullOrEmpty(m_ErrorText))
                    {
                        m_ErrorText = "Line " + (1 + iLine).ToString() + ": " + m_ErrorText;
                        return false;
                    }
                }
            }

            // m_ErrorText is empty after a full pass here, so this returns true.
            return string.IsNullOrEmpty(m_ErrorText);
        }

        /// <summary>
        /// Checks one line and returns an error message, or an empty string when it is valid. A
        /// special text type validates the line itself against the previous document's value for
        /// the field. The plain format type checks the minimum length first and then the mask.
        /// </summary>
        internal string IsValid(CB_MetaToolLib_3._3.ICbDocument document, CB_MetaToolLib_3._3.ICbDocument lastDocument, int fieldIndex, string value)
        {
            string errorText = string.Empty;

            if (!(TextType.Id == (new Field.Text.TextTypeFormat()).Id))
            {
                // A missing previous document is passed as an empty string, so the text type
                // always gets a non-null previous value.
                errorText = 
                    TextType.IsValid(
                        m_BatchName, 
                        document, 
                        null == lastDocument ? string.Empty : lastDocument.GetIndexDataValue(fieldIndex), 
                        value);
            }
            else if (value.Length < MinimumLength)
            {
                errorText = string.Format("The length of the value must be at least {0}.", MinimumLength);
            }
            else if (0 < Mask.Length)
            {
                VellaRel._3.ExpandedMask expandedMask = new VellaRel._3.ExpandedMask(Mask);
                // The mask must match at least as many characters as the longer of the minimum
                // length and the line. Example: minimum 2 and "ABCD" need 4 matching characters,
                // so a mask that stops after 3 fails.
                int checkLength = Math.Max(MinimumLength, value.Length);
                // The comparison ignores case under the current culture.
                if (expandedMask.Validate(value, checkLength, CustomCharacterMask, StringComparison.CurrentCultureIgnoreCase) < checkLength)
                {
                    errorText = string.Format("The value doesn't match the validation mask:\r\n    {0}", ValidateMask.Instance.Localize(Mask));
                    if (expandedMask.MaskHasCustomCharacter)
                    {
                        // The list is built with a leading ", " before each part, which is cut off
                        // at the end. Example: uppercase and digits give ", A-Z, 0-9" and then
                        // "A-Z, 0-9".
                        string characters = string.Empty;
                        if (CustomCharacterMask.UppercaseLetter)
                        {
                            characters += ", A-Z";
                        }
                        if (CustomCharacterMask.LowercaseLetter)
                        {
                            characters += ", a-z";
                        }
                        if (CustomCharacterMask.Numeric)
                        {
                            characters += ", 0-9";
                        }
                        if (0 < CustomCharacterMask.Characters.Length)
                        {
                            characters += ", ";
                            // Extra characters are appended with no separator between them.
                            foreach (string c in CustomCharacterMask.Characters)
                            {
                                characters += c;
                            }
                        }
                        // Math.Min keeps Substring in range when no part was added: an empty
                        // string then stays empty instead of throwing.
                        errorText += "\r\nwhere custom characters are: " + characters.Substring(Math.Min(2, characters.Length));
                    }
                }
            }

            return errorText;
        }

        /// <summary>
        /// Builds a new edit control and keeps it as m_Control. The control is editable unless the
        /// view mode is review or hidden, and its height is LineCount lines. The control's events
        /// are forwarded as this rule's events; each call replaces the kept control.
        /// </summary>
        public Control CreateControl(string batchName, GetCurrentDocument getCurrentDocument, int id)
        {
            m_Control = new FldMultiLine(this, id, Label, batchName, getCurrentDocument, CursorInfo, !(ViewMode.Review == View || ViewMode.Hidden == View), Uppercase, LineCount);
            m_Control.FocusChanged += OnFocusChanged;
            m_Control.ValueChanged += OnValueChanged;
            return m_Control;
        }

        /// <summary>
        /// Raises FocusChanged with the rule, not the control, as sender; the handler is copied
        /// first so that an unsubscribe after the null test cannot make the call fail.
        /// </summary>
        private void OnFocusChanged(object sender, EventArgs e)
        {
            EventHandler handler = FocusChanged;
            if (null != handler)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Raises ValueChanged the same way, with the rule as sender.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            EventHandler handler = ValueChanged;
            if (null != handler)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Null until CreateControl has run.
        /// </summary>
        public Control Control
        {
            get { return m_Control; }
        }

        public bool CheckStatus
        {
            get
            {
                return m_CheckStatus;
            }
            set
            {
                m_CheckStatus = value;
            }
        }

        /// <summary>
        /// Reads and writes the control's text directly, so it needs CreateControl to have run.
        /// </summary>
        public string Text
        {
            get
            {
                return m_Control.Text;
            }
            set
            {
                m_Control.Text = value;
            }
        }

        /// <summary>
        /// Message from the most recent IsValid call, including calls made by ShowValidity.
        /// </summary>
        public string ErrorText
        {
            get
            {
                return m_ErrorText;
            }
        }

        /// <summary>
        /// A new object is built on each read from the current layout settings.
        /// </summary>
        public DisplayInfo DisplayInfo
        {
            get
            {
                return new DisplayInfo(SelectionType, ImageSizeCm, ClipCm, ZoomType, Alignment, FontSize);
            }
        }

        /// <summary>
        /// Runs the checks twice on the control's text. First it assumes the value is confirmed: a
        /// failure there means the content itself is Invalid. Then it uses the real check status: a
        /// failure there only means NotChecked. Both calls overwrite m_ErrorText, so it holds the
        /// second call's result.
        /// </summary>
        public Validity ShowValidity(CB_MetaToolLib_3._3.ICbDocument lastDocument,
            CB_MetaToolLib_3._3.ICbDocument document, int fieldIndex, string[] indexFieldValues)
        {
            Validity validity =
                IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, true) ? 
                    (IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, m_CheckStatus) ? 
                        Validity.Valid : Validity.NotChecked) : 
                    Validity.Invalid;

            m_Control.ShowValidity(validity, document);

            return validity;
        }

        #endregion

        #region Implementation of CB_MetaToolLib_3._3.IValidateRuleExtract

        /// <summary>
        /// OCRs one area of a TIFF page and types the result into the control. An empty rectangle
        /// means the whole field is read and only the first word is kept; otherwise all OCR lines
        /// are kept.
        /// </summary>
        public void Extract(string tifFileName, System.Drawing.Rectangle snippetPx, int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
        {
            // A zero width or zero height means no area was drawn, and a fixed-size area is used
            // instead.
            bool fullSize = (0 == snippetPx.Width) || (0 == snippetPx.Height);

            GALRANIA.Common.Tiff tiff = new GALRANIA.Common.Tiff(tifFileName);
            // The resolution is read before the bitmap is replaced, so it stays that of the source
            // page.
            int resolution = tiff.Resolution;

            if (fullSize)
            {
                // The default area is 5 cm by 3 cm in pixels, rounded to the nearest pixel.
                // Example: at 300 dpi, 300 / 2.54 × 5 + 0.5 gives 591 px wide and 300 / 2.54 × 3 +
                // 0.5 gives 354 px high; the position is kept as passed.
                snippetPx.Width = (int)(tiff.Resolution / 2.54f * 5f + 0.5f);
                snippetPx.Height = (int)(tiff.Resolution / 2.54f * 3f + 0.5f);
            }

            // Brightness is inverted into the threshold passed along with the drop-out setting.
            // Example: brightness 55 gives 200.
            tiff.Bitmap = GALRANIA.Common.BitmapExt.Snippet(tiff.Bitmap, snippetPx, true, 255 - OcrSettings.Brightness, OcrSettings.DropOut);
            tiff.Bitmap = GALRANIA.Common.BitmapExt.Thicken(tiff.Bitmap, OcrSettings.HorizontalThickness, OcrSettings.VerticalThickness, null);

            // The prepared image goes to a fresh temporary file because the OCR call takes a file
            // name; the bitmap is released once it is saved.
            string outputTifFileName = GALRANIA.Common.TempDirectory.NewFileName(".tif");
            tiff.Save(outputTifFileName);
            tiff.DisposeBitmap();

            int minimumConfidence;
            int minimumCharacterSize;
            int maximumCharacterSize;
            CB_MetaTool.Rules.Extract.TextBy[] textBy = new CB_MetaTool.Rules.Extract.TextBy[0];

            // Text replacement pairs are built only when OcrSettings.Replace is set; otherwise OCR
            // gets an empty list.
            if (OcrSettings.Replace)
            {
                textBy = new CB_MetaTool.Rules.Extract.TextBy[OcrSettings.TextBy.Length];
                for (int iTextBy = 0; iTextBy < textBy.Length; iTextBy++)
                {
                    // Both sides of each pair are formulas evaluated with line number 1 and the
                    // batch context from StartValidate, so they can depend on batch, document and
                    // field values.
                    textBy[iTextBy] = new CB_MetaTool.Rules.Extract.TextBy(
                        Evaluate(
                        OcrSettings.TextBy[iTextBy].Text,
                        1 /*lineNumber*/, m_JobName, m_BatchName, m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_ExportStart,
                        documentNumber, documentPageCount, documentSheetCount,
                        indexFieldValues, originalFileName),
                        Evaluate(
                        OcrSettings.TextBy[iTextBy].By,
                        1 /*lineNumber*/, m_JobName, m_BatchName, m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_ExportStart,
                        documentNumber, documentPageCount, documentSheetCount,
                        indexFieldValues, originalFileName));
                }
            }

            string[] lines = CB_MetaTool.Ocr.Tocr.OcrFile(
                outputTifFileName,
                resolution,
                OcrSettings,
                out minimumConfidence,
                out minimumCharacterSize,
                out maximumCharacterSize, 
                textBy, OcrSettings.OcrFormatter, fullSize);

            // When the whole field is read, only the text before the first space of the first line
            // is typed, for example "AB12 X" gives "AB12". Otherwise the lines are joined with
            // "\n", which IsValid splits again.
            m_Control.Type(fullSize && 0 < lines.Length ? (lines[0] + " ").Split(' ')[0] : string.Join("\n", lines));
        }

        #endregion

        /// <summary>
        /// Evaluates one replacement formula; any error becomes an empty string, so a bad formula
        /// empties that replacement instead of stopping the OCR.
        /// </summary>
        private static string Evaluate(string formula,
            int lineNumber, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime,
            int documentNumber, int documentPageCount, int documentSheetCount,
            string[] indexFieldValues,
            string originalFileName)
        {
            string value = string.Empty;

            try
            {
                value = VellaRel._3.EvaluateSetFieldValue.Instance.Evaluate(formula, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName);
            }
            catch (Exception)
            {
            }

            return value;
        }

        #region Properties

        #region Implementation of CB_MetaToolLib_3._3.IValidateRuleExtract

        /// <summary>
        /// This rule is always validated when the field loses focus.
        /// </summary>
        public bool ValidateOnLeave
        {
            get { return true; }
        }

        public event EventHandler FocusChanged;

        public event EventHandler ValueChanged;

        /// <summary>
        /// Extraction is offered only when OCR is switched on for the rule.
        /// </summary>
        public bool ExtractEnabled
        {
            get
            {
                return Ocr;
            }
        }

        #endregion

        #region Implementation of CB_MetaToolLib_3._3.IRule

        /// <summary>
        /// The same fixed Guid on every read identifies this rule type, unlike TextType.Id, which
        /// identifies the validation type inside it.
        /// </summary>
        public Guid Id
        {
            get { return new Guid("{C8A08E23-6B23-4015-BC1C-3990707DD2B4}"); }
        }

        /// <summary>
        /// Used by ToString and as the caption of the setup message box.
        /// </summary>
        public string Name
        {
            get { return "Multi-line"; }
        }

        /// <summary>
        /// Exposes the On field under the interface name; IsValid passes everything while it is
        /// false.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return On;
            }
            set
            {
                On = value;
            }
        }

        public string IndexFieldName
        {
            get
            {
                return m_IndexField;
            }
            set
            {
                m_IndexField = value;
            }
        }

        public string Label
        {
            get
            {
                return m_Label;
            }
            set
            {
                m_Label = value;
            }
        }

        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        public int PageIndex
        {
            get
            {
                return m_PageIndex;
            }
            set
            {
                m_PageIndex = value;
            }
        }

        public CB_MetaToolLib_3._3.SelectionType SelectionType
        {
            get
            {
                return m_SelectionType;
            }
            set
            {
                m_SelectionType = value;
            }
        }

        public System.Drawing.RectangleF ClipCm
        {
            get
            {
                return m_ClipCm;
            }
            set
            {
                m_ClipCm = value;
            }
        }

        internal System.Drawing.SizeF ImageSizeCm
        {
            get
            {
                return m_ImageSizeCm;
            }
            set
            {
                m_ImageSizeCm = value;
            }
        }

        public System.Drawing.ContentAlignment Alignment
        {
            get
            {
                return m_Alignment;
            }
            set
            {
                m_Alignment = value;
            }
        }

        /// <summary>
        /// Holds a view mode number compared with ViewMode values in IsValid and CreateControl;
        /// layout-1 files can only give 0 or 1.
        /// </summary>
        public int View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;
            }
        }

        #endregion

        #region Implementation of CB_MetaToolLib_3._3.IValidateRule

        public bool Ocr
        {
            get
            {
                return m_Ocr;
            }
            set
            {
                m_Ocr = value;
            }
        }

        public CB_MetaTool.Ocr.TocrSettings OcrSettings
        {
            get
            {
                return m_OcrSettings;
            }
            set
            {
                m_OcrSettings = value;
            }
        }

        public bool AlwaysCheck
        {
            get
            {
                return m_AlwaysCheck;
            }
            set
            {
                m_AlwaysCheck = value;
            }
        }

        /// <summary>
        /// FirstDocument limits AlwaysCheck to document 1. Example: with both set, document 1 gives
        /// true and document 2 false; with FirstDocument off, every document gets AlwaysCheck.
        /// </summary>
        public bool AlwaysCheckDocument(int documentNumber)
        {
            if (FirstDocument && 1 != documentNumber)
            {
                return false;
            }
            return AlwaysCheck;
        }

        public bool FirstDocument
        {
            get
            {
                return m_FirstDocument;
            }
            set
            {
                m_FirstDocument = value;
            }
        }

        /// <summary>
        /// This rule never fills other fields from a mapping.
        /// </summary>
        public bool HasMappedFields
        {
            get { return false; }
        }

        public bool Required
        {
            get
            {
                return m_Required;
            }
            set
            {
                m_Required = value;
            }
        }

        /// <summary>
        /// True for any special text type, whose own messages are always to be shown; false for the
        /// plain format type.
        /// </summary>
        public bool ForceShowErrorMessage
        {
            get { return !(TextType.Id == (new Field.Text.TextTypeFormat()).Id); }
        }

        #endregion

        #region Implementation of CB_MetaToolLib_3._3.IRuleBatch

        public bool BatchLevel
        {
            get
            {
                return m_BatchLevel;
            }
            set
            {
                m_BatchLevel = value;
            }
        }

        #endregion

        #region Implementation of CB_MetaToolLib_3._3.ISticky

        /// <summary>
        /// Read by PreProcess: the last document's value fills an empty field.
        /// </summary>
        public bool Sticky
        {
            get
            {
                return m_Sticky;
            }
            set
            {
                m_Sticky = value;
            }
        }

        /// <summary>
        /// Read by PreProcess through its field: a carried-over or repeated sticky value must then
        /// be confirmed.
        /// </summary>
        public bool CheckSticky
        {
            get
            {
                return m_CheckSticky;
            }
            set
            {
                m_CheckSticky = value;
            }
        }

        public string StickyStartValue
        {
            get
            {
                return m_StickyStartValue;
            }
            set
            {
                m_StickyStartValue = value;
            }
        }

        /// <summary>
        /// Like Sticky, but PreProcess applies it to document 1 only.
        /// </summary>
        public bool StickySave
        {
            get
            {
                return m_StickySave;
            }
            set
            {
                m_StickySave = value;
            }
        }

        // obsolete
        public string StartValue
        {
            get { return string.Empty; }
        }

        #endregion

        #region Implementation of CB_MetaToolLib_3._3.ICheckBlank

        /// <summary>
        /// Read by IsValid: an empty, non-required value must be confirmed.
        /// </summary>
        public bool CheckBlank
        {
            get
            {
                return m_CheckBlank;
            }
            set
            {
                m_CheckBlank = value;
            }
        }

        /// <summary>
        /// Read by IsValid: a non-empty value of a non-required field must be confirmed; files
        /// older than layout 5 load with it off.
        /// </summary>
        public bool CheckNotBlank
        {
            get
            {
                return m_CheckNotBlank;
            }
            set
            {
                m_CheckNotBlank = value;
            }
        }


        #endregion

        // multi-line

        #region Properties - MultiLine

        public int LineCount
        {
            // Number of lines the edit control shows; CreateControl passes it on but IsValid never
            // reads it.
            get
            {
                return m_LineCount;
            }
            set
            {
                m_LineCount = value;
            }
        }

        /// <summary>
        /// Smallest number of lines accepted after line breaks are normalized; an empty value
        /// counts as one line.
        /// </summary>
        public int MinimumLineCount
        {
            get
            {
                return m_MinimumLineCount;
            }
            set
            {
                m_MinimumLineCount = value;
            }
        }

        /// <summary>
        /// Largest number of lines accepted; a value with fewer lines also triggers
        /// CheckIfNotMaxiLineCount.
        /// </summary>
        public int MaximumLineCount
        {
            get
            {
                return m_MaximumLineCount;
            }
            set
            {
                m_MaximumLineCount = value;
            }
        }

        public bool CheckIfNotMaxiLineCount
        {
            get
            {
                return m_CheckIfNotMaxiLineCount;
            }
            set
            {
                m_CheckIfNotMaxiLineCount = value;
            }
        }

        /// <summary>
        /// Passed to the control when it is created; validation here does not change case.
        /// </summary>
        public bool Uppercase
        {
            get
            {
                return m_Uppercase;
            }
            set
            {
                m_Uppercase = value;
            }
        }

        public GALRANIA.Common.FieldCursorInfo CursorInfo
        {
            get
            {
                return m_CursorInfo;
            }
            set
            {
                m_CursorInfo = value;
            }
        }

        /// <summary>
        /// Chooses how each line is checked: the plain format type uses Mask and MinimumLength, and
        /// any other type checks the line itself and ignores both.
        /// </summary>
        public CB_MetaToolLib_3._3.ITextType TextType
        {
            get
            {
                return m_TextType;
            }
            set
            {
                m_TextType = value;
            }
        }

        /// <summary>
        /// Expanded and matched per line by the format check and shown localized in error messages
        /// and Settings; an empty mask skips the mask test.
        /// </summary>
        public string Mask
        {
            get
            {
                return m_Mask;
            }
            set
            {
                m_Mask = value;
            }
        }

        /// <summary>
        /// Applies only with the plain format type: a shorter line fails, and it also sets the
        /// lowest number of characters the mask must match.
        /// </summary>
        public int MinimumLength
        {
            get
            {
                return m_MinimumLength;
            }
            set
            {
                m_MinimumLength = value;
            }
        }

        public GALRANIA.Common.Zoom ZoomType
        {
            get
            {
                return m_ZoomType;
            }
            set
            {
                m_ZoomType = value;
            }
        }

        public int FontSize
        {
            get
            {
                return m_FontSize;
            }
            set
            {
                m_FontSize = value;
            }
        }

        /// <summary>
        /// Defines the custom character class used by the mask and listed in the mask error
        /// message.
        /// </summary>
        public VellaRel._3.CustomCharacterMask CustomCharacterMask
        {
            get
            {
                return m_CustomCharacterMask;
            }
            set
            {
                m_CustomCharacterMask = value;
            }
        }
        #endregion

        #endregion

        #region Variables

        // Generic
        internal bool On;
        /// <summary>
        /// Every constructor sets this too, so the initializer only matters before a constructor
        /// body runs.
        /// </summary>
        internal string m_Description = string.Empty;
        internal string m_IndexField;
        internal string m_Label;
        /// <summary>
        /// Unlike its neighbours this backing field is private, so it is reached only through
        /// PageIndex.
        /// </summary>
        private int m_PageIndex;
        internal CB_MetaToolLib_3._3.SelectionType m_SelectionType;
        internal System.Drawing.RectangleF m_ClipCm;
        internal System.Drawing.SizeF m_ImageSizeCm;
        internal System.Drawing.ContentAlignment m_Alignment;
        internal int m_View;
        internal bool m_Ocr;
        internal CB_MetaTool.Ocr.TocrSettings m_OcrSettings;
        internal bool m_AlwaysCheck;
        internal bool m_FirstDocument;
        internal bool m_Required;
        internal bool m_BatchLevel;
        internal bool m_Sticky;
        internal bool m_CheckSticky;
        internal string m_StickyStartValue;
        internal bool m_StickySave;
        internal bool m_CheckBlank;
        internal bool m_CheckNotBlank;

        // MultiLine
        internal int m_LineCount;
        /// <summary>
        /// Backing fields for the multi-line settings, each read and written only through its
        /// property and saved in the order Serialize gives.
        /// </summary>
        internal int m_MinimumLineCount;
        internal int m_MaximumLineCount;
        internal bool m_CheckIfNotMaxiLineCount;
        internal bool m_Uppercase;
        internal GALRANIA.Common.FieldCursorInfo m_CursorInfo;
        internal CB_MetaToolLib_3._3.ITextType m_TextType;
        internal string m_Mask;
        internal int m_MinimumLength;
        internal GALRANIA.Common.Zoom m_ZoomType;
        internal int m_FontSize;
        internal VellaRel._3.CustomCharacterMask m_CustomCharacterMask;
        #endregion
    }
}
