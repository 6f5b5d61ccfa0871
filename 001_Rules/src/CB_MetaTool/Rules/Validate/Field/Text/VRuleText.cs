/*
 * Defines a rule for a text index field. It holds display, OCR, sticky-value, increment and mask
 * settings, stores them in a versioned binary layout, and checks the values that users type. Setup
 * fills the settings from a dialog. Serialize always writes layout 13, and the Deserializer
 * constructor reads layouts 0 to 13, falling back to default settings if anything fails. At run
 * time, StartValidate stores the batch context, and CreateControl builds the FldText editor that
 * Text, ShowValidity and Extract all use. PreProcess sets a sticky-check flag that IsValid later
 * reads, and Extract runs OCR on part of a TIFF and types the result into the editor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRANIA;
using GALRANIA.Common;
using CB_MetaTool.Ocr;
using CB_MetaTool.Rules.Extract;
using VellaRel._3;
using CB_MetaToolLib_3._3;
using Tiff = GALRANIA.Common.Tiff;

namespace CB_MetaTool.Rules.Validate.Field.Text
{
    /// <summary>
    /// One instance holds both the stored configuration (the m_ fields, mostly exposed through
    /// plain get/set properties) and per-run state (the editor control, the sticky-check flag, the
    /// last error text and the batch context). The same object is therefore used for setup, for
    /// persistence and while documents are validated.
    /// </summary>
    internal class VRuleText : IValidateRuleExtract
    {
        #region IValidateRule Members

        /// <summary>
        /// Backing value of Enabled. When it is false, IsValid accepts every value without running
        /// any check. The default constructor sets it to true, and every deserialized layout reads
        /// it first.
        /// </summary>
        internal bool On;

        /// <summary>
        /// Reports the same flag as Ocr. Layouts 0 to 3 force Ocr to false, so a rule read from
        /// those layouts reports no extraction until setup turns OCR on.
        /// </summary>
        public bool ExtractEnabled
        {
            get { return m_Ocr; }
        }

        #endregion

        /// <summary>
        /// Key of the index field this rule applies to; written and read second in every layout,
        /// right after the enabled flag.
        /// </summary>
        internal string m_IndexField;
        /// <summary>
        /// Caption passed to the FldText editor. Layouts before 5 have no separate label, so it is
        /// copied from the index field name when those are read.
        /// </summary>
        internal string m_Label;
        /// <summary>
        /// Page number chosen in the setup dialog; stored as an Int32 in every layout.
        /// </summary>
        private int m_PageIndex;
        /// <summary>
        /// How the image region is chosen. The default constructor uses MouseSelect, but a layout 0
        /// rule gets None because that layout stores no region.
        /// </summary>
        internal SelectionType m_SelectionType;
        /// <summary>
        /// Region on the page in centimetres, first stored in layout 1; passed on to DisplayInfo
        /// together with the image size.
        /// </summary>
        internal RectangleF m_ClipCm;
        /// <summary>
        /// Page size in centimetres that goes with ClipCm. Layouts before 3 do not store it, so it
        /// stays an empty SizeF.
        /// </summary>
        internal SizeF m_ImageSizeCm;
        /// <summary>
        /// Layouts 3 to 7 store only a bool (true for TopLeft, false for BottomLeft). From layout 8
        /// on, the full ContentAlignment value is stored as an Int32.
        /// </summary>
        internal ContentAlignment m_Alignment;
        /// <summary>
        /// Compared in IsValid and CreateControl with ViewMode.Review and ViewMode.Hidden. Before
        /// layout 11 it was a bool, so rules read from older layouts only ever hold 0 or 1.
        /// </summary>
        internal int m_View;
        /// <summary>
        /// Backing value of both Ocr and ExtractEnabled.
        /// </summary>
        internal bool m_Ocr;
        /// <summary>
        /// Brightness, drop-out, thickening and replacement settings used by Extract. In layout 4
        /// and later it reads its own block from the same reader, in place.
        /// </summary>
        internal TocrSettings m_OcrSettings;
        /// <summary>
        /// Combined with FirstDocument in AlwaysCheckDocument to decide whether a value must be
        /// explicitly checked.
        /// </summary>
        internal bool m_AlwaysCheck;
        internal bool m_FirstDocument;
        internal bool m_Required;
        internal bool m_BatchLevel;
        internal bool m_Sticky;
        internal bool m_CheckSticky;
        /// <summary>
        /// Stored only from layout 12 on. StartValue returns it only while Increment is on.
        /// </summary>
        internal string m_StickyStartValue;
        internal bool m_StickySave;
        internal bool m_Increment;
        /// <summary>
        /// Amount that IncrementCounter adds to the trailing number. It may be negative.
        /// PreProcess(document, ...) skips the increment when it is zero.
        /// </summary>
        internal int m_IncrementCount;
        /// <summary>
        /// On by default. IsValid then demands an explicit check for a blank, non-required value.
        /// Before layout 9 it was not stored and was always true.
        /// </summary>
        internal bool m_CheckBlank;
        /// <summary>
        /// Added in layout 13. Older layouts never assign it, so the reset at the top of the
        /// deserializing constructor leaves it false.
        /// </summary>
        internal bool m_CheckNotBlank;
        internal bool m_Uppercase;
        internal FieldCursorInfo m_CursorInfo;
        internal ITextType m_TextType;
        internal string m_Mask;
        /// <summary>
        /// Checked only for the plain format text type, and only before the mask is tried.
        /// </summary>
        internal int m_MinimumLength;
        internal Zoom m_ZoomType;
        /// <summary>
        /// Default 12; passed to DisplayInfo and stored from layout 1 on.
        /// </summary>
        internal int m_FontSize;        
        /// <summary>
        /// Defines what the mask's custom character class accepts. IsValid also lists these
        /// characters in the mismatch message.
        /// </summary>
        internal CustomCharacterMask m_CustomCharacterMask;

        /// <summary>
        /// Both events are re-raised from the FldText created in CreateControl, with this rule as
        /// the sender instead of the control.
        /// </summary>
        public event EventHandler FocusChanged;
        public event EventHandler ValueChanged;

        /// <summary>
        /// Stays null until CreateControl runs. Text, ShowValidity and Extract dereference it, so
        /// they must not be called before CreateControl.
        /// </summary>
        FldText m_Control = null;
        /// <summary>
        /// Set from outside through CheckStatus. ShowValidity passes it as checkStatus in its
        /// second IsValid call to choose between Valid and NotChecked.
        /// </summary>
        bool m_CheckStatus = false;
        /// <summary>
        /// Cleared at the start of every PreProcess(document, ...) call and possibly set there.
        /// IsValid reads it to demand an explicit check for carried-over values.
        /// </summary>
        bool m_StickyChecked = false;
        /// <summary>
        /// Cleared at the start of each IsValid call. An empty value means the last check passed.
        /// </summary>
        string m_ErrorText = String.Empty;

        /// <summary>
        /// Batch context stored by StartValidate. It is used only as formula input when Extract
        /// evaluates OCR replacement pairs.
        /// </summary>
        string m_JobName = "";
        string m_BatchName = "";
        int m_BatchDocumentCount;
        int m_BatchPageCount;
        int m_BatchSheetCount;
        /// <summary>
        /// Starts as the time the rule object was built, so replacement formulas evaluated before
        /// StartValidate see that time instead of the export start.
        /// </summary>
        DateTime m_ExportStart = DateTime.Now;

        /// <summary>
        /// Always false, so this rule never asks to be validated as focus leaves the field.
        /// </summary>
        public bool ValidateOnLeave
        {
            get { return false; }
        }

        /// <summary>
        /// Parses the same literal on every call, so every instance of this rule reports an equal
        /// Id.
        /// </summary>
        public System.Guid Id
        {
            get { return new Guid("{6B2C77E0-83AF-40c4-8F09-B4EE97493585}"); }
        }

        /// <summary>
        /// Also returned by ToString and used as the caption of the message box in Setup.
        /// </summary>
        public string Name
        {
            get { return "Text"; }
        }

        public bool Enabled
        {
            get { return On; }
            set { On = value; }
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

        /// <summary>
        /// Backed by m_Description, which is declared further down and written directly by the
        /// constructors.
        /// </summary>
        public string Description
        {
            get { return this.m_Description; }
            set
            {
                this.m_Description = value;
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

        public SelectionType SelectionType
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

        public RectangleF ClipCm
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

        /// <summary>
        /// Internal only. It is set from the dialog or from layout 3 and later, and used to build
        /// DisplayInfo.
        /// </summary>
        internal SizeF ImageSizeCm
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

        public ContentAlignment Alignment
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

        public bool Ocr
        {
            get
            {
                return this.m_Ocr;
            }
            set
            {
                this.m_Ocr = value;
            }
        }

        public TocrSettings OcrSettings
        {
            get
            {
                return this.m_OcrSettings;
            }
            set
            {
                this.m_OcrSettings = value;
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
        /// Document numbers start at 1. For example, with FirstDocument and AlwaysCheck both true,
        /// document 1 returns true and document 3 returns false. With FirstDocument false,
        /// AlwaysCheck is returned for every document.
        /// </summary>
        public bool AlwaysCheckDocument(int documentNumber)
        {
            if (FirstDocument && 1 != documentNumber) // documentNumber is 1-based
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
        /// Always false; this rule fills only its own field.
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
        /// True for every text type except the plain format type. The types are compared by Id
        /// against a new TextTypeFormat, so TextType must not be null.
        /// </summary>
        public bool ForceShowErrorMessage
        {
            get { return TextType.Id != new TextTypeFormat().Id; }
        }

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

        /// <summary>
        /// Gives the sticky start value only when Increment is on. For example, with
        /// StickyStartValue "A001" and Increment off, it returns an empty string.
        /// </summary>
        public string StartValue
        {
            get
            {
                if (!Increment)
                {
                    return String.Empty;
                }
                return m_StickyStartValue;
            }
        }

        public bool Increment
        {
            get
            {
                return m_Increment;
            }
            set
            {
                m_Increment = value;
            }
        }

        public int IncrementCount
        {
            get
            {
                return m_IncrementCount;
            }
            set
            {
                m_IncrementCount = value;
            }
        }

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

        /// <summary>
        /// Stored as an Int32 in every layout and cast back without a range check.
        /// </summary>
        public FieldCursorInfo CursorInfo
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
        /// Both constructors assign a non-null instance: the plain format type by default, or
        /// whatever DeserializeTextType returns (it throws rather than return null). Settings,
        /// IsValid, ForceShowErrorMessage and Serialize all call members on it.
        /// </summary>
        public ITextType TextType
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
        /// IsValid reads Mask.Length, so it is expected to be non-null. The constructors set it to
        /// an empty string or to the stored string.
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

        public Zoom ZoomType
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
        
        public CustomCharacterMask CustomCharacterMask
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

        /// <summary>
        /// Builds the short summary of the settings. A special text type describes itself. The
        /// plain format type gives the localized mask and the minimum length, for example mask
        /// "999" with minimum 3 gives the localized form of "999" followed by ", 3".
        /// </summary>
        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            if (TextType.Id != new TextTypeFormat().Id)
            {
                return this.TextType.Settings();
            }
            return String.Format("{0}, {1}", ValidateMask.Instance.Localize(Mask), MinimumLength);
        }

        /// <summary>
        /// Read and written directly by both constructors and by Serialize, bypassing the
        /// Description property.
        /// </summary>
        internal string m_Description = String.Empty;

        #region Constructors, deserializers and serializers

        /// <summary>
        /// Default settings for a new rule: enabled, no field name, no region, no OCR, plain format
        /// text type with an empty mask, CheckBlank on, an increment of 1 and a 12 point font.
        /// </summary>
        internal VRuleText()
        {
            On = true;
            IndexFieldName = String.Empty;
            // Assigned after IndexFieldName, so the label starts as the same empty string.
            Label = IndexFieldName;
            m_Description = String.Empty;
            PageIndex = 0;
            SelectionType = SelectionType.MouseSelect;
            ClipCm = new RectangleF();
            ImageSizeCm = new SizeF();
            Alignment = ContentAlignment.TopLeft;
            View = 0;
            Ocr = false;
            OcrSettings = new TocrSettings();
            AlwaysCheck = false;
            FirstDocument = false;
            Required = false;
            BatchLevel = false;
            Sticky = false;
            CheckSticky = false;
            StickyStartValue = String.Empty;
            StickySave = false;
            Increment = false;
            // The increment defaults to 1, so turning on Increment without changing it steps
            // "A009" to "A010".
            IncrementCount = 1;
            // On by default, so a blank optional value must still be explicitly checked unless
            // setup turns this off.
            CheckBlank = true;
            CheckNotBlank = false;
            Uppercase = false;
            // New editors select all of their text when they get focus unless setup picks another
            // cursor mode.
            CursorInfo = FieldCursorInfo.SelectAll;
            // The plain format type makes IsValid use Mask and MinimumLength instead of a
            // type-specific check.
            TextType = new TextTypeFormat();
            Mask = String.Empty;
            MinimumLength = 0;
            ZoomType = Zoom.Fit;
            FontSize = 12;
            CustomCharacterMask = new CustomCharacterMask();

            // No editor exists yet; CreateControl must run before any method that uses the
            // control.
            m_Control = null;
        }

        /// <summary>
        /// Reads a rule written in any layout from 0 to 13. Each case reads exactly the fields
        /// present in that layout, in the order Serialize used then, and fills later additions with
        /// defaults. A field read out of order would shift every later read, so the order of reads
        /// inside a case must match its writer. Any exception, including an unknown version, is
        /// caught below and all settings are reset to the defaults of the parameterless
        /// constructor.
        /// </summary>
        internal VRuleText(Deserializer reader)
        {
            try
            {
                CheckNotBlank = false; // Might be needed when deserialization fails
                // The first Int32 of every layout is its version number; Serialize writes 13.
                int version = reader.ReadInt32();
                switch (version)
                {
                    // Layout 0 holds only the basic fields: enabled, name, description, page, a
                    // View bool, AlwaysCheck, Required, cursor mode, mask and minimum length.
                    case 0:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = IndexFieldName;
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            // Layout 0 stores no region, so the selection is None rather than the
                            // MouseSelect default.
                            SelectionType = SelectionType.None;
                            ClipCm = new RectangleF();
                            ImageSizeCm = new SizeF();
                            Alignment = ContentAlignment.TopLeft;
                            // Layouts before 11 store View as a bool, which becomes 1 or 0.
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = false;
                            OcrSettings = new TocrSettings();
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = false;
                            CheckSticky = false;
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = false;
                            IncrementCount = 1;
                            CheckBlank = true;
                            Uppercase = false;
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = new TextTypeFormat();
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = Zoom.Fit;
                            FontSize = 12;
                            CustomCharacterMask = new CustomCharacterMask();

                            m_Control = null;
                        }
                        break;
                    // Layout 1 adds the selection type, the region rectangle, the zoom and the
                    // font size to layout 0.
                    case 1:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = IndexFieldName;
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = new SizeF();
                            Alignment = ContentAlignment.TopLeft;
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = false;
                            OcrSettings = new TocrSettings();
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = false;
                            CheckSticky = false;
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = false;
                            IncrementCount = 1;
                            CheckBlank = true;
                            Uppercase = false;
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = new TextTypeFormat();
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask();

                            m_Control = null;
                        }
                        break;
                    // Layout 2 adds Sticky, Increment and IncrementCount to layout 1.
                    case 2:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = IndexFieldName;
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = new SizeF();
                            Alignment = ContentAlignment.TopLeft;
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = false;
                            OcrSettings = new TocrSettings();
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = false;
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = true;
                            Uppercase = false;
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = new TextTypeFormat();
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask();

                            m_Control = null;
                        }
                        break;
                    // Layout 3 adds the page size and an alignment bool to layout 2.
                    case 3:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = IndexFieldName;
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            // True means TopLeft and false means BottomLeft. No other alignment
                            // can be expressed until layout 8.
                            Alignment = (reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft);
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = false;
                            OcrSettings = new TocrSettings();
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = false;
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = true;
                            Uppercase = false;
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = new TextTypeFormat();
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask();

                            m_Control = null;
                        }
                        break;
                    // Layout 4 adds the OCR flag and settings, the text type and the custom
                    // character mask. Each of these reads its own data block from the same reader.
                    case 4:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = IndexFieldName;
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft);
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = reader.ReadBoolean();
                            // The OCR settings read their block here, between the View bool and
                            // AlwaysCheck, so this call must stay in this position.
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = false;
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = true;
                            Uppercase = false;
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            // Reads a Guid and the matching type's data. An unknown or unreadable
                            // type throws, and the catch at the end of this constructor resets
                            // every setting.
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 5 stores the label as its own string instead of copying the field
                    // name.
                    case 5:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft);
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = false;
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = true;
                            Uppercase = false;
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 6 adds CheckSticky after Sticky.
                    case 6:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft);
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = reader.ReadBoolean();
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = true;
                            Uppercase = false;
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 7 adds Uppercase after IncrementCount.
                    case 7:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft);
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = reader.ReadBoolean();
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = true;
                            Uppercase = reader.ReadBoolean();
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 8 replaces the alignment bool with a full ContentAlignment stored as
                    // an Int32.
                    case 8:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            // The Int32 is cast without a range check, so any stored number
                            // becomes the alignment.
                            Alignment = (ContentAlignment) reader.ReadInt32();
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = reader.ReadBoolean();
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = true;
                            Uppercase = reader.ReadBoolean();
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 9 stores CheckBlank, which earlier layouts always set to true.
                    case 9:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (ContentAlignment) reader.ReadInt32();
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = false;
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = reader.ReadBoolean();
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = reader.ReadBoolean();
                            Uppercase = reader.ReadBoolean();
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 10 adds FirstDocument between AlwaysCheck and Required.
                    case 10:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (ContentAlignment) reader.ReadInt32();
                            View = (reader.ReadBoolean() ? 1 : 0);
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = reader.ReadBoolean();
                            Required = reader.ReadBoolean();
                            BatchLevel = false;
                            Sticky = reader.ReadBoolean();
                            CheckSticky = reader.ReadBoolean();
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = reader.ReadBoolean();
                            Uppercase = reader.ReadBoolean();
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 11 stores View as an Int32 and adds BatchLevel after Required.
                    case 11:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (ContentAlignment) reader.ReadInt32();
                            // From here on View keeps its full integer value instead of only 0 or
                            // 1.
                            View = reader.ReadInt32();
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = reader.ReadBoolean();
                            Required = reader.ReadBoolean();
                            BatchLevel = reader.ReadBoolean();
                            Sticky = reader.ReadBoolean();
                            CheckSticky = reader.ReadBoolean();
                            StickyStartValue = String.Empty;
                            StickySave = false;
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = reader.ReadBoolean();
                            Uppercase = reader.ReadBoolean();
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 12 adds StickyStartValue and StickySave after CheckSticky.
                    case 12:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (ContentAlignment) reader.ReadInt32();
                            View = reader.ReadInt32();
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = reader.ReadBoolean();
                            Required = reader.ReadBoolean();
                            BatchLevel = reader.ReadBoolean();
                            Sticky = reader.ReadBoolean();
                            CheckSticky = reader.ReadBoolean();
                            StickyStartValue = reader.ReadString();
                            StickySave = reader.ReadBoolean();
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = reader.ReadBoolean();
                            Uppercase = reader.ReadBoolean();
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // Layout 13 adds CheckNotBlank after CheckBlank. This is the only case that
                    // matches what Serialize writes now.
                    case 13:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            this.Label = reader.ReadString();
                            this.m_Description = reader.ReadString();
                            PageIndex = reader.ReadInt32();
                            SelectionType = (SelectionType) reader.ReadInt32();
                            ClipCm = reader.ReadRectangleF();
                            ImageSizeCm = reader.ReadSizeF();
                            Alignment = (ContentAlignment) reader.ReadInt32();
                            View = reader.ReadInt32();
                            Ocr = reader.ReadBoolean();
                            OcrSettings = new TocrSettings(reader);
                            AlwaysCheck = reader.ReadBoolean();
                            FirstDocument = reader.ReadBoolean();
                            Required = reader.ReadBoolean();
                            BatchLevel = reader.ReadBoolean();
                            Sticky = reader.ReadBoolean();
                            CheckSticky = reader.ReadBoolean();
                            StickyStartValue = reader.ReadString();
                            StickySave = reader.ReadBoolean();
                            Increment = reader.ReadBoolean();
                            IncrementCount = reader.ReadInt32();
                            CheckBlank = reader.ReadBoolean();
                            CheckNotBlank = reader.ReadBoolean();
                            Uppercase = reader.ReadBoolean();
                            CursorInfo = (FieldCursorInfo) reader.ReadInt32();
                            TextType = DeserializeTextType(reader);
                            Mask = reader.ReadString();
                            MinimumLength = reader.ReadInt32();
                            ZoomType = (Zoom) reader.ReadInt32();
                            FontSize = reader.ReadInt32();
                            CustomCharacterMask = new CustomCharacterMask(reader);

                            m_Control = null;
                        }
                        break;
                    // A version above 13, or a negative one, is treated like corrupt data and
                    // handled by the catch.
                    default:
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // Copies every setting from a new default rule, so a failed read never leaves a
                // mix of stored and missing values. The reader is not rewound and stays wherever
                // the failure happened.
                VRuleText template = new VRuleText();
                On = template.On;
                IndexFieldName = template.IndexFieldName;
                this.Label = template.Label;
                this.m_Description = template.Description;
                PageIndex = template.PageIndex;
                SelectionType = template.SelectionType;
                ClipCm = template.ClipCm;
                ImageSizeCm = template.ImageSizeCm;
                Alignment = template.Alignment;
                View = template.View;
                Ocr = template.Ocr;
                OcrSettings = template.OcrSettings;
                AlwaysCheck = template.AlwaysCheck;
                FirstDocument = template.FirstDocument;
                Required = template.Required;
                BatchLevel = template.BatchLevel;
                Sticky = template.Sticky;
                CheckSticky = template.CheckSticky;
                StickyStartValue = template.StickyStartValue;
                StickySave = template.StickySave;
                Increment = template.Increment;
                IncrementCount = template.IncrementCount;
                CheckBlank = template.CheckBlank;
                CheckNotBlank = template.CheckNotBlank;
                Uppercase = template.Uppercase;
                CursorInfo = template.CursorInfo;
                TextType = template.TextType;
                Mask = template.Mask;
                MinimumLength = template.MinimumLength;
                ZoomType = template.ZoomType;
                FontSize = template.FontSize;
                CustomCharacterMask = template.CustomCharacterMask;
            }
        }

        /// <summary>
        /// Reads a Guid, then compares it in turn with the Id of a new instance of each known text
        /// type. On a match, it builds that type from the same reader so the type can read its own
        /// settings.
        /// </summary>
        internal static ITextType DeserializeTextType(Deserializer reader)
        {
            Guid id = reader.ReadGuid();
            try
            {
                // Each comparison creates a throw-away instance just to get its Id, and the first
                // matching type wins.
                if (id.Equals(new TextTypeFormat().Id))
                {
                    return new TextTypeFormat(reader);
                }

                if (id.Equals(new TextTypeAbn().Id))
                {
                    return new TextTypeAbn(reader);
                }

                if (id.Equals(new TextTypeNationalNumberBe().Id))
                {
                    return new TextTypeNationalNumberBe(reader);
                }

                if (id.Equals(new TextTypeVcsBe().Id))
                {
                    return new TextTypeVcsBe(reader);
                }

                if (id.Equals(new TextTypeVatBe().Id))
                {
                    return new TextTypeVatBe(reader);
                }

                if (id.Equals(new TextTypeBoletoBancario().Id))
                {
                    return new TextTypeBoletoBancario(reader);
                }

                if (id.Equals(new TextTypeBsn().Id))
                {
                    return new TextTypeBsn(reader);
                }

                if (id.Equals(new TextTypeCpf().Id))
                {
                    return new TextTypeCpf(reader);
                }

                if (id.Equals(new TextTypeCnpj().Id))
                {
                    return new TextTypeCnpj(reader);
                }

                if (id.Equals(new TextTypeDanfe().Id))
                {
                    return new TextTypeDanfe(reader);
                }

                if (id.Equals(new TextTypeVatNl().Id))
                {
                    return new TextTypeVatNl(reader);
                }

                if (id.Equals(new TextTypeVatFr().Id))
                {
                    return new TextTypeVatFr(reader);
                }

                if (id.Equals(new TextTypeVatDe().Id))
                {
                    return new TextTypeVatDe(reader);
                }

                if (id.Equals(new TextTypeInamiRiziv().Id))
                {
                    return new TextTypeInamiRiziv(reader);
                }

                if (id.Equals(new TextTypeGreekInsert().Id))
                {
                    return new TextTypeGreekInsert(reader);
                }

                if (id.Equals(new TextTypeNorvotor().Id))
                {
                    return new TextTypeNorvotor(reader);
                }

                if (id.Equals(new TextTypeLuhn().Id))
                {
                    return new TextTypeLuhn(reader);
                }

                if (id.Equals(new TextTypeMatchingFile().Id))
                {
                    return new TextTypeMatchingFile(reader);
                }

                if (id.Equals(new TextTypeOysterCard().Id))
                {
                    return new TextTypeOysterCard(reader);
                }

                if (id.Equals(new TextTypeVatPl().Id))
                {
                    return new TextTypeVatPl(reader);
                }

                if (id.Equals(new TextTypeVatPt().Id))
                {
                    return new TextTypeVatPt(reader);
                }

                if (id.Equals(new TextTypeVatZa().Id))
                {
                    return new TextTypeVatZa(reader);
                }

                if (id.Equals(new TextTypeVatEs().Id))
                {
                    return new TextTypeVatEs(reader);
                }

                if (id.Equals(new TextTypeVatUk().Id))
                {
                    return new TextTypeVatUk(reader);
                }

                if (id.Equals(new TextTypeWeightedMod11().Id))
                {
                    return new TextTypeWeightedMod11(reader);
                }
            }
            catch (Exception)
            {
            }
            // Reached both when no Id matches and when a matching type's constructor throws,
            // because that exception is swallowed above. Either way the caller gets a message that
            // contains the Guid.
            throw new Exception(String.Format("Unable to deserialize text type with Id: {0}", id));
        }        

        /// <summary>
        /// Writes layout 13. The order of writes must match case 13 of the deserializing
        /// constructor exactly. Adding a field means raising this version number and adding a new
        /// case there that reads the new order.
        /// </summary>
        public void Serialize(Serializer writer)
        {
            // Version number read back by the deserializing constructor's switch.
            writer.Write(13);
            writer.Write(On);
            writer.Write(IndexFieldName);
            writer.Write(Label);
            writer.Write(m_Description);
            writer.Write(PageIndex);
            writer.Write((int) SelectionType);
            writer.Write(ClipCm);
            writer.Write(ImageSizeCm);
            // Written as an Int32, matching how layout 8 and later read the alignment.
            writer.Write((int) Alignment);
            writer.Write(View);
            writer.Write(Ocr);
            // The OCR settings write their own block here, which TocrSettings(reader) reads back
            // at the same position.
            OcrSettings.Serialize(writer);
            writer.Write(AlwaysCheck);
            writer.Write(FirstDocument);
            writer.Write(Required);
            writer.Write(BatchLevel);
            writer.Write(Sticky);
            writer.Write(CheckSticky);
            writer.Write(StickyStartValue);
            writer.Write(StickySave);
            writer.Write(Increment);
            writer.Write(IncrementCount);
            writer.Write(CheckBlank);
            writer.Write(CheckNotBlank);
            writer.Write(Uppercase);
            writer.Write((int) CursorInfo);
            // The Guid is written before the type's own data, because DeserializeTextType reads
            // the Guid first to know which type to build.
            writer.Write(TextType.Id);
            TextType.Serialize(writer);
            writer.Write(Mask);
            writer.Write(MinimumLength);
            writer.Write((int) ZoomType);
            writer.Write(FontSize);
            // The custom character mask writes the last block, read back by
            // CustomCharacterMask(reader).
            CustomCharacterMask.Serialize(writer);
        }

        #endregion

        #region IRule Members

        /// <summary>
        /// Returns the fixed rule name "Text", not the field name or label.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Opens the setup dialog for this rule. It returns true only when the user confirms with
        /// OK, in which case every setting is replaced by the dialog's values. With no documents,
        /// it shows a message and returns false without opening the dialog.
        /// </summary>
        public bool Setup(DateTime setupStart, IList<Kofax.Eclipse.Base.IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, int currentPage,
                          string[] indexFieldNames, string[] freeIndexFieldNames)
        {
            // Expected at least one document to be scanned
            if (documents.Length == 0)
            {
                // The region has to be drawn on a scanned page, so setup needs at least one
                // document.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "This rule requires that you first open a batch with a document to let you draw a rectangle around the image part to be highlighted during indexing.", Name);
                return false;
            }

            // The rule is passed to the dialog, and the dialog is disposed by the using block
            // whatever the result.
            using (VRuleTextSetupDialog dialog = new VRuleTextSetupDialog(exporters, jobName, batchName, exportId, documents, currentDocument, indexFieldNames, freeIndexFieldNames, this))
            {
                // Only OK copies values back; Cancel or any other result leaves every setting
                // unchanged.
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    this.IndexFieldName = dialog.IndexFieldName;
                    this.Label = dialog.Label;
                    this.Description = dialog.Description;
                    PageIndex = dialog.PageIndex;
                    SelectionType = dialog.SelectionType;
                    ClipCm = dialog.ClipCm;
                    ImageSizeCm = dialog.ImageSizeCm;
                    Alignment = dialog.Alignment;
                    View = dialog.View;
                    this.Ocr = dialog.Ocr;
                    OcrSettings = dialog.OcrSettings;
                    AlwaysCheck = dialog.AlwaysCheck;
                    FirstDocument = dialog.FirstDocument;
                    Required = dialog.Required;
                    BatchLevel = dialog.BatchLevel;
                    Sticky = dialog.Sticky;
                    CheckSticky = dialog.CheckSticky;
                    StickyStartValue = dialog.StickyStartValue;
                    StickySave = dialog.StickySave;
                    Increment = dialog.Increment;
                    IncrementCount = dialog.IncrementCount;
                    CheckBlank = dialog.CheckBlank;
                    CheckNotBlank = dialog.CheckNotBlank;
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

            // Reached when the dialog is closed without OK.
            return false;
        }

        /// <summary>
        /// Stores the batch context that Extract later passes to the replacement formula
        /// evaluation; nothing else is set here.
        /// </summary>
        public void StartValidate(string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime exportStart, string[] indexFieldNames,
                                  string[] batchIndexValues, ref List<Object> connections)
        {
            m_JobName = jobName;
            m_BatchName = batchName;
            m_BatchDocumentCount = batchDocumentCount;
            m_BatchPageCount = batchPageCount;
            m_BatchSheetCount = batchSheetCount;
            m_ExportStart = exportStart;
        }

        /// <summary>
        /// No per-batch state needs releasing.
        /// </summary>
        public void EndValidate()
        {
        }

        /// <summary>
        /// Decides which value to pre-fill for this field before the user edits it. It returns an
        /// array the size of indexFieldValues in which only fieldIndex may be non-null. It also
        /// sets m_StickyChecked, which IsValid reads for this document.
        /// </summary>
        public string[] PreProcess(ICbDocument document, int fieldIndex, string[] indexFieldValues, string[] lastFieldValues, bool[] lastIsSticky)
        {
            // Cleared first so that a flag set for an earlier document does not carry over.
            m_StickyChecked = false;
            // Entries left null mean no pre-filled value for those fields.
            string[] responses = new string[indexFieldValues.Length];
            // Carrying a value over applies when Sticky is on, or when StickySave is on and this
            // is document 1 (numbers start at 1).
            if (Sticky || (StickySave && 1 == document.Number))
            {
                if (CheckSticky)
                {
                    // An empty field, or one still equal to the last document's value, counts as
                    // carried over. That forces an explicit check in IsValid.
                    if (String.IsNullOrEmpty(indexFieldValues[fieldIndex]) ||
                        indexFieldValues[fieldIndex] == lastFieldValues[fieldIndex])
                    {
                        m_StickyChecked = CheckSticky;
                    }
                }

                // Only an empty field receives the last document's value, so a value already
                // present is never overwritten.
                if (String.IsNullOrEmpty(indexFieldValues[fieldIndex]))
                {
                    responses[fieldIndex] = lastFieldValues[fieldIndex];
                    // The carried value is incremented only when it was typed rather than itself
                    // carried over, is not empty, and the step is not zero. For example, with a
                    // last value of "INV007" and a step of 1, the field gets "INV008".
                    if (
                        !lastIsSticky[fieldIndex] &&
                        !String.IsNullOrEmpty(responses[fieldIndex]) &&
                        Increment &&
                        0 != IncrementCount)
                    {
                        responses[fieldIndex] = IncrementCounter(responses[fieldIndex], m_IncrementCount);
                    }
                }
            }
            return responses;
        }        

        /// <summary>
        /// Single-value form: returns the value unchanged when Increment is off, otherwise steps
        /// its trailing number by IncrementCount.
        /// </summary>
        public string PreProcess(string value)
        {
            if (!Increment)
            {
                return value;
            }
            return IncrementCounter(value, m_IncrementCount);
        }

        /// <summary>
        /// Adds increment to the last run of digits in value, keeping the text before the run and
        /// padding to the run's width. For example, "ABC0099" with +1 gives "ABC0100". Any
        /// characters after the last digit are not part of the result: "X12-A" with +1 gives "X13".
        /// </summary>
        public static string IncrementCounter(string value, int increment)
        {
            bool toNegative = false;
            
            // Scans back from the end past non-digits. For "ABC0099", index stops at 6, the last
            // '9'.
            int index = value.Length;
            while (0 <= --index && !Char.IsDigit(value[index])) ;
            // Continues back over the digit run. For "ABC0099", index stops at 2 ('C'), giving 4
            // digits starting at 3.
            int lastDigitIndex = index;
            while (--index >= 0 && Char.IsDigit(value[index])) ;
            // If value has no digit at all, this gives 1 and digitIndex becomes -1, so the
            // Substring below throws ArgumentOutOfRangeException.
            int digitCount = lastDigitIndex - index;
            int digitIndex = index + 1;

            // Convert.ToInt32 throws OverflowException when the digit run is beyond the Int32
            // range, for example eleven nines.
            int counterValue = Convert.ToInt32(value.Substring(digitIndex, digitCount)) + increment;
            if (0 > counterValue)
            {
                toNegative = true;
            }
            // For a negative result, the sign takes one digit position so the width stays the
            // same. For example, "A05" with -10 gives -5, which is written as "A-5".
            if (toNegative)
            {
                --digitCount;
            }
            // Reached when a single-digit run goes negative. For example, "A5" with -10 gives -5,
            // and the width would drop from 1 to 0.
            if (0 == digitCount)
            {
                throw new Exception("Unable to increment value. It does not end with a number: " + value);
            }

            // Builds a format such as "{0}{1}{2:D4}": prefix, then sign, then the absolute value
            // zero-padded to the run's width. A result longer than the width is not cut, so "A99"
            // with +1 gives "A100".
            return String.Format(String.Format("{{0}}{{1}}{{2:D{0}}}", digitCount),
                                 value.Substring(0, digitIndex),
                                 toNegative ? 0 > counterValue ? "-" : "+" : String.Empty,
                                 Math.Abs(counterValue));
        }

        /// <summary>
        /// Sets every entry of the caller's array to null in place, reports no info, and returns
        /// false.
        /// </summary>
        public bool PostProcess(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues)
        {
            info = null;
            for (int i = 0; i < indexFieldValues.Length; ++i)
            {
                indexFieldValues[i] = null;
            }
            return false;
        }

        /// <summary>
        /// Accepts any info object, including the null that PostProcess and Process produce.
        /// </summary>
        public bool Validated(object info)
        {
            return true;
        }

        /// <summary>
        /// Returns an all-null array of the same length, so this rule proposes no values here.
        /// </summary>
        public string[] Process(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues, string[] lastFieldValues)
        {
            info = null;
            return new string[indexFieldValues.Length];
        }

        /// <summary>
        /// Checks value in a fixed order and returns true when no error text was set. Passing
        /// checkStatus true skips every "must be validated" demand, so only real content errors can
        /// fail. Passing false also fails on values that must be explicitly checked. ErrorText
        /// holds the reason afterwards.
        /// </summary>
        public bool IsValid(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string value, string[] indexFieldValues, bool checkStatus)
        {
            m_ErrorText = String.Empty;

            // A disabled rule, or one whose View is Review or Hidden, accepts any value and leaves
            // the error text empty.
            if (!On || ViewMode.Review == View || ViewMode.Hidden == View)
            {
                return true;
            }

            // A value must be explicitly checked for documents chosen by AlwaysCheck and
            // FirstDocument, or when PreProcess found it carried over with CheckSticky on.
            if (AlwaysCheckDocument(document.Number) || m_StickyChecked) // document is 1-based
            {
                if (!checkStatus)
                {
                    m_ErrorText = "The value must be validated.";
                    return false;
                }
            }

            if (String.IsNullOrEmpty(value))
            {
                // A blank required value always fails, whatever checkStatus is, because the error
                // text set here stays until the final return.
                if (Required)
                {
                    m_ErrorText = "This field is required. It cannot be left blank.";
                }
                else if (CheckBlank)
                {
                    // A blank optional value passes once it has been checked, or at once when
                    // CheckBlank is off.
                    if (!checkStatus)
                    {
                        m_ErrorText = "The value must be validated.";
                        return false;
                    }
                }
            }
            else
            {
                // CheckNotBlank only matters for optional fields. Required fields skip this
                // demand.
                if (!Required && CheckNotBlank)
                {
                    if (!checkStatus)
                    {
                        m_ErrorText = "The value must be validated.";
                        return false;
                    }
                }

                if (TextType.Id != new TextTypeFormat().Id)
                {
                    // Special text types do their own check. They receive the batch name, the
                    // document, the same field's value from the previous document (an empty string
                    // when there is none) and the value. An empty or null result means the value
                    // is valid.
                    m_ErrorText = TextType.IsValid(m_BatchName, document, null == lastDocument ? string.Empty : lastDocument.GetIndexDataValue(fieldIndex), value);
                }
                else if (value.Length < MinimumLength)
                {
                    // Plain format values shorter than the minimum fail before the mask is tried.
                    m_ErrorText = String.Format("The length of the value must be at least {0}.", MinimumLength);
                }
                else if (0 < Mask.Length)
                {
                    // Only reached when value.Length is at least MinimumLength, so length below
                    // equals value.Length. An empty mask skips this check entirely.
                    ExpandedMask expandedMask = new ExpandedMask(Mask);
                    int length = Math.Max(MinimumLength, value.Length);
                    // The comparison ignores case under the current culture. A result below the
                    // value's length counts as a mismatch.
                    if (expandedMask.Validate(value, length, CustomCharacterMask, StringComparison.CurrentCultureIgnoreCase) < length)
                    {
                        m_ErrorText = String.Format("The value doesn't match the validation mask:\r\n    {0}", ValidateMask.Instance.Localize(Mask));
                        // When the mask uses the custom character class, the message also lists
                        // what that class accepts.
                        if (expandedMask.MaskHasCustomCharacter)
                        {
                            string characters = String.Empty;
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
                            // Custom characters are joined without separators after one leading ",
                            // ". For example, "-" and "/" add ", -/".
                            if (0 != CustomCharacterMask.Characters.Length)
                            {
                                characters += ", ";
                                foreach (string character in CustomCharacterMask.Characters)
                                {
                                    characters += character;
                                }
                            }
                            // Drops the leading ", ". For example, ", A-Z, 0-9, -/" becomes "A-Z,
                            // 0-9, -/". When nothing was added, Min(2, 0) keeps the empty string.
                            m_ErrorText = m_ErrorText + "\r\nwhere custom characters are: " + characters.Substring(Math.Min(2, characters.Length));
                        }
                    }
                }
            }

            // Any error text set above makes the value invalid.
            return String.IsNullOrEmpty(m_ErrorText);
        }

        /// <summary>
        /// Builds a new editor, keeps it as this rule's control, and wires its events to be
        /// re-raised by the rule. Each call replaces the stored control, so Text, ShowValidity and
        /// Extract always use the latest one.
        /// </summary>
        public Control CreateControl(string batchName, GetCurrentDocument getCurrentDocument, int id)
        {
            // The flag passed here is true only when View is neither Review nor Hidden, the same
            // view modes in which IsValid skips all checks. Uppercase is passed on to the editor.
            m_Control = new FldText(id, this.Label, CursorInfo, ViewMode.Review != View && ViewMode.Hidden != View, Uppercase);
            // Routing through the rule's handlers makes listeners see this rule, not the editor,
            // as the sender.
            m_Control.FocusChanged += OnFocusChanged;
            m_Control.ValueChanged += OnValueChanged;
            return m_Control;
        }

        /// <summary>
        /// Proxy for IndexControl's FocusChanged method for dynamically reporting it from a created control
        /// </summary>
        private void OnFocusChanged(object sender, EventArgs e)
        {
            // Raised only when something has subscribed, because raising an event with no handlers
            // would throw NullReferenceException.
            if (null != FocusChanged)
            {
                FocusChanged(this, e);
            }
        }

        /// <summary>
        /// Proxy for IndexControl's ValueChanged method for dynamically reporting it from a created control
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            // Same guard as the focus proxy: the event is raised only when it has subscribers.
            if (null != ValueChanged)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Returns null until CreateControl has run.
        /// </summary>
        public Control Control
        {
            get { return m_Control; }
        }

        /// <summary>
        /// Set by the caller after the user confirms a value. It decides between Valid and
        /// NotChecked in ShowValidity.
        /// </summary>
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
        /// Reads and writes the editor's text directly, so CreateControl must have run first.
        /// </summary>
        public string Text
        {
            get { return m_Control.Text; }
            set { m_Control.Text = value; }
        }

        /// <summary>
        /// Holds the reason from the most recent IsValid call, including the second call that
        /// ShowValidity makes.
        /// </summary>
        public string ErrorText
        {
            get { return m_ErrorText; }
        }

        /// <summary>
        /// Builds a new DisplayInfo on every read from the current region, page size, zoom,
        /// alignment and font size.
        /// </summary>
        public DisplayInfo DisplayInfo
        {
            get
            {
                return new DisplayInfo(SelectionType, ImageSizeCm, ClipCm, ZoomType, Alignment, FontSize);
            }
        }

        /// <summary>
        /// Works out and shows the editor's state. A real error gives Invalid. Otherwise the value
        /// is Valid when the stored CheckStatus meets every check demand, and NotChecked when it
        /// does not. For example, an unchecked value on an AlwaysCheck document passes the first
        /// call but fails the second, so it shows NotChecked.
        /// </summary>
        public Validity ShowValidity(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string[] indexFieldValues)
        {
            Validity valid;

            // The first call passes true so that only content errors, not pending checks, can fail
            // here.
            if (!IsValid(lastDocument, document, fieldIndex, Control.Text, indexFieldValues, true))
            {
                valid = Validity.Invalid;
            }
            else
            {
                // This second call leaves ErrorText describing the pending check, if any.
                valid = IsValid(lastDocument, document, fieldIndex, Control.Text, indexFieldValues, CheckStatus) ? Validity.Valid : Validity.NotChecked;
            }

            // The editor shows the same state that is returned.
            m_Control.Valid = valid;
            return valid;
        }

        #endregion

        /// <summary>
        /// Runs OCR on a region of a page and types the recognized text into the editor. The region
        /// is cut from the TIFF, cleaned up with the OCR settings and saved to a temporary file,
        /// which is then recognized. StartValidate should run first so that replacement formulas
        /// see the batch context, and CreateControl must run first because the text goes into
        /// m_Control.
        /// </summary>
        public void Extract(string tifFileName, Rectangle snippetPx, int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
        {
            // A zero width or height counts as no selection at all, which changes both the default
            // size and how the result is used below.
            bool emptySnippet = (0 == snippetPx.Width || 0 == snippetPx.Height);
            
            Tiff tiff = new Tiff(tifFileName);
            // The resolution is read before the bitmap is replaced, and it is passed to the OCR
            // call.
            int resolution = tiff.Resolution;
            if (emptySnippet)
            {
                // With no selection, a 5 by 3 cm box is used at the image resolution, keeping the
                // given position. For example, at 300 dpi, 300 / 2.54 * 5 + 0.5 gives 591 pixels
                // wide and 300 / 2.54 * 3 + 0.5 gives 354 pixels high.
                snippetPx.Width = (int) (tiff.Resolution / 2.54f * 5 + 0.5f);
                snippetPx.Height = (int) (tiff.Resolution / 2.54f * 3 + 0.5f);
            }
            
            // The snippet call receives 255 minus the Brightness setting, plus the drop-out
            // setting.
            tiff.Bitmap = BitmapExt.Snippet(tiff.Bitmap, snippetPx, true, 255 - OcrSettings.Brightness, OcrSettings.DropOut);
            // Strokes are thickened by the horizontal and vertical amounts from the OCR settings
            // before the image is recognized.
            tiff.Bitmap = BitmapExt.Thicken(tiff.Bitmap, OcrSettings.HorizontalThickness, OcrSettings.VerticalThickness);
            string tmpFileName = TempDirectory.NewFileName(".tif");
            tiff.Save(tmpFileName);
            // The bitmap is released after saving, because only the temporary file is used from
            // here on.
            tiff.DisposeBitmap();

            int minimumConfidence;
            int minimumCharacterSize;
            int maximumCharacterSize;
            TextBy[] textBy = new TextBy[0];
            // Replacement pairs are used only when Replace is on. Otherwise an empty array is
            // passed to the OCR call.
            if (OcrSettings.Replace)
            {
                textBy = new TextBy[OcrSettings.TextBy.Length];
                for (int i = 0; i < textBy.Length; ++i)
                {
                    // Both the text and its replacement are formulas, evaluated with line number 1
                    // and the current batch and document context. A formula that fails to evaluate
                    // becomes an empty string.
                    textBy[i] = new TextBy(Evaluate(OcrSettings.TextBy[i].Text, 1, m_JobName, m_BatchName, m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_ExportStart,
                                                             documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName),
                                                    Evaluate(OcrSettings.TextBy[i].By, 1, m_JobName, m_BatchName, m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_ExportStart,
                                                             documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName));
                }
            }
            // Recognizes the temporary file with the settings, the replacement pairs and the
            // formatter. The flag for no selection is passed on too.
            string[] lines = Tocr.OcrFile(tmpFileName, resolution, OcrSettings, out minimumConfidence, out minimumCharacterSize, out maximumCharacterSize, textBy, OcrSettings.OcrFormatter, emptySnippet);

            // With no selection, only the first space-separated word of the first line is typed.
            // Otherwise all lines are joined with single spaces. For example, the lines "INV 123"
            // and "X" give "INV" with no selection and "INV 123 X" with one.
            m_Control.Type(emptySnippet && 0 < lines.Length ? lines[0].Split(new[] {' '})[0] : String.Join(" ", lines));
        }

        /// <summary>
        /// Wraps the shared formula evaluator so that any exception it throws gives an empty string
        /// instead of stopping the extraction.
        /// </summary>
        private static string Evaluate(string formula, int lineNumber, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime,
                                       int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
        {
            string replacement = String.Empty;
            try
            {
                replacement = EvaluateSetFieldValue.Instance.Evaluate(formula, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime,
                                                                      documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName);
            }
            catch (Exception)
            {
            }
            // An empty string also comes back when the evaluator itself returned one.
            return replacement;
        }
    }
}
