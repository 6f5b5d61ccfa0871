/*
 * Reads text by OCR from a chosen area of one page image and stores the recognised lines in a
 * named index field. Apply picks the page, crops the page TIFF to a zone, turns the crop into a
 * text PDF through the ExpressPdf exporter, and reads the text back into the field, either through
 * a helper executable or in-process. Setup fills the settings from a dialog. Serialize writes them
 * under version 6, and the Deserializer constructor reads versions 0 to 6 in the same field order,
 * falling back to defaults on any error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using GALRANIA;
using GALRANIA.Common;
using GALRANIA.Common.PdfLib;
using GALRANIA.Common.PdfLib.Express;
using CB_MetaTool;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;
using VellaRel._3;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraEditors;

namespace CB_MetaTool.Rules.Extract.Extract.Ocr
{
	internal class CRuleExtractOcr : IExtractRuleExtract
		{
		/// <summary>
		/// Settings uses this to show zone figures in inches when the current region is not metric.
		/// </summary>
		const float cmPerInch = 2.54f;

		#region Persistent
		internal bool On;
		/// <summary>
		/// Used only outside SingleDocument mode, where it decides whether Apply reads a page from
		/// the document at all.
		/// </summary>
		internal CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition Condition;
		/// <summary>
		/// Name of the index field whose newline-joined values are compared against the evaluated
		/// ConditionSetup when Condition is EqualTo.
		/// </summary>
		internal string ConditionField;
		/// <summary>
		/// Expression evaluated per document to give the value the ConditionField must equal.
		/// </summary>
		internal string ConditionSetup;
		/// <summary>
		/// Checked only in SingleDocument mode, where a Front or Back setting skips pages of the
		/// other side.
		/// </summary>
		internal SideSelection OnSide;
		internal string IndexFieldName;
		/// <summary>
		/// When true, the recognised lines are added after the field's existing values; when false,
		/// they replace them.
		/// </summary>
		internal bool AppendToField;
		/// <summary>
		/// Zero-based otherwise: Apply adds one, so 0 is page 1 and -1 becomes the last page.
		/// </summary>
		internal int PageIndex; // negative page numbers count up from end of file

		// text zone parameters
		internal SelectionType m_SelectionType;
		/// <summary>
		/// Zone in centimetres measured from the top-left of an image of ImageSizeCm. A copy is
		/// re-anchored to the page bottom in Apply when AlignTop is false.
		/// </summary>
		internal RectangleF m_SelectionCm;
		/// <summary>
		/// Height of the setup image, used only to keep a bottom-aligned zone at the same distance
		/// from the page bottom. Versions 0 and 1 leave it zero, but they also force AlignTop to
		/// true.
		/// </summary>
		internal SizeF m_ImageSizeCm;
		internal bool m_AlignTop;

		// OCR parameters
		internal List<string> OcrLanguages;
		/// <summary>
		/// Passed with OcrLanguages into the ExpressPdf converter settings before each conversion.
		/// </summary>
		internal bool OcrFastMode;
		internal bool OcrRetrySlow;

		public SelectionType SelectionType
			{
			get { return m_SelectionType; }
			set { m_SelectionType = value; }
			}

		public RectangleF SelectionCm
			{
			get { return m_SelectionCm; }
			set { m_SelectionCm = value; }
			}

		public SizeF ImageSizeCm
			{
			get { return m_ImageSizeCm; }
			set { m_ImageSizeCm = value; }
			}

		public bool AlignTop
			{
			get { return m_AlignTop; }
			set { m_AlignTop = value; }
			}

		/// <summary>
		/// Returns the stored PageIndex as is, so a negative value is not turned into a real page
		/// number here.
		/// </summary>
		public int ShowPage(BrowseMode browseMode, int defaultPage, ICbDocument document)
			{
			// Don't move to other pages in SingleDocument mode
			if (BrowseMode.SingleDocument == browseMode) return defaultPage;

			return PageIndex;
			}
		#endregion
		#region IExtractRule Members

		/// <summary>
		/// A new Guid is built on each call, but from the same constant string, so all instances
		/// report equal ids.
		/// </summary>
		public Guid Id { get { return new Guid("C0D53A38-F8AA-4e3c-A26B-B6134D1661FD"); } }

		public string Name { get { return "OCR"; } }

		public bool Enabled { get { return On; } set { On = value; } }

		/// <summary>
		/// Holds at most one entry through the setter; an empty list reads back as an empty string.
		/// </summary>
		internal List<string> m_Description = new List<string>();
		public string Description
			{
			get
				{
				if (0 >= m_Description.Count) return string.Empty;
				return m_Description[0];
				}
			set
				{
				m_Description = new List<string>();
				m_Description.Add(value);
				}
			}

		public ContentAlignment Alignment
			{
			get
				{
				if (AlignTop)
					return ContentAlignment.TopLeft;
				return ContentAlignment.BottomLeft;
				}
			}

		/// <summary>
		/// Example in a non-metric region: Left 5.08 cm gives 5.08 / 2.54 = 2, rounded to 2 places.
		/// In a metric region it stays 5.08, rounded to 1 place as 5.1.
		/// </summary>
		public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
			{
			float unitsPerInch = RegionInfo.CurrentRegion.IsMetric ? 1f : cmPerInch;
			// Truncation gives 1 decimal place for metric and 2 for inches.
			int decPlaces = (int) unitsPerInch;

			string settings;
			settings = string.Format("{0}: ", this.IndexFieldName);

			// In document mode, non-negative indexes are shown one-based, so 0 reads "p.1", while
			// negative ones are shown as stored, so -1 reads "p.-1".
			if (BrowseMode.SingleDocument == browseMode)
				settings += OnSide == SideSelection.Front ? "Front" :
					(SideSelection.Back == OnSide ? "Back" : "Both");
			else
				settings += string.Format("p.{0}", (PageIndex < 0 ? PageIndex : PageIndex + 1));

			// A SelectionType not listed below adds nothing to the text.
			switch (SelectionType)
				{
				case SelectionType.Zone:
					settings += string.Format(", ({0}, {1}) ({2} x {3})",
						Math.Round(this.SelectionCm.Left / unitsPerInch, decPlaces),
						Math.Round(this.SelectionCm.Top / unitsPerInch, decPlaces),
						Math.Round(this.SelectionCm.Width / unitsPerInch, decPlaces),
						Math.Round(this.SelectionCm.Height / unitsPerInch, decPlaces));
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
		#endregion
		#region IRule Members

		// public required constructor parameters are not possible
		// with interface guarantee and default constructor. Since
		// this app is the only client we'll settle for internal construction.
		internal CRuleExtractOcr()
			{
			// default intialization
			On = true;
			// Defaults for a new rule: every document applies, both sides are read, values are
			// appended, and page 1 is used with a top-aligned zone.
			Condition = CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition.All;
			ConditionField = string.Empty;
			ConditionSetup = string.Empty;
			OnSide = SideSelection.Both;
			this.IndexFieldName = string.Empty;
			AppendToField = true;
			PageIndex = 0;

			SelectionType = SelectionType.Zone;
			this.SelectionCm = new RectangleF();
			ImageSizeCm = new SizeF();
			AlignTop = true;

			OcrLanguages = new List<string>();
			OcrLanguages.Add("English");

			OcrFastMode = true;

			OcrRetrySlow = false;

			m_Description = new List<string>();
			}

		/// <summary>
		/// Both turns off the side filter; Front and Back are tested against IsBackSide in Apply.
		/// </summary>
		internal enum SideSelection { Front, Back, Both }

		#region Serialization
		/// <summary>
		/// Reads a version number first, then the fields in that version's order; fields a version
		/// lacks get fixed values. Any exception, including an unknown version, resets every field
		/// to the defaults of a fresh instance.
		/// </summary>
		internal CRuleExtractOcr(Deserializer reader)
			{
			// failsafe initialization
			Condition = CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition.All;
			ConditionField = string.Empty;
			ConditionSetup = string.Empty;

			try
				{
				switch (reader.ReadInt32())
					{
					// Versions 0 to 2 had no append flag, so these rules replace the field value,
					// unlike the new-rule default.
					case 0: // pre-versioned
						On = reader.ReadBoolean();
						OnSide = SideSelection.Both; // N/A
						this.IndexFieldName = reader.ReadString();
						AppendToField = false; // N/A
						PageIndex = reader.ReadInt32();

						SelectionType = SelectionType.Zone;
						this.SelectionCm = reader.ReadRectangleF();
						ImageSizeCm = new SizeF(); // 0
						AlignTop = true; // N/A
						OcrLanguages = reader.ReadListString();
						OcrFastMode = reader.ReadBoolean();
						OcrRetrySlow = false; // N/A
						Description = string.Empty;
						break;
					case 1: // SelectionType
						On = reader.ReadBoolean();
						OnSide = SideSelection.Both; // N/A
						this.IndexFieldName = reader.ReadString();
						AppendToField = false; // N/A
						PageIndex = reader.ReadInt32();

						SelectionType = (SelectionType) reader.ReadInt32();
						this.SelectionCm = reader.ReadRectangleF();
						ImageSizeCm = new SizeF(); // 0
						AlignTop = true; // N/A
						OcrLanguages = reader.ReadListString();
						OcrFastMode = reader.ReadBoolean();
						OcrRetrySlow = false; // N/A
						Description = string.Empty;
						break;
					case 2: // Image Size, Align
						On = reader.ReadBoolean();
						OnSide= SideSelection.Both; // N/A
						this.IndexFieldName = reader.ReadString();
						AppendToField = false; // N/A
						PageIndex = reader.ReadInt32();

						SelectionType = (SelectionType) reader.ReadInt32();
						this.SelectionCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						// Stored as 0 for top and any other value for bottom, matching what
						// Serialize writes.
						AlignTop = 0 == reader.ReadInt32();
						OcrLanguages = reader.ReadListString();
						OcrFastMode = reader.ReadBoolean();
						OcrRetrySlow = false; // N/A
						// Description is first stored in version 2.
						Description = reader.ReadString();
						break;
					case 3: // Retry Slow
						On = reader.ReadBoolean();
						OnSide= SideSelection.Both; // N/A
						this.IndexFieldName = reader.ReadString();
						// Version 3 adds the stored append flag and the retry flag.
						AppendToField = reader.ReadBoolean();
						PageIndex = reader.ReadInt32();

						SelectionType = (SelectionType) reader.ReadInt32();
						this.SelectionCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						AlignTop = 0 == reader.ReadInt32();
						OcrLanguages = reader.ReadListString();
						OcrFastMode = reader.ReadBoolean();
						OcrRetrySlow = reader.ReadBoolean();
						Description = reader.ReadString();
						break;
					case 4: // Side
						On = reader.ReadBoolean();
						// Version 4 adds the stored side selection.
						OnSide = (SideSelection) reader.ReadInt32();
						this.IndexFieldName = reader.ReadString();
						AppendToField = reader.ReadBoolean();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType) reader.ReadInt32();
						this.SelectionCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						AlignTop = 0 == reader.ReadInt32();
						OcrLanguages = reader.ReadListString();
						OcrFastMode = reader.ReadBoolean();
						OcrRetrySlow = reader.ReadBoolean();
						Description = reader.ReadString();
						break;
					case 5: // Special Rule
						On = reader.ReadBoolean();
						OnSide = (SideSelection) reader.ReadInt32();
						// Version 5 stored only a flag: true means FirstDocument, false means All.
						Condition = reader.ReadBoolean() ?
							CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition.FirstDocument :
							CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition.All;
						this.IndexFieldName = reader.ReadString();
						AppendToField = reader.ReadBoolean();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType) reader.ReadInt32();
						this.SelectionCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						AlignTop = 0 == reader.ReadInt32();
						OcrLanguages = reader.ReadListString();
						OcrFastMode = reader.ReadBoolean();
						OcrRetrySlow = reader.ReadBoolean();
						Description = reader.ReadString();
						break;
					case 6: // Highlander
						On = reader.ReadBoolean();
						OnSide = (SideSelection) reader.ReadInt32();
						// Same field order that Serialize writes; a new field needs a new version
						// number, a new case here and a matching write.
						Condition = (CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition) reader.ReadInt32();
						ConditionField = reader.ReadString();
						ConditionSetup = reader.ReadString();
						this.IndexFieldName = reader.ReadString();
						AppendToField = reader.ReadBoolean();
						PageIndex = reader.ReadInt32();
						SelectionType = (SelectionType) reader.ReadInt32();
						this.SelectionCm = reader.ReadRectangleF();
						ImageSizeCm = reader.ReadSizeF();
						AlignTop = 0 == reader.ReadInt32();
						OcrLanguages = reader.ReadListString();
						OcrFastMode = reader.ReadBoolean();
						OcrRetrySlow = reader.ReadBoolean();
						Description = reader.ReadString();
						break;
					default:
						// Caught just below, so an unknown version yields a default rule rather
						// than a failed load.
						throw new Exception("Deserialization: Unexpected version.");
					}
				}
			catch(Exception)
				{
				// failsafe initialization
				CRuleExtractOcr defaultInit = new CRuleExtractOcr();
				// Every field is overwritten, so values read before the failure are not kept.
				On = defaultInit.On;
				OnSide = defaultInit.OnSide;
				Condition = defaultInit.Condition;
				ConditionField = defaultInit.ConditionField;
				ConditionSetup = defaultInit.ConditionSetup;
				this.IndexFieldName = defaultInit.IndexFieldName;
				AppendToField = defaultInit.AppendToField;
				PageIndex = defaultInit.PageIndex;
				SelectionType = defaultInit.SelectionType;
				this.SelectionCm = defaultInit.SelectionCm;
				ImageSizeCm = defaultInit.ImageSizeCm;
				AlignTop = defaultInit.AlignTop;
				OcrLanguages = defaultInit.OcrLanguages;
				OcrFastMode = defaultInit.OcrFastMode;
				OcrRetrySlow = defaultInit.OcrRetrySlow;
				// The default description is empty, so the list normally stays empty and
				// Description reads back as an empty string.
				m_Description = new List<string>();
				if (!string.IsNullOrEmpty(defaultInit.Description))
					m_Description.Add(defaultInit.Description);
				}
			}

		/// <summary>
		/// Always writes the newest layout, version 6, in exactly the order case 6 reads it back.
		/// </summary>
		public void Serialize(Serializer writer)
			{
			writer.Write(6);

			writer.Write(On);
			writer.Write((int) OnSide);
			writer.Write((int) Condition);
			writer.Write(ConditionField);
			writer.Write(ConditionSetup);
			writer.Write(this.IndexFieldName);
			writer.Write(AppendToField);
			writer.Write(PageIndex);

			writer.Write((int) SelectionType);
			writer.Write(this.SelectionCm);
			writer.Write(ImageSizeCm);
			// Inverted encoding: 0 for top, 1 for bottom.
			writer.Write(AlignTop ? 0 : 1);
			writer.Write(OcrLanguages);
			writer.Write(OcrFastMode);
			writer.Write(OcrRetrySlow);
			writer.Write(Description);
			}
		#endregion
		public override string ToString() { return Name; }

		/// <summary>
		/// Returns true only when the dialog closes with OK, after its values are copied into this
		/// rule.
		/// </summary>
		public bool Setup(
			  DateTime setupStart,
			  IList<IExporter> exporters,
			  GALRANIA.Common.ProgressSettings progressSettings,
			  BrowseMode browseMode,
			  string jobName,
			  string batchName,
			  ICbDocument[] documents,
			  int currentDocument,
			  int currentPage,
			  List<string> indexFieldNames)
			{
			// The dialog needs a page to draw the zone on, so with no documents only a message is
			// shown and false is returned.
			if (documents.Length == 0)
				{
				XtraMessageBox.Show(
					"This rule requires that you first open a batch with a document to let you draw a rectangle around the OCR zone.",
					this.Name);
				}
			else
				{
				using (CRuleExtractOcrSetupDialog dlg = new CRuleExtractOcrSetupDialog(
					  setupStart,
					  exporters,
					  browseMode,
					  jobName,
					  batchName,
					  documents,
					  currentDocument,
					  currentPage,
					  indexFieldNames,
					  this))
					{
					if (DialogResult.OK == dlg.ShowDialog())
						{
						OnSide = dlg.OnSide;
						Condition = dlg.Condition;
						ConditionField = dlg.ConditionField;
						ConditionSetup = dlg.ConditionSetup;
						this.IndexFieldName = dlg.IndexFieldName;
						AppendToField = dlg.AppendToField;
						PageIndex = dlg.PageIndex;
						SelectionType = dlg.SelectionType;
						this.SelectionCm = dlg.SelectionCm;
						ImageSizeCm = dlg.ImageSizeCm;
						AlignTop = dlg.AlignTop;
						OcrLanguages = dlg.OcrLanguages;
						OcrFastMode = dlg.OcrFastMode;
						Description = dlg.Description;
						return true;
						}
					}
				}
			return false;
			}

		/// <summary>
		/// No per-extraction state is kept, so both hooks are empty.
		/// </summary>
		public void StartExtract() { }

		public void EndExtract() { }

		/// <summary>
		/// Works out which page to read, OCRs the zone on it, and writes the result into the
		/// IndexFieldName entry of indexInfo.
		/// </summary>
		public void Apply(
			bool exporting,
			IList<IExporter> exporters,
			GALRANIA.Common.ProgressSettings progressSettings,
			string progressLevel,
			BrowseMode browseMode,
			string jobName,
			string batchName,
			int batchDocumentCount,
			int batchPageCount,
			int batchSheetCount,
			DateTime batchExportTime,
			int batchPageNumber,
			ICbDocument document,
			DateTime documentExportTime,
			int pageNumber,
			ref IndexInfo[] indexInfo)
			{
			// An empty list means no page is read; the field is still written at the end, so it
			// loses its values unless AppendToField is set.
			int[] pageNumbers = new int[0];
			if (BrowseMode.SingleDocument == browseMode)
				{
				// In SingleDocument mode the caller's current page is used and PageIndex is
				// ignored.
				pageNumbers = new int[] { pageNumber };
				// restrict what type of side pages we extract from
				if (SideSelection.Both != OnSide)
					{
					bool IsBack = IsBackSide(document, pageNumber);
					// A page on the wrong side returns at once and leaves the index field
					// untouched, unlike the not-applicable path below.
					if ((OnSide == SideSelection.Front && IsBack) ||
						(SideSelection.Back == OnSide && !IsBack))
						return;
					}
				}
			else
				{
				// Find the rule applicability so we can calculate page from PageIndex and PageCount in multi-document mode.
				bool Applicable = false;
				// array size = index fields count, strings are multi-value delimited by \n
				List<string> IndexFieldValues = new List<string>();
				// One entry per index field, with its values joined by newlines, as input for the
				// condition expression.
				foreach (IndexInfo indexValue in indexInfo)
					IndexFieldValues.Add(indexValue.AllValues("\n"));

				// A condition value not handled here leaves Applicable false, so no page is read.
				switch (Condition)
					{
					case CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition.All :
						Applicable = true;
						break;
					case CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition.FirstDocument :
						// Number 1 is taken as the first document of the batch.
						Applicable = (1 == document.Number);
						break;
					case CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr.ApplyCondition.EqualTo :
						// The expression is evaluated with batch, document and field data, then
						// compared with ordinal string equality to the ConditionField values
						// joined by newlines.
						string expectedValue =
							EvaluateSetFieldValue.Instance.Evaluate(
								ConditionSetup,
								1, // index field
								jobName,
								batchName,
								batchDocumentCount,
								batchPageCount,
								batchSheetCount,
								batchExportTime,
								document.Number,
								document.PageCount,
								Utilities.DocumentSheetCount(document),
								IndexFieldValues.ToArray(),
								OriginalFileName(document));
						Applicable =
							(ConvertToString(indexInfo) == expectedValue);
						break;
					}
				if (Applicable)
					{
					// handle negative PageIndex
					int page = PageIndex + 1;
					// Example with 10 pages: PageIndex -1 gives page 0, which becomes 10;
					// PageIndex -3 gives -2, which becomes 8.
					if (page <= 0) page = document.PageCount + page;
					// A page outside 1..PageCount leaves pageNumbers empty, for example PageIndex
					// 12 on a 10-page document.
					if (page > 0 && page <= document.PageCount)
						pageNumbers = new int[] { page };
					}
				}

			int indexFieldPosition = ExtractUtilities.GetIndex(indexInfo, this.IndexFieldName);

			List<string> indexValues = new List<string>();

			// Existing values come first, so OCR lines follow them in order.
			if (AppendToField)
				indexValues.AddRange(indexInfo[indexFieldPosition].Values);

			if (pageNumbers.Length > 0)
				{
				int pageNumber1 = pageNumbers[0];
				// Also guards the single-document path, whose page number has not been
				// range-checked yet.
				if (pageNumber1 > 0 && pageNumber1 <= document.PageCount)
					{
					IPage page = document.GetPage(pageNumber1);
					GALRANIA.Common.Tiff tiff1 = new GALRANIA.Common.Tiff(page.OutputFileName);
					Rectangle zone;
					switch (SelectionType)
						{
						case SelectionType.Zone:
							// RectangleF is a struct, so changing this copy's Y leaves the stored
							// SelectionCm unchanged.
							RectangleF zoneCm = SelectionCm;
							if (!AlignTop)
								zoneCm.Y = tiff1.SizeCm.Height - ImageSizeCm.Height + SelectionCm.Y;
							zone = new ClipCoordinates(tiff1.SizePx, tiff1.Resolution, zoneCm).Rectangle;
								break;
						case SelectionType.FullPage:
							// An 8-pixel margin on each side; a 2550 x 3300 page gives a 2534 x
							// 3284 zone at (8, 8).
							zone = new Rectangle(
								new Point(8, 8),
								new Size(
									tiff1.SizePx.Width - 16,
									tiff1.SizePx.Height - 16));
								break;
						case SelectionType.TopHalf:
							// Same page gives a 2534 x 1642 zone at (8, 8), since (3300 - 16) / 2
							// = 1642.
							zone = new Rectangle(
								new Point(8, 8),
								new Size(
									tiff1.SizePx.Width - 16,
									(tiff1.SizePx.Height - 16) / 2));
								break;
						case SelectionType.BottomHalf:
							// Starts at 3300 - 1650 = 1650 and spans 1642 rows, ending 8 pixels
							// above the bottom edge.
							zone = new Rectangle(
								new Point(
									8,
									tiff1.SizePx.Height - tiff1.SizePx.Height / 2),
								new Size(
									tiff1.SizePx.Width - 16,
									(tiff1.SizePx.Height - 16) / 2));
								break;
						default:
							throw new Exception("Zone type not set.");
						}
					// The bitmap is replaced by the crop, saved to a new temporary TIFF and then
					// released.
					tiff1.Bitmap = tiff1.Bitmap.Snippet(zone);
					string zoneFile = TempDirectory.NewFileName(".tif");
					tiff1.Save(zoneFile);
					tiff1.DisposeBitmap();

					// A one-page wrapper around the crop that keeps the source page's sheet number
					// and creation time, so it can go through the page converter.
					IPage snippetPage = new GALRANIA.Common.Page(1, page.SheetNumber, page.CreationDateTime, zoneFile, new Dictionary<string, string>());

					IPageOutputConverter converter = GetConverter(exporters, ExpressPdf.Id);

					Dictionary<Guid, byte[]> exports = new Dictionary<Guid, byte[]>();
					// The converter's settings are supplied as serialized bytes keyed by its id
					// and loaded before Convert is called.
					exports.Add(converter.Id, ExpressPdf.Serialize(OcrLanguages, OcrFastMode));
					Utilities.DeserializeExporter(converter, exports);

					// The PDF sits beside the temporary TIFF with the same base name.
					string textPdf = Path.ChangeExtension(zoneFile, ".pdf");
					converter.Convert(snippetPage, textPdf);

					// The reported version picks the text reader: for "3.1" the PDF is read
					// in-process, for any other value a helper executable is used.
					if("3.1"!=Utilities.ExpressVer())
					{
					// The PDF path is quoted so spaces survive; the call blocks until the helper
					// exits, and a non-zero exit code is raised as an exception.
					Process extractTextProcess =
					new Process() {
						StartInfo = {
							FileName = Path.Combine(Application.StartupPath, "CB_MetaTool_Ext.exe"),
							Arguments = "\"" + textPdf + "\""
						} };
					extractTextProcess.Start();
					extractTextProcess.WaitForExit();

					if (0 != extractTextProcess.ExitCode)
						{
						throw new Exception(string.Format("Unable to extract text. Error #{0}.", extractTextProcess.ExitCode));
						}

					int pageNr = 0;
					for (; ; )
						{
						// ChangeExtension adds a dot, so x.pdf gives x._0000.TXT, x._0001.TXT and
						// so on; reading stops at the first missing number.
						string textFile = Path.ChangeExtension(textPdf, string.Format("_{0:D4}.TXT", pageNr));
						if (!File.Exists(textFile)) break;
						string[] pageContent = File.ReadAllLines(textFile);
						// Each line of each text file becomes a separate field value.
						indexValues.AddRange(pageContent);
						++pageNr;
						}
					}else{
					using (Pdf pdf = new Pdf(textPdf))
						{
						// Only the first page of the PDF is read, since the crop was converted as
						// a single page.
						Paragraph[] paragraphs = pdf.ReadPageText(0, true);
						indexValues.AddRange(Paragraph.SortedText(paragraphs, 2, false, 0, ""));
						}
					}
				}
			}

			// Runs on every path that reaches here, including when no page was read.
			indexInfo[indexFieldPosition].Values = indexValues.ToArray();
			}

		/// <summary>
		/// Gives the "InputFileName" property of the first page for the condition expression, or an
		/// empty string when there are no pages, the page lacks extended properties, or the value
		/// is missing or null.
		/// </summary>
		private static string OriginalFileName(ICbDocument document)
			{
			string name = string.Empty;
			if (0 < document.PageCount)
				{
				IPageEx pageEx = document.GetPage(1) as IPageEx;
				if (null != pageEx)
					{
					if (!pageEx.Properties.TryGetValue("InputFileName", out name) || name == null)
						{
						name = string.Empty;
						}
					}
				}
			return name;
			}

		/// <summary>
		/// Page 1 is never a back side; a later page is one when it shares its sheet number with
		/// the page before, so pages 1 and 2 on sheet 1 make page 2 the back.
		/// </summary>
		private static bool IsBackSide(ICbDocument document, int pageNumber)
			{
			return pageNumber > 1 && document.GetPage(pageNumber - 1).SheetNumber == document.GetPage(pageNumber).SheetNumber;
			}

		/// <summary>
		/// Gives the ConditionField values joined by newlines, the same format fed to the
		/// expression evaluator, and throws when no condition field is set.
		/// </summary>
		private string ConvertToString(IndexInfo[] indexInfo)
		{
			if (string.IsNullOrEmpty(ConditionField))
				throw new Exception("Condition Setup: No Index field selected.");

			int conditionIndex = ExtractUtilities.GetIndex(indexInfo, ConditionField);

			return indexInfo[conditionIndex].AllValues("\n");
		}

		/// <summary>
		/// Returns the first exporter with the matching id that also implements
		/// IPageOutputConverter; a matching id of another type is skipped, and throws when none is
		/// found.
		/// </summary>
		private static IPageOutputConverter GetConverter(IEnumerable<IExporter> exporters, Guid converterId)
			{
			foreach (IExporter exporter in exporters)
				{
				if (exporter.Id.Equals(converterId))
					{
					if (exporter is IPageOutputConverter)
						{
						return exporter as IPageOutputConverter;
						}
					}
				}
			throw new Exception("Image converter not found.");
			}
		#endregion
		}
	}
