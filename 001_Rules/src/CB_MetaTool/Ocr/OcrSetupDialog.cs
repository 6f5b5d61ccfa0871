/*
 * Hosts the OCR setup form: it fills its controls from a TocrSettings copy, lets the user edit
 * them and sub-dialogs, and shows a live preview of the clipped image and its OCR text. Control
 * changes flow through two debounce timers: timerImage regenerates the snippet bitmap via
 * LoadBitmap, while timerTest runs Test when auto test is on. Test and LoadBitmap both read
 * OcrSettings, which writes the current control values into the shared m_OcrSettings instance
 * before returning it. The caller reads OcrSettings after the dialog closes to get the edited
 * settings.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_MetaTool.Ocr.Format;
using CB_MetaTool.Ocr.Format.Amount;
using CB_MetaTool.Ocr.Format.Date;
using CB_MetaTool.Ocr.Format.None;
using CB_MetaTool.Rules.Extract;
using VellaRel._3;
using VellaRel._3.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;

#endregion NameSpaces

namespace CB_MetaTool.Ocr
{
   internal partial class OcrSetupDialog : XtraForm
   {
      /// <summary>
      /// Working copy owned by the dialog. Values edited only through sub-dialogs (character set,
      /// processing options) are written here directly and survive, because the OcrSettings getter
      /// overwrites only the fields backed by controls.
      /// </summary>
      private readonly TocrSettings m_OcrSettings = new TocrSettings();
      private readonly string m_JobName;
      private readonly string m_BatchName;
      private readonly string m_OriginalFileName;
      private readonly string m_TifFileName;
      private readonly bool m_FullPage;
      private readonly RectangleF m_ClipCm;
      private readonly SizeF m_ImageSizeCm;
      private readonly ContentAlignment m_Alignment;
      private readonly string[] m_IndexFieldNames;
      /// <summary>
      /// Replace-text options with no control of their own; they are kept here between
      /// btnReplace_Click and the OcrSettings getter.
      /// </summary>
      private bool WholeWord;
      private bool CaseSensitive;
      private TextBy[] TextBy;

      /// <summary>
      /// Path of the last generated snippet TIFF, returned by LoadBitmap and used by Test as the
      /// OCR input.
      /// </summary>
      private string m_TempTif = string.Empty;
      /// <summary>
      /// Starts at eColorAny so the first LoadBitmap call always generates a snippet; once
      /// Tocr.OcrSnippet reports eColorBW, later calls reuse m_TempTif without regenerating it.
      /// </summary>
      private BitmapExt.ColorMode m_TempTifColorMode = BitmapExt.ColorMode.eColorAny;

      /// <summary>
      /// Each read copies every control-backed value into m_OcrSettings and returns that same
      /// instance, so a reader always sees the controls' current state plus the sub-dialog
      /// settings.
      /// </summary>
      internal TocrSettings OcrSettings
      {
         get
         {
            m_OcrSettings.Brightness = Brightness;
            m_OcrSettings.DropOut = DropOut;
            m_OcrSettings.HorizontalThickness = HorizontalThickness;
            m_OcrSettings.VerticalThickness = VerticalThickness;
            m_OcrSettings.LexType = LexType;
            m_OcrSettings.Confidence = Confidence;
            m_OcrSettings.FontSize = FontSize;
            m_OcrSettings.FontSizeMinimum = FontSizeMinimum;
            m_OcrSettings.FontSizeMaximum = FontSizeMaximum;
            m_OcrSettings.FontMatching = FontMatching;
            m_OcrSettings.Replace = Replace;
            m_OcrSettings.WholeWord = WholeWord;
            m_OcrSettings.CaseSensitive = CaseSensitive;
            m_OcrSettings.TextBy = TextBy;
            m_OcrSettings.OcrFormatter = OcrFormatter;
            return m_OcrSettings;
         }
      }

      #region Settings (Getter)

      private int Brightness
      {
         get { return (int)txtBrightness.Value; }
      }

      private TocrSettings.ColorDropOut DropOut
      {
         // The item index is cast straight to the enum, so the item order added in the constructor
         // (None, Red, Green, Blue) must match the enum's numeric order.
         get { return (TocrSettings.ColorDropOut)lstDropOut.SelectedIndex; }
      }

      private int HorizontalThickness
      {
         // Items are "0" through "9" in order, so the selected index equals the thickness value.
         get { return lstHThickening.SelectedIndex; }
      }

      private int VerticalThickness
      {
         get { return lstVThickening.SelectedIndex; }
      }

      private TocrSettings.Lex LexType
      {
         // Cast relies on the items Automatic, On, Off being in the enum's order.
         get { return (TocrSettings.Lex)lstLex.SelectedIndex; }
      }

      private int Confidence
      {
         get { return (int)txtConfidence.Value; }
      }

      private bool FontSize
      {
         // Index 0 is "All"; any other index means the font size range is applied.
         get { return (0 != radFontSize.SelectedIndex); }
      }

      private int FontSizeMinimum
      {
         get { return (int)txtFontSizeLow.Value; }
      }

      private int FontSizeMaximum
      {
         get { return (int)txtFontSizeHigh.Value; }
      }

      private TocrSettings.Matching FontMatching
      {
         // Cast relies on the item order lines, words, characters matching the enum.
         get { return (TocrSettings.Matching)lstBetweenKeep.SelectedIndex; }
      }

      private bool Replace
      {
         get { return chkReplace.Checked; }
      }

      private IOcrFormatter OcrFormatter
      {
         // Yields null when nothing is selected in lstFormat.
         get { return (IOcrFormatter)lstFormat.SelectedItem; }
      }

      #endregion Settings (Getter)

      #region Constructor

      public OcrSetupDialog(string jobName, string batchName, string originalFileName, string tifFilename, bool fullPage, RectangleF clipCm, SizeF imageSizeCm, ContentAlignment alignment, TocrSettings ocrSettings, string[] indexFieldNames)
      {
         m_JobName = jobName;
         m_BatchName = batchName;
         m_OriginalFileName = originalFileName;
         m_TifFileName = tifFilename;
         m_FullPage = fullPage;
         m_ClipCm = clipCm;
         m_ImageSizeCm = imageSizeCm;
         m_Alignment = alignment;
         // Settings are copied, so the caller's object stays unchanged if the dialog is cancelled;
         // the controls below are still filled from the parameter.
         m_OcrSettings.Copy(ocrSettings);
         m_IndexFieldNames = indexFieldNames;

         InitializeComponent();

         // Testing needs an image, so the result group is disabled when no TIFF name is given.
         grpOCRResult.Enabled = !string.IsNullOrEmpty(m_TifFileName);

         lstDropOut.Properties.Items.AddRange(new object[] { "None", "Red", "Green", "Blue" });
         lstLex.Properties.Items.AddRange(new object[] { "Automatic", "On", "Off" });
         lstBetweenKeep.Properties.Items.AddRange(new object[] { "matching lines", "matching words", "matching characters" });

         // Assigning control values here raises the handlers wired in InitializeComponent;
         // AutoTest does nothing yet because chkAutoTest starts unchecked.
         lstLex.SelectedIndex = (int)ocrSettings.LexType;
         txtConfidence.Value = ocrSettings.Confidence;

         radFontSize.SelectedIndex = ocrSettings.FontSize ? 1 : 0;
         txtFontSizeLow.Value = ocrSettings.FontSizeMinimum;
         txtFontSizeHigh.Value = ocrSettings.FontSizeMaximum;
         lstBetweenKeep.SelectedIndex = (int)ocrSettings.FontMatching;

         txtBrightness.Value = ocrSettings.Brightness;
         lstDropOut.SelectedIndex = (int)ocrSettings.DropOut;
         lstVThickening.SelectedIndex = ocrSettings.VerticalThickness;
         lstHThickening.SelectedIndex = ocrSettings.HorizontalThickness;

         chkReplace.Checked = ocrSettings.Replace;
         WholeWord = ocrSettings.WholeWord;
         CaseSensitive = ocrSettings.CaseSensitive;
         // The array is cloned so the dialog holds a separate array from the caller's settings;
         // the elements themselves are not copied.
         TextBy = ((TextBy[])ocrSettings.TextBy.Clone());

         // Each built-in formatter is listed, but the one whose Id matches the incoming formatter
         // is replaced by that incoming instance and selected, so its configured state is kept. If
         // no Id matches, nothing is selected.
         IOcrFormatter[] formatters = new IOcrFormatter[] { new OcrFormatterNone(), new OcrFormatterDate(), new OcrFormatterAmount() };
         foreach (IOcrFormatter formatter in formatters)
         {
            if (ocrSettings.OcrFormatter.Id == formatter.Id)
            {
               lstFormat.Properties.Items.Add(ocrSettings.OcrFormatter);
               lstFormat.SelectedItem = ocrSettings.OcrFormatter;
            }
            else
            {
               lstFormat.Properties.Items.Add(formatter);
            }
         }
      }

      #endregion Constructor

      #region Event-Handlers

      private void OcrSetupDialog_Load(object sender, EventArgs e)
      {
         // Insets the scrollable panel by one pixel inside the border picture so the border stays
         // visible; with the designed border at (1,57) sized 670x85, the panel lands at (2,58)
         // sized 668x83.
         panelSnippet.Location = new Point(borderPanelSnippet.Left + 1, borderPanelSnippet.Top + 1);
         panelSnippet.Size = new Size(borderPanelSnippet.Width - 2, borderPanelSnippet.Height - 2);

         // The designed size becomes the minimum; the height is then raised to at most 750 pixels,
         // capped by the screen's working area, and the form is centred vertically in that area.
         MinimumSize = new Size(Size.Width, Size.Height);
         Screen screen = Screen.FromControl(this);
         Height = Math.Min(750, screen.WorkingArea.Height);
         Top = screen.WorkingArea.Top + ((screen.WorkingArea.Height - Height) / 2);

         // Runs one preview test as soon as the form loads, without waiting for user input.
         Test();
      }

      private void OcrSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
      {
         // Disposes the displayed snippet bitmap when the form closes.
         SetBitmap(null);
      }

      /// <summary>
      /// The picture box owns its image: the previous bitmap is disposed before the new one (or
      /// null) takes its place.
      /// </summary>
      private void SetBitmap(Bitmap bitmap)
      {
         if (null != imgSnippet.Image)
            imgSnippet.Image.Dispose();

         imgSnippet.Image = bitmap;
      }

      private void btnCharSet_Click(object sender, EventArgs e)
      {
         using (CharacterSetSetupDialog charsetSetupDlg = new CharacterSetSetupDialog())
         {
            charsetSetupDlg.AvoidCharSet = m_OcrSettings.AvoidCharSet;
            // The character set is stored only on OK; AutoTest then reruns the preview if auto
            // test is on.
            if (DialogResult.OK == charsetSetupDlg.ShowDialog())
            {
               m_OcrSettings.AvoidCharSet = charsetSetupDlg.AvoidCharSet;
               AutoTest(0);
            }
         }
      }

      private void btnAdvancedSettings_Click(object sender, EventArgs e)
      {
         using (ProcessingOptionsSetupDialog processingOptionsDlg = new ProcessingOptionsSetupDialog())
         {
            // Fifteen processing options go into the sub-dialog and are copied back only when it
            // returns OK.
            processingOptionsDlg.Rotate = m_OcrSettings.Rotate;
            processingOptionsDlg.OrientationType = m_OcrSettings.OrientationType;
            processingOptionsDlg.SpeedType = m_OcrSettings.SpeedType;
            processingOptionsDlg.InvertPage = m_OcrSettings.InvertPage;
            processingOptionsDlg.InvertZones = m_OcrSettings.InvertZones;
            processingOptionsDlg.MergeBreakChars = m_OcrSettings.MergeBreakChars;
            processingOptionsDlg.RejectRubbish = m_OcrSettings.RejectRubbish;
            processingOptionsDlg.OcrB = m_OcrSettings.OcrB;
            processingOptionsDlg.SectionPage = m_OcrSettings.SectionPage;
            processingOptionsDlg.RemoveSpacesBefore = m_OcrSettings.RemoveSpacesBefore;
            processingOptionsDlg.RemoveSpacesBetween = m_OcrSettings.RemoveSpacesBetween;
            processingOptionsDlg.RemoveSpacesAfter = m_OcrSettings.RemoveSpacesAfter;
            processingOptionsDlg.DetectLongSpaces = m_OcrSettings.DetectLongSpaces;
            processingOptionsDlg.LongSpaceLength = m_OcrSettings.LongSpaceLength;
            processingOptionsDlg.LongSpaceSymbol = m_OcrSettings.LongSpaceSymbol;
            if (DialogResult.OK == processingOptionsDlg.ShowDialog())
            {
               m_OcrSettings.Rotate = processingOptionsDlg.Rotate;
               m_OcrSettings.OrientationType = processingOptionsDlg.OrientationType;
               m_OcrSettings.SpeedType = processingOptionsDlg.SpeedType;
               m_OcrSettings.InvertPage = processingOptionsDlg.InvertPage;
               m_OcrSettings.InvertZones = processingOptionsDlg.InvertZones;
               m_OcrSettings.MergeBreakChars = processingOptionsDlg.MergeBreakChars;
               m_OcrSettings.RejectRubbish = processingOptionsDlg.RejectRubbish;
               m_OcrSettings.OcrB = processingOptionsDlg.OcrB;
               m_OcrSettings.SectionPage = processingOptionsDlg.SectionPage;
               m_OcrSettings.RemoveSpacesBefore = processingOptionsDlg.RemoveSpacesBefore;
               m_OcrSettings.RemoveSpacesBetween = processingOptionsDlg.RemoveSpacesBetween;
               m_OcrSettings.RemoveSpacesAfter = processingOptionsDlg.RemoveSpacesAfter;
               m_OcrSettings.DetectLongSpaces = processingOptionsDlg.DetectLongSpaces;
               m_OcrSettings.LongSpaceLength = processingOptionsDlg.LongSpaceLength;
               m_OcrSettings.LongSpaceSymbol = processingOptionsDlg.LongSpaceSymbol;
               AutoTest(0);
            }
         }
      }

      private void radFontSize_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The range editors are usable only when "Between" is selected.
         panelBetween.Enabled = (1 == radFontSize.SelectedIndex);
      }

      private void btnTest_Click(object sender, EventArgs e)
      {
         Test();
      }

      private void Test()
      {
         // Does nothing when no TIFF was supplied.
         if (!string.IsNullOrEmpty(m_TifFileName))
         {
            using (new WaitCursor(this))
            {
               try
               {
                  #region Reset Values

                  txtResultConfidence.Text = string.Empty;
                  txtResultSmallest.Text = string.Empty;
                  txtResultLargest.Text = string.Empty;
                  txtOCRResult.Text = string.Empty;
                  btnTest.Enabled = false;
                  // Forces a repaint so the cleared fields and disabled button show before the OCR
                  // call blocks the UI thread.
                  Update();

                  #endregion Reset Values

                  #region TIFF

                  // Produces the snippet TIFF from the current settings when needed; its
                  // resolution is then read from that file.
                  string tif = LoadBitmap();

                  int resolution = new Tiff(tif).Resolution;

                  #endregion TIFF

                  #region Scan

                  int confidence;
                  int smallestChar = 0;
                  int biggestChar = 0;
                  TextBy[] textBy = new TextBy[0];
                  // Replacement pairs are built only when Replace is on; otherwise an empty array
                  // is passed.
                  if (OcrSettings.Replace)
                  {
                     textBy = new TextBy[TextBy.Length];
                     for (int t = 0; (t < textBy.Length); t++)
                     {
                        // Each Text and By formula is evaluated with line number 1, the job and
                        // batch names, fixed numeric arguments, the current time,
                        // m_IndexFieldNames and the original file name; a formula that throws
                        // yields an empty string.
                        textBy[t] = new TextBy(Evaluate(TextBy[t].Text, 1, m_JobName, m_BatchName, 13579, 54321, 36791, DateTime.Now, 12345, 456, 228, m_IndexFieldNames, m_OriginalFileName), Evaluate(TextBy[t].By, 1, m_JobName, m_BatchName, 13579, 54321, 36791, DateTime.Now, 12345, 456, 228, m_IndexFieldNames, m_OriginalFileName));
                     }
                  }
                  string[] text = Tocr.OcrFile(tif, resolution, OcrSettings, out confidence, out smallestChar, out biggestChar, textBy, OcrFormatter, false);

                  #endregion Scan

                  #region Result

                  // An empty result shows a placeholder and returns early; the finally block still
                  // restores the Test button.
                  if (0 == text.Length)
                  {
                     txtOCRResult.Text = "{No text found}";
                     return;
                  }

                  txtResultConfidence.Text = Convert.ToString(confidence);
                  // A size of 0 is shown as blank rather than "0".
                  txtResultSmallest.Text = (0 == smallestChar) ? string.Empty : Convert.ToString(smallestChar);
                  txtResultLargest.Text = (0 == biggestChar) ? string.Empty : Convert.ToString(biggestChar);
                  txtOCRResult.Lines = text;

                  #endregion Result
               }
               finally
               {
                  // With auto test on, the button stays disabled because timerTest drives the
                  // tests.
                  btnTest.Enabled = !chkAutoTest.Checked;
               }
            }
         }
      }

      /// <summary>
      /// Wraps the formula evaluator so any exception becomes an empty string instead of aborting
      /// the preview.
      /// </summary>
      private static string Evaluate(string formula, int lineNumber, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
      {
         string result = string.Empty;

         try
         {
            result = EvaluateSetFieldValue.Instance.Evaluate(formula, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName);
         }
         catch (Exception) { }

         return result;
      }

      private void txtBrightness_EditValueChanged(object sender, EventArgs e)
      {
         // A 500 ms delay lets a spin edit step several times before the snippet is rebuilt; list
         // changes rebuild almost at once.
         LoadSnippet(500);
      }

      private void lstDropOut_SelectedIndexChanged(object sender, EventArgs e)
      {
         LoadSnippet(0);
      }

      private void lstHThickening_SelectedIndexChanged(object sender, EventArgs e)
      {
         LoadSnippet(0);
      }

      private void lstVThickening_SelectedIndexChanged(object sender, EventArgs e)
      {
         LoadSnippet(0);
      }

      private void LoadSnippet(int delay)
      {
         // Restarting the timer debounces rapid changes: only the last change within the interval
         // triggers a rebuild. Timer intervals must be positive, so a delay of 0 or less becomes 1
         // ms.
         timerImage.Stop();
         timerImage.Interval = (0 >= delay) ? 1 : delay;
         timerImage.Start();
      }

      private void timerImage_Tick(object sender, EventArgs e)
      {
         timerImage.Stop();

         // With auto test on, Test calls LoadBitmap itself, so the snippet rebuild and OCR happen
         // together instead of twice.
         if (!chkAutoTest.Checked)
         {
            LoadBitmap();
         }
         else
         {
            AutoTest(0);
         }
      }

      private string LoadBitmap()
      {
         // Regenerates only while the last snippet was not reported as black and white; otherwise
         // the existing m_TempTif is returned unchanged.
         if (BitmapExt.ColorMode.eColorBW != m_TempTifColorMode)
         {
            m_TempTif = Tocr.OcrSnippet(m_TifFileName, m_FullPage, m_ClipCm, m_ImageSizeCm, m_Alignment, OcrSettings, out m_TempTifColorMode);
            SetBitmap(new Tiff(m_TempTif).Bitmap);
         }

         return m_TempTif;
      }

      private void txtConfidence_EditValueChanged(object sender, EventArgs e)
      {
         AutoTest(500);
      }

      private void lstLex_SelectedIndexChanged(object sender, EventArgs e)
      {
         AutoTest(500);
      }

      private void chkAutoTest_CheckedChanged(object sender, EventArgs e)
      {
         // Manual testing needs auto test off and a clip area with positive width and height;
         // turning auto test on runs a test straight away.
         btnTest.Enabled = (!chkAutoTest.Checked && (0 < m_ClipCm.Width) && (0 < m_ClipCm.Height));
         AutoTest(0);
      }

      private void AutoTest(int delay)
      {
         // Nothing is scheduled while auto test is off; otherwise timerTest is restarted with the
         // same debounce rule as LoadSnippet (0 or less becomes 1 ms).
         if (chkAutoTest.Checked)
         {
            timerTest.Stop();
            timerTest.Interval = (0 >= delay) ? 1 : delay;
            timerTest.Start();
         }
      }

      private void timerTest_Tick(object sender, EventArgs e)
      {
         timerTest.Stop();
         Test();
      }

      private void chkReplace_CheckedChanged(object sender, EventArgs e)
      {
         // The replacement rules can be edited only while Replace is checked.
         btnReplace.Enabled = chkReplace.Checked;
         AutoTest(500);
      }

      private void btnReplace_Click(object sender, EventArgs e)
      {
         // Passes the current rules in; on OK, all three values are replaced together.
         using (ReplaceTextSetupDialog replaceTextSetupDlg = new ReplaceTextSetupDialog(WholeWord, CaseSensitive, m_IndexFieldNames, TextBy))
         {
            if (DialogResult.OK == replaceTextSetupDlg.ShowDialog())
            {
               WholeWord = replaceTextSetupDlg.WholeWord;
               CaseSensitive = replaceTextSetupDlg.CaseSensitive;
               TextBy = replaceTextSetupDlg.TextBy;
               AutoTest(0);
            }
         }
      }

      private void txtFontSizeLow_EditValueChanged(object sender, EventArgs e)
      {
         // Keeps low ≤ high: raising low to 30 while high is 20 sets high to 30. That raises
         // high's handler, whose check is then false, so the updates stop there.
         if (txtFontSizeHigh.Value < txtFontSizeLow.Value)
         {
            txtFontSizeHigh.Value = txtFontSizeLow.Value;
         }
         AutoTest(500);
      }

      private void txtFontSizeHigh_EditValueChanged(object sender, EventArgs e)
      {
         // Mirror of the low handler: lowering high below low pulls low down to match.
         if (txtFontSizeLow.Value > txtFontSizeHigh.Value)
         {
            txtFontSizeLow.Value = txtFontSizeHigh.Value;
         }
         AutoTest(500);
      }

      private void lstFormat_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Setup is offered only for formatters that report one; OcrFormatter must be non-null
         // here.
         btnFormat.Enabled = OcrFormatter.HasSetup();
         AutoTest(500);
      }

      private void btnFormat_Click(object sender, EventArgs e)
      {
         if (OcrFormatter.HasSetup())
         {
            // Setup changes the selected formatter instance itself, which the OcrSettings getter
            // then hands to m_OcrSettings.
            OcrFormatter.Setup();
            AutoTest(500);
         }
      }

      private void btnHelp_Click(object sender, EventArgs e)
      {
         // Opens a fixed help page through the system's default handler.
         System.Diagnostics.Process.Start("https://www.metatool-help.example/metatool/metatool-help/validation/080-210/#03");
      }

      #endregion Event-Handlers
   }
}
