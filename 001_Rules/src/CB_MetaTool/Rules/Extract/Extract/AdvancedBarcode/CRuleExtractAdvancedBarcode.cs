/*
 * Reads barcodes from chosen regions of a document's page images and writes them into a named
 * index field. The settings come from a setup dialog in Setup, or from a versioned binary layout
 * read by the reader constructor and written by Serialize, and Settings turns them into a one-line
 * summary. At apply time, Apply chooses pages either by scan side or by a document condition plus
 * a page selection. It then crops and preprocesses each page image, saves it to a temporary TIFF,
 * reads its barcodes and merges them with the field's existing values. Setup and deserialization
 * set the fields that Apply reads, and Apply fills m_BarcodeTypes, which BarcodeTypes exposes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_MetaTool.Barcode;
using CB_MetaTool.Rules.Extract.Extract.AdvancedOcr;
using VellaRel._3;
using CB_MetaToolLib_3._3;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using Tiff = GALRANIA.Common.Tiff;

namespace CB_MetaTool.Rules.Extract.Extract.AdvancedBarcode
{
   internal class CRuleExtractAdvancedBarcode : IExtractRuleExtract
    {
        /// <summary>
        /// Backs the Enabled property; it is serialized, but Setup never changes it.
        /// </summary>
        internal bool                                  On;
        /// <summary>
        /// Checked only outside Scan mode: All always applies, FirstDocument applies only to
        /// document number 1, and EqualTo compares ConditionField's values with the evaluated
        /// ConditionSetup text.
        /// </summary>
        internal CRuleExtractAdvancedOcr.ApplyCondition Condition;
        internal string                                ConditionField;
        internal string                                ConditionSetup;
        /// <summary>
        /// Checked only in Scan mode, where Apply uses IsBackSide to skip pages on the wrong side.
        /// </summary>
        internal SideSelection                         OnSide;
        /// <summary>
        /// The index field that receives the barcode values; Apply looks up its position with
        /// ExtractUtilities.GetIndex.
        /// </summary>
        internal string                                IndexFieldName;
        internal bool                                  AppendToField;
        internal bool                                  ClearIfBlank;
        internal PageSelection                         PageSelectionType;
        /// <summary>
        /// Zero-based page for PageSelection.One. Apply adds 1, and a result of 0 or less counts
        /// back from the end: with 5 pages, -1 gives 0 and then 5 + 0 = page 5.
        /// </summary>
        internal int                                   PageIndex;
        /// <summary>
        /// Page list text that NumberList.Evaluate expands into one-based page numbers for the
        /// document's page count.
        /// </summary>
        internal string                                PageList;
        internal SelectionType                         m_SelectionType;
        /// <summary>
        /// Zone in centimetres, measured on a reference image of size m_ImageSizeCm; m_Alignment
        /// decides which page edges the zone keeps its distance from.
        /// </summary>
        internal RectangleF                            m_SelectionCm;
        internal SizeF                                 m_ImageSizeCm;
        internal ContentAlignment                      m_Alignment;
        internal BarcodeSettings                       BarcodeSettings;
        /// <summary>
        /// When true, Apply uses the barcode read that also returns the barcode types into
        /// m_BarcodeTypes.
        /// </summary>
        public bool                                    SetBarcodeTypes;

                        public SelectionType SelectionType
        {
            get { return m_SelectionType; }
            set { m_SelectionType = value; }
        }

        public RectangleF                              SelectionCm
        {
            get { return m_SelectionCm; }
            set { m_SelectionCm = value; }
        }

        public SizeF                                   ImageSizeCm
        {
            get { return m_ImageSizeCm; }
            set { m_ImageSizeCm = value; }
        }

        public ContentAlignment                        Alignment
        {
            get { return m_Alignment; }
            set { m_Alignment = value; }
        }

                        /// <summary>
                        /// Each page Apply reads while SetBarcodeTypes is true overwrites this
                        /// array, so it holds the types from the last page read, or stays empty.
                        /// </summary>
                        internal string[]              BarcodeTypes
        {
            get { return m_BarcodeTypes; }
        }

                        internal enum                  SideSelection
        {
            Front,
            Back,
            Both,
        }


                        internal enum                  PageSelection
        {
            One,
            All,
            List,
        }

                        /// <summary>
                        /// Returns the zero-based page to display while the rule is being set up.
                        /// Scan mode and All keep defaultPage, and One returns PageIndex exactly as
                        /// stored, negative values included.
                        /// </summary>
                        public int ShowPage            (BrowseMode browseMode, int defaultPage, CB_MetaToolLib_3._3.ICbDocument document)
        {
            if (BrowseMode.Scan == browseMode)
                return defaultPage;

            switch (PageSelectionType)
            {
                case PageSelection.One:
                    return PageIndex;

                case PageSelection.List:
                    List<int> pageNumbers = new List<int>();
                    try                      {
                                             pageNumbers = NumberList.Evaluate(PageList, document.PageCount);
                    }
                    catch (InvalidListException)                      {
                    // We ignore an invalid list.
                    }

                    // Keeps the current page if the list includes it (the list is one-based, hence
                    // the + 1) or if the list is empty or invalid; otherwise jumps to the first
                    // listed page. Example: a list giving pages 3, 4 and 5 with defaultPage 0
                    // returns 2.
                    return pageNumbers.Contains(defaultPage + 1) || pageNumbers.Count == 0 ? defaultPage : pageNumbers[0] - 1;

                default:
                    return defaultPage;
            }
        }

                        /// <summary>
                        /// Fixed identifier for this rule type; a new Guid is built on each read,
                        /// but its value never changes.
                        /// </summary>
                        public Guid                    Id
        {
            get
            {
                return new Guid("{6B8B7CB1-AE14-4234-9773-E0A0067336A3}");
            }
        }

                        public string                  Name
        {
            get
            {
                return "Advanced Barcode";
            }
        }

                        public bool                    Enabled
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

                        /// <summary>
                        /// The description is kept as a single-element list; the getter returns an
                        /// empty string while that list is empty, and the setter replaces the whole
                        /// list.
                        /// </summary>
                        public string                  Description
        {
            get { return m_Description.Count <= 0 ? string.Empty : m_Description[0]; }
            set
            {
                m_Description = new List<string>();
                m_Description.Add(value);
            }
        }
        internal      List<string> m_Description = new List<string>();

                        /// <summary>
                        /// Builds the short text shown for this rule: the target field, then the
                        /// side (Scan mode) or the page choice, then the region.
                        /// </summary>
                        public string                  Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {

            // Zone values are stored in centimetres, so non-metric regions divide by 2.54 to show
            // inches. decimalPlaces reuses the truncated scale, giving 1 place for metric and 2
            // for inches: Left 3.456 cm shows as 3.5 in metric and as 3.456 / 2.54 rounded to 1.36
            // otherwise.
            float fScale = RegionInfo.CurrentRegion.IsMetric ? 1 : 2.54f;
            var decimalPlaces = (int)fScale;
            string sRes = string.Format("{0}: ", IndexFieldName);
            if (BrowseMode.Scan == browseMode)
            {
                sRes += OnSide == SideSelection.Front ? "Front" : OnSide == SideSelection.Back ? "Back" : "Both";
            }
            else
            {
                switch (PageSelectionType)
                {
                    case PageSelection.List:
                        sRes += string.Format("p.{0}", PageList);
                        break;
                    case PageSelection.One:
                        // Non-negative indexes are shown one-based (PageIndex 0 shows "p.1"),
                        // while negative, counted-from-end indexes are shown raw, so -1 shows
                        // "p.-1".
                        sRes += string.Format("p.{0}", PageIndex < 0 ? PageIndex : PageIndex + 1);
                        break;
                    case PageSelection.All:
                        sRes += "all pages";
                        break;
                }
            }

            // Only Zone shows numbers; other selection types get a fixed label, and unknown values
            // add nothing.
            switch (SelectionType)
            {
                case SelectionType.Zone:
                    sRes += string.Format(", ({0}, {1}) ({2} x {3})",
                                          Math.Round (SelectionCm.Left   / fScale, decimalPlaces),
                                          Math.Round (SelectionCm.Top    / fScale, decimalPlaces),
                                          Math.Round (SelectionCm.Width  / fScale, decimalPlaces),
                                          Math.Round (SelectionCm.Height / fScale, decimalPlaces));
                    break;

                case SelectionType.FullPage:
                    sRes += ", Full Page";
                    break;

                case SelectionType.Top:
                    sRes += ", Top Half";
                    break;

                case SelectionType.Bottom:
                    sRes += ", Bottom Half";
                    break;

                default:
                    break;
            }

            return sRes;
        }

                        /// <summary>
                        /// Defaults for a new rule: enabled, applies to every document, front side,
                        /// first page, an empty zone anchored top-left, and cleared when no barcode
                        /// is found.
                        /// </summary>
                        internal CRuleExtractAdvancedBarcode()
        {
            On                = true;
            Condition         = CRuleExtractAdvancedOcr.ApplyCondition.All;
            ConditionField    = string.Empty;
            ConditionSetup    = string.Empty;
            OnSide            = SideSelection.              Front;
            IndexFieldName    = string.Empty;
            AppendToField     = false;
            ClearIfBlank      = true;
            PageSelectionType = PageSelection.              One;
            PageIndex         = 0;
            PageList          = string.Empty;
            // Each of these lines assigns the property and then its backing field with the same
            // value.
            SelectionType     = m_SelectionType             = SelectionType.Zone;
            SelectionCm       = m_SelectionCm               = new RectangleF();
            ImageSizeCm       = m_ImageSizeCm               = new SizeF();
            Alignment         = m_Alignment                 = ContentAlignment.TopLeft;
            BarcodeSettings   = new BarcodeSettings();
            m_Description     = new List<string>();
        }

                        /// <summary>
                        /// Restores a rule from the layout that Serialize writes, selecting on the
                        /// leading version number. The three condition fields are preset because
                        /// version 0 does not store ConditionField or ConditionSetup.
                        /// </summary>
                        internal CRuleExtractAdvancedBarcode(Deserializer reader)
        {
            Condition      = CRuleExtractAdvancedOcr.ApplyCondition.All;
            ConditionField = string.Empty;
            ConditionSetup = string.Empty;
            try
            {
                switch (reader.ReadInt32())
                {
                    case 0:
                        On              = reader.ReadBoolean();
                        OnSide          = (SideSelection ) (reader.ReadInt32());
                        // Version 0 stored the condition as a boolean: true maps to FirstDocument
                        // and false to All.
                        Condition       = reader.ReadBoolean() ? CRuleExtractAdvancedOcr.ApplyCondition.FirstDocument : CRuleExtractAdvancedOcr.ApplyCondition.All;
                        IndexFieldName  = reader.ReadString();
                        AppendToField   = reader.ReadBoolean();
                        ClearIfBlank    = reader.ReadBoolean();
                        PageSelectionType = (PageSelection ) (reader.ReadInt32());
                        PageIndex       = reader.ReadInt32();
                        PageList        = reader.ReadString();
                        SelectionType   = (SelectionType ) (reader.ReadInt32());
                        SelectionCm     = reader.ReadRectangleF();
                        ImageSizeCm     = reader.ReadSizeF();
                        Alignment       = (ContentAlignment ) (reader.ReadInt32());
                        BarcodeSettings = new BarcodeSettings(reader);
                        Description     = reader.ReadString();
                        break;

                    // Version 1 reads the fields in exactly the order Serialize writes them.
                    case 1:
                        On              = reader.ReadBoolean();
                        OnSide          = (SideSelection ) (reader.ReadInt32());
                        Condition       = (CRuleExtractAdvancedOcr.ApplyCondition ) (reader.ReadInt32());
                        ConditionField  = reader.ReadString();
                        ConditionSetup  = reader.ReadString();
                        IndexFieldName  = reader.ReadString();
                        AppendToField   = reader.ReadBoolean();
                        ClearIfBlank    = reader.ReadBoolean();
                        PageSelectionType = (PageSelection ) (reader.ReadInt32());
                        PageIndex       = reader.ReadInt32();
                        PageList        = reader.ReadString();
                        SelectionType   = (SelectionType ) (reader.ReadInt32());
                        SelectionCm     = reader.ReadRectangleF();
                        ImageSizeCm     = reader.ReadSizeF();
                        Alignment       = (ContentAlignment ) (reader.ReadInt32());
                        BarcodeSettings = new BarcodeSettings(reader);
                        Description     = reader.ReadString();
                        break;

                    default:
                        throw (new Exception("Deserialization: Unexpected version."));
                }
            }
            catch (Exception)
            {
                CRuleExtractAdvancedBarcode oDefault = new CRuleExtractAdvancedBarcode();
                On              = oDefault.On;
                OnSide          = oDefault.OnSide;
                Condition       = oDefault.Condition;
                ConditionField  = oDefault.ConditionField;
                ConditionSetup  = oDefault.ConditionSetup;
                IndexFieldName  = oDefault.IndexFieldName;
                AppendToField   = oDefault.AppendToField;
                ClearIfBlank    = oDefault.ClearIfBlank;
                PageSelectionType = oDefault.PageSelectionType;
                PageIndex       = oDefault.PageIndex;
                PageList        = oDefault.PageList;
                SelectionType   = oDefault.SelectionType;
                SelectionCm     = oDefault.SelectionCm;
                ImageSizeCm     = oDefault.ImageSizeCm;
                Alignment       = oDefault.Alignment;
                BarcodeSettings = oDefault.BarcodeSettings;
                // The default description is empty, so the list normally stays empty here.
                m_Description   = new List<string>();
                if (!string.IsNullOrEmpty (oDefault.Description))
                    m_Description.Add (oDefault.Description);
            }
        }

                        /// <summary>
                        /// Writes version 1. The field order here must match case 1 of the reader
                        /// constructor field for field, and the nested BarcodeSettings block sits
                        /// between Alignment and Description on both sides.
                        /// </summary>
                        public void                    Serialize(Serializer writer)
        {
            writer.Write(1);
            writer.Write(On);
            writer.Write ((int) OnSide);
            writer.Write ((int) Condition);
            writer.Write (ConditionField);
            writer.Write (ConditionSetup);
            writer.Write(IndexFieldName);
            writer.Write(AppendToField);
            writer.Write(ClearIfBlank);
            writer.Write((int)PageSelectionType);
            writer.Write(PageIndex);
            writer.Write(PageList);
            writer.Write((int)SelectionType);
            writer.Write(SelectionCm);
            writer.Write(ImageSizeCm);
            writer.Write((int)Alignment);
            BarcodeSettings.Serialize(writer);
            writer.Write(Description);
        }


                        public override string         ToString()
        {
            return Name;
        }

                        /// <summary>
                        /// Needs at least one open document, because the dialog draws the zone on a
                        /// page image; with none it shows a message and returns false. The dialog
                        /// gets this rule to prefill its controls, and only OK copies the edited
                        /// values back and returns true.
                        /// </summary>
                        public bool                    Setup (DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
        {
            if (0 == documents.Length)
                XtraMessageBox.Show("This rule requires that you first open a batch with a document to let you draw a rectangle around the Barcode zone.",
                                          Name);
            else
                using (var dlg = new CRuleExtractAdvancedBarcodeSetupDialog (setupStart,
                                                                             exporters,
                                                                             browseMode,
                                                                             jobName,
                                                                             batchName,
                                                                             documents,
                                                                             currentDocument,
                                                                             currentPage,
                                                                             indexFieldNames,
                                                                             this))
                    if (DialogResult.OK == dlg.ShowDialog())
                    {
                        // On is not copied, so running setup never changes Enabled.
                        OnSide            = dlg.OnSide;
                        Condition         = dlg.Condition;
                        ConditionField    = dlg.ConditionField;
                        ConditionSetup    = dlg.ConditionSetup;
                        IndexFieldName    = dlg.IndexFieldName;
                        AppendToField     = dlg.AppendToField;
                        ClearIfBlank      = dlg.ClearIfBlank;
                        PageSelectionType = dlg.PageSelectionType;
                        PageIndex         = dlg.PageIndex;
                        PageList          = dlg.PageList;
                        SelectionType     = dlg.SelectionType;
                        SelectionCm       = dlg.SelectionCm;
                        ImageSizeCm       = dlg.ImageSizeCm;
                        Alignment         = dlg.Alignment;
                        BarcodeSettings   = dlg.BarcodeSettings;
                        Description       = dlg.Description;
                        return true;
                    }

            return false;
        }

                        public void                    StartExtract()
        {
        }


                        public void                    EndExtract()
        {
        }

                        /// <summary>
                        /// Chooses the pages to read, reads the barcodes within the selected region
                        /// of each page, and then replaces or extends the target field's values in
                        /// indexInfo.
                        /// </summary>
                        public void                    Apply
        (
        bool                         exporting,
        IList<IExporter>             exporters,
        ProgressSettings             progressSettings,
        string                       progressLevel,
        BrowseMode                   browseMode,
        string                       jobName,
        string                       batchName,
        int                          batchDocumentCount,
        int                          batchPageCount,
        int                          batchSheetCount,
        DateTime                     batchExportTime,
        int                          batchPageNumber,
        ICbDocument                  document,
        DateTime                     documentExportTime,
        int                          pageNumber,
        ref IndexInfo[]              indexInfo
        )
        {
            // An empty page array means nothing is read, but the blank-result handling at the end
            // still runs.
            int[] pageArray = new int[0];
            if (BrowseMode.Scan == browseMode)
            {
                // In Scan mode only the current page is considered, and a page on the wrong side
                // returns at once, leaving the field untouched.
                pageArray = new [] { pageNumber };
                if (SideSelection.Both != OnSide)
                {
                    bool bBackSide = IsBackSide (document,
                                                 pageNumber);

                    if ((OnSide == SideSelection.Front && bBackSide) ||
                        (SideSelection.Back == OnSide && !bBackSide))
                        return;
                }
            }
            else
            {
                // Outside Scan mode, each field's values are joined with newlines and passed to
                // the evaluator, so the condition text can refer to other index fields.
                var matchCondition = false;
                var indexData = new List<string>();
                foreach (IndexInfo ii in indexInfo)
                    indexData.Add (ii.AllValues ("\n"));

                switch (Condition)
                {
                    case CRuleExtractAdvancedOcr.ApplyCondition.All:
                        matchCondition = true;
                        break;

                    case CRuleExtractAdvancedOcr.ApplyCondition.FirstDocument:
                        matchCondition = 1 == document.Number;
                        break;

                    case CRuleExtractAdvancedOcr.ApplyCondition.EqualTo:
                        // Evaluates the ConditionSetup expression with batch and document context.
                        // The result must exactly equal ConditionField's newline-joined values;
                        // ConvertToString throws when no condition field is set, and that
                        // exception is not caught here.
                        string sEq = EvaluateSetFieldValue.Instance.Evaluate (ConditionSetup,
                                                                              1,
                                                                              jobName,
                                                                              batchName,
                                                                              batchDocumentCount,
                                                                              batchPageCount,
                                                                              batchSheetCount,
                                                                              batchExportTime,
                                                                              document.Number,
                                                                              document.PageCount,
                                                                              Utilities.DocumentSheetCount (document),
                                                                              indexData.ToArray(),
                                                                              OriginalFileName (document));
                        matchCondition = ConvertToString (indexInfo) == sEq;
                        break;
                }

                // When the condition fails, pageArray stays empty, so no barcodes are found; with
                // ClearIfBlank set, the target field is then emptied.
                if (matchCondition)
                    switch (PageSelectionType)
                    {
                        case PageSelection.List:
                            try
                            {
                                // An invalid page list is swallowed and leaves pageArray empty.
                                pageArray = NumberList.Evaluate (PageList, document.PageCount).ToArray();
                            }
                            catch (Exception)
                            {

                            }

                            break;

                        case PageSelection.One:
                            // Turns the zero-based index into a one-based page, counting back from
                            // the end when it is 0 or less. Pages still outside 1..PageCount
                            // select nothing.
                            var iPage = PageIndex + 1;
                            if (iPage <= 0)
                                iPage = document.PageCount + iPage;

                            if (iPage <= 0 ||
                                iPage > document.PageCount)
                                break;

                            pageArray = new[] { iPage };
                            break;

                        case PageSelection.All:
                            // Fills pages 1 through PageCount in order.
                            pageArray = new int[document.PageCount];
                            for (int i = 0; i < pageArray.Length; i++)
                                pageArray[i] = i + 1;
                            break;

                        default:
                            break;
                    }
            }

            var iIndex = ExtractUtilities.GetIndex (indexInfo,
                                                    IndexFieldName);

            var readBarcodes = new List<string>();

            foreach (int page in pageArray)
                if (page > 0 && page <= document.PageCount)
                {
                    // Loads the page's output image, which gives the size in centimetres, the size
                    // in pixels and the resolution used below.
                    var   tiff = new Tiff(document.GetPage(page).OutputFileName);
                    Rectangle rect;
                    switch (SelectionType)
                    {
                        case SelectionType.Zone:
                            // For right or bottom alignments, the zone keeps its distance from the
                            // right or bottom edge rather than from the left or top. Example: a 21
                            // cm reference width, a 21.6 cm page and X 15 give 21.6 - 21 + 15 =
                            // 15.6 cm. Centre and middle alignments leave that coordinate
                            // unchanged.
                            RectangleF r = SelectionCm;
                            if (ContentAlignment.TopRight    == Alignment ||
                                ContentAlignment.MiddleRight == Alignment ||
                                ContentAlignment.BottomRight == Alignment)
                                r.X = tiff.SizeCm.Width - ImageSizeCm.Width + SelectionCm.X;

                            if (ContentAlignment.BottomLeft   == Alignment ||
                                ContentAlignment.BottomCenter == Alignment ||
                                ContentAlignment.BottomRight  == Alignment)
                                r.Y = tiff.SizeCm.Height - ImageSizeCm.Height + SelectionCm.Y;

                            // ClipCoordinates turns the centimetre zone into a pixel rectangle
                            // using the image's pixel size and resolution.
                            rect = new ClipCoordinates (tiff.SizePx,
                                                        tiff.Resolution,
                                                        r).Rectangle;
                            break;

                        case SelectionType.FullPage:
                            // The full page minus an 8-pixel margin on every side: a 2480 x 3508
                            // image gives 2464 x 3492 at (8, 8).
                            rect = new Rectangle (new Point (8,
                                                             8),
                                                  new Size (tiff.SizePx.Width  - 16,
                                                            tiff.SizePx.Height - 16));
                            break;

                        case SelectionType.Top:
                            // The upper half of the inner area: a height of 3508 gives (3508 - 16)
                            // / 2 = 1746 rows starting at row 8.
                            rect = new Rectangle (new Point (8,
                                                             8),
                                                  new Size (tiff.SizePx.Width - 16,
                                                           (tiff.SizePx.Height - 16) / 2));
                            break;

                        case SelectionType.Bottom:
                            // Starts at H - H/2, the rounded-up half, with the same 1746-row
                            // height. For H = 3508 that is rows 1754 to 3499, leaving 8 rows at
                            // the bottom.
                            rect = new Rectangle (new Point (8,
                                                             tiff.SizePx.Height - tiff.SizePx.Height / 2),
                                                  new Size (tiff.SizePx.Width  - 16,
                                                           (tiff.SizePx.Height - 16) / 2));
                            break;

                        default:
                            // A selection type outside these four throws, and Apply does not catch
                            // it.
                            throw new Exception("Zone type not set.");
                    }

                    // Crops the image to the rectangle and preprocesses it. Brightness is passed
                    // inverted, so a setting of 0 passes 255.
                    tiff.Bitmap = tiff.Bitmap.Snippet (rect,
                                                       BarcodeSettings.ProcessColorImages,
                                                       255 - BarcodeSettings.Brightness,
                                                       BarcodeSettings.DropOut);

                    // Thickening runs only when color image processing is on, using the configured
                    // horizontal and vertical amounts.
                    if (BarcodeSettings.ProcessColorImages)
                        tiff.Bitmap = tiff.Bitmap.Thicken (BarcodeSettings.HorizontalThickness,
                                                           BarcodeSettings.VerticalThickness,
                                                           null);

                    // The barcode read works from a file, so the cropped image is saved to a new
                    // temporary TIFF. The bitmap is then disposed, since only the file is used
                    // from here on.
                    string sTiffFileName = TempDirectory.NewFileName (".tif");
                    tiff.Save (sTiffFileName);
                    tiff.DisposeBitmap();

                    // Barcodes from all pages are collected in page order.
                    readBarcodes.AddRange (SetBarcodeTypes ?
                                              Softek.Barcodes (sTiffFileName,
                                                       BarcodeSettings,
                                                       out m_BarcodeTypes)                       :
                                              Softek.Barcodes (sTiffFileName,
                                                       BarcodeSettings));
                }

            // With no barcodes read, existing values are kept only if ClearIfBlank is false;
            // otherwise AppendToField decides. Example: 2 barcodes read with AppendToField false
            // makes the field exactly those 2 values, while none read with ClearIfBlank true
            // empties it.
            bool bAppendToField;
            if (0 >= readBarcodes.Count)
                bAppendToField = !ClearIfBlank;
            else
                bAppendToField = AppendToField;

            var oValues = new List<string>();
            if (bAppendToField)
                oValues.AddRange (indexInfo [iIndex].Values);

            oValues.AddRange (readBarcodes);

            // Replaces the field's whole value array with the merged list.
            indexInfo [iIndex].Values = oValues.ToArray();
        }

                        /// <summary>
                        /// Returns the "InputFileName" property of page 1 when that page exposes
                        /// extended properties. It returns an empty string for a document with no
                        /// pages, a page without the interface, a missing property or a null value.
                        /// </summary>
                        private static string          OriginalFileName (ICbDocument document)
        {
            string sInput = string.Empty;
            if (0 < document.PageCount)
            {
                var pageEx = document.GetPage (1) as IPageEx;
                if (null != pageEx)
                    if (!pageEx.Properties.TryGetValue ("InputFileName",
                                                        out sInput) ||
                        null == sInput)
                        sInput = string.Empty;
            }

            return sInput;
        }

                        /// <summary>
                        /// A page is a back side when the page before it has the same sheet number,
                        /// so page 1 always counts as a front. Example: duplex pages 1 and 2 both
                        /// on sheet 1 make page 2 a back side.
                        /// </summary>
                        private static bool IsBackSide (ICbDocument document, int pageNumber)
        {
            return pageNumber > 1 && document.GetPage (pageNumber - 1).SheetNumber == document.GetPage (pageNumber).SheetNumber;
        }

                        /// <summary>
                        /// Gives the EqualTo condition its left-hand side: the condition field's
                        /// values joined with newlines, the same joining used for indexData. It
                        /// throws when no condition field has been chosen.
                        /// </summary>
                        private string ConvertToString(IndexInfo[] indexInfo)
        {
            if (string.IsNullOrEmpty (ConditionField))
                throw new Exception("Condition Setup: No Index field selected.");

            var iIndex = ExtractUtilities.GetIndex (indexInfo,
                                                    ConditionField);
            return indexInfo[iIndex].AllValues ("\n");
        }

        /// <summary>
        /// Starts empty so that BarcodeTypes never returns null before the first read.
        /// </summary>
        private       string[] m_BarcodeTypes = new string[0];

    }
}
