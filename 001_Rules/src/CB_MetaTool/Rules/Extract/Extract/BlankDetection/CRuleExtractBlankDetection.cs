/*
 * Finds the first pixel row from the top of one page that counts as blank and stores its distance
 * from the top edge as a single index value in local length units. Apply chooses the page in one
 * of two ways: in Copy mode it uses each page it is given, filtered to front or back sides, and
 * otherwise it uses the fixed PageIndex. It then scans rows of a 1-bit copy of the image and falls
 * back to the full page height when no row qualifies. Setup fills the fields from a dialog, and
 * Serialize and the Deserializer constructor store them as a version-0 record in one fixed field
 * order.
 */
using System;
using System.Collections.Generic;
using CB_MetaToolLib_3._3;
using W = CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Management;
namespace CB_MetaTool.Rules.Extract.Extract.BlankDetection
{
    internal class CRuleExtractBlankDetection : IExtractRuleExtract
    {
        #region data
        /// <summary>
        /// Apply decides between Front and Back with IsBackSide, and Both skips that check
        /// entirely.
        /// </summary>
        internal enum SideSelection
        {
            Front,
            Back,
            Both
        }
        internal bool On;
        internal SideSelection OnSide;
        internal string IndexFieldName;
        /// <summary>
        /// Zero-based page used outside Copy mode; negative values count back from the last page,
        /// so -1 means the last page.
        /// </summary>
        internal int PageIndex;
        /// <summary>
        /// Threshold for each row's blank level; a row qualifies when its level is at most this
        /// value, so a higher setting accepts rows with more content.
        /// </summary>
        internal int BlankLevel;
        #endregion data

        #region IExtractRuleExtract Members
        public W.SelectionType SelectionType
        {
            get { return W.SelectionType.None; }
        }
        public RectangleF SelectionCm
        {
            get { return new RectangleF(); }
        }
        public SizeF ImageSizeCm
        {
            get { return new SizeF(); }
        }
        public bool AlignTop
        {
            get { return true; }
        }
        /// <summary>
        /// Copy mode previews the caller's page, while the other modes preview the configured
        /// PageIndex.
        /// </summary>
        public Int32 ShowPage(BrowseMode browseMode, Int32 defaultPage, ICbDocument document)
        {
            return BrowseMode.Copy == browseMode ? defaultPage : PageIndex;
        }
        #endregion IExtractRuleExtract Members

        #region IExtractRule Members
        public Guid Id
        {
            get { return new Guid("E81803D0-8DBA-4099-8E48-9DA397601307"); }
        }
        public String Name
        {
            get { return "Blank detection"; }
        }
        public bool Enabled
        {
            get { return On; }
            set { On = value; }
        }
        internal string m_Description = string.Empty;
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
        public ContentAlignment Alignment
        {
            get { return ContentAlignment.TopLeft; }
        }
        /// <summary>
        /// Copy mode shows the chosen side; other modes show a non-negative PageIndex one-based (0
        /// becomes "p.1") and a negative one as stored (-1 stays "p.-1").
        /// </summary>
        public String Settings(BrowseMode browseMode, List<String> indexFieldNames)
        {
            String s = String.Format("{0}: ", IndexFieldName);
            if (BrowseMode.Copy == browseMode)
            {
                s += (SideSelection.Front == OnSide) ? "Front" : ((SideSelection.Back == OnSide) ? "Back" : "Both");
            }
            else
            {
                s += String.Format("p.{0}", PageIndex < 0 ? PageIndex : PageIndex + 1);
            }

            return s;
        }
        #endregion IExtractRule Members

        #region constructor
        internal CRuleExtractBlankDetection()
        {
            On = true;
            OnSide = SideSelection.Both;
            IndexFieldName = String.Empty;
            PageIndex = 0;
            BlankLevel = 20;
            m_Description = String.Empty;
        }
        #endregion constructor

