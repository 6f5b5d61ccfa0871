/*
 * Extracts text from a zone on chosen pages of a scanned document by OCR and stores it in one
 * index field. Setup fills the rule's fields from a dialog, Serialize and the reading constructor
 * store them in a versioned stream, and Settings and ShowPage describe and preview the saved
 * choices. Apply picks one-based pages from the browse mode, side, condition and page selection,
 * crops each page image to the zone, adjusts it, runs OCR on a temporary TIFF and merges the text
 * with the field's existing values. The confidence and character size figures are set during Apply
 * and read by callers after it.
 */
using CB_MetaToolLib_3._3;

using GALRANIA;
using GALRANIA.Common;
using System.Collections.Generic;
using System.Windows.Forms;     // DialogResult
using System.Drawing;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Extract.AdvancedOcr {
  class CRuleExtractAdvancedOcr : IExtractRuleExtract {
    /// <summary>
    /// The numeric values of these enums are written to and read from the serialized stream as
    /// integers, so renumbering them would change the meaning of stored rules.
    /// </summary>
    internal enum ApplyCondition { All = 0, FirstDocument = 1, EqualTo = 2 };
    internal enum PageSelection { One = 0, All = 1, List = 2 };
    internal enum SideSelection { Front = 0, Back = 1, Both = 2 };
    /// <summary>
    /// Exposed as Enabled; Setup never changes it, so accepting the dialog keeps the rule's on or
    /// off state.
    /// </summary>
    internal bool                      On;
    internal ApplyCondition            Condition;
    internal string                    ConditionField;
    internal string                    ConditionSetup;
    internal SideSelection             OnSide;
    internal string                    IndexFieldName;
    internal bool                      AppendToField;
    internal bool                      ClearIfBlank;
    internal PageSelection             PageSelectionType;
    /// <summary>
    /// Zero-based page index; Apply treats a negative value as counting back from the last page,
    /// and Settings shows it unchanged.
    /// </summary>
    internal int                       PageIndex;
    /// <summary>
    /// Page list text that NumberList.Evaluate turns into one-based page numbers limited by the
    /// document's page count.
    /// </summary>
    internal string                    PageList;
    internal CB_MetaToolLib_3._3.SelectionType m_SelectionType;
    /// <summary>
    /// Zone rectangle in centimetres, measured on the setup image whose size is kept in
    /// m_ImageSizeCm; Apply moves it to the right or bottom edge of each page when Alignment asks
    /// for it.
    /// </summary>
    internal RectangleF                m_SelectionCm;
    internal SizeF                     m_ImageSizeCm;
    /// <summary>
    /// Only the right-hand and bottom alignments affect Apply; left, centre, top and middle keep
    /// the zone at its setup coordinates.
    /// </summary>
    internal ContentAlignment          m_Alignment;
    internal CB_MetaTool.Ocr.TocrSettings OcrSettings;
    /// <summary>
    /// When true, Apply calls the OcrFile overload that also reports confidence and character
    /// sizes; otherwise those three figures stay 0 after Apply.
    /// </summary>
    public bool                        SetCharacterSize;
    /// <summary>
    /// Reset to 0 at the start of each Apply and overwritten by each OCR call, so after Apply they
    /// hold the figures of the last page processed.
    /// </summary>
    private int                        m_MinimumConfidence = 0;
    private int                        m_MinimumCharacterSize = 0;
    private int                        m_MaximumCharacterSize = 0;

    public CB_MetaToolLib_3._3.SelectionType SelectionType
    {
      get { return m_SelectionType; }
      set
      {
        m_SelectionType = value;
      }
    }
    public RectangleF SelectionCm
    {
      get { return m_SelectionCm; }
      set
      {
        m_SelectionCm = value;
      }
    }
    public SizeF ImageSizeCm
    {
      get { return m_ImageSizeCm; }
      set
      {
        m_ImageSizeCm = value;
      }
    }
    public ContentAlignment Alignment
    {
      get { return m_Alignment; }
      set
      {
        m_Alignment = value;
      }
    }
    internal int MinimumConfidence {        // called after Apply
      get { return m_MinimumConfidence; }
    }
    internal int MinimumCharacterSize {     // called after Apply
      get { return m_MinimumCharacterSize; }
    }
    internal int MaximumCharacterSize {     // called after Apply
      get { return m_MaximumCharacterSize; }
    }
    
    /// <summary>
    /// Returns the zero-based page to display for this rule. In Export mode and for All it keeps
    /// the caller's page; for One it returns PageIndex as stored. For List the evaluated numbers
    /// are one-based: with a list giving 3 and 5, a default page of 4 (page 5) stays 4, while a
    /// default of 0 moves to 2, the first listed page. An invalid list is swallowed, leaves the
    /// list empty and keeps the default page.
    /// </summary>
    public int ShowPage(BrowseMode browseMode, int defaultPage, ICbDocument document)
    {
      switch (browseMode)
      {
        case BrowseMode.Export:
          return defaultPage;
        default: break;
      }
      switch (PageSelectionType)
      {
        case PageSelection.All:
        default:
          return defaultPage;
        case PageSelection.One: return PageIndex;
        case PageSelection.List:
        // PageList contains INDEX numbers. Extract is not affected by changing the selected page.
          List<int> pages = new List<int>();
          try     { pages = GALRANIA.Common.NumberList.Evaluate(PageList, document.PageCount); }
          catch   (GALRANIA.Common.InvalidListException) { }
          if (pages.Contains(defaultPage + 1)) return defaultPage;
          // pick the first of the selections
          return pages.Count == 0 ? defaultPage : pages[0] - 1;
      }
    }
    // IRule methods
    public System.Guid Id { get { return (new System.Guid("A9D37BC2-8A40-460e-AF48-26BF1BED0498")); } }
    public string      Name { get { return "Advanced OCR"; } }
    public bool        Enabled {
      get { return On; }
      set { On = value; }
    }
    /// <summary>
    /// Description is held as a list of at most one string; the getter returns string.Empty when it
    /// is empty and the setter replaces the list with the single given value.
    /// </summary>
    public string      Description {
      get { return (0 < m_Description.Count) ? m_Description[0] : string.Empty; }
      set {
        m_Description = new List<string>();
        m_Description.Add(value);
     }
    }
    /// <summary>
    /// Builds the one-line summary shown for the rule: the index field name, then the side in
    /// Export mode or the page choice otherwise, then the zone.
    /// </summary>
    public string      Settings(BrowseMode browseMode, List<string> indexFieldNames)
    {
      string setup = string.Format("{0}: ", IndexFieldName);
      switch (browseMode)
      {
        case BrowseMode.Export:
          setup += (OnSide == SideSelection.Front) ?
            "Front"
            : SideSelection.Back == OnSide ?
              "Back"
              : "Both";
          break;

        default:
        {
          switch (PageSelectionType)
          {
            case PageSelection.All: setup += "All pages"; break;
            // PageIndex is shown one-based when zero or positive, so 0 reads "p.1", while a
            // negative index is shown as stored, such as "p.-1".
            case PageSelection.One: setup += string.Format("p.{0}", (PageIndex < 0) ? PageIndex : (PageIndex + 1)); break;
            case PageSelection.List: setup += string.Format("p.{0}", PageList); break;
            default: break;
          }
        }
        break;
      }
      // Coordinates are kept in centimetres; outside metric regions they are divided by 2.54 to
      // show inches, and the same factor truncated to an int sets the rounding, giving 1 decimal
      // for centimetres and 2 for inches. For example, a left edge of 5.08 cm shows as 5.1 in a
      // metric region and as 2 inches elsewhere.
      float conversion = System.Globalization.RegionInfo.CurrentRegion.IsMetric ? 1.0F : 2.54F; // inch or cm
      int digits = (int)conversion;
      switch (SelectionType)
      {
        case CB_MetaToolLib_3._3.SelectionType.WithText:
          setup += string.Format(", ({0}, {1}) ({2} x {3})",
            System.Math.Round(m_SelectionCm.Left / conversion, digits),
            System.Math.Round(m_SelectionCm.Top / conversion, digits),
            System.Math.Round(m_SelectionCm.Width / conversion, digits),
            System.Math.Round(m_SelectionCm.Height / conversion, digits));
          break;
        case CB_MetaToolLib_3._3.SelectionType.FullPage: setup += ", Full Page"; break;
        case CB_MetaToolLib_3._3.SelectionType.TopHalf: setup += ", Top Half"; break;
        case CB_MetaToolLib_3._3.SelectionType.BottomHalf: setup += ", Bottom Half"; break;
      }
      return setup;
    }
    // local variables
    internal List<string>              m_Description = new List<string>();
    // constructors
    internal CRuleExtractAdvancedOcr() // new instance constructor
    {
      this.On                   = true;
      this.Condition            = ApplyCondition.All;
      this.ConditionField       = string.Empty;
      this.ConditionSetup       = string.Empty;
      this.OnSide               = SideSelection.Front;
      this.IndexFieldName       = string.Empty;
      this.AppendToField        = false;
      this.ClearIfBlank         = true;
      this.PageSelectionType    = PageSelection.One;
      this.PageIndex            = 0;
      this.PageList             = string.Empty;
      this.SelectionType        = CB_MetaToolLib_3._3.SelectionType.WithText;
      this.SelectionCm          = new RectangleF();
      this.ImageSizeCm          = new SizeF();
      this.Alignment            = System.Drawing.ContentAlignment.TopLeft;
      this.OcrSettings          = new CB_MetaTool.Ocr.TocrSettings();
      m_Description.Clear(); // rely on call to Setup() to collect the description text 
    }
    /// <summary>
    /// Reads a rule written by Serialize in any stream version from 0 to 4. The condition fields
    /// are set before the try because versions 0 to 3 do not store a field name or setup text.
    /// </summary>
    internal CRuleExtractAdvancedOcr(Deserializer reader)
    {
      this.Condition            = ApplyCondition.All;
      this.ConditionField       = string.Empty;
      this.ConditionSetup       = string.Empty;
      try
      {
        switch (reader.ReadInt32())
        {
          // Version 0 has no side field, so the rule is read as front-side only.
          case 0:
            this.On                   = reader.ReadBoolean();
            OnSide = SideSelection.Front;
            IndexFieldName            = reader.ReadString();
            AppendToField             = reader.ReadBoolean();
            ClearIfBlank              = reader.ReadBoolean();
            PageSelectionType         = (PageSelection)reader.ReadInt32();
            PageIndex                 = reader.ReadInt32();
            PageList                  = reader.ReadString();
            SelectionType             = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
            SelectionCm               = reader.ReadRectangleF();
            ImageSizeCm               = reader.ReadSizeF();
            // Versions 0 and 1 store the alignment as a flag: 0 means top-left and any other value
            // means bottom-left.
            Alignment = (reader.ReadInt32() == 0) ?
              ContentAlignment.TopLeft
              : ContentAlignment.BottomLeft;
            OcrSettings               = new CB_MetaTool.Ocr.TocrSettings(reader);
            Description               = reader.ReadString();
          break;
          case 1:
            On                        = reader.ReadBoolean();
            OnSide                    = (SideSelection)reader.ReadInt32();
            IndexFieldName            = reader.ReadString();
            AppendToField             = reader.ReadBoolean();
            ClearIfBlank              = reader.ReadBoolean();
            PageSelectionType         = (PageSelection)reader.ReadInt32();
            PageIndex                 = reader.ReadInt32();
            PageList                  = reader.ReadString();
            SelectionType             = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
            SelectionCm               = reader.ReadRectangleF();
            ImageSizeCm               = reader.ReadSizeF();
            Alignment = (reader.ReadInt32() == 0) ?
              ContentAlignment.TopLeft
              : ContentAlignment.BottomLeft;
            OcrSettings               = new CB_MetaTool.Ocr.TocrSettings(reader);
            Description               = reader.ReadString();
          break;
          case 2:
            On                        = reader.ReadBoolean();
            OnSide                    = (SideSelection)reader.ReadInt32();
            IndexFieldName            = reader.ReadString();
            AppendToField             = reader.ReadBoolean();
            ClearIfBlank              = reader.ReadBoolean();
            PageSelectionType         = (PageSelection)reader.ReadInt32();
            PageIndex                 = reader.ReadInt32();
            PageList                  = reader.ReadString();
            SelectionType             = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
            SelectionCm               = reader.ReadRectangleF();
            ImageSizeCm               = reader.ReadSizeF();
            // From version 2 on, the full ContentAlignment value is stored as an int.
            Alignment                 = (ContentAlignment)reader.ReadInt32();
            OcrSettings               = new CB_MetaTool.Ocr.TocrSettings(reader);
            Description               = reader.ReadString();
          break;
          case 3:
            On                        = reader.ReadBoolean();
            OnSide                    = (SideSelection)reader.ReadInt32();
            // Version 3 stores the condition as a boolean, true meaning first document only; the
            // EqualTo case and its field and setup text arrive with version 4.
            Condition                 = reader.ReadBoolean() ? ApplyCondition.FirstDocument : ApplyCondition.All;
            IndexFieldName            = reader.ReadString();
            AppendToField             = reader.ReadBoolean();
            ClearIfBlank              = reader.ReadBoolean();
            PageSelectionType         = (PageSelection)reader.ReadInt32();
            PageIndex                 = reader.ReadInt32();
            PageList                  = reader.ReadString();
            SelectionType             = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
            SelectionCm               = reader.ReadRectangleF();
            ImageSizeCm               = reader.ReadSizeF();
            Alignment                 = (ContentAlignment)reader.ReadInt32();
            OcrSettings               = new CB_MetaTool.Ocr.TocrSettings(reader);
            Description               = reader.ReadString();
          break;
          // Version 4 reads the fields in exactly the order Serialize writes them.
          case 4:
            On                        = reader.ReadBoolean();
            Condition                 = (ApplyCondition)reader.ReadInt32();
            ConditionField            = reader.ReadString();
            ConditionSetup            = reader.ReadString();
            OnSide                    = (SideSelection)reader.ReadInt32();
            IndexFieldName            = reader.ReadString();
            AppendToField             = reader.ReadBoolean();
            ClearIfBlank              = reader.ReadBoolean();
            PageSelectionType         = (PageSelection)reader.ReadInt32();
            PageIndex                 = reader.ReadInt32();
            PageList                  = reader.ReadString();
            SelectionType             = (CB_MetaToolLib_3._3.SelectionType)reader.ReadInt32();
            SelectionCm               = reader.ReadRectangleF();
            ImageSizeCm               = reader.ReadSizeF();
            Alignment                 = (ContentAlignment)reader.ReadInt32();
            OcrSettings               = new CB_MetaTool.Ocr.TocrSettings(reader);
            Description               = reader.ReadString();
          break;
          default: throw new System.Exception("Deserialization: Unexpected version.");
        }
      }
      catch (System.Exception)
      {
        CRuleExtractAdvancedOcr s = new CRuleExtractAdvancedOcr(); // don't create a default object until an exception has occurred
        this.On                   = s.On;
        this.Condition            = s.Condition;
        this.ConditionField       = s.ConditionField;
        this.ConditionSetup       = s.ConditionSetup;
        this.OnSide               = s.OnSide;
        this.IndexFieldName       = s.IndexFieldName;
        this.AppendToField        = s.AppendToField;
        this.ClearIfBlank         = s.ClearIfBlank;
        this.PageSelectionType    = s.PageSelectionType;
        this.PageIndex            = s.PageIndex;
        this.PageList             = s.PageList;
        this.SelectionType        = s.SelectionType;
        this.SelectionCm          = s.SelectionCm;
        this.ImageSizeCm          = s.ImageSizeCm;
        this.Alignment            = s.Alignment;
        this.OcrSettings          = s.OcrSettings;
        m_Description = new List<string>(); // do not share a reference - create a new empty string list
        // A freshly built rule has an empty description list, so its Description is empty and the
        // list stays empty here.
        if (!string.IsNullOrEmpty(s.Description))
          this.m_Description.Add(s.Description);
      }
    }
    /// <summary>
    /// Writes version 4; the order of writes must match case 4 of the reading constructor, and a
    /// change to the layout needs a new version number and a matching new case there.
    /// </summary>
    public void Serialize(Serializer writer)
    {
      writer.Write(4); // version
      writer.Write(On);
      writer.Write((int)Condition);
      writer.Write(ConditionField);
      writer.Write(ConditionSetup);
      writer.Write((int)OnSide);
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
      OcrSettings.Serialize(writer);
      writer.Write(Description);
      return;
    }
    public override string ToString()
    {
      return Name;
    }
    #region IExtractRuleExtract implementation
    /// <summary>
    /// Opens the setup dialog on the current batch and copies its values into this rule only when
    /// the user confirms with OK. Returns true only in that case; with no documents it shows a
    /// message and returns false, since the zone must be drawn on a page image.
    /// </summary>
    public bool Setup(System.DateTime setupStart, IList<IExporter> exporters, GALRANIA.Common.ProgressSettings progressSettings, BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
    {
      if (0 == documents.Length)
      {
        const string message = "This rule requires that you first open a batch with a document to let you draw a rectangle around the OCR zone.";
        DevExpress.XtraEditors.XtraMessageBox.Show(message, Name);
      }
      else
      {
        // The dialog receives this rule so it can start from the current settings; disposing it at
        // the end of the using block is why all values are copied before leaving.
        using (CRuleExtractAdvancedOcrSetupDialog setup = new CRuleExtractAdvancedOcrSetupDialog(setupStart, exporters, browseMode, jobName, batchName, documents, currentDocument, currentPage, indexFieldNames, this))
        {
          if (DialogResult.OK == setup.ShowDialog())
          {
            // Copy values from the setup to this. 
            this.Condition                    = setup.Condition;
            this.ConditionField               = setup.ConditionField;
            this.ConditionSetup               = setup.ConditionSetup;
            this.OnSide                       = setup.OnSide;
            this.IndexFieldName               = setup.IndexFieldName;
            this.AppendToField                = setup.AppendToField;
            this.ClearIfBlank                 = setup.ClearIfBlank;
            this.PageSelectionType            = setup.PageSelectionType;
            this.PageIndex                    = setup.PageIndex;
            this.PageList                     = setup.PageList;
            this.SelectionType                = setup.SelectionType;
            this.SelectionCm                  = setup.SelectionCm;
            this.ImageSizeCm                  = setup.ImageSizeCm;
            this.Alignment                    = setup.Alignment;
            this.OcrSettings                  = setup.OcrSettings;
            this.Description                  = setup.Description;
            return true;
          }
        }
      }
      return false;
    }
    /// <summary>
    /// Nothing is prepared or released around a run; Apply resets its own per-call figures itself.
    /// </summary>
    public void StartExtract()
    {
    }
    public void EndExtract()
    {
      return;
    }
    /// <summary>
    /// Extracts text for one document (or one page in Export mode) and writes it into the index
    /// field named by IndexFieldName. The page set starts empty, so any case that selects no page
    /// still reaches the merge step below, where a blank result may clear the field.
    /// </summary>
    public void Apply(bool                             exporting,
                      IList<IExporter>                 exporters,
                      GALRANIA.Common.ProgressSettings       progressSettings,
                      string                           progressLevel,
                      BrowseMode                       browseMode,
                      string                           jobName,
                      string                           batchName,
                      int                              batchDocumentCount,
                      int                              batchPageCount,
                      int                              batchSheetCount,
                      System.DateTime                  batchExportTime,
                      int                              batchPageNumber,
                      ICbDocument                      document,
                      System.DateTime                  documentExportTime,
                      int                              pageNumber,
                      ref IndexInfo[]                  indexInfo)
    {
      // Determine the one-based page list to be processed by this rule
      int[] pages = new int[0];
      switch (browseMode)
      {
        case BrowseMode.Export:
          // In Export mode only the page being exported is considered, and the condition and page
          // selection are not used.
          pages = new int[] { pageNumber };
          // evaluate the applicability of the selection 
          if (SideSelection.Both != OnSide)
          {
            // A page counts as a back side when the page before it shares its sheet number.
            // Returning here leaves indexInfo untouched, unlike an empty page set, which can clear
            // the field.
            bool isBackSide = IsBackSide(document, pageNumber);
            if ((OnSide == SideSelection.Front) && isBackSide
              || (SideSelection.Back == OnSide) && !isBackSide)
              return;
          }
          break;

        default:
        {
          bool                    ok = false;
          List<string> conditionValues = new List<string>();
          // Each index field's values are joined with newlines and passed to the expression
          // evaluator, which builds the comparison text from ConditionSetup.
          foreach (IndexInfo info in indexInfo)
            conditionValues.Add(info.AllValues("\n"));
          switch (Condition)
          {
            case ApplyCondition.All: ok = true; break;
            case ApplyCondition.FirstDocument: ok = document.Number == 1; break;
            case ApplyCondition.EqualTo:
              string compare = VellaRel._3.EvaluateSetFieldValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, document.Number, document.PageCount, GALRANIA.Common.Utilities.DocumentSheetCount(document), conditionValues.ToArray(), OriginalFileName(document)); 
              // ConvertToString throws when no condition field is set, and that exception leaves
              // Apply; otherwise the field's newline-joined values must equal the evaluated text
              // exactly.
              ok = ConvertToString(indexInfo) == compare;
              break;
            default: break;
          }
          if (ok)
          {
            switch (PageSelectionType)
            {
              case PageSelection.List:
                try { pages = GALRANIA.Common.NumberList.Evaluate(PageList, document.PageCount).ToArray(); }
                catch (System.Exception) { } // error may be due to missing setup; then no page is processed
                break;
              case PageSelection.One:
                // Converts the zero-based index to a one-based page and counts negative values
                // back from the end. With 5 pages, PageIndex 0 gives page 1, -1 gives 0 and then
                // page 5, -2 gives page 4; a result still below 1 or above the page count leaves
                // the page set empty.
                int page = PageIndex + 1;
                if (page <= 0) // Page < 0? Then starting from the end of the document.
                  page = document.PageCount + page;
                if (page <= 0 || page > document.PageCount)
                  break;
                pages = new int[] { page };
                break;
              case PageSelection.All:
                pages = new int[document.PageCount];
                for (int i = 0; i < pages.Length; ++i)
                  pages[i] = i + 1;
                break;
              default: break;
            }
          }
        }
        break;
      }
      // Extract the indexes
      m_MinimumConfidence = 0;
      m_MinimumCharacterSize = 0;
      m_MaximumCharacterSize = 0;
      int index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
      List<string> values = new List<string>();
      foreach (int page in pages)
      {
        // Page numbers outside 1 to PageCount, for example from a page list, are skipped without
        // error.
        if (0 < page && page <= document.PageCount)
        {
          Tiff pageTif = new Tiff(document.GetPage(page).OutputFileName);
          System.Drawing.Rectangle clip;
          switch (SelectionType)
          {
            case CB_MetaToolLib_3._3.SelectionType.WithText:
              RectangleF imageRectangleCm = SelectionCm; // Selection according to the setup selection rectangle in cm.
              // For right-hand alignments the zone keeps its distance from the right edge: a zone
              // at X 15 cm drawn on a 21 cm wide setup image starts at X 14 cm on a 20 cm wide
              // page.
              if (ContentAlignment.TopRight == Alignment ||
                  ContentAlignment.MiddleRight == Alignment ||
                  ContentAlignment.BottomRight == Alignment)
                imageRectangleCm.X = pageTif.SizeCm.Width - ImageSizeCm.Width + SelectionCm.X;
              // For bottom alignments the same shift uses the heights, so the zone keeps its
              // distance from the bottom edge.
              if (ContentAlignment.BottomLeft == Alignment ||
                  ContentAlignment.BottomCenter == Alignment ||
                  ContentAlignment.BottomRight == Alignment)
                imageRectangleCm.Y = pageTif.SizeCm.Height - ImageSizeCm.Height + SelectionCm.Y;
              // Converts the centimetre rectangle into a pixel rectangle from the page's pixel
              // size and resolution.
              VellaRel._3.ClipCoordinates clipCoordinates = new VellaRel._3.ClipCoordinates(pageTif.SizePx, pageTif.Resolution, imageRectangleCm);
              clip = clipCoordinates.Rectangle;
              break;
            case CB_MetaToolLib_3._3.SelectionType.FullPage:
              // The preset zones keep a margin of 8 pixels at each side; on a page 2550 by 3300
              // pixels, the full page zone is 2534 by 3284 starting at (8, 8), and each half zone
              // is 2534 by 1642 pixels high.
              clip = new Rectangle(new Point(8, 8), new Size(pageTif.SizePx.Width - 16, pageTif.SizePx.Height - 16)); // add a little extra
              break;
            case CB_MetaToolLib_3._3.SelectionType.TopHalf:
              clip = new Rectangle(new Point(8, 8), new Size(pageTif.SizePx.Width - 16, (pageTif.SizePx.Height - 16) / 2)); // add a little extra
              break;
            case CB_MetaToolLib_3._3.SelectionType.BottomHalf:
              // The bottom half zone starts at the page's vertical middle, which is 1650 for a
              // 3300 pixel high page.
              clip = new Rectangle(new Point(8, pageTif.SizePx.Height - pageTif.SizePx.Height / 2), new Size(pageTif.SizePx.Width - 16, (pageTif.SizePx.Height - 16) / 2)); // add a little extra
              break;
            default: throw new System.Exception("Zone type not set.");
          }

          // The page image is cut to the zone using the inverted brightness setting and drop-out,
          // then thickened, and the result replaces the page bitmap before it is saved.
          pageTif.Bitmap = pageTif.Bitmap.Snippet(clip, true, 255 - OcrSettings.Brightness, OcrSettings.DropOut);
          pageTif.Bitmap = pageTif.Bitmap.Thicken(OcrSettings.HorizontalThickness, OcrSettings.VerticalThickness);
          // OCR reads from a file, so the adjusted image is saved as a new temporary TIFF; the
          // bitmap is disposed after saving, and only the resolution is still read from pageTif.
          string temp = TempDirectory.NewFileName(".tif");
          pageTif.Save(temp);
          pageTif.DisposeBitmap();
          // Text from each page is appended in page order, so a multi-page selection produces the
          // values of all pages one after another.
          values.AddRange(SetCharacterSize ? CB_MetaTool.Ocr.Tocr.OcrFile(temp, pageTif.Resolution, OcrSettings, out m_MinimumConfidence, out m_MinimumCharacterSize, out m_MaximumCharacterSize, OcrSettings.TextBy, OcrSettings.OcrFormatter, false) : CB_MetaTool.Ocr.Tocr.OcrFile(temp, pageTif.Resolution, OcrSettings, OcrSettings.TextBy, OcrSettings.OcrFormatter));
        }
      }
      // Decides whether the field's existing values are kept. With existing values ["A"] and OCR
      // result ["B"], AppendToField gives ["A", "B"] and otherwise ["B"]. With no OCR text,
      // ClearIfBlank false keeps ["A"] and true leaves the field empty.
      bool appendBehavior;
      if (0 < values.Count)
        appendBehavior = AppendToField;
      else        appendBehavior = !ClearIfBlank;
      List<string> setValues = new List<string>();
      if (appendBehavior)
        setValues.AddRange(indexInfo[index].Values);
      setValues.AddRange(values);
      indexInfo[index].Values = setValues.ToArray();
    }
    #endregion // IExtractRuleExtract implementation
    #region local methods
    /// <summary>
    /// Returns the first page's "InputFileName" property for the expression evaluator, or an empty
    /// string when the document has no pages, the page is not an IPageEx, or the property is
    /// missing or null.
    /// </summary>
    private static string OriginalFileName(ICbDocument document)
    {
      string originalFileName = string.Empty;
      if (0 < document.PageCount)
      {
        IPageEx page = document.GetPage(1) as IPageEx;
        if (null != page)
          if (!page.Properties.TryGetValue("InputFileName", out originalFileName) || null == originalFileName)
            originalFileName = string.Empty;
      }
      return originalFileName;
    }
    /// <summary>
    /// Page 1 is always a front side; later pages are back sides only when they share a sheet with
    /// the page before them.
    /// </summary>
    static bool IsBackSide(ICbDocument document, int pageNumber)
    {
      return (pageNumber > 1) && (document.GetPage(pageNumber - 1).SheetNumber == document.GetPage(pageNumber).SheetNumber);
    }
    /// <summary>
    /// Returns the newline-joined values of the condition field that EqualTo compares against, and
    /// throws when no condition field has been chosen in setup.
    /// </summary>
    private string ConvertToString(IndexInfo[] indexInfo)
    {
      if (string.IsNullOrEmpty(ConditionField))
        throw new System.Exception("Condition Setup: No Index field selected.");
      int index = CB_MetaTool.Rules.Extract.ExtractUtilities.GetIndex(indexInfo, ConditionField);
      return indexInfo[index].AllValues("\n");
    }
    #endregion // local methods
  }
}
