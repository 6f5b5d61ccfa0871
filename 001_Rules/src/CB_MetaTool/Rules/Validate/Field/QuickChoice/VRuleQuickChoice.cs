/*
 * Defines a validation rule that shows a fixed list of options for an index field, either as a
 * single-choice radio list or as a multi-choice check list. Settings are filled in three ways: by
 * the parameterless constructor's defaults, by the setup dialog in Setup, or by reading a
 * versioned binary record that Serialize writes back. During validation, StartValidate caches
 * batch context first. PreProcess then decides whether a sticky value carries over from the last
 * document. CreateControl builds the on-screen control, and IsValid and ShowValidity judge its
 * text against Options. When OCR is on, Extract reads an image region and types the recognised
 * text into that control.
 */
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GALRANIA;
using GALRANIA.Common;
using VellaRel._3;
using CB_MetaTool.Ocr;
using CB_MetaTool.Rules.Extract;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate.Field.QuickChoice
{
	/// <summary>
	/// Holds both the saved configuration and the per-batch runtime state of one quick choice rule;
	/// the configuration fields are persisted by Serialize in the exact order the deserializing
	/// constructor reads them.
	/// </summary>
	internal class VRuleQuickChoice : IValidateRuleExtract, IValidateRule, CB_MetaToolLib_3._3.IRule
	{
		/// <summary>
		/// Backing field for Enabled; when false, IsValid accepts any value.
		/// </summary>
		internal bool On;
		internal string m_IndexField;
		internal string m_Label;
		private int m_PageIndex;
		internal string m_Description = string.Empty;
		/// <summary>
		/// Decides, together with ClipCm and ImageSizeCm, which part of the page DisplayInfo asks
		/// to be shown.
		/// </summary>
		internal SelectionType m_SelectionType;
		internal RectangleF m_ClipCm;
		internal SizeF m_ImageSizeCm;
		internal ContentAlignment m_Alignment;
		/// <summary>
		/// Stored as an int and compared in IsValid and CreateControl against ViewMode.Review and
		/// ViewMode.Hidden, which turn off checking and editing of the control.
		/// </summary>
		internal int m_View;
		internal bool m_Ocr;
		internal TocrSettings m_OcrSettings;
		/// <summary>
		/// With m_FirstDocument, feeds AlwaysCheckDocument, which makes IsValid demand an explicit
		/// check of the value.
		/// </summary>
		internal bool m_AlwaysCheck;
		internal bool m_FirstDocument;
		internal bool m_Required;
		internal bool m_BatchLevel;
		internal bool m_Sticky;
		internal bool m_CheckSticky;
		internal string m_StickyStartValue;
		internal bool m_StickySave;
		/// <summary>
		/// The choices offered; each option's Value is what IsValid matches against and each Label
		/// is what Settings lists. Never null after construction, because every path assigns at
		/// least an empty array.
		/// </summary>
		internal QuickChoiceOption[] Options;
		internal Zoom m_ZoomType;
		internal int m_FontSize;
		/// <summary>
		/// True gives single-choice validation against one Value; false gives check-list validation
		/// that counts selected values between m_MinimumSelections and m_MaximumSelections.
		/// </summary>
		internal bool m_Radio;
		internal int m_MinimumSelections;
		/// <summary>
		/// Defaults to 2. It is reset before deserializing because only the newest record format
		/// stores it.
		/// </summary>
		internal int m_MaximumSelections = 2;

		/// <summary>
		/// Created by CreateControl; Text, ShowValidity and Extract use it and so need
		/// CreateControl to have run first.
		/// </summary>
		private FldQuickChoice m_Control;
		/// <summary>
		/// Set from outside through CheckStatus and passed by ShowValidity to its second IsValid
		/// call, so it decides between Valid and NotChecked.
		/// </summary>
		private bool m_CheckStatus;
		/// <summary>
		/// Computed in PreProcess for the current document and read by IsValid to force a check of
		/// a carried-over value.
		/// </summary>
		private bool m_StickyChecked;
		private string m_ErrorText;

		/// <summary>
		/// Batch context cached by StartValidate so that Extract can evaluate OCR replacement
		/// formulas without receiving it again.
		/// </summary>
		private string m_JobName;
		private string m_BatchName;
		private int m_BatchDocumentCount;
		private int m_BatchPageCount;
		private int m_BatchSheetCount;
		private DateTime m_ExportStart;

		public bool ValidateOnLeave
		{
			get { return false; }
		}

		public event EventHandler FocusChanged;

		public event EventHandler ValueChanged;

        public bool ExtractEnabled
        {
            get { return m_Ocr; }
        }

        public Guid Id
		{
			get { return new Guid("{C2646807-F6AF-4fd3-AD07-A1C53DBB9153}"); }
		}

		public string Name
		{
			get { return "Quick choice"; }
		}

		public bool Enabled
		{
			get { return On; }
			set { On = value; }
		}

		public string IndexFieldName
		{
			get { return m_IndexField; }
			set { m_IndexField = value; }
		}

		public string Label
		{
			get { return m_Label; }
			set { m_Label = value; }
		}

		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; }
		}

		public int PageIndex
		{
			get { return m_PageIndex; }
			set { m_PageIndex = value; }
		}

		public SelectionType SelectionType
		{
			get { return m_SelectionType; }
			set { m_SelectionType = value; }
		}

		public RectangleF ClipCm
		{
			get { return m_ClipCm; }
			set { m_ClipCm = value; }
		}

		internal SizeF ImageSizeCm
		{
			get { return m_ImageSizeCm; }
			set { m_ImageSizeCm = value; }
		}

		public ContentAlignment Alignment
		{
			get { return m_Alignment; }
			set { m_Alignment = value; }
		}

		public int View
		{
			get { return m_View; }
			set { m_View = value; }
		}

        public bool Ocr
        {
			get { return m_Ocr; }
			set { m_Ocr = value; }
        }

        public TocrSettings OcrSettings
        {
			get { return m_OcrSettings; }
			set { m_OcrSettings = value; }
        }

		public bool AlwaysCheck
		{
			get { return m_AlwaysCheck; }
			set { m_AlwaysCheck = value; }
		}

		/// <summary>
		/// Returns AlwaysCheck, but when FirstDocument is set only document number 1 can be forced;
		/// for example, with both flags true, document 1 gives true and document 2 gives false.
		/// </summary>
		public bool AlwaysCheckDocument(int documentNumber)
		{
			if (FirstDocument && 1 != documentNumber)
				return false;

			return AlwaysCheck;
		}

		public bool FirstDocument
		{
			get { return m_FirstDocument; }
			set { m_FirstDocument = value; }
		}

		public bool HasMappedFields
		{
			get { return false; }
		}

		public bool Required
		{
			get { return m_Required; }
			set { m_Required = value; }
		}

		public bool ForceShowErrorMessage
		{
			get { return false; }
		}

		public bool BatchLevel
		{
			get { return m_BatchLevel; }
			set { m_BatchLevel = value; }
		}

		public bool Sticky
		{
			get { return m_Sticky; }
			set { m_Sticky = value; }
		}

		public bool CheckSticky
		{
			get { return m_CheckSticky; }
			set { m_CheckSticky = value; }
		}

		public string StickyStartValue
		{
			get { return m_StickyStartValue; }
			set { m_StickyStartValue = value; }
		}

		public bool StickySave
		{
			get { return m_StickySave; }
			set { m_StickySave = value; }
		}

		public string StartValue
		{
			get { return string.Empty; }
		}

		public Zoom ZoomType
		{
			get { return m_ZoomType; }
			set { m_ZoomType = value; }
		}

		public int FontSize
		{
			get { return m_FontSize; }
			set { m_FontSize = value; }
		}

		public bool Radio
		{
			get { return m_Radio; }
			set { m_Radio = value; }
		}

		public int MinimumSelections
		{
			get { return m_MinimumSelections; }
			set { m_MinimumSelections = value; }
		}

		public int MaximumSelections
		{
			get { return m_MaximumSelections; }
			set { m_MaximumSelections = value; }
		}

		/// <summary>
		/// Builds a comma-separated list of option labels by putting ", " before each label and
		/// then cutting the first two characters; labels "A" and "B" give ", A, B", which becomes
		/// "A, B". An empty option list returns an empty string, before Substring could fail.
		/// </summary>
		public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
		{
			if (0 == Options.Length)
				return string.Empty;

			StringBuilder txt = new StringBuilder();

			foreach (QuickChoiceOption option in Options)
			{
				txt.Append(", ");
				txt.Append(option.Label);
			}

			return txt.ToString().Substring(2);
		}

        /// <summary>
        /// Sets the defaults: enabled, required, radio mode, whole-page selection, fit zoom, font
        /// size 12, no options and OCR off. The deserializing constructor's failure path copies
        /// these same defaults.
        /// </summary>
        internal VRuleQuickChoice()
		{
			On = true;
			IndexFieldName = string.Empty;
			Label = string.Empty;
			m_Description = string.Empty;
			PageIndex = 0;
			SelectionType = SelectionType.WholePage;
			ClipCm = new RectangleF();
			ImageSizeCm = new SizeF();
			Alignment = ContentAlignment.TopLeft;
			View = 0;
			this.Ocr = false;
			OcrSettings = new TocrSettings();
			AlwaysCheck = false;
			FirstDocument = false;
			Required = true;
			BatchLevel = false;
			Sticky = false;
			CheckSticky = false;
			StickyStartValue = string.Empty;
			StickySave = false;
			Options = new QuickChoiceOption[0];
			ZoomType = Zoom.Fit;
			FontSize = 12;
			Radio = true;
			MinimumSelections = 0;
			MaximumSelections = 2;
			m_Control = null;
		}

        /// <summary>
        /// Reads one record written by Serialize or by an earlier format. The leading int picks the
        /// field layout, and each case reads fields in exactly the order that layout was written.
        /// Fields a layout lacks get fixed defaults.
        /// </summary>
        internal VRuleQuickChoice(Deserializer reader)
        {
			// Set before reading because only format 11 contains these three values; every older
			// layout keeps these defaults.
			Radio = true;
			MinimumSelections = 0;
			MaximumSelections = 2;

			try
			{
				// Format number of the record; Serialize currently writes 11, which is the last
				// case below.
				int version = reader.ReadInt32();

				switch (version)
				{
					// Oldest layout: no selection type or clip rectangle is stored, so the snippet
					// is forced to Immediate with an empty clip.
					case 0:    // 3.2.2
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						// Layouts 0 to 3 store no separate label, so the label is copied from the
						// index field name.
						Label = IndexFieldName;
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = SelectionType.Immediate;
						ClipCm = new RectangleF();
						ImageSizeCm = new SizeF();
						Alignment = ContentAlignment.TopLeft; // This is the original default alignment for Immediate snippets.
						// Layouts before 8 store View as a bool, mapped to 1 for true and 0 for
						// false.
						View = reader.ReadBoolean() ? 1 : 0;
						Ocr = false;
						OcrSettings = new TocrSettings();
						AlwaysCheck = reader.ReadBoolean();
						FirstDocument = false;
						Required = reader.ReadBoolean();
						BatchLevel = false;
						Sticky = false;
						CheckSticky = false;
						StickyStartValue = string.Empty;
						StickySave = false;
						List<QuickChoiceOption> options = new List<QuickChoiceOption>();
						// Pre-decrementing loop that reads exactly count options; a count of 0 or
						// less reads none.
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = Zoom.Fit;
						FontSize = 12;
						m_Control = null;
						break;

					// Adds a stored selection type and clip rectangle, plus Sticky, zoom type and
					// font size, compared with layout 0.
					case 1:  // 3.2.3
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Label = IndexFieldName;
						m_Description = reader.ReadString();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType)reader.ReadInt32();
						ClipCm = reader.ReadRectangleF();
						ImageSizeCm = new SizeF();
						Alignment = ContentAlignment.TopLeft; // This is the original default alignment for Immediate snippets.
						View = reader.ReadBoolean() ? 1 : 0;
						Ocr = false;
						OcrSettings = new TocrSettings();
						AlwaysCheck = reader.ReadBoolean();
						FirstDocument = false;
						Required = reader.ReadBoolean();
						BatchLevel = false;
						Sticky = reader.ReadBoolean();
						CheckSticky = false;
						StickyStartValue = string.Empty;
						StickySave = false;
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// First layout with stored image size; its alignment is a bool where true
					// means TopLeft and false means BottomLeft.
					case 2:  // 3.2.4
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
						AlwaysCheck = reader.ReadBoolean();
						FirstDocument = false;
						Required = reader.ReadBoolean();
						BatchLevel = false;
						Sticky = reader.ReadBoolean();
						CheckSticky = false;
						StickyStartValue = string.Empty;
						StickySave = false;
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// First layout with OCR settings, read by TocrSettings from the same stream
					// right after the Ocr flag.
					case 3:  // 3.2.5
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
						OcrSettings = new TocrSettings(reader);
						AlwaysCheck = reader.ReadBoolean();
						FirstDocument = false;
						Required = reader.ReadBoolean();
						BatchLevel = false;
						Sticky = reader.ReadBoolean();
						CheckSticky = false;
						StickyStartValue = string.Empty;
						StickySave = false;
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// First layout that stores Label separately from the index field name.
					case 4:  // 3.2.10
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
						CheckSticky = false;
						StickyStartValue = string.Empty;
						StickySave = false;
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray(); 
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// Adds CheckSticky after Sticky.
					case 5:  // 3.3.0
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
						StickyStartValue = string.Empty;
						StickySave = false;
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// Alignment is now stored as the full ContentAlignment int instead of a bool.
					case 6:  // 3.3.1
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
						StickyStartValue = string.Empty;
						StickySave = false;
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// Adds FirstDocument between AlwaysCheck and Required.
					case 7:  // 3.3.2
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
						FirstDocument = reader.ReadBoolean(); // 3.3.2
						Required = reader.ReadBoolean();
						BatchLevel = false;
						Sticky = reader.ReadBoolean();
						CheckSticky = reader.ReadBoolean();
						StickyStartValue = string.Empty;
						StickySave = false;
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// View is now a full int, and BatchLevel is stored after Required.
					case 8:  // 3.3.3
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
						BatchLevel = reader.ReadBoolean(); // 3.3.3
						Sticky = reader.ReadBoolean();
						CheckSticky = reader.ReadBoolean();
						StickyStartValue = string.Empty;
						StickySave = false;
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// Adds StickySave after CheckSticky; StickyStartValue is still not stored.
					case 9:  // 3.3.4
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
						StickyStartValue = string.Empty;
						StickySave = reader.ReadBoolean(); // 3.3.4
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// Adds StickyStartValue between CheckSticky and StickySave.
					case 10:  // 3.3.4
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
						StickyStartValue = reader.ReadString(); // 3.3.4
						StickySave = reader.ReadBoolean();
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						m_Control = null;
						break;

					// Current layout, identical to what Serialize writes, ending with the radio
					// flag and the minimum and maximum selection counts.
					case 11:  // 3.3.5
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
						options = new List<QuickChoiceOption>();
						for (int count = reader.ReadInt32(); 0 <= --count; )
							options.Add(new QuickChoiceOption(reader));
						Options = options.ToArray();
						ZoomType = (Zoom)reader.ReadInt32();
						FontSize = reader.ReadInt32();
						Radio = reader.ReadBoolean();							// 3.3.5
						MinimumSelections = reader.ReadInt32();					// 3.3.5
						MaximumSelections = reader.ReadInt32();					// 3.3.5
						m_Control = null;
						break;

					default:
						// Caught just below, so an unknown format gives a rule with default
						// settings instead of an error.
						throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception)
			{
				// Any read failure, including a truncated stream or an unknown format, discards
				// whatever was already read and copies every setting from a freshly built default
				// instance.
				VRuleQuickChoice dummy = new VRuleQuickChoice();

				On = dummy.On;
				IndexFieldName = dummy.IndexFieldName;
				Label = dummy.Label;
				m_Description = dummy.Description;
				PageIndex = dummy.PageIndex;
				SelectionType = dummy.SelectionType;
				ClipCm = dummy.ClipCm;
				ImageSizeCm = dummy.ImageSizeCm;
				Alignment = dummy.Alignment;
				View = dummy.View;
				Ocr = dummy.Ocr;
				OcrSettings = dummy.OcrSettings;
				AlwaysCheck = dummy.AlwaysCheck;
				FirstDocument = dummy.FirstDocument;
				Required = dummy.Required;
				BatchLevel = dummy.BatchLevel;
				Sticky = dummy.Sticky;
				CheckSticky = dummy.CheckSticky;
				StickyStartValue = dummy.StickyStartValue;
				StickySave = dummy.StickySave;
				Options = dummy.Options;
				ZoomType = dummy.ZoomType;
				FontSize = dummy.FontSize;
				Radio = dummy.Radio;
				MinimumSelections = dummy.MinimumSelections;
				MaximumSelections = dummy.MaximumSelections;
			}
		}

		/// <summary>
		/// Writes format 11. The order of writes must match case 11 of the deserializing
		/// constructor field for field, and any new field needs a new format number and case there.
		/// </summary>
		public void Serialize(Serializer writer)
		{
			writer.Write(11);	// version  // 3.3.5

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
			OcrSettings.Serialize(writer);
			writer.Write(AlwaysCheck);
			writer.Write(FirstDocument);
			writer.Write(Required);
			writer.Write(BatchLevel);
			writer.Write(Sticky);
			writer.Write(CheckSticky);
			writer.Write(StickyStartValue);
			writer.Write(StickySave);
			// Writes the count before the options so the reader knows how many QuickChoiceOption
			// records follow.
			writer.Write(Options.Length); // listCount
			foreach (QuickChoiceOption option in Options)
				option.Serialize(writer); // list
			writer.Write((int)ZoomType);
			writer.Write(FontSize);
			writer.Write(Radio); // 3.3.5
			writer.Write(MinimumSelections); // 3.3.5
			writer.Write(MaximumSelections); // 3.3.5
		}

		public override string ToString()
		{
			return Name;
		}

		/// <summary>
		/// Opens the setup dialog only when at least one document is loaded, because the dialog
		/// needs an image to draw the region on. On OK it copies every setting from the dialog and
		/// returns true. With no documents, or on cancel, nothing changes and it returns false.
		/// </summary>
		public bool Setup(DateTime setupStart, IList<IExporter> exporters, string jobName, string batchName, string exportId, ICbDocument[] documents, int currentDocument, int currentPage, string[] indexFieldNames, string[] freeIndexFieldNames)
		{
			if (0 == documents.Length)
				DevExpress.XtraEditors.XtraMessageBox.Show("This rule requires that you first open a batch with a document to let you draw a rectangle around the image part to be highlighted during indexing.", Name);
			else
			{
				using (VRuleQuickChoiceSetupDialog dialog = new VRuleQuickChoiceSetupDialog(exporters, jobName, batchName, exportId, documents, currentDocument, indexFieldNames, freeIndexFieldNames, this))
				{
					if (DialogResult.OK == dialog.ShowDialog())
					{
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
						Options = dialog.Options;
						ZoomType = dialog.ZoomType;
						FontSize = dialog.FontSize;
						Radio = dialog.Radio;
						MinimumSelections = dialog.MinimumSelections;
						MaximumSelections = dialog.MaximumSelections;
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Only caches batch details for later Evaluate calls in Extract; it must run before
		/// Extract in each batch, or the formulas see the values from an earlier batch.
		/// </summary>
		public void StartValidate(string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime exportStart, string[] indexFieldNames, string[] batchIndexValues, ref List<Object> connections)
		{
			m_JobName = jobName;
			m_BatchName = batchName;
			m_BatchDocumentCount = batchDocumentCount;
			m_BatchPageCount = batchPageCount;
			m_BatchSheetCount = batchSheetCount;
			m_ExportStart = exportStart;
		}

		public void EndValidate()
		{
		}

		/// <summary>
		/// Returns an array the size of indexFieldValues in which every entry is null except
		/// possibly fieldIndex, which gets the last document's value when a sticky value applies.
		/// Sticky applies always when Sticky is set, and on document 1 when StickySave is set. It
		/// also resets and recomputes m_StickyChecked for IsValid.
		/// </summary>
		public string[] PreProcess(ICbDocument document, int fieldIndex, string[] indexFieldValues, string[] lastFieldValues, bool[] lastIsSticky)
		{
			// Cleared first so a check forced for the previous document does not carry into this
			// one.
			m_StickyChecked = false;
			string[] values = new string[indexFieldValues.Length];
			if (Sticky || (m_StickySave && 1 == document.Number))
			{
				if (m_CheckSticky)
				{
					// A carried-over value, meaning an empty current value or one equal to the
					// last, must be checked when CheckSticky is on; for example, a current "" with
					// last "X" marks it.
					if (string.IsNullOrEmpty(indexFieldValues[fieldIndex]) || indexFieldValues[fieldIndex] == lastFieldValues[fieldIndex])
						m_StickyChecked = m_CheckSticky;
				}

				// Fills only an empty field; a value already typed for this document is left out
				// of the result and so stays as it is.
				if (string.IsNullOrEmpty(indexFieldValues[fieldIndex]))
					values[fieldIndex] = lastFieldValues[fieldIndex];
			}

			return values;
		}

		public string PreProcess(string value)
		{
			return value;
		}

		/// <summary>
		/// Sets every entry of the caller's indexFieldValues array to null in place, gives no info
		/// and returns false.
		/// </summary>
		public bool PostProcess(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues)
		{
			info = null;
			for (int index = 0; index < indexFieldValues.Length; index++)
				indexFieldValues[index] = null;
			return false;
		}

		public bool Validated(object info)
		{
			return true;
		}

		/// <summary>
		/// Changes nothing: returns an all-null array as long as indexFieldValues, with no info.
		/// </summary>
		public string[] Process(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues, string[] lastFieldValues)
		{
			info = null;
			return new string[indexFieldValues.Length];
		}

		/// <summary>
		/// Returns true when the value passes, otherwise false with the reason in ErrorText.
		/// Checking is skipped when the rule is off or the view is Review or Hidden. A forced check
		/// fails while checkStatus is false. After that, radio mode needs a value equal to one
		/// option's Value, and an empty value fails only when Required. Check-list mode needs the
		/// number of matching options to fall within the minimum and maximum.
		/// </summary>
		public bool IsValid(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string value, string[] indexFieldValues, bool checkStatus)
		{
			// Reset on every call so ErrorText always reflects the latest check.
			m_ErrorText = string.Empty;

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

			if (!Radio)
			{
				// In check-list mode the selected values come as one string separated by newline
				// characters.
				if (!ValidCheckOption(value))
					m_ErrorText = string.Format("Please select between {0} and {1} options.", MinimumSelections, MaximumSelections);
			}
			else if (string.IsNullOrEmpty(value))
			{
				// Here the value is empty, so the match test fails unless some option has an empty
				// Value; in that case a required empty value still passes.
				if (Required && !ValidRadioOption(value))
					m_ErrorText = "This field is required. Please select an option.";
			}
			else if (!ValidRadioOption(value))
				m_ErrorText = "Please select an option.";

			// Success is decided only by whether an error message was set in the branches above.
			return string.IsNullOrEmpty(m_ErrorText);
		}

		private bool ValidRadioOption(string value)
		{
			// Exact, case-sensitive comparison against each option's Value; with no options it is
			// always false.
			return Options.Any(option => value == option.Value);
		}

		/// <summary>
		/// Counts options whose Value appears among the newline-split parts; for example, "a\nc"
		/// against options a, b and c gives 2, which passes when the allowed range is 0 to 2.
		/// Duplicate parts do not raise the count, because each option is counted once.
		/// </summary>
		private bool ValidCheckOption(string value)
		{
			string[] values = value.Split('\n');
			return Utilities.In(Options.Count(option => values.Contains(option.Value)), MinimumSelections, MaximumSelections);
		}

		/// <summary>
		/// Builds a new choice control every time it is called, editable unless the view is Review
		/// or Hidden, and forwards its focus and value events through this rule's own events.
		/// </summary>
		public Control CreateControl(string batchName, GetCurrentDocument getCurrentDocument, int id)
		{
			m_Control = new FldQuickChoice(id, Label, Options, ViewMode.Review != View && ViewMode.Hidden != View, Radio, MinimumSelections, MaximumSelections);
			m_Control.FocusChanged += OnFocusChanged;
			m_Control.ValueChanged += OnValueChanged;

			return m_Control;
		}

		/// <summary>
		/// Re-raises the control's event with this rule as sender so listeners see the rule, not
		/// the control.
		/// </summary>
		private void OnFocusChanged(object sender, EventArgs e)
		{
			if (null != FocusChanged)
				FocusChanged(this, e);
		}

		private void OnValueChanged(object sender, EventArgs e)
		{
			if (null != ValueChanged)
				ValueChanged(this, e);
		}

		public Control Control
		{
			get { return m_Control; }
		}

		public bool CheckStatus
		{
			get { return m_CheckStatus; }
			set { m_CheckStatus = value; }
		}

		/// <summary>
		/// Reads and writes the text of the control created by CreateControl, so it cannot be used
		/// before that call.
		/// </summary>
		public string Text
		{
			get { return m_Control.Text; }
			set { m_Control.Text = value; }
		}

		public string ErrorText
		{
			get { return m_ErrorText; }
		}

		/// <summary>
		/// Builds a fresh description of the image area and zoom for the viewer from the current
		/// settings on each read.
		/// </summary>
		public DisplayInfo DisplayInfo
		{
			get { return new DisplayInfo(SelectionType, ImageSizeCm, ClipCm, ZoomType, Alignment, FontSize); }
		}

		/// <summary>
		/// Calls IsValid twice. The first call uses checkStatus true, so only real errors fail and
		/// give Invalid. The second uses the stored check status, so a value still needing a check
		/// gives NotChecked and anything else gives Valid. ErrorText ends up with the message from
		/// the last call made. The result is also pushed to the control's Valid state.
		/// </summary>
		public Validity ShowValidity(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string[] indexFieldValues)
		{
			Validity validity = IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, true) ? IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, m_CheckStatus) ? Validity.Valid : Validity.NotChecked : Validity.Invalid;
			m_Control.Valid = validity;
			return validity;
		}

		public void Extract(string tifFileName, Rectangle snippetPx, int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
		{
			// A zero width or height means no region was drawn, and the whole-page mode is used.
			bool wholePage = snippetPx.Width == 0 || snippetPx.Height == 0;

			Tiff tif = new Tiff(tifFileName);
			int resolution = tif.Resolution;

			if (wholePage)
			{
				// For whole-page mode, OCR reads a 5 cm by 3 cm area, converted to pixels at the
				// image resolution; at 300 dpi that is 591 by 354 pixels after rounding.
				snippetPx.Width = (int)((tif.Resolution / 2.54F) * 5 + 0.5F);	// 5 cm.
				snippetPx.Height = (int)((tif.Resolution / 2.54F) * 3 + 0.5F);	// 3 cm.
			}

			// The setting's brightness is inverted before cropping, and the crop is then thickened
			// per the OCR settings before it is saved to a temporary TIFF for recognition.
			tif.Bitmap = tif.Bitmap.Snippet(snippetPx, true, 255 - OcrSettings.Brightness, OcrSettings.DropOut);
			tif.Bitmap = tif.Bitmap.Thicken(OcrSettings.HorizontalThickness, OcrSettings.VerticalThickness, null);

			string imageFileName = TempDirectory.NewFileName(".tif");
			tif.Save(imageFileName);
			tif.DisposeBitmap();

			int confidence, min, max;
			TextBy[] textBy = new TextBy[0];

			// When replacement is on, every text and replacement pair is first evaluated as a
			// formula against the cached batch and current document details; a formula that fails
			// becomes an empty string.
			if (OcrSettings.Replace)
			{
				textBy = new TextBy[OcrSettings.TextBy.Length];

				for (int index = 0; index < textBy.Length; index++)
				{
					textBy[index] = new TextBy(Evaluate(OcrSettings.TextBy[index].Text, 1, m_JobName, m_BatchName, m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_ExportStart, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName),
												Evaluate(OcrSettings.TextBy[index].By, 1, m_JobName, m_BatchName, m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount, m_ExportStart, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName));
				}
			}
			string[] value = Tocr.OcrFile(imageFileName, resolution, OcrSettings, out confidence, out min, out max, textBy, OcrSettings.OcrFormatter, wholePage);

			// In whole-page mode only the first space-separated word of the first line is typed;
			// for example, lines "AB12 X" and "Y" give "AB12". Otherwise all lines are joined with
			// single spaces. Appending a space first keeps the split well defined even for an
			// empty first line.
			m_Control.Type((wholePage && 0 != value.Length) ? (string.Concat(value[0], " ").Split(' '))[0] : string.Join(" ", value));
		}

		/// <summary>
		/// Passes every argument to the shared formula evaluator and returns an empty string
		/// instead of throwing when evaluation fails.
		/// </summary>
		private static string Evaluate(string formula, int lineNumber, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
		{
			string text = string.Empty;

			try
			{
				text = EvaluateSetFieldValue.Instance.Evaluate(formula, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName);
			}
			catch (Exception)
			{}

			return text;
		}
	}
}
