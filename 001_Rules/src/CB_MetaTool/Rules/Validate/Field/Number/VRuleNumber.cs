/*
 * Implements a numeric index-field rule that is configured through a setup dialog, stored in a
 * versioned binary layout, and applied while the documents of a batch are validated. The host
 * calls StartValidate once per batch to store context. For each field, PreProcess fills sticky or
 * incremented values and CreateControl builds the editor. IsValid and ShowValidity check the text
 * against a pattern built from the separator and decimal count, and against the minimum and
 * maximum. Extract can read an image region by OCR into the editor. The flag m_StickyChecked
 * carries state from PreProcess to IsValid, and m_Control must exist before Text, ShowValidity or
 * Extract are used.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Kofax.Eclipse.Base;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using VellaRel._3;
using CB_MetaTool.Ocr;
using CB_MetaTool.Rules.Extract;

#endregion

namespace CB_MetaTool.Rules.Validate.Field.Number
{
	/// <summary>
	/// Every rule setting is an internal field with a matching property. Serialize writes them and
	/// the Deserializer constructor reads them back, so adding a setting touches the field list,
	/// the parameterless constructor, the fallback copy in the catch block, Setup, Serialize and a
	/// new version case.
	/// </summary>
	internal class VRuleNumber : IValidateRuleExtract
	{
		/// <summary>
		/// Backs Enabled; when false, IsValid accepts every value.
		/// </summary>
		internal bool On;
		internal string m_IndexField;
		internal string m_Label;
		int m_PageIndex;
		internal SelectionType m_SelectionType;
		internal RectangleF m_ClipCm;
		internal SizeF m_ImageSizeCm;
		internal ContentAlignment m_Alignment;
		/// <summary>
		/// Backs View; IsValid and CreateControl compare it with ViewMode.Review and
		/// ViewMode.Hidden to skip checks and to compute the flag handed to FldNumber.
		/// </summary>
		internal int m_View;
		internal bool m_Ocr;
		/// <summary>
		/// OCR options. The constructor and layouts 0 to 2 start from a fresh TocrSettings whose
		/// avoid table is reset by SetCharSet; layout 3 onward reads them from the stream.
		/// </summary>
		internal TocrSettings m_OcrSettings;
		internal bool m_AlwaysCheck;
		internal bool m_FirstDocument;
		internal bool m_Required;
		internal bool m_BatchLevel;
		internal bool m_Sticky;
		internal bool m_CheckSticky;
		/// <summary>
		/// Stored and serialized from layout 10; StartValue exposes it only while Increment is on.
		/// </summary>
		internal string m_StickyStartValue;
		internal bool m_StickySave;
		internal bool m_Increment;
		/// <summary>
		/// Amount added by IncrementCounter; zero disables the increment in PreProcess.
		/// </summary>
		internal int m_IncrementCount;
		internal bool m_CheckBlank;
		internal bool m_CheckNotBlank;
		internal bool m_Calculated;
		internal string m_CalculatedField1;
		internal int m_CalculatedOperation;
		internal string m_CalculatedField2;
		internal bool m_CalculatedRoundDown;
		internal FieldCursorInfo m_CursorInfo;
		/// <summary>
		/// Used in the validation pattern and when parsing and printing values; it is applied to
		/// the culture only when Decimals is not zero.
		/// </summary>
		internal string m_DecimalSeparator;
		internal int m_Decimals;
		internal decimal m_MinimumValue;
		internal decimal m_MaximumValue;
		internal Zoom m_ZoomType;
		internal int m_FontSize;
		/// <summary>
		/// Editor built by CreateControl; null until then.
		/// </summary>
		FldNumber m_Control;
		/// <summary>
		/// Set by the host; ShowValidity passes it to IsValid to tell a confirmed value from one
		/// still awaiting confirmation.
		/// </summary>
		bool m_CheckStatus;
		/// <summary>
		/// Set by PreProcess when sticky checking applies to the current field and read by IsValid
		/// to force confirmation; cleared at the start of every PreProcess call.
		/// </summary>
		bool m_StickyChecked;
		/// <summary>
		/// Message from the last IsValid call, empty when that call passed; exposed through
		/// ErrorText.
		/// </summary>
		string m_ErrorText;

		/// <summary>
		/// Batch context captured by StartValidate and handed to the formula evaluator in Extract,
		/// so StartValidate has to run before Extract for the Replace pairs to see current values.
		/// </summary>
		string m_JobName;
		string m_BatchName;
		int m_BatchDocumentCount;
		int m_BatchPageCount;
		int m_BatchSheetCount;
		DateTime m_ExportStart;

		#region IValidateRule Members

		/// <summary>
		/// Validation is not tied to leaving the field.
		/// </summary>
		public bool ValidateOnLeave { get { return false; } }
		public event EventHandler FocusChanged;
		public event EventHandler ValueChanged;

		#endregion

		/// <summary>
		/// OCR extraction is offered only while the Ocr setting is on.
		/// </summary>
		public bool ExtractEnabled { get { return m_Ocr; } }

		#region IRule Members

		/// <summary>
		/// Each read parses the same literal, so every instance reports one fixed identifier.
		/// </summary>
		public Guid Id { get { return new Guid("{F88F4F6F-A1E7-478c-B137-EDAF6A6D57E7}"); } }
		public string Name { get { return "Number"; } }
		public bool Enabled { get { return On; } set { On = value; } }
		public string IndexFieldName { get { return m_IndexField; } set { m_IndexField = value; } }
		public string Label { get { return m_Label; } set { m_Label = value; } }
		public string Description { get { return m_Description; } set { m_Description = value; } }
		internal string m_Description = String.Empty;

		public int PageIndex { get { return m_PageIndex; } set { m_PageIndex = value; } }
		public SelectionType SelectionType { get { return m_SelectionType; } set { m_SelectionType = value; } }
		public RectangleF ClipCm { get { return m_ClipCm; } set { m_ClipCm = value; } }
		internal SizeF ImageSizeCm { get { return m_ImageSizeCm; } set { m_ImageSizeCm = value; } }
		public ContentAlignment Alignment { get { return m_Alignment; } set { m_Alignment = value; } }
		public int View { get { return m_View; } set { m_View = value; } }
		public bool Ocr { get { return m_Ocr; } set { m_Ocr = value; } }
		public TocrSettings OcrSettings { get { return m_OcrSettings; } set { m_OcrSettings = value; } }
		public bool AlwaysCheck { get { return m_AlwaysCheck; } set { m_AlwaysCheck = value; } }
		/// <summary>
		/// Returns AlwaysCheck, except that with FirstDocument set it returns false for every
		/// document other than number 1. For example, FirstDocument true and AlwaysCheck true
		/// yields true for document 1 and false for document 3.
		/// </summary>
		public bool AlwaysCheckDocument(int documentNumber) { return FirstDocument && 1 != documentNumber ? false : AlwaysCheck; }
		public bool FirstDocument { get { return m_FirstDocument; } set { m_FirstDocument = value; } }
		public bool HasMappedFields { get { return false; } }
		public bool Required { get { return m_Required; } set { m_Required = value; } }
		public bool ForceShowErrorMessage { get { return false; } }
		public bool BatchLevel { get { return m_BatchLevel; } set { m_BatchLevel = value; } }
		public bool Sticky { get { return m_Sticky; } set { m_Sticky = value; } }
		public bool CheckSticky { get { return m_CheckSticky; } set { m_CheckSticky = value; } }
		public string StickyStartValue { get { return m_StickyStartValue; } set { m_StickyStartValue = value; } }
		public bool StickySave { get { return m_StickySave; } set { m_StickySave = value; } }
		/// <summary>
		/// Gives the sticky start value only while Increment is on and an empty string otherwise.
		/// </summary>
		public string StartValue { get { return Increment ? m_StickyStartValue : String.Empty; } }
		public bool Increment { get { return m_Increment; } set { m_Increment = value; } }
		public int IncrementCount { get { return m_IncrementCount; } set { m_IncrementCount = value; } }
		public bool CheckBlank { get { return m_CheckBlank; } set { m_CheckBlank = value; } }
		public bool CheckNotBlank { get { return m_CheckNotBlank; } set { m_CheckNotBlank = value; } }
		public bool Calculated { get { return m_Calculated; } set { m_Calculated = value; } }
		public string CalculatedField1 { get { return m_CalculatedField1; } set { m_CalculatedField1 = value; } }
		public int CalculatedOperation { get { return m_CalculatedOperation; } set { m_CalculatedOperation = value; } }
		public string CalculatedField2 { get { return m_CalculatedField2; } set { m_CalculatedField2 = value; } }
		public bool CalculatedRoundDown { get { return m_CalculatedRoundDown; } set { m_CalculatedRoundDown = value; } }
		public FieldCursorInfo CursorInfo { get { return m_CursorInfo; } set { m_CursorInfo = value; } }

		public string DecimalSeparator { get { return m_DecimalSeparator; } set { m_DecimalSeparator = value; } }
		public int Decimals { get { return m_Decimals; } set { m_Decimals = value; } }
		public decimal MinimumValue { get { return m_MinimumValue; } set { m_MinimumValue = value; } }
		public decimal MaximumValue { get { return m_MaximumValue; } set { m_MaximumValue = value; } }
		public Zoom ZoomType { get { return m_ZoomType; } set { m_ZoomType = value; } }
		public int FontSize { get { return m_FontSize; } set { m_FontSize = value; } }

		/// <summary>
		/// Builds a one-line summary from the range and decimal count. For Minimum 1, Maximum 10000
		/// and Decimals 2 it returns "Between 1 and 10000, 2 decimals", and the singular word
		/// appears only when Decimals is 1. The bounds go through ToString, so they follow
		/// DecimalSeparator when Decimals is non-zero.
		/// </summary>
		public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
		{
			return String.Format("Between {0} and {1}, {2} {3}", ToString(m_MinimumValue, m_DecimalSeparator, m_Decimals), ToString(m_MaximumValue, m_DecimalSeparator, m_Decimals), m_Decimals, 1 == m_Decimals ? "decimal" : "decimals");
		}

		#endregion

		/// <summary>
		/// Creates a rule with default settings; the deserializing constructor copies from an
		/// instance built here when reading fails.
		/// </summary>
		internal VRuleNumber()
		{
			On = true;
			IndexFieldName = string.Empty;
			Label = string.Empty;
            m_Description = string.Empty;
			PageIndex = 0;
			SelectionType = SelectionType.Rectangle; // the alignment is supported in this type only
			ClipCm = new RectangleF();
			ImageSizeCm = new SizeF();
			Alignment = ContentAlignment.TopLeft;
			View = 0;
			Ocr = false;
			OcrSettings = new TocrSettings();
			// Rewrites the new settings' avoid table in place so that only the codes listed in
			// SetCharSet stay allowed for OCR.
			SetCharSet(OcrSettings.AvoidCharSet);
			AlwaysCheck = false;
			FirstDocument = false;
			Required = false;
			BatchLevel = false;
			Sticky = false;
			CheckSticky = false;
			StickyStartValue = string.Empty;
			StickySave = false;
			Increment = false;
			IncrementCount = 1;
			CheckBlank = true;
			CheckNotBlank = false;
			Calculated = false;
			CalculatedField1 = string.Empty;
			CalculatedOperation = 0;
			CalculatedField2 = string.Empty;
			CalculatedRoundDown = false;
			CursorInfo = FieldCursorInfo.SelectAll;
			// Separator and decimal count default to the current culture at construction time, so
			// machines with different cultures create different defaults.
			DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			Decimals = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
			// The default range is 1 to 10000 inclusive, since IsValid rejects only values
			// strictly below or above these bounds.
			MinimumValue = 1;
			MaximumValue = 10000;
			ZoomType = Zoom.Fit;
			FontSize = 12;
			m_Control = null;
		}

		/// <summary>
		/// Marks every entry of the table with 1, then clears the listed codes to 0 through Select.
		/// The table must be longer than the largest listed code, because Select indexes it
		/// directly.
		/// </summary>
		void SetCharSet(short[] avoidCharSet)
		{
			for (int i = 0; i < avoidCharSet.Length; i++)
				avoidCharSet[i] = 1;
			Select(avoidCharSet, new int[] { 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 43, 44, 45, 46 });
		}

		/// <summary>
		/// Sets the entry for each given code to 0; a repeated code just writes the same value
		/// again.
		/// </summary>
		void Select(short[] avoidCharSet, IEnumerable<int> charCodes)
		{
			foreach (int charCode in charCodes)
				avoidCharSet[charCode] = 0;
		}

		/// <summary>
		/// Reads the settings written by Serialize. The first Int32 is the layout version, and each
		/// case reads exactly the fields that version wrote, in the same order, filling newer
		/// settings with defaults. Layout 0 lacks image size and alignment; 0 and 1 take the
		/// separator from the current culture; 0 to 2 keep OCR off; 0 to 3 copy the label from the
		/// field name. Alignment is a flag up to 5 and an enum from 6; View is a flag up to 8 and
		/// an integer from 9.
		/// </summary>
		internal VRuleNumber(Deserializer reader)
		{
			try
			{
				// These settings are read only by layouts 11 to 13, so they are reset first for
				// older layouts; every case assigns all remaining settings itself.
				CheckNotBlank = false;
				Calculated = false;
				CalculatedField1 = string.Empty;
				CalculatedOperation = 0;
				CalculatedField2 = string.Empty;
				CalculatedRoundDown = false;

				// Further additions by layout: CheckSticky from 5, CheckBlank from 7,
				// FirstDocument from 8, BatchLevel from 9, StickyStartValue and StickySave from
				// 10, the calculation settings from 11, CheckNotBlank from 12 and
				// CalculatedRoundDown from 13. Missing values get the constructor's defaults, for
				// example CheckBlank true before layout 7.
				switch (reader.ReadInt32())
				{
					case 0:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						// Layouts 0 to 3 store no separate label, so the field name doubles as the
						// label.
						Label = IndexFieldName;
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = new SizeF();
						Alignment = ContentAlignment.TopLeft;
						// These layouts hold View as a flag, mapped to 1 when set and 0 otherwise.
						View = reader.ReadBoolean() ? 1 : 0;
						Ocr = false;
						OcrSettings = new TocrSettings();
						// No OCR data exists in this layout, so the avoid table is reset as in the
						// parameterless constructor.
						SetCharSet(OcrSettings.AvoidCharSet);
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						// Layouts 0 and 1 do not store the separator, so it comes from the current
						// culture.
						DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 1:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = IndexFieldName;
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						// Alignment is stored as a flag here: set means TopLeft, clear means
						// BottomLeft.
						Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
						View = reader.ReadBoolean() ? 1 : 0;
						Ocr = false;
						OcrSettings = new TocrSettings();
						SetCharSet(OcrSettings.AvoidCharSet);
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 2:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = IndexFieldName;
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
						View = reader.ReadBoolean() ? 1 : 0;
						Ocr = false;
						OcrSettings = new TocrSettings();
						SetCharSet(OcrSettings.AvoidCharSet);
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 3:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = IndexFieldName;
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
						View = reader.ReadBoolean() ? 1 : 0;
						Ocr = reader.ReadBoolean();
						// From layout 3 the OCR settings follow Ocr in the stream, and
						// TocrSettings consumes its part from the same reader before AlwaysCheck
						// is read.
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 4:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						// From layout 4 the label is stored separately from the field name.
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
						View = reader.ReadBoolean() ? 1 : 0;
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 5:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
						View = reader.ReadBoolean() ? 1 : 0;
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 6:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						// From layout 6 the alignment is stored as the enum's integer value.
						Alignment = (ContentAlignment)reader.ReadInt32();
						View = reader.ReadBoolean() ? 1 : 0;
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 7:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = (ContentAlignment)reader.ReadInt32();
						View = reader.ReadBoolean() ? 1 : 0;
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
						// CheckBlank is read from layout 7; older layouts default it to true.
						CheckBlank = reader.ReadBoolean();
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 8:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = (ContentAlignment)reader.ReadInt32();
						View = reader.ReadBoolean() ? 1 : 0;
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 9:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = (ContentAlignment)reader.ReadInt32();
						// From layout 9 View is stored as an integer instead of a flag.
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
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 10:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = (ContentAlignment)reader.ReadInt32();
						View = reader.ReadInt32();
						Ocr = reader.ReadBoolean();
						OcrSettings = new TocrSettings(reader);
						AlwaysCheck = reader.ReadBoolean();
						FirstDocument = reader.ReadBoolean();
						Required = reader.ReadBoolean();
						BatchLevel = reader.ReadBoolean();
						Sticky = reader.ReadBoolean();
						CheckSticky = reader.ReadBoolean();
						// Layout 10 adds the sticky start value and save flag.
						StickyStartValue = reader.ReadString();
						StickySave = reader.ReadBoolean();
						Increment = reader.ReadBoolean();
						IncrementCount = reader.ReadInt32();
						CheckBlank = reader.ReadBoolean();
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 11:
 						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = (ContentAlignment)reader.ReadInt32();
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
						// Layout 11 adds the calculation settings between CheckBlank and
						// CursorInfo.
						Calculated = reader.ReadBoolean();
						CalculatedField1 = reader.ReadString();
						CalculatedOperation = reader.ReadInt32();
						CalculatedField2 = reader.ReadString();
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 12:
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = (ContentAlignment)reader.ReadInt32();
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
						// Layout 12 inserts CheckNotBlank just before the calculation settings.
						CheckNotBlank = reader.ReadBoolean();
						Calculated = reader.ReadBoolean();
						CalculatedField1 = reader.ReadString();
						CalculatedOperation = reader.ReadInt32();
						CalculatedField2 = reader.ReadString();
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					case 13:
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = reader.ReadString();
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						Alignment = (ContentAlignment)reader.ReadInt32();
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
						Calculated = reader.ReadBoolean();
						CalculatedField1 = reader.ReadString();
						CalculatedOperation = reader.ReadInt32();
						CalculatedField2 = reader.ReadString();
						// Layout 13, the one Serialize writes, adds CalculatedRoundDown after the
						// second field name.
						CalculatedRoundDown = reader.ReadBoolean();
						CursorInfo = (FieldCursorInfo)reader.ReadInt32();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						MinimumValue = reader.ReadDecimal();
						MaximumValue = reader.ReadDecimal();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;
					// An unknown version throws here and lands in the catch below like any read
					// failure.
					default:
						throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception)
			{
				// On any failure, including an unknown version or a short stream, every setting is
				// replaced by a default instance's value, so a partly read rule never keeps a mix
				// of read and default values. The exception is swallowed, so construction always
				// completes.
				VRuleNumber d = new VRuleNumber();
				On = d.On;
				IndexFieldName = d.IndexFieldName;
				Label = d.Label;
				m_Description = d.Description;
				PageIndex = d.PageIndex;
				SelectionType = d.SelectionType;
				ClipCm = d.ClipCm;
				ImageSizeCm = d.ImageSizeCm;
				Alignment = d.Alignment;
				View = d.View;
				Ocr = d.Ocr;
				OcrSettings = d.OcrSettings;
				AlwaysCheck = d.AlwaysCheck;
				FirstDocument = d.FirstDocument;
				Required = d.Required;
				BatchLevel = d.BatchLevel;
				Sticky = d.Sticky;
				CheckSticky = d.CheckSticky;
				StickyStartValue = d.StickyStartValue;
				StickySave = d.StickySave;
				Increment = d.Increment;
				IncrementCount = d.IncrementCount;
				CheckBlank = d.CheckBlank;
				CheckNotBlank = d.CheckNotBlank;
				Calculated = d.Calculated;
				CalculatedField1 = d.CalculatedField1;
				CalculatedOperation = d.CalculatedOperation;
				CalculatedField2 = d.CalculatedField2;
				CalculatedRoundDown = d.CalculatedRoundDown;
				CursorInfo = d.CursorInfo;
				DecimalSeparator = d.DecimalSeparator;
				Decimals = d.Decimals;
				MinimumValue = d.MinimumValue;
				MaximumValue = d.MaximumValue;
				ZoomType = d.ZoomType;
				FontSize = d.FontSize;
			}
		}

		/// <summary>
		/// Writes layout 13: the version number first, then every setting in exactly the order case
		/// 13 reads them, with enums as integers and OCR settings written by TocrSettings itself.
		/// Any change to this order or to the set of fields needs a new version number and a
		/// matching case in the deserializing constructor.
		/// </summary>
		public void Serialize(Serializer writer)
		{
			writer.Write(13);
			writer.Write(On);
			writer.Write(IndexFieldName);
			writer.Write(Label);
			writer.Write(m_Description);
			writer.Write(PageIndex);
			writer.Write((int)SelectionType);
			writer.Write(ClipCm);
			writer.Write(ImageSizeCm);
			writer.Write((int)Alignment);
			writer.Write(View);
			writer.Write(Ocr);
			// OCR settings sit between Ocr and AlwaysCheck, matching the read order from layout 3.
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
			writer.Write(Calculated);
			writer.Write(CalculatedField1);
			writer.Write(CalculatedOperation);
			writer.Write(CalculatedField2);
			writer.Write(CalculatedRoundDown);
			writer.Write((int)CursorInfo);
			writer.Write(DecimalSeparator);
			writer.Write(Decimals);
			writer.Write(MinimumValue);
			writer.Write(MaximumValue);
			writer.Write((int)ZoomType);
			writer.Write(FontSize);
		}

		/// <summary>
		/// The display text is the rule's fixed name.
		/// </summary>
		public override string ToString() { return Name; }

		#region Setup
		/// <summary>
		/// Setup-Routine
		/// </summary>
		/// <param name="indexFieldNames">List of all available index fields</param>
		/// <returns>True if OK pressed, otherwise false</returns>
		public bool Setup(DateTime setupStart, IList<IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, int currentPage, string[] indexFieldNames, string[] freeIndexFieldNames)
		{
			// With no opened document there is no image to draw the region on, so a message is
			// shown and Setup returns false with settings unchanged.
			if (0 == documents.Length)
			{
				XtraMessageBox.Show("This rule requires that you first open a batch with a document to let you draw a rectangle around the image part to be highlighted during indexing.", Name);
			}
			else
			{
				// The dialog receives this rule instance and is disposed when the using block
				// ends, whether or not OK was pressed.
				using (VRuleNumberSetupDialog setupDialog = new VRuleNumberSetupDialog(exporters, jobName, batchName, exportId, documents, currentDocument, indexFieldNames, freeIndexFieldNames, this))
				{
					if (DialogResult.OK == setupDialog.ShowDialog())
					{
						// Only on OK are the dialog's values copied back, covering every setting
						// except Enabled; cancelling leaves the rule as it was and falls through
						// to return false.
						IndexFieldName = setupDialog.IndexFieldName;
						Label = setupDialog.Label;
						Description = setupDialog.Description;
						PageIndex = setupDialog.PageIndex;
						SelectionType = setupDialog.SelectionType;
						ClipCm = setupDialog.ClipCm;
						ImageSizeCm = setupDialog.ImageSizeCm;
						Alignment = setupDialog.Alignment;
						View = setupDialog.View;
						Ocr = setupDialog.Ocr;
						OcrSettings = setupDialog.OcrSettings;
						AlwaysCheck = setupDialog.AlwaysCheck;
						FirstDocument = setupDialog.FirstDocument;
						Required = setupDialog.Required;
						BatchLevel = setupDialog.BatchLevel;
						Sticky = setupDialog.Sticky;
						CheckSticky = setupDialog.CheckSticky;
						StickyStartValue = setupDialog.StickyStartValue;
						StickySave = setupDialog.StickySave;
						Increment = setupDialog.Increment;
						IncrementCount = setupDialog.IncrementCount;
						CheckBlank = setupDialog.CheckBlank;
						CheckNotBlank = setupDialog.CheckNotBlank;
						Calculated = setupDialog.Calculated;
						CalculatedField1 = setupDialog.CalculatedField1;
						CalculatedOperation = setupDialog.CalculatedOperation;
						CalculatedField2 = setupDialog.CalculatedField2;
						CalculatedRoundDown = setupDialog.CalculatedRoundDown;
						CursorInfo = setupDialog.CursorInfo;
						DecimalSeparator = setupDialog.DecimalSeparator;
						Decimals = setupDialog.Decimals;
						MinimumValue = setupDialog.MinimumValue;
						MaximumValue = setupDialog.MaximumValue;
						ZoomType = setupDialog.ZoomType;
						FontSize = setupDialog.FontSize;
						return true;
					}
				}
			}
			return false;
		}
		#endregion Setup

		#region Validate
		/// <summary>
		/// Startet die Validierung eines Batchs
		/// </summary>
		/// <param name="jobName">Job name</param>
		/// <param name="batchName">Batchname</param>
		/// <param name="batchDocumentCount">Anzahl der Dokumente im Batch</param>
		/// <param name="batchPageCount">Anzahl der Seiten im Batch</param>
		/// <param name="batchSheetCount">Anzahl der Blätter im Batch</param>
		/// <param name="exportStart">Zeitpunkt des Exports</param>
		/// <param name="indexFieldNames">Alle Indexfeldnamen</param>
		/// <param name="batchIndexValues">Indexfeldwerte der ersten Seite des Dokuments, oder Indexfeldwerte einer Beispielseite</param>
		/// <param name="connections">Regelbezogene Datenbankverbindungen, die nach Beendigung von Validieren geschlossen werden</param>
		public void StartValidate(string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime exportStart, string[] indexFieldNames, string[] batchIndexValues, ref List<object> connections)
		{
			// Only stores the batch context; Extract later passes these values to the formula
			// evaluator.
			m_JobName = jobName;
			m_BatchName = batchName;
			m_BatchDocumentCount = batchDocumentCount;
			m_BatchPageCount = batchPageCount;
			m_BatchSheetCount = batchSheetCount;
			m_ExportStart = exportStart;
		}

		/// <summary>
		/// Beendet die Validierung eines Batchs
		/// </summary>
		public void EndValidate() { }

		/// <summary>
		/// Wird vor dem Validieren eines Indexfeldes ausgeführt. Hier kann die Regel Indexfeldwerte zuweisen.
		/// </summary>
		/// <param name="document">Zu validierendes Dokument</param>
		/// <param name="fieldIndex">Index des Indexfeldwertes in indexFieldValues</param>
		/// <param name="indexFieldValues">Indexfeldwerte des Dokuments</param>
		public string[] PreProcess(ICbDocument document, int fieldIndex, string[] indexFieldValues, string[] lastFieldValues, bool[] lastIsSticky)
		{
			// Cleared on every call so a confirmation demand from a previous field does not carry
			// over into IsValid.
			m_StickyChecked = false;
			string[] newIndexFieldValues = new string[indexFieldValues.Length];
			if (Sticky || (m_StickySave && 1 == document.Number))
			{
				// When CheckSticky is on, an empty value or one equal to the previous document's
				// value marks the field for confirmation in IsValid.
				if (m_CheckSticky)
				{
					if (string.IsNullOrEmpty(indexFieldValues[fieldIndex]) ||
						indexFieldValues[fieldIndex] == lastFieldValues[fieldIndex])
						m_StickyChecked = m_CheckSticky;
				}
				if (string.IsNullOrEmpty(indexFieldValues[fieldIndex]))
				{
					newIndexFieldValues[fieldIndex] = lastFieldValues[fieldIndex];
					// The copied value is incremented only when it is non-empty, Increment is on
					// with a non-zero count, and lastIsSticky does not mark the previous value as
					// sticky.
					if (!lastIsSticky[fieldIndex] && !string.IsNullOrEmpty(newIndexFieldValues[fieldIndex]) && Increment && 0 != IncrementCount)
						newIndexFieldValues[fieldIndex] = IncrementCounter(newIndexFieldValues[fieldIndex], m_IncrementCount);
				}
			}
			return newIndexFieldValues;
		}

		/// <summary>
		/// Applies the configured increment to a single value, or returns it unchanged while
		/// Increment is off.
		/// </summary>
		public string PreProcess(string value)
		{
			return Increment ? IncrementCounter(value, m_IncrementCount) : value;
		}

		/// <summary>
		/// Adds IncrementCount to a value that matches the same pattern IsValid uses and returns
		/// any other value unchanged. With Decimals 2 and separator "," the pattern is
		/// ^[+-]?[0-9]+([,][0-9]{0,2})?$. The value "3,5" parses as 3.5, becomes 4.5 and prints as
		/// "4,50" through the format "0.00".
		/// </summary>
		string IncrementCounter(string value, int incrementCount)
		{
			string pattern = String.Format(@"^[+-]?[0-9]+{0}$", 0 == Decimals ? string.Empty : String.Format(@"([{0}][0-9]{{0,{1}}})?", DecimalSeparator, Decimals));
			if (System.Text.RegularExpressions.Regex.IsMatch(value, pattern))
			{
				// A copy of the current culture is made because its NumberFormat may be changed,
				// which the current culture itself may not allow. Clearing the group separator
				// keeps it from clashing with a configured decimal separator such as ",".
				CultureInfo cultureInfo = new CultureInfo(CultureInfo.CurrentCulture.Name);
				if (0 != Decimals)
					cultureInfo.NumberFormat.NumberDecimalSeparator = DecimalSeparator;
				cultureInfo.NumberFormat.NumberGroupSeparator = string.Empty;

				decimal counter = Convert.ToDecimal(value, cultureInfo) + IncrementCount;
				// The format keeps exactly Decimals places by cutting the template after two plus
				// Decimals characters, for example "0.000" for 3; the template holds nine places.
				// With Decimals 0 the result has no fraction.
				string format = 0 == Decimals ? "0" : "0.000000000".Substring(0, 2 + Decimals);
				value = counter.ToString(format, cultureInfo);
			}
			return value;
		}

		/// <summary>
		/// Clears every entry of the passed array in place and reports false with no info, so this
		/// rule supplies no values after validation.
		/// </summary>
		public bool PostProcess(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues)
		{
			info = null;
			for (int i = 0; i < indexFieldValues.Length; i++)
				indexFieldValues[i] = null;
			return false;
		}

		public bool Validated(object info) { return true; }

		/// <summary>
		/// Returns an all-null array of the input's length and no info; this rule sets no values
		/// here.
		/// </summary>
		public string[] Process(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues, string[] lastFieldValues)
		{
			info = null;
			return new string[indexFieldValues.Length];
		}

		/// <summary>
		/// Checks in this order and stops at the first failure: confirmation when AlwaysCheck
		/// applies to this document or PreProcess flagged a sticky value; blank handling through
		/// Required, CheckBlank and CheckNotBlank; then format and range. checkStatus tells whether
		/// the user has confirmed the value. The result is true exactly when m_ErrorText stays
		/// empty.
		/// </summary>
		public bool IsValid(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string value, string[] indexFieldValues, bool checkStatus)
		{
			m_ErrorText = string.Empty;
			// A disabled rule, and the Review or Hidden views, accept anything and leave the error
			// text empty.
			if (!On || ViewMode.Review == View || ViewMode.Hidden == View)
				return true;

			if (AlwaysCheckDocument(document.Number) || m_StickyChecked)
			{
				if (!checkStatus)
				{
					m_ErrorText = "The value must be validated.";
					return false;
				}
			}
			// A blank required field always fails; a blank optional field fails only when
			// CheckBlank demands a confirmation that has not been given.
			if (string.IsNullOrEmpty(value))
			{
				if (Required)
					m_ErrorText = "This field is required. It cannot be left blank.";
				else if (CheckBlank && !checkStatus)
				{
					m_ErrorText = "The value must be validated.";
					return false;
				}
			}
			else
			{
				// CheckNotBlank applies only to optional fields; required ones go straight to the
				// format check.
				if (!Required && CheckNotBlank && !checkStatus)
				{
					m_ErrorText = "The value must be validated.";
					return false;
				}
				// A digit string too large for decimal passes the pattern but fails to convert;
				// the catch turns that into a numeric error.
				try
				{
					// Same pattern as IncrementCounter, so a value that passes here can also be
					// incremented. With Decimals 0 the pattern accepts only an optional sign and
					// digits, so any separator makes the value invalid.
					if (!(new System.Text.RegularExpressions.Regex(String.Format(@"^[+-]?[0-9]+{0}$", 0 == Decimals ? string.Empty : String.Format(@"([{0}][0-9]{{0,{1}}})?", DecimalSeparator, Decimals)))).IsMatch(value))
						m_ErrorText = String.Format(0 == Decimals ? "The value must be numeric." : "The value must be numeric, with up to {0} decimals.", Decimals);
					else
					{
						// Bounds are inclusive. With range 1 to 10000, Decimals 2 and separator
						// ".", the value "10000.5" matches the pattern but exceeds the maximum, so
						// the message names 10000.
						decimal validValue = ToDecimal(value, m_DecimalSeparator, Decimals);
						if (validValue < MinimumValue)
							m_ErrorText = String.Format("The value may not be lower than {0}.", ToString(MinimumValue, DecimalSeparator, Decimals));
						else if (validValue > MaximumValue)
							m_ErrorText = String.Format("The value may not be greater than {0}.", ToString(MaximumValue, DecimalSeparator, Decimals));
					}
				}
				catch (Exception) { m_ErrorText = "The value must be numeric"; }
			}
			return string.IsNullOrEmpty(m_ErrorText);
		}

		/// <summary>
		/// Parses with a writable copy of the current culture, using decimalSeparator only when
		/// decimals is not zero and with no group separator. For example, "12,5" with separator ","
		/// and 1 decimal gives 12.5.
		/// </summary>
		internal static decimal ToDecimal(string value, string decimalSeparator, int decimals)
		{
			CultureInfo cultureInfo = new CultureInfo(CultureInfo.CurrentCulture.Name);
			if (0 != decimals)
				cultureInfo.NumberFormat.NumberDecimalSeparator = decimalSeparator;
			cultureInfo.NumberFormat.NumberGroupSeparator = string.Empty;

			return Convert.ToDecimal(value, cultureInfo);
		}

		/// <summary>
		/// Formats with the same culture rules as ToDecimal, so the separator shown matches the one
		/// accepted. The number keeps its own scale and is not padded to the given decimals; for
		/// example, 1 prints as "1".
		/// </summary>
		internal static string ToString(decimal value, string decimalSeparator, int decimals)
		{
			CultureInfo cultureInfo = new CultureInfo(CultureInfo.CurrentCulture.Name);
			if (0 != decimals)
				cultureInfo.NumberFormat.NumberDecimalSeparator = decimalSeparator;
			cultureInfo.NumberFormat.NumberGroupSeparator = string.Empty;

			return Convert.ToString(value, cultureInfo);
		}
		#endregion Validate

		#region Manage
		/// <summary>
		/// Builds the editor, keeps it in m_Control for Text, ShowValidity and Extract, and
		/// forwards its focus and value events. The last argument is true unless View is Review or
		/// Hidden. Each call replaces the stored control.
		/// </summary>
		public Control CreateControl(string batchName, GetCurrentDocument getCurrentDocument, int id)
		{
			m_Control = new FldNumber(this, getCurrentDocument, id, Label, CursorInfo, (ViewMode.Review != View) && (ViewMode.Hidden != View));
			m_Control.FocusChanged += OnFocusChanged;
			m_Control.ValueChanged += OnValueChanged;
			return m_Control;
		}

		/// <summary>
		/// These raise the rule's own events with the rule, not the control, as sender, and only
		/// when a handler is attached.
		/// </summary>
		void OnFocusChanged(object sender, EventArgs e) { if (null != FocusChanged) FocusChanged(this, e); }
		void OnValueChanged(object sender, EventArgs e) { if (null != ValueChanged) ValueChanged(this, e); }

		public Control Control { get { return m_Control; } }
		public bool CheckStatus { get { return m_CheckStatus; } set { m_CheckStatus = value; } }
		/// <summary>
		/// Reads and writes the editor's text directly, so CreateControl must have run first.
		/// </summary>
		public string Text { get { return m_Control.Text; } set { m_Control.Text = value; } }

		public string ErrorText { get { return m_ErrorText; } }
		/// <summary>
		/// Bundles the display settings into a new object on each read.
		/// </summary>
		public DisplayInfo DisplayInfo { get { return new DisplayInfo(SelectionType, ImageSizeCm, ClipCm, ZoomType, Alignment, FontSize); } }

		/// <summary>
		/// Runs IsValid twice. The first call acts as if the value were confirmed, to find real
		/// errors, and gives Invalid. The second uses the stored CheckStatus and gives NotChecked
		/// when only confirmation is missing; otherwise the result is Valid. The result is also set
		/// on the editor, and ErrorText holds the message of the last call made.
		/// </summary>
		public Validity ShowValidity(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string[] indexFieldValues)
		{
			Validity validity = (!IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, true)) ? Validity.Invalid : (!IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, m_CheckStatus)) ? Validity.NotChecked : Validity.Valid;
			m_Control.Valid = validity;
			return validity;
		}
		#endregion Manage

		#region OCR
		/// <summary>
		/// Cuts the configured region out of the TIFF and cleans it with the brightness, dropout
		/// and thickness settings. The snippet is saved to a temporary file, read by OCR, and the
		/// text is typed into the editor. When Replace is set, the replacement pairs are first
		/// evaluated as formulas against the batch context from StartValidate and the given
		/// document values.
		/// </summary>
		public void Extract(string tifFileName, Rectangle snippetPx, int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
		{
			// A zero width or height means no region was given, so a 5 by 3 cm area is sized from
			// the image resolution. At 300 dpi that is 300 / 2.54 * 5 + 0.5, truncated to 591, by
			// 300 / 2.54 * 3 + 0.5, truncated to 354 pixels; the origin stays as passed.
			bool defaultSnippet = 0 == snippetPx.Width || 0 == snippetPx.Height;

			Tiff tiffImage = new Tiff(tifFileName); // sets Bitmap
			int tiffResolution = tiffImage.Resolution;
			if (defaultSnippet)
			{
				snippetPx.Width = (int)(tiffImage.Resolution / 2.54f * 5 + 0.5f);
				snippetPx.Height = (int)(tiffImage.Resolution / 2.54f * 3 + 0.5f);
			}
			// The value passed is 255 minus the Brightness setting, and the thickening that
			// follows works on the cut snippet rather than the whole page.
			tiffImage.Bitmap = tiffImage.Bitmap.Snippet(snippetPx, true, 255 - OcrSettings.Brightness, OcrSettings.DropOut);
			tiffImage.Bitmap = tiffImage.Bitmap.Thicken(OcrSettings.HorizontalThickness, OcrSettings.VerticalThickness);
			// The snippet is written to a new temporary TIFF for the OCR call, and the bitmap is
			// released once saved.
			string snippetTifFileName = TempDirectory.NewFileName(".tif");
			tiffImage.Save(snippetTifFileName);
			tiffImage.DisposeBitmap();

			int minimumConfidence;
			int minimumCharacterSize;
			int maximumCharacterSize;
			TextBy[] textBy = new TextBy[0];
			// Without Replace an empty pair list is passed. With it, both sides of every pair go
			// through Evaluate with line number 1, so a pair may use batch and document values.
			if (OcrSettings.Replace)
			{
				textBy = new TextBy[OcrSettings.TextBy.Length];
				for (int i = 0; i < textBy.Length; i++)
					textBy[i] = new TextBy(Evaluate(OcrSettings.TextBy[i].Text, 1, m_JobName, m_BatchName, m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_ExportStart, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName), Evaluate(OcrSettings.TextBy[i].By, 1, m_JobName, m_BatchName, m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_ExportStart, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName));
			}
			// The resolution is taken from the page before cutting, and the defaultSnippet flag is
			// passed to the OCR call as well.
			string[] text = Tocr.OcrFile(snippetTifFileName, tiffResolution, OcrSettings, out minimumConfidence, out minimumCharacterSize, out maximumCharacterSize, textBy, OcrSettings.OcrFormatter, defaultSnippet);

			// For the default area only the first word of the first line is kept; otherwise all
			// lines are joined with single spaces. Empty OCR output types an empty string in both
			// cases.
			m_Control.Type(defaultSnippet && 0 != text.Length ? text[0].Split(' ')[0] : string.Join(" ", text));
		}

		/// <summary>
		/// Wraps the shared formula evaluator and returns an empty string when evaluation throws,
		/// so one failing formula gives an empty replacement instead of stopping OCR.
		/// </summary>
		static string Evaluate(string formula, int lineNumber, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
		{
			string result = string.Empty;
			try
			{
				result = EvaluateSetFieldValue.Instance.Evaluate(formula, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName);
			}
			catch (Exception) { };
			return result;
		}
		#endregion OCR

	}
}
