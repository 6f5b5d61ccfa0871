/*
 * Edits the settings of a line-mask find rule in a modal form and hands them back to the caller
 * through read-only properties. The constructor copies every value from the passed rule into the
 * controls. The event handlers keep dependent controls enabled or disabled and recolour mask text
 * while the user types. Clicking OK validates the inputs and sets the dialog result only when
 * every check passes. After that, the caller reads the properties, which are computed live from
 * the controls. Resizing is horizontal only, and each resize re-lays the three columns of word
 * boxes from widths captured in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GALRANIA;
using GALRANIA.Common;
using VellaRel._3;
using VellaRel._3.Dialogs;
using CB_MetaToolLib_3._3;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Find.LineMask
{
    internal class CRuleFindLineMaskSetupDialog : XtraForm
    {
        #region Private Member Data

        /// <summary>
        /// Six layout measurements taken from the designer layout in the constructor, before any
        /// resize, and reused by ResizeWords: [0] form width minus three word-box widths, [1] gap
        /// from the first accept column to its number labels, [2] gap from the reject heading to
        /// the reject number labels, [3] gap from a number label to its box, [4] reject box width,
        /// [5] margin between the reject boxes and the Cancel button's right edge.
        /// </summary>
        private readonly int[] m_Widths = new int[6];
        /// <summary>
        /// Index-field selection seen on the previous change; it starts at -1, so while the source
        /// field has no selection the first index-field pick is copied across to it.
        /// </summary>
        private int m_LastSelectedIndex = -1;

        /// <summary>
        /// Copied from the rule and returned unchanged, because no control in this form edits it.
        /// </summary>
        private readonly bool m_Required;
        /// <summary>
        /// Replaced only when the custom-character sub-dialog closes with OK, so cancelling that
        /// dialog keeps the earlier mask.
        /// </summary>
        private CustomCharacterMask m_AcceptCustomCharacterMask;
        private CustomCharacterMask m_RejectCustomCharacterMask;

        private IContainer components;
        private LabelControl lblValue;
        private LabelControl lblSubValueField;
        private SimpleButton btnSubValueRejectFilter;
        private ComboBoxEdit lstSubValueField;
        private SimpleButton btnSubValueAcceptFilter;
        private LabelControl lblSubValueSourceField;
        private ComboBoxEdit lstSubValueSourceField;
        private SpinEdit txtSubValueRejectLength;
        private TextEdit txtSubValueAcceptFilter;
        private TextEdit txtSubValueRejectFilter;
        private SpinEdit txtSubValueAcceptLength;
        private RadioGroup radValue;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ToolTipController toolTipControllerForPopupMenu;
        private PopupMenu popupMenuAcceptFilter;
        private PopupMenu popupMenuRejectFilter;
        private CheckEdit chkWholeWord;
        private PictureEdit tipDescription;
        private ToolTipController toolTipControllerDescription;
        private TextEdit txtDescription;
        private LabelControl lblDescription;
        private PanelControl panelControl1;
        private SimpleButton btnRejectCustomCharacters;
        private SimpleButton btnAcceptCustomCharacters;
        private PictureEdit tipClear;
        private PictureEdit tipAppend;
        private CheckEdit chkClear;
        private CheckEdit chkAppend;
        private CheckEdit chkDeleteDuplicates;
        private CheckEdit chkCaseSensitive;
        private LabelControl lblMasks;
        private LabelControl lblSubValueAcceptFilter;
        private LabelControl lblSubValueRejectLength;
        private LabelControl lblSubValueRejectFilter;
        private LabelControl lblSubValueAcceptLength;
        private LabelControl lblLines;
        private ComboBoxEdit lstLines;
        private LabelControl lblCustomSelection;
        private TextEdit txtCustomSelection;
        private LabelControl lblAccept20;
        private LabelControl lblAccept19;
        private LabelControl lblAccept18;
        private LabelControl lblAccept17;
        private LabelControl lblAccept16;
        private LabelControl lblAccept15;
        private LabelControl lblAccept14;
        private LabelControl lblAccept13;
        private LabelControl lblAccept12;
        private LabelControl lblAccept11;
        private LabelControl lblReject10;
        private LabelControl lblReject09;
        private LabelControl lblReject08;
        private LabelControl lblReject07;
        private LabelControl lblReject06;
        private LabelControl lblReject05;
        private LabelControl lblReject04;
        private LabelControl lblReject03;
        private LabelControl lblReject02;
        private LabelControl lblReject01;
        private LabelControl lblAccept10;
        private LabelControl lblAccept09;
        private LabelControl lblAccept08;
        private LabelControl lblAccept07;
        private LabelControl lblAccept06;
        private LabelControl lblAccept05;
        private LabelControl lblAccept04;
        private LabelControl lblAccept03;
        private LabelControl lblAccept02;
        private LabelControl lblAccept01;
        private TextEdit txtSubValueAcceptWord20;
        private TextEdit txtSubValueAcceptWord19;
        private TextEdit txtSubValueAcceptWord18;
        private TextEdit txtSubValueAcceptWord17;
        private TextEdit txtSubValueAcceptWord16;
        private TextEdit txtSubValueAcceptWord15;
        private TextEdit txtSubValueAcceptWord14;
        private TextEdit txtSubValueAcceptWord13;
        private TextEdit txtSubValueAcceptWord12;
        private TextEdit txtSubValueAcceptWord11;
        private TextEdit txtSubValueRejectWord10;
        private TextEdit txtSubValueRejectWord09;
        private TextEdit txtSubValueAcceptWord10;
        private TextEdit txtSubValueAcceptWord09;
        private LabelControl lblWords;
        private TextEdit txtSubValueRejectWord08;
        private TextEdit txtSubValueRejectWord07;
        private TextEdit txtSubValueRejectWord06;
        private TextEdit txtSubValueRejectWord05;
        private TextEdit txtSubValueRejectWord04;
        private TextEdit txtSubValueAcceptWord08;
        private TextEdit txtSubValueAcceptWord07;
        private TextEdit txtSubValueAcceptWord06;
        private TextEdit txtSubValueAcceptWord05;
        private TextEdit txtSubValueAcceptWord04;
        private TextEdit txtSubValueRejectWord03;
        private TextEdit txtSubValueRejectWord02;
        private TextEdit txtSubValueAcceptWord03;
        private TextEdit txtSubValueAcceptWord02;
        private TextEdit txtSubValueAcceptWord01;
        private LabelControl lblSubValueAcceptWords;
        private LabelControl lblSubValueRejectWords;
        private TextEdit txtSubValueRejectWord01;
        private PictureEdit tipLines;
        private PictureEdit tipCustomSelection;
        private SimpleButton btnHelp;

        #endregion

        #region Internal Properties

        /// <summary>
        /// Each property reads its control at call time, so the values are only meaningful while
        /// the form still exists, typically right after ShowDialog returns.
        /// </summary>
        internal string IndexFieldName            { get { return lstSubValueField.Text; } }
        internal string SourceFieldName           { get { return lstSubValueSourceField.Text; } }
        internal bool   WholeWord                 { get { return chkWholeWord.Checked; } }
        internal bool   CaseSensitive             { get { return chkCaseSensitive.Checked; } }
        internal bool   AppendToField             { get { return chkAppend.Checked; } }
        internal bool   ClearIfBlank              { get { return chkClear.Checked; } }
        internal bool   DeleteDuplicates          { get { return chkDeleteDuplicates.Checked; } }
        /// <summary>
        /// Normalize is the counterpart of the Localize call that filled this box in the
        /// constructor, and it can throw on invalid text, as the validation handlers show by
        /// catching its exception.
        /// </summary>
        internal string AcceptMask                { get { return ValidateMask.Instance.Normalize(txtSubValueAcceptFilter.Text); } }
        /// <summary>
        /// The spinner allows 0 to 255 with an integer edit mask, and the cast drops any fraction
        /// from the decimal Value.
        /// </summary>
        internal int    AcceptLength              { get { return (int)txtSubValueAcceptLength.Value; } }
        internal string RejectMask                { get { return ValidateMask.Instance.Normalize(txtSubValueRejectFilter.Text); } }
        internal int    RejectLength              { get { return (int)txtSubValueRejectLength.Value; } }
        internal bool   Required                  { get { return m_Required; } }

        /// <summary>
        /// Radio order is All, First, Last, which matches the index mapping written in the
        /// constructor.
        /// </summary>
        internal CRuleFindLineMask.Match MatchType
        {
            get
            {
                // Indexing needs a selection in 0..2; the constructor always sets one, and an
                // index of -1 would throw here.
                return new[]
                {
                    CRuleFindLineMask.Match.All,
                    CRuleFindLineMask.Match.First,
                    CRuleFindLineMask.Match.Last
                }[radValue.SelectedIndex];
            }
        }

        internal CustomCharacterMask AcceptCustomCharacterMask { get { return m_AcceptCustomCharacterMask; } }
        internal CustomCharacterMask RejectCustomCharacterMask { get { return m_RejectCustomCharacterMask; } }

        /// <summary>
        /// Boxes are scanned in the order 1 to 20 so the returned order follows the on-screen
        /// numbering.
        /// </summary>
        internal string[] AcceptWords
        {
            get
            {
                var words = new List<string>();

                foreach (var word in new[]
                {
                    txtSubValueAcceptWord01, txtSubValueAcceptWord02, txtSubValueAcceptWord03, txtSubValueAcceptWord04, txtSubValueAcceptWord05,
                    txtSubValueAcceptWord06, txtSubValueAcceptWord07, txtSubValueAcceptWord08, txtSubValueAcceptWord09, txtSubValueAcceptWord10,
                    txtSubValueAcceptWord11, txtSubValueAcceptWord12, txtSubValueAcceptWord13, txtSubValueAcceptWord14, txtSubValueAcceptWord15,
                    txtSubValueAcceptWord16, txtSubValueAcceptWord17, txtSubValueAcceptWord18, txtSubValueAcceptWord19, txtSubValueAcceptWord20
                })
                {
                    // Empty boxes are skipped, so gaps collapse: words typed in boxes 1 and 3 come
                    // back as a two-item array and reload into boxes 1 and 2.
                    if (!string.IsNullOrEmpty(word.Text))
                    {
                        words.Add(word.Text);
                    }
                }

                return words.ToArray();
            }
        }

        /// <summary>
        /// Works the same way as AcceptWords, but over the ten reject boxes.
        /// </summary>
        internal string[] RejectWords
        {
            get
            {
                var words = new List<string>();

                foreach (var word in new[]
                {
                    txtSubValueRejectWord01, txtSubValueRejectWord02, txtSubValueRejectWord03, txtSubValueRejectWord04, txtSubValueRejectWord05,
                    txtSubValueRejectWord06, txtSubValueRejectWord07, txtSubValueRejectWord08, txtSubValueRejectWord09, txtSubValueRejectWord10
                })
                {
                    if (!string.IsNullOrEmpty(word.Text))
                    {
                        words.Add(word.Text);
                    }
                }

                return words.ToArray();
            }
        }

        /// <summary>
        /// List order Match, Line below match, Match and line below, Custom selection maps to
        /// First, Second, FirstAndSecond, CustomList; an index of -1 would throw.
        /// </summary>
        internal CRuleFindLineMask.LineSelection Lines
        {
            get
            {
                return new[] { CRuleFindLineMask.LineSelection.First,
                               CRuleFindLineMask.LineSelection.Second,
                               CRuleFindLineMask.LineSelection.FirstAndSecond,
                               CRuleFindLineMask.LineSelection.CustomList }[lstLines.SelectedIndex];
            }
        }

        /// <summary>
        /// Raw text; it is checked with NumberList.Validate only on OK and only when Lines is
        /// CustomList.
        /// </summary>
        internal string CustomSelection { get { return txtCustomSelection.Text; } }
        internal string Description     { get { return txtDescription.Text; } }

        #endregion

        #region Public Methods and Operators

        #region Constructor

        public CRuleFindLineMaskSetupDialog(IList<IExporter> exporters, ICbDocument[] documents,
                                            List<string> indexFieldNames, CRuleFindLineMask rule)
        {
            // Must run first, because every later line reads or fills designer-created controls.
            InitializeComponent();

            // Measured at designer sizes; with a form width of 680 and 120-pixel boxes this is 680
            // - 360 = 320, so ResizeWords can give each box (Width - 320) / 3.
            m_Widths[0] = Width - (3 * txtSubValueAcceptWord01.Width);
            // At designer positions: box 1 ends at 179 + 120 = 299 and label 11 starts at 311, so
            // the gap is 12.
            m_Widths[1] = Gap(txtSubValueAcceptWord01, lblAccept11);
            // At designer positions: the reject heading ends at 464 + 35 = 499 and label 1 starts
            // at 521, so the gap is 22.
            m_Widths[2] = Gap(lblSubValueRejectWords, lblReject01);
            // At designer positions: reject label 1 ends at 521 + 6 = 527 and its box starts at
            // 533, so the gap is 6.
            m_Widths[3] = Gap(lblReject01, txtSubValueRejectWord01);
            m_Widths[4] = txtSubValueRejectWord01.Width;
            // At designer positions: Cancel ends at 579 + 75 = 654 and reject box 1 ends at 533 +
            // 120 = 653, so the margin is 1.
            m_Widths[5] = btnCancel.Right - txtSubValueRejectWord01.Right;

            // Makes the bar manager build its links now, so the popup menus can be filled below
            // before the form is ever shown.
            barManagerForPopupMenu.ForceLinkCreate();

            ValidateMask.Instance.UpdateMenu(popupMenuAcceptFilter, popupMenuAcceptFilter_ItemClick);
            ValidateMask.Instance.UpdateMenu(popupMenuRejectFilter, popupMenuRejectFilter_ItemClick);

            // Both combo boxes list the same field names, so the same field can be chosen as index
            // and source; the Append check reacts to that case.
            foreach (var comboBox in new[]{ lstSubValueField, lstSubValueSourceField })
            {
                comboBox.Properties.Items.AddRange(indexFieldNames);
            }

            // Text is set after the items are added so that a name present in the list becomes the
            // selection; the OK check rejects a field combo left at index -1.
            lstSubValueField.Text                = rule.IndexFieldName;
            lstSubValueSourceField.Text          = rule.SourceFieldName;

            chkWholeWord.Checked                 = rule.WholeWord;
            chkCaseSensitive.Checked             = rule.CaseSensitive;
            chkAppend.Checked                    = rule.AppendToField;
            chkClear.Checked                     = rule.ClearIfBlank;
            chkDeleteDuplicates.Checked          = rule.DeleteDuplicates;
            
            // The rule's mask goes through Localize for display, and the AcceptMask property sends
            // it back through Normalize.
            txtSubValueAcceptFilter.Text         = ValidateMask.Instance.Localize(rule.AcceptMask);
            txtSubValueAcceptLength.Value        = rule.AcceptLength;
            txtSubValueRejectFilter.Text         = ValidateMask.Instance.Localize(rule.RejectMask);
            txtSubValueRejectLength.Value        = rule.RejectLength;

            m_Required                           = rule.Required;

            // This is the reverse of the MatchType getter: Last maps to 2, First to 1, and any
            // other value to 0 (All).
            radValue.SelectedIndex               = rule.MatchType == CRuleFindLineMask.Match.Last ? 2
                                                 : rule.MatchType == CRuleFindLineMask.Match.First ? 1 : 0;

            m_AcceptCustomCharacterMask          = rule.AcceptCustomCharacterMask;
            m_RejectCustomCharacterMask          = rule.RejectCustomCharacterMask;

            var acceptWords = new[]
            {
                txtSubValueAcceptWord01, txtSubValueAcceptWord02, txtSubValueAcceptWord03, txtSubValueAcceptWord04, txtSubValueAcceptWord05,
                txtSubValueAcceptWord06, txtSubValueAcceptWord07, txtSubValueAcceptWord08, txtSubValueAcceptWord09, txtSubValueAcceptWord10,
                txtSubValueAcceptWord11, txtSubValueAcceptWord12, txtSubValueAcceptWord13, txtSubValueAcceptWord14, txtSubValueAcceptWord15,
                txtSubValueAcceptWord16, txtSubValueAcceptWord17, txtSubValueAcceptWord18, txtSubValueAcceptWord19, txtSubValueAcceptWord20
            };

            // The loop is bounded by both lengths, so a rule with more than 20 accept words fills
            // 20 boxes and drops the rest.
            for (var i = 0; i < rule.AcceptWords.Length && i < acceptWords.Length; i++)
            {
                acceptWords[i].Text = rule.AcceptWords[i];
            }

            var rejectWords = new[]
            {
                txtSubValueRejectWord01, txtSubValueRejectWord02, txtSubValueRejectWord03, txtSubValueRejectWord04, txtSubValueRejectWord05,
                txtSubValueRejectWord06, txtSubValueRejectWord07, txtSubValueRejectWord08, txtSubValueRejectWord09, txtSubValueRejectWord10
            };

            // The same bound applies here, with 10 reject boxes.
            for (var i = 0; i < rule.RejectWords.Length && i < rejectWords.Length; i++)
            {
                rejectWords[i].Text = rule.RejectWords[i];
            }

            // This is the reverse of the Lines getter; any unlisted value falls back to 0 (Match).
            // Changing the selection raises lstLines_SelectedIndexChanged, which enables the
            // custom-selection controls when 3 is chosen.
            lstLines.SelectedIndex               = rule.Lines == CRuleFindLineMask.LineSelection.Second ? 1
                                                 : rule.Lines == CRuleFindLineMask.LineSelection.FirstAndSecond ? 2
                                                 : rule.Lines == CRuleFindLineMask.LineSelection.CustomList ? 3 : 0;
            txtCustomSelection.Text              = rule.CustomSelection;

            txtDescription.Text                  = rule.Description;
        }

        #endregion
        #endregion

        #region Private Methods

        /// <summary>
        /// Measures the horizontal space between the right edge of one control and the left edge of
        /// another; the result is negative if they overlap.
        /// </summary>
        private static int Gap(Control left, Control right)
        {
                return right.Left - left.Right;
        }

        /// <summary>
        /// Runs once on first show, after the constructor has captured the designer widths.
        /// </summary>
        private void RuleFindLineMaskSetupDialog_Load(object sender, EventArgs e)
        {
            var screen  = Screen.FromControl(this);

            // Width may grow up to the screen's working area, but both limits pin the height to
            // its current value, so the user can only widen the form.
            MaximumSize = new Size(screen.WorkingArea.Width, Size.Height);
            MinimumSize = new Size(Size.Width, Size.Height);

            // Lays out the word boxes once for the starting width, before any Resize event occurs.
            ResizeWords();
        }

        /// <summary>
        /// Keeps the source field following the index field for as long as the two were on the same
        /// entry; once the user picks a different source, the equality fails and the source stays
        /// put.
        /// </summary>
        private void lstSubValueField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_LastSelectedIndex == lstSubValueSourceField.SelectedIndex)
            {
                // Passing through -1 before the new index means the source combo changes selection
                // twice, and each change raises its own handler.
                lstSubValueSourceField.SelectedIndex = -1;
                lstSubValueSourceField.SelectedIndex = lstSubValueField.SelectedIndex;
            }

            // Recorded after the comparison, so the next change compares against this pick.
            m_LastSelectedIndex = lstSubValueField.SelectedIndex;
        }

        /// <summary>
        /// The length spinner is enabled only when there is mask text, matching the OK check, which
        /// ignores the length when the mask is empty.
        /// </summary>
        private void  txtSubValueAcceptFilter_EditValueChanged(object sender, EventArgs e)
        {
            txtSubValueAcceptLength.Enabled = 0 < txtSubValueAcceptFilter.Text.Length;

            SubValueValidateAcceptFilter();
        }

        /// <summary>
        /// Parses the mask only to test it: when Normalize throws, the text turns red, and
        /// otherwise it takes the label's colour.
        /// </summary>
        private void SubValueValidateAcceptFilter()
        {
            try
            {
                ValidateMask.Instance.Normalize(txtSubValueAcceptFilter.Text);

                txtSubValueAcceptFilter.Properties.Appearance.ForeColor = lblSubValueAcceptFilter.Appearance.ForeColor;
            }
            catch (Exception)
            {
                txtSubValueAcceptFilter.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnSubValueAcceptFilter_Click(object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnSubValueAcceptFilter, popupMenuAcceptFilter);
        }

        /// <summary>
        /// Gives the mask box and the chosen menu item to ValidateText.UpdateText; any text change
        /// it makes raises EditValueChanged, which revalidates the mask.
        /// </summary>
        private void popupMenuAcceptFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            ValidateText.UpdateText(txtSubValueAcceptFilter, e.Item);
        }

        /// <summary>
        /// Mirrors the accept-mask handler for the reject mask and its length spinner.
        /// </summary>
        private void txtSubValueRejectFilter_EditValueChanged(object sender, EventArgs e)
        {
            txtSubValueRejectLength.Enabled = 0 < txtSubValueRejectFilter.Text.Length;

            SubValueValidateRejectFilter();
        }

        private void SubValueValidateRejectFilter()
        {
            try
            {
                ValidateMask.Instance.Normalize(txtSubValueRejectFilter.Text);

                txtSubValueRejectFilter.Properties.Appearance.ForeColor = lblSubValueRejectFilter.Appearance.ForeColor;
            }
            catch (Exception)
            {
                txtSubValueRejectFilter.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnSubValueRejectFilter_Click(object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnSubValueRejectFilter, popupMenuRejectFilter);
        }

        private void popupMenuRejectFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            ValidateText.UpdateText(txtSubValueRejectFilter, e.Item);
        }

        /// <summary>
        /// DialogResult is cleared first so the form stays open when any check throws; it becomes
        /// OK only at the end, after every check has passed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.None;

            try
            {
                // Checks run in this order, and the first failure wins: custom line list, index
                // field, source field, accept mask, reject mask.
                if (CRuleFindLineMask.LineSelection.CustomList == Lines)
                {
                    // Focus is moved before validating, so a failing check leaves the cursor on
                    // the offending box.
                    txtCustomSelection.Focus();

                    NumberList.Validate(CustomSelection);
                }

                if (-1 == lstSubValueField.SelectedIndex)
                {
                    lstSubValueField.Focus();
                    throw new Exception("Please select the index field to be set.");
                }

                if (-1 == lstSubValueSourceField.SelectedIndex)
                {
                    lstSubValueSourceField.Focus();
                    throw new Exception("Please select the source index field.");
                }

                // An empty mask skips both length checks, so the spinner value is ignored.
                if (0 < txtSubValueAcceptFilter.Text.Length)
                {
                    int acceptFilterLength;

                    try
                    {
                        txtSubValueAcceptFilter.Focus();

                        // Focus goes to the mask box before parsing, so an invalid mask leaves the
                        // cursor there, and the parse error is replaced by a fixed message.
                        acceptFilterLength = new ExpandedMask(ValidateMask.Instance.Normalize(txtSubValueAcceptFilter.Text)).Length;
                    }
                    catch (Exception)
                    {
                        throw new Exception("Invalid Accept Mask");
                    }

                    if (0 >= txtSubValueAcceptLength.Value)
                    {
                        txtSubValueAcceptLength.Focus();

                        throw new Exception("The Accept minimum length must be at least 1.");
                    }

                    // For example, a mask that expands to length 5 with a minimum of 6 fails with
                    // the message "...mask length: 5", and a minimum of 1 to 5 passes.
                    if (txtSubValueAcceptLength.Value > acceptFilterLength)
                    {
                        txtSubValueAcceptLength.Focus();

                        throw new Exception(string.Format("The minimum length may not exceed the mask length: {0}", acceptFilterLength));
                    }
                }

                // Same checks as the accept mask, applied to the reject mask and its spinner.
                if (0 < txtSubValueRejectFilter.Text.Length)
                {
                    int rejectFilterLength;

                    try
                    {
                        txtSubValueRejectFilter.Focus();

                        rejectFilterLength = new ExpandedMask(ValidateMask.Instance.Normalize(txtSubValueRejectFilter.Text)).Length;
                    }
                    catch (Exception)
                    {
                        throw new Exception("Invalid Reject Mask");
                    }

                    if (0 >= txtSubValueRejectLength.Value)
                    {
                        txtSubValueRejectLength.Focus();

                        throw new Exception("The Reject minimum length must be at least 1.");
                    }

                    if (txtSubValueRejectLength.Value > rejectFilterLength)
                    {
                        txtSubValueRejectLength.Focus();

                        throw new Exception(string.Format("The minimum length may not exceed the mask length: {0}", rejectFilterLength));
                    }
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                // Every validation failure ends here and is shown as a message box titled with the
                // form caption; the dialog stays open.
                XtraMessageBox.Show(exception.Message, Text);
            }
        }

        /// <summary>
        /// Passes the currently highlighted popup-menu link to the shared ValidateText.ToolTip
        /// helper together with the bar manager.
        /// </summary>
        private void barManagerForPopupMenu_HighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
        {
            GALRANIA.Common.ValidateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        /// <summary>
        /// Opens the sub-dialog with the current mask; the using block disposes it whether it
        /// returns OK or not.
        /// </summary>
        private void btnAcceptCustomCharacters_Click(object sender, EventArgs e)
        {
            using (var customCharacterMaskSetupDialogbox = new CustomCharacterMaskSetupDialog(AcceptCustomCharacterMask))
            {
                if (DialogResult.OK == customCharacterMaskSetupDialogbox.ShowDialog())
                {
                    m_AcceptCustomCharacterMask = customCharacterMaskSetupDialogbox.CustomCharacterMask;
                }
            }
        }

        private void btnRejectCustomCharacters_Click(object sender, EventArgs e)
        {
            using (var customCharacterMaskSetupDialogbox = new CustomCharacterMaskSetupDialog(RejectCustomCharacterMask))
            {
                if (DialogResult.OK == customCharacterMaskSetupDialogbox.ShowDialog())
                {
                    m_RejectCustomCharacterMask = customCharacterMaskSetupDialogbox.CustomCharacterMask;
                }
            }
        }

        /// <summary>
        /// Append is offered only when the index and source fields differ; it starts disabled in
        /// the designer.
        /// </summary>
        private void lstSubValueSourceField_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkAppend.Enabled = IndexFieldName != SourceFieldName;
        }

        /// <summary>
        /// The custom-selection label, box and tip icon are enabled together, and only for the
        /// Custom selection entry.
        /// </summary>
        private void lstLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            tipCustomSelection.Enabled = lblCustomSelection.Enabled 
                                       = txtCustomSelection.Enabled = CRuleFindLineMask.LineSelection.CustomList == Lines;
        }

        private void CRuleFindLineMaskSetupDialog_Resize(object sender, EventArgs e)
        {
            ResizeWords();
        }

        /// <summary>
        /// Gives the three word-box columns equal widths that track the form width, and keeps the
        /// reject column aligned under the Cancel button.
        /// </summary>
        private void ResizeWords()
        {
            // Suspends layout so the many size and location changes below are applied in one
            // layout pass.
            SuspendLayout();

            // Each row holds: [0] accept box 1 to 10, [1] label 11 to 20, [2] accept box 11 to 20,
            // [3] reject number label, [4] reject box.
            var rows = new[]
            {
                new Control[]
                {
                    txtSubValueAcceptWord01, lblAccept11, txtSubValueAcceptWord11, lblReject01, txtSubValueRejectWord01
                },
                new Control[]
                {
                    txtSubValueAcceptWord02, lblAccept12, txtSubValueAcceptWord12, lblReject02, txtSubValueRejectWord02
                },
                new Control[]
                {
                    txtSubValueAcceptWord03, lblAccept13, txtSubValueAcceptWord13, lblReject03, txtSubValueRejectWord03
                },
                new Control[]
                {
                    txtSubValueAcceptWord04, lblAccept14, txtSubValueAcceptWord14, lblReject04, txtSubValueRejectWord04
                },
                new Control[]
                {
                    txtSubValueAcceptWord05, lblAccept15, txtSubValueAcceptWord15, lblReject05, txtSubValueRejectWord05
                },
                new Control[]
                {
                    txtSubValueAcceptWord06, lblAccept16, txtSubValueAcceptWord16, lblReject06, txtSubValueRejectWord06
                },
                new Control[]
                {
                    txtSubValueAcceptWord07, lblAccept17, txtSubValueAcceptWord17, lblReject07, txtSubValueRejectWord07
                },
                new Control[]
                {
                    txtSubValueAcceptWord08, lblAccept18, txtSubValueAcceptWord18, lblReject08, txtSubValueRejectWord08
                },
                new Control[]
                {
                    txtSubValueAcceptWord09, lblAccept19, txtSubValueAcceptWord19, lblReject09, txtSubValueRejectWord09
                },
                new Control[]
                {
                    txtSubValueAcceptWord10, lblAccept20, txtSubValueAcceptWord20, lblReject10, txtSubValueRejectWord10
                }
            };

            foreach (var row in rows)
            {
                var accept1 = row[0];
                var accept2 = row[2];
                var reject  = row[4];
                
                // With the 320 example from the constructor, a width of 830 gives each box (830 -
                // 320) / 3 = 170 pixels; the first column keeps its Left and only grows wider.
                accept1.Size = accept2.Size = reject.Size = new Size((Width - m_Widths[0]) / 3, row[0].Height); 

                // The second accept column is placed left to right from the first column's new
                // right edge.
                row[1].Location = new Point(row[0].Right + m_Widths[1], row[1].Top);
                row[2].Location = new Point(row[1].Right + m_Widths[3], row[2].Top);
                // The reject box is positioned from Cancel's right edge leftward, so it has to be
                // placed before its label, which reads row[4].Left.
                row[4].Location = new Point(btnCancel.Right - m_Widths[5] - row[4].Width, row[4].Top);
                row[3].Location = new Point(row[4].Left - m_Widths[3] - row[3].Width , row[3].Top);

                // The reject heading appears only once, beside the first row, so it moves only in
                // that iteration.
                if (txtSubValueAcceptWord01 == row[0])
                {
                    lblSubValueRejectWords.Location = new Point(row[3].Left - m_Widths[2] - lblSubValueRejectWords.Width, lblSubValueRejectWords.Top);
                }
            }

            ResumeLayout();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help page for this rule through the system shell.
            Process.Start("https://www.help.example/metatool/metatool-help/extraction/060-560/");
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuperToolTip superToolTip29 = new SuperToolTip();
            ToolTipItem toolTipItem29 = new ToolTipItem();
            SuperToolTip superToolTip27 = new SuperToolTip();
            ToolTipItem toolTipItem27 = new ToolTipItem();
            SuperToolTip superToolTip28 = new SuperToolTip();
            ToolTipItem toolTipItem28 = new ToolTipItem();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip30 = new SuperToolTip();
            ToolTipItem toolTipItem30 = new ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRuleFindLineMaskSetupDialog));
            lblValue = new LabelControl();
            lblSubValueField = new LabelControl();
            btnSubValueRejectFilter = new SimpleButton();
            lstSubValueField = new ComboBoxEdit();
            btnSubValueAcceptFilter = new SimpleButton();
            lblSubValueSourceField = new LabelControl();
            lstSubValueSourceField = new ComboBoxEdit();
            txtSubValueRejectLength = new SpinEdit();
            txtSubValueAcceptFilter = new TextEdit();
            txtSubValueRejectFilter = new TextEdit();
            txtSubValueAcceptLength = new SpinEdit();
            radValue = new RadioGroup();
            btnCancel = new SimpleButton();
            btnOK = new SimpleButton();
            barManagerForPopupMenu = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            toolTipControllerForPopupMenu = new ToolTipController(components);
            popupMenuAcceptFilter = new PopupMenu(components);
            popupMenuRejectFilter = new PopupMenu(components);
            chkWholeWord = new CheckEdit();
            tipDescription = new PictureEdit();
            toolTipControllerDescription = new ToolTipController(components);
            txtDescription = new TextEdit();
            lblDescription = new LabelControl();
            panelControl1 = new PanelControl();
            btnRejectCustomCharacters = new SimpleButton();
            btnAcceptCustomCharacters = new SimpleButton();
            tipClear = new PictureEdit();
            tipAppend = new PictureEdit();
            chkClear = new CheckEdit();
            chkAppend = new CheckEdit();
            chkDeleteDuplicates = new CheckEdit();
            chkCaseSensitive = new CheckEdit();
            lblMasks = new LabelControl();
            lblSubValueAcceptFilter = new LabelControl();
            lblSubValueRejectLength = new LabelControl();
            lblSubValueRejectFilter = new LabelControl();
            lblSubValueAcceptLength = new LabelControl();
            lblLines = new LabelControl();
            lstLines = new ComboBoxEdit();
            txtCustomSelection = new TextEdit();
            lblCustomSelection = new LabelControl();
            lblAccept20 = new LabelControl();
            lblAccept19 = new LabelControl();
            lblAccept18 = new LabelControl();
            lblAccept17 = new LabelControl();
            lblAccept16 = new LabelControl();
            lblAccept15 = new LabelControl();
            lblAccept14 = new LabelControl();
            lblAccept13 = new LabelControl();
            lblAccept12 = new LabelControl();
            lblAccept11 = new LabelControl();
            lblReject10 = new LabelControl();
            lblReject09 = new LabelControl();
            lblReject08 = new LabelControl();
            lblReject07 = new LabelControl();
            lblReject06 = new LabelControl();
            lblReject05 = new LabelControl();
            lblReject04 = new LabelControl();
            lblReject03 = new LabelControl();
            lblReject02 = new LabelControl();
            lblReject01 = new LabelControl();
            lblAccept10 = new LabelControl();
            lblAccept09 = new LabelControl();
            lblAccept08 = new LabelControl();
            lblAccept07 = new LabelControl();
            lblAccept06 = new LabelControl();
            lblAccept05 = new LabelControl();
            lblAccept04 = new LabelControl();
            lblAccept03 = new LabelControl();
            lblAccept02 = new LabelControl();
            lblAccept01 = new LabelControl();
            txtSubValueAcceptWord20 = new TextEdit();
            txtSubValueAcceptWord19 = new TextEdit();
            txtSubValueAcceptWord18 = new TextEdit();
            txtSubValueAcceptWord17 = new TextEdit();
            txtSubValueAcceptWord16 = new TextEdit();
            txtSubValueAcceptWord15 = new TextEdit();
            txtSubValueAcceptWord14 = new TextEdit();
            txtSubValueAcceptWord13 = new TextEdit();
            txtSubValueAcceptWord12 = new TextEdit();
            txtSubValueAcceptWord11 = new TextEdit();
            txtSubValueRejectWord10 = new TextEdit();
            txtSubValueRejectWord09 = new TextEdit();
            txtSubValueAcceptWord10 = new TextEdit();
            txtSubValueAcceptWord09 = new TextEdit();
            lblWords = new LabelControl();
            txtSubValueRejectWord08 = new TextEdit();
            txtSubValueRejectWord07 = new TextEdit();
            txtSubValueRejectWord06 = new TextEdit();
            txtSubValueRejectWord05 = new TextEdit();
            txtSubValueRejectWord04 = new TextEdit();
            txtSubValueAcceptWord08 = new TextEdit();
            txtSubValueAcceptWord07 = new TextEdit();
            txtSubValueAcceptWord06 = new TextEdit();
            txtSubValueAcceptWord05 = new TextEdit();
            txtSubValueAcceptWord04 = new TextEdit();
            txtSubValueRejectWord03 = new TextEdit();
            txtSubValueRejectWord02 = new TextEdit();
            txtSubValueAcceptWord03 = new TextEdit();
            txtSubValueAcceptWord02 = new TextEdit();
            txtSubValueAcceptWord01 = new TextEdit();
            lblSubValueAcceptWords = new LabelControl();
            lblSubValueRejectWords = new LabelControl();
            txtSubValueRejectWord01 = new TextEdit();
            tipLines = new PictureEdit();
            tipCustomSelection = new PictureEdit();
            btnHelp = new SimpleButton();
            ((ISupportInitialize)lstSubValueField.Properties).BeginInit();
            ((ISupportInitialize)lstSubValueSourceField.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectLength.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptFilter.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectFilter.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptLength.Properties).BeginInit();
            ((ISupportInitialize)radValue.Properties).BeginInit();
            ((ISupportInitialize)barManagerForPopupMenu).BeginInit();
            ((ISupportInitialize)popupMenuAcceptFilter).BeginInit();
            ((ISupportInitialize)popupMenuRejectFilter).BeginInit();
            ((ISupportInitialize)chkWholeWord.Properties).BeginInit();
            ((ISupportInitialize)tipDescription.Properties).BeginInit();
            ((ISupportInitialize)txtDescription.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)tipClear.Properties).BeginInit();
            ((ISupportInitialize)tipAppend.Properties).BeginInit();
            ((ISupportInitialize)chkClear.Properties).BeginInit();
            ((ISupportInitialize)chkAppend.Properties).BeginInit();
            ((ISupportInitialize)chkDeleteDuplicates.Properties).BeginInit();
            ((ISupportInitialize)chkCaseSensitive.Properties).BeginInit();
            ((ISupportInitialize)lstLines.Properties).BeginInit();
            ((ISupportInitialize)txtCustomSelection.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord20.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord19.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord18.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord17.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord16.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord15.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord14.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord13.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord12.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord11.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord10.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord09.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord10.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord09.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord08.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord07.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord06.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord05.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord04.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord08.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord07.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord06.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord05.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord04.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord03.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord02.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord03.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord02.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueAcceptWord01.Properties).BeginInit();
            ((ISupportInitialize)txtSubValueRejectWord01.Properties).BeginInit();
            ((ISupportInitialize)tipLines.Properties).BeginInit();
            ((ISupportInitialize)tipCustomSelection.Properties).BeginInit();
            SuspendLayout();
            // 
            // lblValue
            // 
            lblValue.Location   = new Point(8, 5);
            lblValue.Name       = "lblValue";
            lblValue.Size       = new Size(30, 13);
            lblValue.TabIndex   = 0;
            lblValue.Text       = "Value:";
            // 
            // lblSubValueField
            // 
            lblSubValueField.Location = new Point( 13, 15);
            lblSubValueField.Name     = "lblSubValueField";
            lblSubValueField.Size     = new Size(55, 13);
            lblSubValueField.TabIndex = 0;
            lblSubValueField.Text     = "Index field:";
            // 
            // btnSubValueRejectFilter
            // 
            btnSubValueRejectFilter.Anchor   = AnchorStyles.Right | AnchorStyles.Top;
            btnSubValueRejectFilter.Location = new Point( 579, 349);
            btnSubValueRejectFilter.Name     = "btnSubValueRejectFilter";
            btnSubValueRejectFilter.Size     = new Size(75, 23);
            btnSubValueRejectFilter.TabIndex = 28;
            btnSubValueRejectFilter.Text     = "Setup...";
            btnSubValueRejectFilter.Click   += btnSubValueRejectFilter_Click;
            // 
            // lstSubValueField
            // 
            lstSubValueField.Anchor                                              = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            lstSubValueField.Location                                            = new Point( 179, 12);
            lstSubValueField.Name                                                = "lstSubValueField";
            lstSubValueField.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            lstSubValueField.Properties.DropDownRows                             = 15;
            lstSubValueField.Properties.TextEditStyle                            = TextEditStyles.DisableTextEditor;
            lstSubValueField.Size                                                = new Size(473, 20);
            lstSubValueField.TabIndex                                            = 1;
            lstSubValueField.SelectedIndexChanged                               += lstSubValueField_SelectedIndexChanged;
            // 
            // btnSubValueAcceptFilter
            // 
            btnSubValueAcceptFilter.Anchor   = AnchorStyles.Right | AnchorStyles.Top;
            btnSubValueAcceptFilter.Location = new Point( 579, 297);
            btnSubValueAcceptFilter.Name     = "btnSubValueAcceptFilter";
            btnSubValueAcceptFilter.Size     = new Size(75, 23);
            btnSubValueAcceptFilter.TabIndex = 22;
            btnSubValueAcceptFilter.Text     = "Setup...";
            btnSubValueAcceptFilter.Click   += btnSubValueAcceptFilter_Click;
            // 
            // lblSubValueSourceField
            // 
            lblSubValueSourceField.Location = new Point(13, 67);
            lblSubValueSourceField.Name     = "lblSubValueSourceField";
            lblSubValueSourceField.Size     = new Size(60, 13);
            lblSubValueSourceField.TabIndex = 5;
            lblSubValueSourceField.Text     = "Source field:";
            // 
            // lstSubValueSourceField
            // 
            lstSubValueSourceField.Anchor                                    = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            lstSubValueSourceField.Location                                  = new Point(179, 64);
            lstSubValueSourceField.Name                                      = "lstSubValueSourceField";
            lstSubValueSourceField.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            lstSubValueSourceField.Properties.DropDownRows                   = 15;
            lstSubValueSourceField.Properties.TextEditStyle                  = TextEditStyles.DisableTextEditor;
            lstSubValueSourceField.Size                                      = new Size(473, 20);
            lstSubValueSourceField.TabIndex                                  = 6;
            lstSubValueSourceField.SelectedIndexChanged                     += lstSubValueSourceField_SelectedIndexChanged;
            // 
            // txtSubValueRejectLength
            // 
            txtSubValueRejectLength.EditValue                             = new Decimal(new Int32[] { 20, 0, 0, 0});
            txtSubValueRejectLength.Enabled                               = false;
            txtSubValueRejectLength.Location                              = new Point(179, 376);
            txtSubValueRejectLength.Name                                  = "txtSubValueRejectLength";
            txtSubValueRejectLength.Properties.Buttons.AddRange(new[] { new EditorButton() });
            txtSubValueRejectLength.Properties.Mask.EditMask              = "##0";
            txtSubValueRejectLength.Properties.MaxValue                  = new Decimal(new Int32[] { 255, 0, 0, 0 });
            txtSubValueRejectLength.Size                                  = new Size(55, 20);
            txtSubValueRejectLength.TabIndex                              = 30;
            // 
            // txtSubValueAcceptFilter
            // 
            txtSubValueAcceptFilter.Anchor                                                    = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            txtSubValueAcceptFilter.EditValue                                                 = "";
            txtSubValueAcceptFilter.Location                                                  = new Point(179, 298);
            txtSubValueAcceptFilter.Name                                                      = "txtSubValueAcceptFilter";
            txtSubValueAcceptFilter.Size                                                      = new Size(386, 20);
            txtSubValueAcceptFilter.TabIndex                                                  = 21;
            txtSubValueAcceptFilter.EditValueChanged                                         += txtSubValueAcceptFilter_EditValueChanged;
            // 
            // txtSubValueRejectFilter
            // 
            txtSubValueRejectFilter.Anchor                                                    = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            txtSubValueRejectFilter.EditValue                                                 = "";
            txtSubValueRejectFilter.Location                                                  = new Point(179, 350);
            txtSubValueRejectFilter.Name                                                      = "txtSubValueRejectFilter";
            txtSubValueRejectFilter.Size                                                      = new Size(386, 20);
            txtSubValueRejectFilter.TabIndex                                                  = 27;
            txtSubValueRejectFilter.EditValueChanged                                         += txtSubValueRejectFilter_EditValueChanged;
            // 
            // txtSubValueAcceptLength
            // 
            txtSubValueAcceptLength.EditValue                             = new Decimal(new Int32[] { 20, 0, 0, 0});
            txtSubValueAcceptLength.Enabled                               = false;
            txtSubValueAcceptLength.Location                              = new Point(179, 324);
            txtSubValueAcceptLength.Name                                  = "txtSubValueAcceptLength";
            txtSubValueAcceptLength.Properties.Buttons.AddRange(new[] { new EditorButton() });
            txtSubValueAcceptLength.Properties.Mask.EditMask              = "##0";
            txtSubValueAcceptLength.Properties.MaxValue                  = new Decimal(new Int32[] { 255, 0, 0, 0 });
            txtSubValueAcceptLength.Size                                  = new Size(55, 20);
            txtSubValueAcceptLength.TabIndex                              = 24;
            // 
            // radValue
            // 
            radValue.Location                                                        = new Point(169, -6);
            radValue.Name                                                                              = "radValue";
            radValue.Properties.Appearance.BackColor                                                     = Color.Transparent;
            radValue.Properties.Appearance.Options.UseBackColor                                         = true;
            radValue.Properties.BorderStyle                                                            = BorderStyles.NoBorder;
            radValue.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "Keep all matches"), new RadioGroupItem(null, "Keep first match"), new RadioGroupItem(null, "Keep last match")});
            radValue.Size                                                             = new Size(117, 86);
            radValue.TabIndex                                                        = 1;
            // 
            // btnCancel
            // 
            btnCancel.Anchor       = AnchorStyles.Right | AnchorStyles.Bottom;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location     = new Point(579, 666);
            btnCancel.Name         = "btnCancel";
            btnCancel.Size         = new Size(75, 23);
            btnCancel.TabIndex     = 97;
            btnCancel.Text         = "Cancel";
            // 
            // btnOK
            // 
            btnOK.Anchor     = AnchorStyles.Right | AnchorStyles.Bottom;
            btnOK.Location   = new Point( 490, 666);
            btnOK.Name       = "btnOK";
            btnOK.Size       = new Size(75, 23);
            btnOK.TabIndex   = 96;
            btnOK.Text       = "OK";
            btnOK.Click     += btnOK_Click;
            // 
            // barManagerForPopupMenu
            // 
            barManagerForPopupMenu.DockControls.Add(barDockControlTop);
            barManagerForPopupMenu.DockControls.Add(barDockControlBottom);
            barManagerForPopupMenu.DockControls.Add(barDockControlLeft);
            barManagerForPopupMenu.DockControls.Add(barDockControlRight);
            barManagerForPopupMenu.Form                                     = this;
            barManagerForPopupMenu.ToolTipController                        = toolTipControllerForPopupMenu;
            barManagerForPopupMenu.HighlightedLinkChanged                  += barManagerForPopupMenu_HighlightedLinkChanged;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock             = DockStyle.Top;
            barDockControlTop.Location         = new Point(0, 0);
            barDockControlTop.Manager          = barManagerForPopupMenu;
            barDockControlTop.Size             = new Size(664, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock             = DockStyle.Bottom;
            barDockControlBottom.Location         = new Point(0, 696);
            barDockControlBottom.Manager          = barManagerForPopupMenu;
            barDockControlBottom.Size             = new Size(664, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock             = DockStyle.Left;
            barDockControlLeft.Location         = new Point(0, 0);
            barDockControlLeft.Manager          = barManagerForPopupMenu;
            barDockControlLeft.Size             = new Size(0, 696);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock             = DockStyle.Right;
            barDockControlRight.Location         = new Point(664, 0);
            barDockControlRight.Manager          = barManagerForPopupMenu;
            barDockControlRight.Size             = new Size(0, 696);
            // 
            // toolTipControllerForPopupMenu
            // 
            toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // popupMenuAcceptFilter
            // 
            popupMenuAcceptFilter.Manager = barManagerForPopupMenu;
            popupMenuAcceptFilter.Name    = "popupMenuAcceptFilter";
            // 
            // popupMenuRejectFilter
            // 
            popupMenuRejectFilter.Manager = barManagerForPopupMenu;
            popupMenuRejectFilter.Name    = "popupMenuRejectFilter";
            // 
            // chkWholeWord
            // 
            chkWholeWord.Location                             = new Point( 177, 91);
            chkWholeWord.Name                                 = "chkWholeWord";
            chkWholeWord.Properties.Caption                   = "Match whole word";
            chkWholeWord.Size                                 = new Size(128, 19);
            chkWholeWord.TabIndex                             = 7;
            // 
            // tipDescription
            // 
            tipDescription.EditValue                                 = VellaRel._3.Properties.Resources.Info;
            tipDescription.Location                                  = new Point(88, 35);
            tipDescription.Name                                      = "tipDescription";
            tipDescription.Properties.AllowFocused                  = false;
            tipDescription.Properties.Appearance.BackColor          = Color.Transparent;
            tipDescription.Properties.Appearance.Options.UseBackColor = true;
            tipDescription.Properties.BorderStyle                   = BorderStyles.NoBorder;
            tipDescription.Size                                      = new Size(24, 24);
            toolTipItem29.Text                                      = "Describe the purpose of the rule here (optional). ";
            superToolTip29.Items.Add(toolTipItem29);
            tipDescription.SuperTip                                  = superToolTip29;
            tipDescription.TabIndex                                  = 3;
            tipDescription.ToolTipController                         = toolTipControllerDescription;
            // 
            // toolTipControllerDescription
            // 
            toolTipControllerDescription.AutoPopDelay = 45000;
            // 
            // txtDescription
            // 
            txtDescription.Anchor       = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            txtDescription.EditValue    = "";
            txtDescription.Location     = new Point(179, 38);
            txtDescription.Name         = "txtDescription";
            txtDescription.Size         = new Size(473, 20);
            txtDescription.TabIndex     = 4;
            // 
            // lblDescription
            // 
            lblDescription.Location = new Point( 13, 41);
            lblDescription.Name     = "lblDescription";
            lblDescription.Size     = new Size(57, 13);
            lblDescription.TabIndex = 2;
            lblDescription.Text     = "Description:";
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(lblValue);
            panelControl1.Controls.Add(radValue);
            panelControl1.Location    = new Point( 5, 140);
            panelControl1.Name        = "panelControl1";
            panelControl1.Size        = new Size(300, 77);
            panelControl1.TabIndex    = 9;
            // 
            // btnRejectCustomCharacters
            // 
            btnRejectCustomCharacters.Anchor   = AnchorStyles.Right | AnchorStyles.Top;
            btnRejectCustomCharacters.Location = new Point( 579, 375);
            btnRejectCustomCharacters.Name     = "btnRejectCustomCharacters";
            btnRejectCustomCharacters.Size     = new Size(75, 23);
            btnRejectCustomCharacters.TabIndex = 31;
            btnRejectCustomCharacters.Text     = "Custom...";
            btnRejectCustomCharacters.Click   += btnRejectCustomCharacters_Click;
            // 
            // btnAcceptCustomCharacters
            // 
            btnAcceptCustomCharacters.Anchor   = AnchorStyles.Right | AnchorStyles.Top;
            btnAcceptCustomCharacters.Location = new Point( 579, 323);
            btnAcceptCustomCharacters.Name     = "btnAcceptCustomCharacters";
            btnAcceptCustomCharacters.Size     = new Size(75, 23);
            btnAcceptCustomCharacters.TabIndex = 25;
            btnAcceptCustomCharacters.Text     = "Custom...";
            btnAcceptCustomCharacters.Click   += btnAcceptCustomCharacters_Click;
            // 
            // tipClear
            // 
            tipClear.EditValue                                 = VellaRel._3.Properties.Resources.Info;
            tipClear.Location                                  = new Point( 153, 244);
            tipClear.Name                                      = "tipClear";
            tipClear.Properties.AllowFocused                  = false;
            tipClear.Properties.Appearance.BackColor          = Color.Transparent;
            tipClear.Properties.Appearance.Options.UseBackColor = true;
            tipClear.Properties.BorderStyle                   = BorderStyles.NoBorder;
            tipClear.Size                                      = new Size(24, 24);
            toolTipItem27.Text                                = "If the OCR process returns nothing, the selected index field will be cleared.";
            superToolTip27.Items.Add(toolTipItem27);
            tipClear.SuperTip                                  = superToolTip27;
            tipClear.TabIndex                                  = 16;
            // 
            // tipAppend
            // 
            tipAppend.EditValue                                     = VellaRel._3.Properties.Resources.Info;
            tipAppend.Location                                      = new Point( 153, 218);
            tipAppend.Name                                          = "tipAppend";
            tipAppend.Properties.AllowFocused                      = false;
            tipAppend.Properties.Appearance.BackColor              = Color.Transparent;
            tipAppend.Properties.Appearance.Options.UseBackColor   = true;
            tipAppend.Properties.BorderStyle                       = BorderStyles.NoBorder;
            tipAppend.Size                                          = new Size(24, 24);
            toolTipItem28.Text                                     = "The result will be added to the value that is already in the index field. Disable the option to overwrite with the result.";
            superToolTip28.Items.Add(toolTipItem28);
            tipAppend.SuperTip                                      = superToolTip28;
            tipAppend.TabIndex                                      = 14;
            // 
            // chkClear
            // 
            chkClear.Location = new Point(177, 247);
            chkClear.Name = "chkClear";
            chkClear.Properties.Caption              = "Clear original value if result is blank";
            chkClear.Size = new Size(217, 19);
            chkClear.TabIndex = 17;
            // 
            // chkAppend
            // 
            chkAppend.Enabled                         = false;
            chkAppend.Location                        = new Point( 177, 221);
            chkAppend.Name                            = "chkAppend";
            chkAppend.Properties.Caption              = "Append to original value";
            chkAppend.Size                            = new Size(178, 19);
            chkAppend.TabIndex                        = 15;
            // 
            // chkDeleteDuplicates
            // 
            chkDeleteDuplicates.Location = new Point(177, 273);
            chkDeleteDuplicates.Name = "chkDeleteDuplicates";
            chkDeleteDuplicates.Properties.Caption   = "Delete duplicates";
            chkDeleteDuplicates.Size = new Size(217, 19);
            chkDeleteDuplicates.TabIndex = 18;
            // 
            // chkCaseSensitive
            // 
            chkCaseSensitive.Location                         = new Point( 177, 117);
            chkCaseSensitive.Name                             = "chkCaseSensitive";
            chkCaseSensitive.Properties.Caption               = "Match case";
            chkCaseSensitive.Size                             = new Size(128, 19);
            chkCaseSensitive.TabIndex                         = 8;
            // 
            // lblMasks
            // 
            lblMasks.Location = new Point(12, 301);
            lblMasks.Name = "lblMasks";
            lblMasks.Size = new Size(33, 13);
            lblMasks.TabIndex = 19;
            lblMasks.Text = "Masks:";
            // 
            // lblSubValueAcceptFilter
            // 
            lblSubValueAcceptFilter.Location = new Point(70, 301);
            lblSubValueAcceptFilter.Name = "lblSubValueAcceptFilter";
            lblSubValueAcceptFilter.Size     = new Size(37, 13);
            lblSubValueAcceptFilter.TabIndex = 20;
            lblSubValueAcceptFilter.Text     = "Accept:";
            // 
            // lblSubValueRejectLength
            // 
            lblSubValueRejectLength.Location = new Point( 70, 379);
            lblSubValueRejectLength.Name     = "lblSubValueRejectLength";
            lblSubValueRejectLength.Size     = new Size(77, 13);
            lblSubValueRejectLength.TabIndex = 29;
            lblSubValueRejectLength.Text     = "Minimum length:";
            // 
            // lblSubValueRejectFilter
            // 
            lblSubValueRejectFilter.Location = new Point(70, 353);
            lblSubValueRejectFilter.Name = "lblSubValueRejectFilter";
            lblSubValueRejectFilter.Size     = new Size(35, 13);
            lblSubValueRejectFilter.TabIndex = 26;
            lblSubValueRejectFilter.Text     = "Reject:";
            // 
            // lblSubValueAcceptLength
            // 
            lblSubValueAcceptLength.Location = new Point( 70, 327);
            lblSubValueAcceptLength.Name     = "lblSubValueAcceptLength";
            lblSubValueAcceptLength.Size     = new Size(77, 13);
            lblSubValueAcceptLength.TabIndex = 23;
            lblSubValueAcceptLength.Text     = "Minimum length:";
            // 
            // lblLines
            // 
            lblLines.Location = new Point(345, 145);
            lblLines.Name     = "lblLines";
            lblLines.Size     = new Size(33, 13);
            lblLines.TabIndex = 10;
            lblLines.Text     = "Select:";
            // 
            // lstLines
            // 
            lstLines.Anchor                                              = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            lstLines.Location                                            = new Point(482, 142);
            lstLines.Name                                                = "lstLines";
            lstLines.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            lstLines.Properties.DropDownRows                             = 15;
            lstLines.Properties.Items.AddRange(new object[] { "Match", "Line below match", "Match and line below", "Custom selection"});
            lstLines.Properties.TextEditStyle                            = TextEditStyles.DisableTextEditor;
            lstLines.Size                                                = new Size(170, 20);
            lstLines.TabIndex                                            = 11;
            lstLines.SelectedIndexChanged                               += lstLines_SelectedIndexChanged;
            // 
            // txtCustomSelection
            // 
            txtCustomSelection.Anchor   = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Left;
            txtCustomSelection.EditValue                                  = "";
            txtCustomSelection.Enabled                                    = false;
            txtCustomSelection.Location                                   = new Point(482, 168);
            txtCustomSelection.Name                                       = "txtCustomSelection";
            txtCustomSelection.Size                                       = new Size(170, 20);
            txtCustomSelection.TabIndex                                   = 13;
            // 
            // lblCustomSelection
            // 
            lblCustomSelection.Enabled  = false;
            lblCustomSelection.Location = new Point( 345, 171);
            lblCustomSelection.Name     = "lblCustomSelection";
            lblCustomSelection.Size     = new Size(85, 13);
            lblCustomSelection.TabIndex = 12;
            lblCustomSelection.Text     = "Custom selection:";
            // 
            // lblAccept20
            // 
            lblAccept20.Location = new Point(311, 639);
            lblAccept20.Name = "lblAccept20";
            lblAccept20.Size = new Size(12, 13);
            lblAccept20.TabIndex = 72;
            lblAccept20.Text = "20";
            // 
            // lblAccept19
            // 
            lblAccept19.Location = new Point(311, 613);
            lblAccept19.Name = "lblAccept19";
            lblAccept19.Size = new Size(12, 13);
            lblAccept19.TabIndex = 70;
            lblAccept19.Text = "19";
            // 
            // lblAccept18
            // 
            lblAccept18.Location = new Point(311, 587);
            lblAccept18.Name = "lblAccept18";
            lblAccept18.Size = new Size(12, 13);
            lblAccept18.TabIndex = 68;
            lblAccept18.Text = "18";
            // 
            // lblAccept17
            // 
            lblAccept17.Location = new Point(311, 561);
            lblAccept17.Name = "lblAccept17";
            lblAccept17.Size = new Size(12, 13);
            lblAccept17.TabIndex = 66;
            lblAccept17.Text = "17";
            // 
            // lblAccept16
            // 
            lblAccept16.Location = new Point(311, 535);
            lblAccept16.Name = "lblAccept16";
            lblAccept16.Size = new Size(12, 13);
            lblAccept16.TabIndex = 64;
            lblAccept16.Text = "16";
            // 
            // lblAccept15
            // 
            lblAccept15.Location = new Point(311, 509);
            lblAccept15.Name = "lblAccept15";
            lblAccept15.Size = new Size(12, 13);
            lblAccept15.TabIndex = 62;
            lblAccept15.Text = "15";
            // 
            // lblAccept14
            // 
            lblAccept14.Location = new Point(311, 483);
            lblAccept14.Name = "lblAccept14";
            lblAccept14.Size = new Size(12, 13);
            lblAccept14.TabIndex = 60;
            lblAccept14.Text = "14";
            // 
            // lblAccept13
            // 
            lblAccept13.Location = new Point(311, 457);
            lblAccept13.Name = "lblAccept13";
            lblAccept13.Size = new Size(12, 13);
            lblAccept13.TabIndex = 58;
            lblAccept13.Text = "13";
            // 
            // lblAccept12
            // 
            lblAccept12.Location = new Point(311, 431);
            lblAccept12.Name = "lblAccept12";
            lblAccept12.Size = new Size(12, 13);
            lblAccept12.TabIndex = 56;
            lblAccept12.Text = "12";
            // 
            // lblAccept11
            // 
            lblAccept11.Location = new Point(311, 405);
            lblAccept11.Name = "lblAccept11";
            lblAccept11.Size = new Size(12, 13);
            lblAccept11.TabIndex = 54;
            lblAccept11.Text = "11";
            // 
            // lblReject10
            // 
            lblReject10.Location = new Point(515, 639);
            lblReject10.Name = "lblReject10";
            lblReject10.Size = new Size(12, 13);
            lblReject10.TabIndex = 93;
            lblReject10.Text = "10";
            // 
            // lblReject09
            // 
            lblReject09.Location = new Point(521, 613);
            lblReject09.Name = "lblReject09";
            lblReject09.Size     = new Size(6, 13);
            lblReject09.TabIndex = 91;
            lblReject09.Text     = "9";
            // 
            // lblReject08
            // 
            lblReject08.Location = new Point(521, 587);
            lblReject08.Name     = "lblReject08";
            lblReject08.Size     = new Size(6, 13);
            lblReject08.TabIndex = 89;
            lblReject08.Text     = "8";
            // 
            // lblReject07
            // 
            lblReject07.Location = new Point( 521, 561);
            lblReject07.Name     = "lblReject07";
            lblReject07.Size     = new Size(6, 13);
            lblReject07.TabIndex = 87;
            lblReject07.Text     = "7";
            // 
            // lblReject06
            // 
            lblReject06.Location = new Point( 521, 535);
            lblReject06.Name     = "lblReject06";
            lblReject06.Size     = new Size(6, 13);
            lblReject06.TabIndex = 85;
            lblReject06.Text     = "6";
            // 
            // lblReject05
            // 
            lblReject05.Location = new Point( 521, 509);
            lblReject05.Name     = "lblReject05";
            lblReject05.Size     = new Size(6, 13);
            lblReject05.TabIndex = 83;
            lblReject05.Text     = "5";
            // 
            // lblReject04
            // 
            lblReject04.Location = new Point(521, 483);
            lblReject04.Name     = "lblReject04";
            lblReject04.Size     = new Size(6, 13);
            lblReject04.TabIndex = 81;
            lblReject04.Text     = "4";
            // 
            // lblReject03
            // 
            lblReject03.Location = new Point( 521, 457);
            lblReject03.Name     = "lblReject03";
            lblReject03.Size     = new Size(6, 13);
            lblReject03.TabIndex = 79;
            lblReject03.Text     = "3";
            // 
            // lblReject02
            // 
            lblReject02.Location = new Point(521, 431);
            lblReject02.Name     = "lblReject02";
            lblReject02.Size     = new Size(6, 13);
            lblReject02.TabIndex = 77;
            lblReject02.Text     = "2";
            // 
            // lblReject01
            // 
            lblReject01.Location = new Point(521, 405);
            lblReject01.Name     = "lblReject01";
            lblReject01.Size     = new Size(6, 13);
            lblReject01.TabIndex = 75;
            lblReject01.Text     = "1";
            // 
            // lblAccept10
            // 
            lblAccept10.Location = new Point(161, 639);
            lblAccept10.Name     = "lblAccept10";
            lblAccept10.Size     = new Size(12, 13);
            lblAccept10.TabIndex = 52;
            lblAccept10.Text     = "10";
            // 
            // lblAccept09
            // 
            lblAccept09.Location = new Point(167, 613);
            lblAccept09.Name     = "lblAccept09";
            lblAccept09.Size     = new Size(6, 13);
            lblAccept09.TabIndex = 50;
            lblAccept09.Text     = "9";
            // 
            // lblAccept08
            // 
            lblAccept08.Location = new Point(167, 587);
            lblAccept08.Name     = "lblAccept08";
            lblAccept08.Size     = new Size(6, 13);
            lblAccept08.TabIndex = 48;
            lblAccept08.Text     = "8";
            // 
            // lblAccept07
            // 
            lblAccept07.Location = new Point(167, 561);
            lblAccept07.Name     = "lblAccept07";
            lblAccept07.Size     = new Size(6, 13);
            lblAccept07.TabIndex = 46;
            lblAccept07.Text     = "7";
            // 
            // lblAccept06
            // 
            lblAccept06.Location = new Point( 167, 535);
            lblAccept06.Name     = "lblAccept06";
            lblAccept06.Size     = new Size(6, 13);
            lblAccept06.TabIndex = 44;
            lblAccept06.Text     = "6";
            // 
            // lblAccept05
            // 
            lblAccept05.Location = new Point(167, 509);
            lblAccept05.Name     = "lblAccept05";
            lblAccept05.Size     = new Size(6, 13);
            lblAccept05.TabIndex = 42;
            lblAccept05.Text     = "5";
            // 
            // lblAccept04
            // 
            lblAccept04.Location = new Point(167, 483);
            lblAccept04.Name     = "lblAccept04";
            lblAccept04.Size     = new Size(6, 13);
            lblAccept04.TabIndex = 40;
            lblAccept04.Text     = "4";
            // 
            // lblAccept03
            // 
            lblAccept03.Location = new Point( 167, 457);
            lblAccept03.Name     = "lblAccept03";
            lblAccept03.Size     = new Size(6, 13);
            lblAccept03.TabIndex = 38;
            lblAccept03.Text     = "3";
            // 
            // lblAccept02
            // 
            lblAccept02.Location = new Point( 167, 431);
            lblAccept02.Name     = "lblAccept02";
            lblAccept02.Size     = new Size(6, 13);
            lblAccept02.TabIndex = 36;
            lblAccept02.Text     = "2";
            // 
            // lblAccept01
            // 
            lblAccept01.Location = new Point(167, 405);
            lblAccept01.Name     = "lblAccept01";
            lblAccept01.Size     = new Size(6, 13);
            lblAccept01.TabIndex = 34;
            lblAccept01.Text     = "1";
            // 
            // txtSubValueAcceptWord20
            // 
            txtSubValueAcceptWord20.EditValue                                                    = "";
            txtSubValueAcceptWord20.Location                                                     = new Point(329, 636);
            txtSubValueAcceptWord20.Name                                                         = "txtSubValueAcceptWord20";
            txtSubValueAcceptWord20.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord20.TabIndex                                                     = 73;
            // 
            // txtSubValueAcceptWord19
            // 
            txtSubValueAcceptWord19.EditValue                                                    = "";
            txtSubValueAcceptWord19.Location                                                     = new Point(329, 610);
            txtSubValueAcceptWord19.Name                                                         = "txtSubValueAcceptWord19";
            txtSubValueAcceptWord19.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord19.TabIndex                                                     = 71;
            // 
            // txtSubValueAcceptWord18
            // 
            txtSubValueAcceptWord18.EditValue                                                    = "";
            txtSubValueAcceptWord18.Location                                                     = new Point(329, 584);
            txtSubValueAcceptWord18.Name                                                         = "txtSubValueAcceptWord18";
            txtSubValueAcceptWord18.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord18.TabIndex                                                     = 69;
            // 
            // txtSubValueAcceptWord17
            // 
            txtSubValueAcceptWord17.EditValue                                                    = "";
            txtSubValueAcceptWord17.Location                                                     = new Point(329, 558);
            txtSubValueAcceptWord17.Name                                                         = "txtSubValueAcceptWord17";
            txtSubValueAcceptWord17.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord17.TabIndex                                                     = 67;
            // 
            // txtSubValueAcceptWord16
            // 
            txtSubValueAcceptWord16.EditValue                                                    = "";
            txtSubValueAcceptWord16.Location                                                     = new Point(329, 532);
            txtSubValueAcceptWord16.Name                                                         = "txtSubValueAcceptWord16";
            txtSubValueAcceptWord16.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord16.TabIndex     = 65;
            // 
            // txtSubValueAcceptWord15
            // 
            txtSubValueAcceptWord15.EditValue                                                    = "";
            txtSubValueAcceptWord15.Location                                                     = new Point(329, 506);
            txtSubValueAcceptWord15.Name                                                         = "txtSubValueAcceptWord15";
            txtSubValueAcceptWord15.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord15.TabIndex                                                     = 63;
            // 
            // txtSubValueAcceptWord14
            // 
            txtSubValueAcceptWord14.EditValue                                                    = "";
            txtSubValueAcceptWord14.Location                                                     = new Point(329, 480);
            txtSubValueAcceptWord14.Name                                                         = "txtSubValueAcceptWord14";
            txtSubValueAcceptWord14.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord14.TabIndex                                                     = 61;
            // 
            // txtSubValueAcceptWord13
            // 
            txtSubValueAcceptWord13.EditValue                                                    = "";
            txtSubValueAcceptWord13.Location                                                     = new Point(329, 454);
            txtSubValueAcceptWord13.Name                                                         = "txtSubValueAcceptWord13";
            txtSubValueAcceptWord13.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord13.TabIndex                                                     = 59;
            // 
            // txtSubValueAcceptWord12
            // 
            txtSubValueAcceptWord12.EditValue                                                    = "";
            txtSubValueAcceptWord12.Location                                                     = new Point(329, 428);
            txtSubValueAcceptWord12.Name                                                         = "txtSubValueAcceptWord12";
            txtSubValueAcceptWord12.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord12.TabIndex                                                     = 57;
            // 
            // txtSubValueAcceptWord11
            // 
            txtSubValueAcceptWord11.EditValue                                                    = "";
            txtSubValueAcceptWord11.Location                                                     = new Point(329, 402);
            txtSubValueAcceptWord11.Name                                                         = "txtSubValueAcceptWord11";
            txtSubValueAcceptWord11.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord11.TabIndex = 55;
            // 
            // txtSubValueRejectWord10
            // 
            txtSubValueRejectWord10.EditValue                                                    = "";
            txtSubValueRejectWord10.Location                                                     = new Point(533, 636);
            txtSubValueRejectWord10.Name                                                         = "txtSubValueRejectWord10";
            txtSubValueRejectWord10.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord10.TabIndex                                                     = 94;
            // 
            // txtSubValueRejectWord09
            // 
            txtSubValueRejectWord09.EditValue                                                    = "";
            txtSubValueRejectWord09.Location                                                     = new Point(533, 610);
            txtSubValueRejectWord09.Name                                                         = "txtSubValueRejectWord09";
            txtSubValueRejectWord09.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord09.TabIndex = 92;
            // 
            // txtSubValueAcceptWord10
            // 
            txtSubValueAcceptWord10.EditValue                                                    = "";
            txtSubValueAcceptWord10.Location                                                     = new Point(179, 636);
            txtSubValueAcceptWord10.Name                                                         = "txtSubValueAcceptWord10";
            txtSubValueAcceptWord10.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord10.TabIndex                                                     = 53;
            // 
            // txtSubValueAcceptWord09
            // 
            txtSubValueAcceptWord09.EditValue                                                    = "";
            txtSubValueAcceptWord09.Location                                                     = new Point(179, 610);
            txtSubValueAcceptWord09.Name                                                         = "txtSubValueAcceptWord09";
            txtSubValueAcceptWord09.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord09.TabIndex                                                     = 51;
            // 
            // lblWords
            // 
            lblWords.Location = new Point(13, 405);
            lblWords.Name = "lblWords";
            lblWords.Size = new Size(35, 13);
            lblWords.TabIndex = 32;
            lblWords.Text = "Words:";
            // 
            // txtSubValueRejectWord08
            // 
            txtSubValueRejectWord08.EditValue                                                    = "";
            txtSubValueRejectWord08.Location                                                     = new Point(533, 584);
            txtSubValueRejectWord08.Name                                                         = "txtSubValueRejectWord08";
            txtSubValueRejectWord08.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord08.TabIndex                                                     = 90;
            // 
            // txtSubValueRejectWord07
            // 
            txtSubValueRejectWord07.EditValue                                                    = "";
            txtSubValueRejectWord07.Location                                                     = new Point(533, 558);
            txtSubValueRejectWord07.Name                                                         = "txtSubValueRejectWord07";
            txtSubValueRejectWord07.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord07.TabIndex                                                     = 88;
            // 
            // txtSubValueRejectWord06
            // 
            txtSubValueRejectWord06.EditValue                                                    = "";
            txtSubValueRejectWord06.Location                                                     = new Point(533, 532);
            txtSubValueRejectWord06.Name                                                         = "txtSubValueRejectWord06";
            txtSubValueRejectWord06.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord06.TabIndex                                                     = 86;
            // 
            // txtSubValueRejectWord05
            // 
            txtSubValueRejectWord05.EditValue                                                    = "";
            txtSubValueRejectWord05.Location                                                     = new Point(533, 506);
            txtSubValueRejectWord05.Name                                                         = "txtSubValueRejectWord05";
            txtSubValueRejectWord05.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord05.TabIndex                                                     = 84;
            // 
            // txtSubValueRejectWord04
            // 
            txtSubValueRejectWord04.EditValue                                                    = "";
            txtSubValueRejectWord04.Location                                                     = new Point(533, 480);
            txtSubValueRejectWord04.Name                                                         = "txtSubValueRejectWord04";
            txtSubValueRejectWord04.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord04.TabIndex                                                     = 82;
            // 
            // txtSubValueAcceptWord08
            // 
            txtSubValueAcceptWord08.EditValue                                                    = "";
            txtSubValueAcceptWord08.Location                                                     = new Point(179, 584);
            txtSubValueAcceptWord08.Name                                                         = "txtSubValueAcceptWord08";
            txtSubValueAcceptWord08.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord08.TabIndex                                                     = 49;
            // 
            // txtSubValueAcceptWord07
            // 
            txtSubValueAcceptWord07.EditValue                                                    = "";
            txtSubValueAcceptWord07.Location                                                     = new Point(179, 558);
            txtSubValueAcceptWord07.Name                                                         = "txtSubValueAcceptWord07";
            txtSubValueAcceptWord07.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord07.TabIndex                                                     = 47;
            // 
            // txtSubValueAcceptWord06
            // 
            txtSubValueAcceptWord06.EditValue                                                    = "";
            txtSubValueAcceptWord06.Location                                                     = new Point(179, 532);
            txtSubValueAcceptWord06.Name                                                         = "txtSubValueAcceptWord06";
            txtSubValueAcceptWord06.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord06.TabIndex                                                     = 45;
            // 
            // txtSubValueAcceptWord05
            // 
            txtSubValueAcceptWord05.EditValue                                                    = "";
            txtSubValueAcceptWord05.Location                                                     = new Point(179, 506);
            txtSubValueAcceptWord05.Name                                                         = "txtSubValueAcceptWord05";
            txtSubValueAcceptWord05.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord05.TabIndex                                                     = 43;
            // 
            // txtSubValueAcceptWord04
            // 
            txtSubValueAcceptWord04.EditValue                                                    = "";
            txtSubValueAcceptWord04.Location                                                     = new Point(179, 480);
            txtSubValueAcceptWord04.Name                                                         = "txtSubValueAcceptWord04";
            txtSubValueAcceptWord04.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord04.TabIndex                                                     = 41;
            // 
            // txtSubValueRejectWord03
            // 
            txtSubValueRejectWord03.EditValue                                                    = "";
            txtSubValueRejectWord03.Location                                                     = new Point(533, 454);
            txtSubValueRejectWord03.Name                                                         = "txtSubValueRejectWord03";
            txtSubValueRejectWord03.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord03.TabIndex                                                     = 80;
            // 
            // txtSubValueRejectWord02
            // 
            txtSubValueRejectWord02.EditValue                                                    = "";
            txtSubValueRejectWord02.Location                                                     = new Point(533, 428);
            txtSubValueRejectWord02.Name                                                         = "txtSubValueRejectWord02";
            txtSubValueRejectWord02.Size                                                         = new Size(120, 20);
            txtSubValueRejectWord02.TabIndex                                                     = 78;
            // 
            // txtSubValueAcceptWord03
            // 
            txtSubValueAcceptWord03.EditValue                                                    = "";
            txtSubValueAcceptWord03.Location                                                     = new Point(179, 454);
            txtSubValueAcceptWord03.Name                                                         = "txtSubValueAcceptWord03";
            txtSubValueAcceptWord03.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord03.TabIndex                                                     = 39;
            // 
            // txtSubValueAcceptWord02
            // 
            txtSubValueAcceptWord02.EditValue                                                    = "";
            txtSubValueAcceptWord02.Location                                                     = new Point(179, 428);
            txtSubValueAcceptWord02.Name                                                         = "txtSubValueAcceptWord02";
            txtSubValueAcceptWord02.Size                                                         = new Size(120, 20);
            txtSubValueAcceptWord02.TabIndex                                                     = 37;
            // 
            // txtSubValueAcceptWord01
            // 
            txtSubValueAcceptWord01.EditValue = "";
            txtSubValueAcceptWord01.Location = new Point(179, 402);
            txtSubValueAcceptWord01.Name = "txtSubValueAcceptWord01";
            txtSubValueAcceptWord01.Size = new Size(120, 20);
            txtSubValueAcceptWord01.TabIndex = 35;
            // 
            // lblSubValueAcceptWords
            // 
            lblSubValueAcceptWords.Location = new Point(70, 405);
            lblSubValueAcceptWords.Name = "lblSubValueAcceptWords";
            lblSubValueAcceptWords.Size = new Size(37, 13);
            lblSubValueAcceptWords.TabIndex = 33;
            lblSubValueAcceptWords.Text = "Accept:";
            // 
            // lblSubValueRejectWords
            // 
            lblSubValueRejectWords.Location = new Point(464, 405);
            lblSubValueRejectWords.Name = "lblSubValueRejectWords";
            lblSubValueRejectWords.Size = new Size(35, 13);
            lblSubValueRejectWords.TabIndex = 74;
            lblSubValueRejectWords.Text = "Reject:";
            // 
            // txtSubValueRejectWord01
            // 
            txtSubValueRejectWord01.EditValue = "";
            txtSubValueRejectWord01.Location = new Point(533, 402);
            txtSubValueRejectWord01.Name = "txtSubValueRejectWord01";
            txtSubValueRejectWord01.Size = new Size(120, 20);
            txtSubValueRejectWord01.TabIndex = 76;
            // 
            // tipLines
            // 
            tipLines.EditValue                                 = VellaRel._3.Properties.Resources.Info;
            tipLines.Location                                  = new Point( 392, 139);
            tipLines.Name                                      = "tipLines";
            tipLines.Properties.AllowFocused                  = false;
            tipLines.Properties.Appearance.BackColor          = Color.Transparent;
            tipLines.Properties.Appearance.Options.UseBackColor = true;
            tipLines.Properties.BorderStyle                   = BorderStyles.NoBorder;
            tipLines.Size                                      = new Size(24, 24);
            toolTipTitleItem1.Text                            = "Specify what line(s) must be selected after a match is found.";
            toolTipItem1.Appearance.Image                     = VellaRel._3.Properties.Resources.SelectLine;
            toolTipItem1.Appearance.Options.UseImage          = true;
            toolTipItem1.ImageOptions.Image                   = VellaRel._3.Properties.Resources.SelectLine;
            toolTipItem1.LeftIndent                           = 6;
            toolTipItem1.Text                                 = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            tipLines.SuperTip                                  = superToolTip1;
            tipLines.TabIndex                                  = 97;
            tipLines.ToolTipController                         = toolTipControllerDescription;
            // 
            // tipCustomSelection
            // 
            tipCustomSelection.EditValue                                 = VellaRel._3.Properties.Resources.Info;
            tipCustomSelection.Enabled                                   = false;
            tipCustomSelection.Location                                  = new Point(445, 165);
            tipCustomSelection.Name                                      = "tipCustomSelection";
            tipCustomSelection.Properties.AllowFocused                  = false;
            tipCustomSelection.Properties.Appearance.BackColor          = Color.Transparent;
            tipCustomSelection.Properties.Appearance.Options.UseBackColor = true;
            tipCustomSelection.Properties.BorderStyle                   = BorderStyles.NoBorder;
            tipCustomSelection.Size                                      = new Size(24, 24);
            toolTipItem30.Text                                          = resources.GetString("toolTipItem6.Text");
            superToolTip30.Items.Add(toolTipItem30);
            tipCustomSelection.SuperTip                                  = superToolTip30;
            tipCustomSelection.TabIndex                                  = 98;
            tipCustomSelection.ToolTipController                         = toolTipControllerDescription;
            // 
            // btnHelp
            // 
            btnHelp.Anchor   = AnchorStyles.Right | AnchorStyles.Bottom;
            btnHelp.Location = new Point( 401, 666);
            btnHelp.Name     = "btnHelp";
            btnHelp.Size     = new Size(75, 23);
            btnHelp.TabIndex = 95;
            btnHelp.Text     = "Help";
            btnHelp.Click   += btnHelp_Click;
            // 
            // CRuleFindLineMaskSetupDialog
            // 
            AcceptButton          = btnOK;
            AutoScaleDimensions   = new SizeF(6F, 13F);
            AutoScaleMode         = AutoScaleMode.Font;
            CancelButton          = btnCancel;
            ClientSize            = new Size(664, 696);
            Controls.Add(btnHelp);
            Controls.Add(tipCustomSelection);
            Controls.Add(tipLines);
            Controls.Add(lblAccept20);
            Controls.Add(lblAccept19);
            Controls.Add(lblAccept18);
            Controls.Add(lblAccept17);
            Controls.Add(lblAccept16);
            Controls.Add(lblAccept15);
            Controls.Add(lblAccept14);
            Controls.Add(lblAccept13);
            Controls.Add(lblAccept12);
            Controls.Add(lblAccept11);
            Controls.Add(lblReject10);
            Controls.Add(lblReject09);
            Controls.Add(lblReject08);
            Controls.Add(lblReject07);
            Controls.Add(lblReject06);
            Controls.Add(lblReject05);
            Controls.Add(lblReject04);
            Controls.Add(lblReject03);
            Controls.Add(lblReject02);
            Controls.Add(lblReject01);
            Controls.Add(lblAccept10);
            Controls.Add(lblAccept09);
            Controls.Add(lblAccept08);
            Controls.Add(lblAccept07);
            Controls.Add(lblAccept06);
            Controls.Add(lblAccept05);
            Controls.Add(lblAccept04);
            Controls.Add(lblAccept03);
            Controls.Add(lblAccept02);
            Controls.Add(lblAccept01);
            Controls.Add(txtSubValueAcceptWord20);
            Controls.Add(txtSubValueAcceptWord19);
            Controls.Add(txtSubValueAcceptWord18);
            Controls.Add(txtSubValueAcceptWord17);
            Controls.Add(txtSubValueAcceptWord16);
            Controls.Add(txtSubValueAcceptWord15);
            Controls.Add(txtSubValueAcceptWord14);
            Controls.Add(txtSubValueAcceptWord13);
            Controls.Add(txtSubValueAcceptWord12);
            Controls.Add(txtSubValueAcceptWord11);
            Controls.Add(txtSubValueRejectWord10);
            Controls.Add(txtSubValueRejectWord09);
            Controls.Add(txtSubValueAcceptWord10);
            Controls.Add(txtSubValueAcceptWord09);
            Controls.Add(lblWords);
            Controls.Add(txtSubValueRejectWord08);
            Controls.Add(txtSubValueRejectWord07);
            Controls.Add(txtSubValueRejectWord06);
            Controls.Add(txtSubValueRejectWord05);
            Controls.Add(txtSubValueRejectWord04);
            Controls.Add(txtSubValueAcceptWord08);
            Controls.Add(txtSubValueAcceptWord07);
            Controls.Add(txtSubValueAcceptWord06);
            Controls.Add(txtSubValueAcceptWord05);
            Controls.Add(txtSubValueAcceptWord04);
            Controls.Add(txtSubValueRejectWord03);
            Controls.Add(txtSubValueRejectWord02);
            Controls.Add(txtSubValueAcceptWord03);
            Controls.Add(txtSubValueAcceptWord02);
            Controls.Add(txtSubValueAcceptWord01);
            Controls.Add(lblSubValueAcceptWords);
            Controls.Add(lblSubValueRejectWords);
            Controls.Add(txtSubValueRejectWord01);
            Controls.Add(lblCustomSelection);
            Controls.Add(txtCustomSelection);
            Controls.Add(lblLines);
            Controls.Add(lstLines);
            Controls.Add(lblMasks);
            Controls.Add(lblSubValueAcceptFilter);
            Controls.Add(lblSubValueRejectLength);
            Controls.Add(lblSubValueRejectFilter);
            Controls.Add(lblSubValueAcceptLength);
            Controls.Add(chkCaseSensitive);
            Controls.Add(chkDeleteDuplicates);
            Controls.Add(tipClear);
            Controls.Add(tipAppend);
            Controls.Add(chkClear);
            Controls.Add(chkAppend);
            Controls.Add(btnRejectCustomCharacters);
            Controls.Add(btnAcceptCustomCharacters);
            Controls.Add(txtDescription);
            Controls.Add(lblDescription);
            Controls.Add(chkWholeWord);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(lblSubValueField);
            Controls.Add(btnSubValueRejectFilter);
            Controls.Add(lstSubValueField);
            Controls.Add(btnSubValueAcceptFilter);
            Controls.Add(lblSubValueSourceField);
            Controls.Add(lstSubValueSourceField);
            Controls.Add(txtSubValueRejectLength);
            Controls.Add(txtSubValueAcceptFilter);
            Controls.Add(txtSubValueRejectFilter);
            Controls.Add(txtSubValueAcceptLength);
            Controls.Add(tipDescription);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.ShowIcon = false;
            MaximizeBox           = false;
            MinimizeBox           = false;
            Name                  = "CRuleFindLineMaskSetupDialog";
            ShowInTaskbar         = false;
            StartPosition         = FormStartPosition.CenterParent;
            Text = "Find Line with Mask / Words - Setup";
            Load                 += RuleFindLineMaskSetupDialog_Load;
            Resize               += CRuleFindLineMaskSetupDialog_Resize;
            ((ISupportInitialize)lstSubValueField.Properties).EndInit();
            ((ISupportInitialize)lstSubValueSourceField.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectLength.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptFilter.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectFilter.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptLength.Properties).EndInit();
            ((ISupportInitialize)radValue.Properties).EndInit();
            ((ISupportInitialize)barManagerForPopupMenu).EndInit();
            ((ISupportInitialize)popupMenuAcceptFilter).EndInit();
            ((ISupportInitialize)popupMenuRejectFilter).EndInit();
            ((ISupportInitialize)chkWholeWord.Properties).EndInit();
            ((ISupportInitialize)tipDescription.Properties).EndInit();
            ((ISupportInitialize)txtDescription.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)tipClear.Properties).EndInit();
            ((ISupportInitialize)tipAppend.Properties).EndInit();
            ((ISupportInitialize)chkClear.Properties).EndInit();
            ((ISupportInitialize)chkAppend.Properties).EndInit();
            ((ISupportInitialize)chkDeleteDuplicates.Properties).EndInit();
            ((ISupportInitialize)chkCaseSensitive.Properties).EndInit();
            ((ISupportInitialize)lstLines.Properties).EndInit();
            ((ISupportInitialize)txtCustomSelection.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord20.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord19.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord18.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord17.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord16.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord15.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord14.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord13.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord12.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord11.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord10.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord09.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord10.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord09.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord08.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord07.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord06.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord05.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord04.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord08.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord07.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord06.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord05.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord04.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord03.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord02.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord03.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord02.Properties).EndInit();
            ((ISupportInitialize)txtSubValueAcceptWord01.Properties).EndInit();
            ((ISupportInitialize)txtSubValueRejectWord01.Properties).EndInit();
            ((ISupportInitialize)tipLines.Properties).EndInit();
            ((ISupportInitialize)tipCustomSelection.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the bar manager, both tooltip controllers and both popup menus,
            // which were created with it, so disposing it releases them along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
   }
}