        #region ISerializable
        /// <summary>
        /// Read data
        /// </summary>
        /// <param name="reader">Serializer to read from</param>
        internal CRuleExtractBlankDetection(Deserializer reader)
        {
            // Only version 0 is read; any other version or a failed read lands in the catch, which
            // copies a fresh instance's defaults so the rule still loads.
            try
            {
                if (0 == reader.ReadInt32())
                {
                    On = reader.ReadBoolean();
                    OnSide = (SideSelection)reader.ReadInt32();
                    IndexFieldName = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    BlankLevel = reader.ReadInt32();
                    m_Description = reader.ReadString();
                }
                else
                {
                    throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                CRuleExtractBlankDetection rule = new CRuleExtractBlankDetection();
                On = rule.On;
                OnSide = rule.OnSide;
                IndexFieldName = rule.IndexFieldName;
                PageIndex = rule.PageIndex;
                BlankLevel = rule.BlankLevel;
                m_Description = rule.Description;
            }
        }
        /// <summary>
        /// Fields are written in exactly the order the Deserializer constructor reads them, so
        /// changing one side without the other breaks loading of stored rules.
        /// </summary>
        public void Serialize(Serializer writer)
        {
            writer.Write(0); // version
            writer.Write(On);
            writer.Write((int)OnSide);
            writer.Write(IndexFieldName);
            writer.Write(PageIndex);
            writer.Write(BlankLevel);
            writer.Write(Description);
        }
        #endregion ISerializable

        public override string ToString()
        {
            return Name;
        }

        #region IExtractRule Members
        /// <summary>
        /// On is not taken from the dialog, and Cancel leaves every field unchanged and returns
        /// false.
        /// </summary>
        public bool Setup(DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings,
            W.BrowseMode browseMode, String jobName, String batchName, ICbDocument[] documents,
            Int32 currentDocument, Int32 currentPage, List<String> indexFieldNames)
        {
            using (CRuleExtractBlankDetectionSetupDialog setupDialog = new CRuleExtractBlankDetectionSetupDialog(setupStart, exporters,
                        browseMode, documents, currentDocument, currentPage, indexFieldNames, this))
            {
                if (DialogResult.OK == setupDialog.ShowDialog())
                {
                    OnSide = setupDialog.OnSide;
                    IndexFieldName = setupDialog.IndexFieldName;
                    PageIndex = setupDialog.PageIndex;
                    BlankLevel = setupDialog.BlankLevel;
                    Description = setupDialog.Description;
                    return true;
                }
            }
            return false;
        }
        public void StartExtract()
        {
        }
        public void EndExtract()
        {
        }
        public void Apply(Boolean exporting, IList<IExporter> exporters, ProgressSettings progressSettings,
            String progressLevel, W.BrowseMode browseMode, String jobName, String batchName, Int32 batchDocumentCount,
            Int32 batchPageCount, Int32 batchSheetCount, DateTime batchExportTime, Int32 batchPageNumber,
            ICbDocument document, DateTime documentExportTime, Int32 pageNumber, ref IndexInfo[] indexInfo)
        {
            Int32 page;
            if (BrowseMode.Copy == browseMode)
            {
                page = pageNumber;
                // A page that lies on the unwanted side returns early, leaving this field's
                // existing values untouched.
                if (SideSelection.Both != OnSide)
                {
                    Boolean isBackSide = IsBackSide(document, pageNumber);
                    if (((SideSelection.Front == OnSide) && isBackSide) ||
                         ((SideSelection.Back == OnSide) && !isBackSide))
                    {
                        return;
                    }
                }
            }
            else
            {
                // The index shifts to one-based numbering, and anything at or below zero counts
                // from the end: PageIndex -1 gives 0, which becomes PageCount; -2 gives PageCount
                // - 1.
                page = PageIndex + 1;
                if (page <= 0)
                {
                    page = document.PageCount + page;
                }
            }

            Int32 index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
            List<String> values = new List<String>();
            // An out-of-range page skips the scan, so the field ends up with an empty value array.
            if ((page > 0) && (page <= document.PageCount))
            {
                Tiff tiff = new Tiff(document.GetPage(page).OutputFileName);
                Bitmap bitmap = tiff.Bitmap.ToPixelFormat(PixelFormat.Format1bppIndexed);
                // A SizeIn under 2 in either dimension scans from row 0 in finer steps of
                // YResolution / 30 with 0 as BlankLevel's second argument; otherwise the scan
                // starts at row 8, steps YResolution / 10, stops 100 rows above the bottom and
                // passes 20.
                if (2 > tiff.SizeIn.Height || 2 > tiff.SizeIn.Width)
                {
                    int interval = tiff.YResolution / 30;
                    for (int y = 0; y < tiff.SizePx.Height - interval; y += interval)
                    {
                        double level = bitmap.BlankLevel(y, 0);
                        if (BlankLevel >= level)
                        {
                            // Pixel rows become centimetres as y / YResolution inches times 2.54;
                            // at 300 dpi, row 600 gives 5.08 cm before CmToLocal converts it.
                            values.Add(GALRANIA.Common.Utilities.CmToLocal(y * 2.54f / tiff.YResolution).ToString());
                            break;
                        }
                    }
                }
                else
                {
                    int interval = tiff.YResolution / 10;
                    for (int y = 8; y < tiff.SizePx.Height - 100; y += interval)
                    {
                        double level = bitmap.BlankLevel(y, 20);
                        if (BlankLevel >= level)
                        {
                            values.Add(GALRANIA.Common.Utilities.CmToLocal(y * 2.54f / tiff.YResolution).ToString());
                            break;
                        }
                    }

                }

                // With no blank row found, the full height is reported; 3300 rows at 300 dpi gives
                // 27.94 cm.
                if (0 == values.Count)
                {
                    values.Add(GALRANIA.Common.Utilities.CmToLocal(tiff.SizePx.Height * 2.54f / tiff.YResolution).ToString());
                }

                // The converted copy is disposed only when it is a separate object; the image the
                // Tiff holds is released by DisposeBitmap.
                if (tiff.Bitmap != bitmap)
                {
                    bitmap.Dispose();
                }
                tiff.DisposeBitmap();
            }

            // This overwrites any earlier values for the field, including with an empty array when
            // the page was out of range.
            indexInfo[index].Values = values.ToArray();
        }
        #endregion IExtractRule Members

        /// <summary>
        /// A page is a back side when the page before it has the same sheet number, so page 1
        /// always counts as a front.
        /// </summary>
        static private bool IsBackSide(ICbDocument document, int pageNumber)
        {
            return (pageNumber > 1) && (document.GetPage(pageNumber - 1).SheetNumber == document.GetPage(pageNumber).SheetNumber);
        }
    }
}
