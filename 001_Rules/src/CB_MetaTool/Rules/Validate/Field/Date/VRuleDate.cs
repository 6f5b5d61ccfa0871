/*
 * Date validation rule: a value passes if it parses exactly with one of the ';'-separated formats
 * and falls within optional day offsets from today. Settings go through a versioned, fixed-order
 * Serialize and deserializing constructor, and Setup copies dialog edits back only on OK.
 * CreateControl makes the FldText that Text and ShowValidity use. The pre-, post- and main
 * processing methods supply no values; IsValid decides the result and sets ErrorText.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using CB_MetaTool.Rules.Validate.Field.Text;

namespace CB_MetaTool.Rules.Validate.Field.Date
{
    /// <summary>
    /// Date validate rule: the value must be a date written in one of the formats of the rule (separated by ';'),
    /// within the earliest and latest date if set. The SetupDialog adds it (btnVRuleDate); no file holds it, so it is
    /// written from that caller and IValidateRule, on the Text rule's field control.
    /// </summary>
    internal class VRuleDate : IValidateRule
    {
        /// <summary>
        /// Set only by CreateControl; Text, Control and ShowValidity need it to have run first.
        /// </summary>
        private FldText m_Control;
        /// <summary>
        /// Reset by each IsValid call; empty means the last value checked was valid.
        /// </summary>
        private string m_ErrorText = string.Empty;

        public event EventHandler FocusChanged;
        public event EventHandler ValueChanged;

        /// <summary>
        /// The same Guid on every call; it identifies this rule type.
        /// </summary>
        public Guid Id { get { return new Guid("{3B9E6D14-C2A7-4F80-9D5B-E1A8C7F24063}"); } }
        public string Name { get { return "Date"; } }
        public bool Enabled { get; set; }
        public string Description { get; set; }
        public string IndexFieldName { get; set; }
        public string Label { get; set; }
        public int PageIndex { get; set; }
        public int View { get; set; }
        public bool AlwaysCheck { get; set; }
        public bool FirstDocument { get; set; }
        public bool Required { get; set; }
        public bool BatchLevel { get; set; }
        public bool StickySave { get; set; }
        public bool CheckBlank { get; set; }
        public FieldCursorInfo CursorInfo { get; set; }
        /// <summary>.NET date formats, separated by ';'</summary>
        public string Formats { get; set; }
        /// <summary>Earliest valid date, relative to today in days (e.g. -365), or empty</summary>
        public string EarliestDays { get; set; }
        /// <summary>Latest valid date, relative to today in days (e.g. 0: not in the future), or empty</summary>
        public string LatestDays { get; set; }
        public Zoom ZoomType { get; set; }
        public int FontSize { get; set; }

        /// <summary>
        /// The default format is the current culture's short date pattern, e.g. "M/d/yyyy" under
        /// en-US. Blank values must be checked by default.
        /// </summary>
        internal VRuleDate()
        {
            Enabled = true;
            Description = string.Empty;
            IndexFieldName = string.Empty;
            Label = string.Empty;
            CheckBlank = true;
            CursorInfo = FieldCursorInfo.SelectAll;
            Formats = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            EarliestDays = string.Empty;
            LatestDays = string.Empty;
            ZoomType = Zoom.Fit;
            FontSize = 12;
        }

        /// <summary>
        /// Only version 0 is accepted. The fields are read in exactly the order Serialize writes
        /// them, with the enums stored as Int32, so any change to one order must be made in both.
        /// </summary>
        internal VRuleDate(Deserializer reader) : this()
        {
            if (0 != reader.ReadInt32())
                throw new Exception("Deserialization: Unexpected version.");
            Enabled = reader.ReadBoolean();
            Description = reader.ReadString();
            IndexFieldName = reader.ReadString();
            Label = reader.ReadString();
            PageIndex = reader.ReadInt32();
            View = reader.ReadInt32();
            AlwaysCheck = reader.ReadBoolean();
            FirstDocument = reader.ReadBoolean();
            Required = reader.ReadBoolean();
            BatchLevel = reader.ReadBoolean();
            StickySave = reader.ReadBoolean();
            CheckBlank = reader.ReadBoolean();
            CursorInfo = (FieldCursorInfo)reader.ReadInt32();
            Formats = reader.ReadString();
            EarliestDays = reader.ReadString();
            LatestDays = reader.ReadString();
            ZoomType = (Zoom)reader.ReadInt32();
            FontSize = reader.ReadInt32();
        }

        public void Serialize(Serializer writer)
        {
            // The version number comes first; the deserializing constructor rejects any other.
            writer.Write(0);
            writer.Write(Enabled);
            writer.Write(Description);
            writer.Write(IndexFieldName);
            writer.Write(Label);
            writer.Write(PageIndex);
            writer.Write(View);
            writer.Write(AlwaysCheck);
            writer.Write(FirstDocument);
            writer.Write(Required);
            writer.Write(BatchLevel);
            writer.Write(StickySave);
            writer.Write(CheckBlank);
            writer.Write((int)CursorInfo);
            writer.Write(Formats);
            writer.Write(EarliestDays);
            writer.Write(LatestDays);
            writer.Write((int)ZoomType);
            writer.Write(FontSize);
        }

        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            return Formats;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Returns false on Cancel and leaves the rule unchanged. Otherwise it copies the edited
        /// values and returns true.
        /// </summary>
        public bool Setup(DateTime setupStart, IList<IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, int currentPage, string[] indexFieldNames, string[] freeIndexFieldNames)
        {
            using (VRuleDateSetupDialog dialog = new VRuleDateSetupDialog(indexFieldNames, this))
            {
                if (DialogResult.OK != dialog.ShowDialog())
                    return false;
                IndexFieldName = dialog.IndexFieldName;
                Label = dialog.Label;
                Description = dialog.Description;
                View = dialog.View;
                Required = dialog.Required;
                AlwaysCheck = dialog.AlwaysCheck;
                FirstDocument = dialog.FirstDocument;
                BatchLevel = dialog.BatchLevel;
                StickySave = dialog.StickySave;
                CheckBlank = dialog.CheckBlank;
                Formats = dialog.Formats;
                EarliestDays = dialog.EarliestDays;
                LatestDays = dialog.LatestDays;
                return true;
            }
        }

        public bool ValidateOnLeave { get { return false; } }
        public bool HasMappedFields { get { return false; } }
        public bool ForceShowErrorMessage { get { return false; } }
        public string StartValue { get { return string.Empty; } }
        public bool CheckStatus { get; set; }
        public Control Control { get { return m_Control; } }
        public string ErrorText { get { return m_ErrorText; } }
        public string Text { get { return m_Control.Text; } set { m_Control.Text = value; } }

        public bool AlwaysCheckDocument(int documentNumber)
        {
            // With FirstDocument set, only document number 1 is always checked: document 2 returns
            // false, document 1 returns AlwaysCheck.
            return AlwaysCheck && (!FirstDocument || 1 == documentNumber);
        }

        public void StartValidate(string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime exportStart, string[] indexFieldNames, string[] batchIndexValues, ref List<object> connections)
        {
        }

        public void EndValidate()
        {
        }

        public string[] PreProcess(ICbDocument document, int fieldIndex, string[] indexFieldValues, string[] lastFieldValues, bool[] lastIsSticky)
        {
            // Returns one null per index field: this rule fills no other fields.
            return new string[indexFieldValues.Length];
        }

        public string PreProcess(string value)
        {
            return value;
        }

        /// <summary>
        /// Clears every entry of indexFieldValues to null and returns false.
        /// </summary>
        public bool PostProcess(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues)
        {
            info = null;
            for (int i = 0; i < indexFieldValues.Length; ++i)
                indexFieldValues[i] = null;
            return false;
        }

        public bool Validated(object info)
        {
            return true;
        }

        public string[] Process(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues, string[] lastFieldValues)
        {
            info = null;
            return new string[indexFieldValues.Length];
        }

        /// <summary>
        /// The checks run in order and the first failure sets the message. Review and Hidden views
        /// always pass. An empty value fails if Required, or if CheckBlank is set and it was not
        /// checked; otherwise it passes. The bounds are inclusive and relative to today:
        /// EarliestDays "-365" rejects dates more than 365 days back. A bound that is not an
        /// integer is ignored.
        /// </summary>
        public bool IsValid(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string value, string[] indexFieldValues, bool checkStatus)
        {
            m_ErrorText = string.Empty;
            if (!Enabled || ViewMode.Review == View || ViewMode.Hidden == View)
                return true;
            if (AlwaysCheckDocument(document.Number) && !checkStatus)
            {
                m_ErrorText = "The value must be validated.";
                return false;
            }
            DateTime date;
            int earliest, latest;
            if (string.IsNullOrEmpty(value))
            {
                if (Required)
                    m_ErrorText = "This field is required. It cannot be left blank.";
                else if (CheckBlank && !checkStatus)
                {
                    m_ErrorText = "The value must be validated.";
                }
            }
            else if (!DateTime.TryParseExact(value, Formats.Split(';'), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
            {
                // With Formats "d.M.yyyy;yyyy-MM-dd" the message lists "d.M.yyyy or yyyy-MM-dd".
                m_ErrorText = string.Format("The value is not a date of the format {0}.", Formats.Replace(";", " or "));
            }
            else if (!string.IsNullOrEmpty(EarliestDays) && int.TryParse(EarliestDays, out earliest) && date < DateTime.Today.AddDays(earliest))
            {
                // The bound is shown in the first format of the list.
                m_ErrorText = string.Format("The date must be on or after {0}.", DateTime.Today.AddDays(earliest).ToString(Formats.Split(';')[0]));
            }
            else if (!string.IsNullOrEmpty(LatestDays) && int.TryParse(LatestDays, out latest) && date > DateTime.Today.AddDays(latest))
            {
                m_ErrorText = string.Format("The date must be on or before {0}.", DateTime.Today.AddDays(latest).ToString(Formats.Split(';')[0]));
            }
            return string.IsNullOrEmpty(m_ErrorText);
        }

        public Control CreateControl(string batchName, GetCurrentDocument getCurrentDocument, int id)
        {
            // The control is editable unless the view is Review or Hidden. Its events are raised
            // again with the rule as sender.
            m_Control = new FldText(id, Label, CursorInfo, ViewMode.Review != View && ViewMode.Hidden != View, false);
            m_Control.FocusChanged += (s, e) => FocusChanged?.Invoke(this, e);
            m_Control.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
            return m_Control;
        }

        public Validity ShowValidity(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string[] indexFieldValues)
        {
            // The first call passes checkStatus true, so it fails only on the content itself and
            // gives Invalid. If the content is fine, the second call with the real CheckStatus
            // separates Valid from NotChecked when the value still has to be checked.
            Validity validity = !IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, true) ? Validity.Invalid
                : IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, CheckStatus) ? Validity.Valid : Validity.NotChecked;
            m_Control.Valid = validity;
            return validity;
        }

        public DisplayInfo DisplayInfo
        {
            // The rule reads no zone: whole page with empty size and rectangle.
            get { return new DisplayInfo(SelectionType.WholePage, new SizeF(), new RectangleF(), ZoomType, ContentAlignment.TopLeft, FontSize); }
        }
    }

    /// <summary>
    /// Setup dialog of the Date rule
    /// </summary>
    internal class VRuleDateSetupDialog : VRuleSetupDialog
    {
        internal VRuleDateSetupDialog(string[] indexFieldNames, VRuleDate rule)
            : base(rule.Name, indexFieldNames, rule)
        {
            // These names are rule property names, and the getters below read the edited values
            // back by the same names, so renaming a property means renaming both.
            Edit("CheckBlank", "Formats", "EarliestDays", "LatestDays");
        }
        internal string Formats { get { return Value<string>("Formats"); } }
        internal string EarliestDays { get { return Value<string>("EarliestDays"); } }
        internal string LatestDays { get { return Value<string>("LatestDays"); } }
    }
}
