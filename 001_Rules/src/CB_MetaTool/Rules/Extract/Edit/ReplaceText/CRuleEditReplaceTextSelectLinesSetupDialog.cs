/*
 * A modal setup dialog that edits the line-selection settings of a replace-text rule: match mode,
 * case and whole-word flags, accept and reject masks with minimum lengths, custom character masks,
 * up to 20 accept and 10 reject words, and which lines to select. The constructor copies a
 * SelectLines object into the controls, and the SelectLines property builds a new object from the
 * controls when it is read. The two custom character masks have no control of their own, so they
 * live in fields that only the sub-dialogs change. btnOK_Click validates the custom line list and
 * both masks and lets the dialog close with OK only when every check passes. ResizeWords rebuilds
 * the three word columns whenever the form width changes, using gaps measured from the designer
 * layout.
 */
namespace CB_MetaTool.Rules.Extract.Edit.ReplaceText
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;

	using GALRANIA.Common;

	using VellaRel._3;
	using VellaRel._3.Dialogs;
	using VellaRel._3.Properties;

	using Match = CB_MetaTool.Rules.Extract.Find.LineMask.CRuleFindLineMask.Match;
	using LineSelection = CB_MetaTool.Rules.Extract.Find.LineMask.CRuleFindLineMask.LineSelection;

	/// <summary>
	/// The caller passes the current settings to the constructor and reads SelectLines after
	/// ShowDialog returns OK.
	/// </summary>
	public class CRuleEditReplaceTextSelectLinesSetupDialog : XtraForm
	{
		#region SelectLines

		/// <summary>
		/// Carries the accept custom character mask from the constructor to the SelectLines getter.
		/// It changes only when the custom characters sub-dialog closes with OK.
		/// </summary>
		CustomCharacterMask	m_AcceptCustomCharacterMask;
		CustomCharacterMask	m_RejectCustomCharacterMask;

		/// <summary>
		/// Each read builds a fresh SelectLines from the current control state. Masks pass through
		/// Normalize, which can throw on text it rejects; btnOK_Click runs the same Normalize
		/// before allowing OK, so a read after OK gets normalized masks.
		/// </summary>
		internal SelectLines SelectLines
		{
			get
			{
				SelectLines	rtnValue = new SelectLines();

				rtnValue.WholeWord				= this.chkWholeWord.Checked;
				rtnValue.CaseSensitive			= this.chkCaseSensitive.Checked;
				rtnValue.AcceptMask				= ValidateMask.Instance.Normalize(this.txtSubValueAcceptFilter.Text);
				rtnValue.AcceptLength			= (int)this.txtSubValueAcceptLength.Value;
				rtnValue.RejectMask				= ValidateMask.Instance.Normalize(this.txtSubValueRejectFilter.Text);
				rtnValue.RejectLength			= (int)this.txtSubValueRejectLength.Value;
				// Radio index 0, 1 and 2 map to All, First and Last. This order must match the
				// radio items and the reverse mapping in the constructor.
				rtnValue.MatchType				= new Match[]
				{
					Match.All,
					Match.First,
					Match.Last
				}[this.radValue.SelectedIndex];

				// The mask objects are handed over exactly as the fields hold them.
				rtnValue.AcceptCustomCharacterMask = m_AcceptCustomCharacterMask;
				rtnValue.RejectCustomCharacterMask = m_RejectCustomCharacterMask;

				List<string>					listOfWords = new List<string>();

				// Only non-empty boxes are collected, so gaps close up. If boxes 1 and 3 hold
				// text, AcceptWords has two entries, and reopening the dialog puts them in boxes 1
				// and 2.
				foreach (TextEdit words in new TextEdit[]
				{
					this.txtSubValueAcceptWord01,
					this.txtSubValueAcceptWord02,
					this.txtSubValueAcceptWord03,
					this.txtSubValueAcceptWord04,
					this.txtSubValueAcceptWord05,
					this.txtSubValueAcceptWord06,
					this.txtSubValueAcceptWord07,
					this.txtSubValueAcceptWord08,
					this.txtSubValueAcceptWord09,
					this.txtSubValueAcceptWord10,
					this.txtSubValueAcceptWord11,
					this.txtSubValueAcceptWord12,
					this.txtSubValueAcceptWord13,
					this.txtSubValueAcceptWord14,
					this.txtSubValueAcceptWord15,
					this.txtSubValueAcceptWord16,
					this.txtSubValueAcceptWord17,
					this.txtSubValueAcceptWord18,
					this.txtSubValueAcceptWord19,
					this.txtSubValueAcceptWord20
				})
				{
					if (!string.IsNullOrEmpty(words.Text))
					{
						listOfWords.Add(words.Text);
					}
				}

				rtnValue.AcceptWords = listOfWords.ToArray();

				listOfWords = new List<string>();

				// Same compaction as the accept words, over the 10 reject boxes.
				foreach (TextEdit words in new TextEdit[]
				{
					this.txtSubValueRejectWord01,
					this.txtSubValueRejectWord02,
					this.txtSubValueRejectWord03,
					this.txtSubValueRejectWord04,
					this.txtSubValueRejectWord05,
					this.txtSubValueRejectWord06,
					this.txtSubValueRejectWord07,
					this.txtSubValueRejectWord08,
					this.txtSubValueRejectWord09,
					this.txtSubValueRejectWord10
				})
				{
					if (!string.IsNullOrEmpty(words.Text))
					{
						listOfWords.Add(words.Text);
					}
				}

				rtnValue.RejectWords = listOfWords.ToArray();

				rtnValue.Lines = this.Lines;
				rtnValue.CustomSelection = this.txtCustomSelection.Text;

				return rtnValue;
			}
		}

		/// <summary>
		/// Maps the combo index 0 to 3 onto First, Second, FirstAndSecond and CustomList. The order
		/// must match the lstLines items and the reverse mapping in the constructor.
		/// </summary>
		LineSelection Lines
		{
			get
			{
				return new LineSelection[]
				{
					LineSelection.First,
					LineSelection.Second,
					LineSelection.FirstAndSecond,
					LineSelection.CustomList
				}[this.lstLines.SelectedIndex];
			}
		}
		#endregion SelectLines

		public CRuleEditReplaceTextSelectLinesSetupDialog(SelectLines selectLines)
		{
			// Runs first so every control exists before the widths below are measured.
			InitializeComponent();

			// These measurements must be taken from the untouched designer layout, before Load
			// calls ResizeWords and moves controls. With the designer box width of 120,
			// m_Widths[0] is Width minus 360, so at designer size each box gets (Width -
			// m_Widths[0]) / 3 = 120 again.
			m_Widths[0] = this.Width - 3 * this.txtSubValueAcceptWord01.Width;
			// The gap from accept column 1 to the number labels of column 2. From the designer
			// positions this is 311 - 299 = 12.
			m_Widths[1] = Gap(this.txtSubValueAcceptWord01, this.lblAccept11);
			m_Widths[2] = Gap(this.lblSubValueRejectWords, this.lblReject01);
			// The gap from a number label to its box, 533 - 527 = 6 in the designer. ResizeWords
			// also uses it between the column 2 labels and boxes.
			m_Widths[3] = Gap(this.lblReject01, this.txtSubValueRejectWord01);
			m_Widths[4] = this.txtSubValueRejectWord01.Width;
			// The right margin of the reject column, measured against the Cancel button, which is
			// anchored to the right.
			m_Widths[5] = this.btnCancel.Right - this.txtSubValueRejectWord01.Right;

			this.barManagerForPopupMenu.ForceLinkCreate();
			// Fills each popup menu with mask items. A click inserts the chosen item into the
			// matching mask text box through ValidateText.UpdateText.
			ValidateMask.Instance.UpdateMenu(this.popupMenuAcceptFilter, new ItemClickEventHandler(this.popupMenuAcceptFilter_ItemClick));
			ValidateMask.Instance.UpdateMenu(this.popupMenuRejectFilter, new ItemClickEventHandler(this.popupMenuRejectFilter_ItemClick));
				
			this.chkWholeWord.Checked			= selectLines.WholeWord;
			this.chkCaseSensitive.Checked		= selectLines.CaseSensitive;
			// Localize is the display form of the stored mask, and the getter's Normalize turns it
			// back. Setting Text raises EditValueChanged, which enables the length spinner and
			// colours the text.
			this.txtSubValueAcceptFilter.Text	= ValidateMask.Instance.Localize(selectLines.AcceptMask);
			this.txtSubValueAcceptLength.Value	= selectLines.AcceptLength;
			this.txtSubValueRejectFilter.Text	= ValidateMask.Instance.Localize(selectLines.RejectMask);
			this.txtSubValueRejectLength.Value	= selectLines.RejectLength;
			// Last maps to 2 and First to 1. Any other value maps to 0, which is All.
			this.radValue.SelectedIndex =
				(selectLines.MatchType == Match.Last ? 2 : (selectLines.MatchType == Match.First ? 1 : 0));

			// The sub-dialogs start from these values.
			m_AcceptCustomCharacterMask = selectLines.AcceptCustomCharacterMask;
			m_RejectCustomCharacterMask = selectLines.RejectCustomCharacterMask;

			TextEdit[] accepts = new TextEdit[]
			{
				this.txtSubValueAcceptWord01,
				this.txtSubValueAcceptWord02,
				this.txtSubValueAcceptWord03,
				this.txtSubValueAcceptWord04,
				this.txtSubValueAcceptWord05,
				this.txtSubValueAcceptWord06,
				this.txtSubValueAcceptWord07,
				this.txtSubValueAcceptWord08,
				this.txtSubValueAcceptWord09,
				this.txtSubValueAcceptWord10,
				this.txtSubValueAcceptWord11,
				this.txtSubValueAcceptWord12,
				this.txtSubValueAcceptWord13,
				this.txtSubValueAcceptWord14,
				this.txtSubValueAcceptWord15,
				this.txtSubValueAcceptWord16,
				this.txtSubValueAcceptWord17,
				this.txtSubValueAcceptWord18,
				this.txtSubValueAcceptWord19,
				this.txtSubValueAcceptWord20
			};
			// The loop is bounded by both lengths. Words beyond the 20 boxes are dropped, and
			// fewer words leave the trailing boxes empty. AcceptWords must not be null.
			for (int index = 0; index < selectLines.AcceptWords.Length && index < accepts.Length; ++index)
			{
				accepts[index].Text = selectLines.AcceptWords[index];
			}

			TextEdit[] rejects = new TextEdit[]
			{
				this.txtSubValueRejectWord01,
				this.txtSubValueRejectWord02,
				this.txtSubValueRejectWord03,
				this.txtSubValueRejectWord04,
				this.txtSubValueRejectWord05,
				this.txtSubValueRejectWord06,
				this.txtSubValueRejectWord07,
				this.txtSubValueRejectWord08,
				this.txtSubValueRejectWord09,
				this.txtSubValueRejectWord10
			};

			// Only the first 10 reject words fit.
			for (int index = 0; index < selectLines.RejectWords.Length && index < rejects.Length; ++index)
			{
				rejects[index].Text = selectLines.RejectWords[index];
			}

			// Second maps to 1, FirstAndSecond to 2 and CustomList to 3; anything else maps to 0.
			// Assigning the index raises SelectedIndexChanged, which enables the custom selection
			// controls only for CustomList.
			this.lstLines.SelectedIndex =
				selectLines.Lines == LineSelection.Second ? 1 :
				(selectLines.Lines == LineSelection.FirstAndSecond ? 2 :
				(selectLines.Lines == LineSelection.CustomList ? 3 : 0));
			this.txtCustomSelection.Text		= selectLines.CustomSelection;
		}

		/// <summary>
		/// Min and max height are both the current height, so the dialog resizes only horizontally.
		/// Its width ranges from the designer width up to the screen working area.
		/// </summary>
		private void CRuleEditReplaceTextSelectLinesSetupDialog_Load(object sender, EventArgs e)
		{
			var s = Screen.FromControl(this);
			this.MaximumSize = new System.Drawing.Size(s.WorkingArea.Width, this.Size.Height);
			this.MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
			this.ResizeWords();
		}

		private void CRuleEditReplaceTextSelectLinesSetupDialog_Resize(object sender, EventArgs e)
		{
			this.ResizeWords();
		}

		/// <summary>
		/// The layout gaps measured in the constructor, indexed as described there. Entries are set
		/// once and read on every resize.
		/// </summary>
		private readonly int[] m_Widths = new int[6];

		/// <summary>
		/// Each row holds an accept box from column 1, the number label and box of accept column 2,
		/// and the reject label and box. The two accept columns flow from the left, and the reject
		/// column is pinned to the right edge of the Cancel button. Layout is suspended so the 50
		/// moves redraw once.
		/// </summary>
		private void ResizeWords()
		{
			this.SuspendLayout();
			foreach (Control[] line in new Control[][]
			{
				new Control[]
				{
					this.txtSubValueAcceptWord01,
					this.lblAccept11,
					this.txtSubValueAcceptWord11,
					this.lblReject01,
					this.txtSubValueRejectWord01
				},
				new Control[]
				{
					this.txtSubValueAcceptWord02,
					this.lblAccept12,
					this.txtSubValueAcceptWord12,
					this.lblReject02,
					this.txtSubValueRejectWord02
				},
				new Control[]
				{
					this.txtSubValueAcceptWord03,
					this.lblAccept13,
					this.txtSubValueAcceptWord13,
					this.lblReject03,
					this.txtSubValueRejectWord03
				},
				new Control[]
				{
					this.txtSubValueAcceptWord04,
					this.lblAccept14,
					this.txtSubValueAcceptWord14,
					this.lblReject04,
					this.txtSubValueRejectWord04
				},
				new Control[]
				{
					this.txtSubValueAcceptWord05,
					this.lblAccept15,
					this.txtSubValueAcceptWord15,
					this.lblReject05,
					this.txtSubValueRejectWord05
				},
				new Control[]
				{
					this.txtSubValueAcceptWord06,
					this.lblAccept16,
					this.txtSubValueAcceptWord16,
					this.lblReject06,
					this.txtSubValueRejectWord06
				},
				new Control[]
				{
					this.txtSubValueAcceptWord07,
					this.lblAccept17,
					this.txtSubValueAcceptWord17,
					this.lblReject07,
					this.txtSubValueRejectWord07
				},
				new Control[]
				{
					this.txtSubValueAcceptWord08,
					this.lblAccept18,
					this.txtSubValueAcceptWord18,
					this.lblReject08,
					this.txtSubValueRejectWord08
				},
				new Control[]
				{
					this.txtSubValueAcceptWord09,
					this.lblAccept19,
					this.txtSubValueAcceptWord19,
					this.lblReject09,
					this.txtSubValueRejectWord09
				},
				new Control[]
				{
					this.txtSubValueAcceptWord10,
					this.lblAccept20,
					this.txtSubValueAcceptWord20,
					this.lblReject10,
					this.txtSubValueRejectWord10
				}
			})
			{
				Control	a = line[0], b = line[2], c = line[4];
				// All three boxes share the width left over after the fixed parts. For example,
				// widening the form by 30 pixels from its designer width gives each box 10 more
				// pixels.
				a.Size	= b.Size = c.Size = new Size((this.Width - m_Widths[0]) / 3, line[0].Height);
				// Column 1 boxes keep their left edge, so their number labels never move. Column 2
				// flows from the right edge of column 1.
				line[1].Location = new Point(line[0].Right + m_Widths[1], line[1].Top);
				line[2].Location = new Point(line[1].Right + m_Widths[3], line[2].Top);
				// The reject box is right-aligned so it keeps its margin to the Cancel button.
				line[4].Location = new Point(this.btnCancel.Right - m_Widths[5] - line[4].Width, line[4].Top);
				// The reject number label is placed to the left of its box, using the same
				// label-to-box gap.
				line[3].Location = new Point(line[4].Left - m_Widths[3] - line[3].Width, line[3].Top);
				// Only the first row carries the "Reject:" header, which follows that row's number
				// label.
				if (this.txtSubValueAcceptWord01 == line[0])
				{
					this.lblSubValueRejectWords.Location = new Point(
						line[3].Left - m_Widths[2] - this.lblSubValueRejectWords.Width,
						this.lblSubValueRejectWords.Top);
				}
			}
			this.ResumeLayout();
		}

		private void lstLines_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The custom selection label, tip icon and text box are usable only while Custom
			// selection is chosen.
			this.lblCustomSelection.Enabled = this.tipCustomSelection.Enabled = this.txtCustomSelection.Enabled =
					(LineSelection.CustomList == this.Lines);
		}

		private void popupMenuAcceptFilter_ItemClick(object sender, ItemClickEventArgs e)
		{
			ValidateText.UpdateText(this.txtSubValueAcceptFilter, e.Item);
		}

		private void txtSubValueAcceptFilter_EditValueChanged(object sender, EventArgs e)
		{
			// A minimum length only has meaning with a mask, so the spinner is disabled while the
			// mask text is empty.
			this.txtSubValueAcceptLength.Enabled = (0 < this.txtSubValueAcceptFilter.Text.Length);
			this.SubValueValidateAcceptFilter();
		}

		/// <summary>
		/// Normalize is called only to see whether it throws; its result is discarded. Valid text
		/// takes the label's colour, and text Normalize rejects turns red.
		/// </summary>
		private void SubValueValidateAcceptFilter()
		{
			try
			{
				ValidateMask.Instance.Normalize(this.txtSubValueAcceptFilter.Text);
				this.txtSubValueAcceptFilter.Properties.Appearance.ForeColor = this.lblSubValueAcceptFilter.Appearance.ForeColor;
			}
			catch (Exception)
			{
				this.txtSubValueAcceptFilter.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			}
		}

		private void btnSubValueAcceptFilter_Click(object sender, EventArgs e)
		{
			Utilities.ShowMenu(this, this.btnSubValueAcceptFilter, this.popupMenuAcceptFilter);
		}

		private void btnAcceptCustomCharacters_Click(object sender, EventArgs e)
		{
			// Cancelling the sub-dialog leaves the held mask unchanged.
			using (CustomCharacterMaskSetupDialog dialog = new CustomCharacterMaskSetupDialog(m_AcceptCustomCharacterMask))
			{
				if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
				{
					m_AcceptCustomCharacterMask = dialog.CustomCharacterMask;
				}
			}
		}

		private void txtSubValueRejectFilter_EditValueChanged(object sender, EventArgs e)
		{
			this.txtSubValueRejectLength.Enabled = (0 < this.txtSubValueRejectFilter.Text.Length);
			this.SubValueValidateRejectFilter();
		}

		/// <summary>
		/// Same colour check as the accept filter, for the reject mask.
		/// </summary>
		private void SubValueValidateRejectFilter()
		{
			try
			{
				ValidateMask.Instance.Normalize(this.txtSubValueRejectFilter.Text);
				this.txtSubValueRejectFilter.Properties.Appearance.ForeColor = this.lblSubValueRejectFilter.Appearance.ForeColor;
			}
			catch (Exception)
			{
				this.txtSubValueRejectFilter.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			}
		}

		private void btnSubValueRejectFilter_Click(object sender, EventArgs e)
		{
			Utilities.ShowMenu(this, this.btnSubValueRejectFilter, this.popupMenuRejectFilter);
		}

		private void popupMenuRejectFilter_ItemClick(object sender, ItemClickEventArgs e)
		{
			ValidateText.UpdateText(this.txtSubValueRejectFilter, e.Item);
		}

		private void btnRejectCustomCharacters_Click(object sender, EventArgs e)
		{
			using (CustomCharacterMaskSetupDialog dialog = new CustomCharacterMaskSetupDialog(m_RejectCustomCharacterMask))
			{
				if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
				{
					m_RejectCustomCharacterMask = dialog.CustomCharacterMask;
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Resetting the result first keeps the form open on any failure. Each check throws
			// with a user message, which the catch shows while the dialog stays up.
			this.DialogResult = System.Windows.Forms.DialogResult.None;

			try
			{
				// The number list is checked only for Custom selection. Focus moves to the box
				// first so the user lands on the bad entry after the message.
				if (LineSelection.CustomList == this.Lines)
				{
					this.txtCustomSelection.Focus();
					NumberList.Validate(this.txtCustomSelection.Text);
				}

				// Accepts...
				if (0 < this.txtSubValueAcceptFilter.Text.Length)
				{
					// The mask is expanded only to learn its length. Any failure in Normalize or
					// ExpandedMask is replaced by a fixed message.
					int minMaskLength;
					try
					{
						this.txtSubValueAcceptFilter.Focus();
						string maskString = ValidateMask.Instance.Normalize(this.txtSubValueAcceptFilter.Text);
						ExpandedMask mask = new ExpandedMask(maskString);
						minMaskLength = mask.Length;
					}
					catch (Exception)
					{
						throw new Exception("Invalid Accept Mask");
					}
					// The minimum length must lie between 1 and the expanded mask length. If a
					// mask expands to 5 characters, 6 is refused with a message naming 5, and 5
					// passes.
					if (decimal.Zero >= this.txtSubValueAcceptLength.Value)
					{
						this.txtSubValueAcceptLength.Focus();
						throw new Exception("The Accept minimum length must be at least 1.");
					}
					if (this.txtSubValueAcceptLength.Value > minMaskLength)
					{
						this.txtSubValueAcceptLength.Focus();
						throw new Exception(string.Format("The minimum length may not exceed the mask length: {0}", minMaskLength));
					}
				}

				// Rejects...
				if (0 < this.txtSubValueRejectFilter.Text.Length)
				{
					// The same checks as the accept mask, applied to the reject mask and its
					// length.
					int	minMaskLength;
					try
					{
						this.txtSubValueRejectFilter.Focus();
						string maskString = ValidateMask.Instance.Normalize(this.txtSubValueRejectFilter.Text);
						ExpandedMask mask = new ExpandedMask(maskString);
						minMaskLength = mask.Length;
					}
					catch (Exception)
					{
						throw new Exception("Invalid Reject Mask");
					}
					if (decimal.Zero >= this.txtSubValueRejectLength.Value)
					{
						this.txtSubValueRejectLength.Focus();
						throw new Exception("The Reject minimum length must be at least 1.");
					}
					if (this.txtSubValueRejectLength.Value > minMaskLength)
					{
						this.txtSubValueRejectLength.Focus();
						throw new Exception(string.Format("The minimum length may not exceed the mask length: {0}", minMaskLength));
					}
				}

				// Reached only when every check has passed. Setting the result closes the modal
				// form, and the caller then reads SelectLines.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch (Exception exception)
			{
				XtraMessageBox.Show(exception.Message, this.Text);
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Opens the help page through the shell's default handler for the address.
			System.Diagnostics.Process.Start("https://www.metatool-help.example/metatool/metatool-help/extraction/060-660/#05");
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRuleEditReplaceTextSelectLinesSetupDialog));
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			this.tipCustomSelection = new DevExpress.XtraEditors.PictureEdit();
			this.toolTipControllerDescription = new DevExpress.Utils.ToolTipController(this.components);
			this.tipLines = new DevExpress.XtraEditors.PictureEdit();
			this.lblAccept20 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept19 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept18 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept17 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept16 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept15 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept14 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept13 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept12 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept11 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject09 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject10 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject08 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject07 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject06 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject05 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject04 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject03 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject02 = new DevExpress.XtraEditors.LabelControl();
			this.lblReject01 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept10 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept09 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept08 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept07 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept06 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept05 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept04 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept03 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept02 = new DevExpress.XtraEditors.LabelControl();
			this.lblAccept01 = new DevExpress.XtraEditors.LabelControl();
			this.txtSubValueAcceptWord20 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord19 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord18 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord17 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord16 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord15 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord14 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord13 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord12 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord11 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectWord10 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectWord09 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord10 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord09 = new DevExpress.XtraEditors.TextEdit();
			this.lblWords = new DevExpress.XtraEditors.LabelControl();
			this.txtSubValueRejectWord08 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectWord06 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectWord05 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectWord07 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectWord04 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord08 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord07 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord06 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord05 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord04 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectWord03 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectWord02 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord03 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord02 = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptWord01 = new DevExpress.XtraEditors.TextEdit();
			this.lblSubValueAcceptWords = new DevExpress.XtraEditors.LabelControl();
			this.lblSubValueRejectWords = new DevExpress.XtraEditors.LabelControl();
			this.txtSubValueRejectWord01 = new DevExpress.XtraEditors.TextEdit();
			this.lblCustomSelection = new DevExpress.XtraEditors.LabelControl();
			this.txtCustomSelection = new DevExpress.XtraEditors.TextEdit();
			this.lblLines = new DevExpress.XtraEditors.LabelControl();
			this.lstLines = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblMasks = new DevExpress.XtraEditors.LabelControl();
			this.lblSubValueAcceptFilter = new DevExpress.XtraEditors.LabelControl();
			this.lblSubValueRejectLength = new DevExpress.XtraEditors.LabelControl();
			this.lblSubValueRejectFilter = new DevExpress.XtraEditors.LabelControl();
			this.lblSubValueAcceptLength = new DevExpress.XtraEditors.LabelControl();
			this.chkCaseSensitive = new DevExpress.XtraEditors.CheckEdit();
			this.btnRejectCustomCharacters = new DevExpress.XtraEditors.SimpleButton();
			this.btnAcceptCustomCharacters = new DevExpress.XtraEditors.SimpleButton();
			this.chkWholeWord = new DevExpress.XtraEditors.CheckEdit();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
			this.popupMenuAcceptFilter = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.popupMenuRejectFilter = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnSubValueRejectFilter = new DevExpress.XtraEditors.SimpleButton();
			this.btnSubValueAcceptFilter = new DevExpress.XtraEditors.SimpleButton();
			this.txtSubValueRejectLength = new DevExpress.XtraEditors.SpinEdit();
			this.txtSubValueAcceptFilter = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueRejectFilter = new DevExpress.XtraEditors.TextEdit();
			this.txtSubValueAcceptLength = new DevExpress.XtraEditors.SpinEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.lblValue = new DevExpress.XtraEditors.LabelControl();
			this.radValue = new DevExpress.XtraEditors.RadioGroup();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.tipCustomSelection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tipLines.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord20.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord19.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord18.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord17.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord16.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord15.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord14.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord13.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord12.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord09.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord09.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord08.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord06.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord05.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord07.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord08.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord07.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord06.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord05.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSelection.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lstLines.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWholeWord.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuAcceptFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuRejectFilter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radValue.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tipCustomSelection
			// 
			this.tipCustomSelection.EditValue = VellaRel._3.Properties.Resources.Info;
			this.tipCustomSelection.Enabled = false;
			this.tipCustomSelection.Location = new System.Drawing.Point(445, 81);
			this.tipCustomSelection.Name = "tipCustomSelection";
			this.tipCustomSelection.Properties.AllowFocused = false;
			this.tipCustomSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tipCustomSelection.Properties.Appearance.Options.UseBackColor = true;
			this.tipCustomSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tipCustomSelection.Size = new System.Drawing.Size(24, 24);
			toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
			superToolTip1.Items.Add(toolTipItem3);
			this.tipCustomSelection.SuperTip = superToolTip1;
			this.tipCustomSelection.TabIndex = 8;
			this.tipCustomSelection.ToolTipController = this.toolTipControllerDescription;
			// 
			// toolTipControllerDescription
			// 
			this.toolTipControllerDescription.AutoPopDelay = 45000;
			// 
			// tipLines
			// 
			this.tipLines.EditValue = VellaRel._3.Properties.Resources.Info;
			this.tipLines.Location = new System.Drawing.Point(392, 55);
			this.tipLines.Name = "tipLines";
			this.tipLines.Properties.AllowFocused = false;
			this.tipLines.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tipLines.Properties.Appearance.Options.UseBackColor = true;
			this.tipLines.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tipLines.Size = new System.Drawing.Size(24, 24);
			toolTipTitleItem1.Text = "Specify what line(s) must be selected after a match is found.";
			toolTipItem1.Appearance.Image = VellaRel._3.Properties.Resources.SelectLine;
			toolTipItem1.Appearance.Options.UseImage = true;
			toolTipItem1.ImageOptions.Image = VellaRel._3.Properties.Resources.SelectLine;
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
			superToolTip2.Items.Add(toolTipTitleItem1);
			superToolTip2.Items.Add(toolTipItem1);
			this.tipLines.SuperTip = superToolTip2;
			this.tipLines.TabIndex = 5;
			this.tipLines.ToolTipController = this.toolTipControllerDescription;
			// 
			// lblAccept20
			// 
			this.lblAccept20.Location = new System.Drawing.Point(311, 474);
			this.lblAccept20.Name = "lblAccept20";
			this.lblAccept20.Size = new System.Drawing.Size(12, 13);
			this.lblAccept20.TabIndex = 63;
			this.lblAccept20.Text = "20";
			// 
			// lblAccept19
			// 
			this.lblAccept19.Location = new System.Drawing.Point(311, 448);
			this.lblAccept19.Name = "lblAccept19";
			this.lblAccept19.Size = new System.Drawing.Size(12, 13);
			this.lblAccept19.TabIndex = 61;
			this.lblAccept19.Text = "19";
			// 
			// lblAccept18
			// 
			this.lblAccept18.Location = new System.Drawing.Point(311, 422);
			this.lblAccept18.Name = "lblAccept18";
			this.lblAccept18.Size = new System.Drawing.Size(12, 13);
			this.lblAccept18.TabIndex = 59;
			this.lblAccept18.Text = "18";
			// 
			// lblAccept17
			// 
			this.lblAccept17.Location = new System.Drawing.Point(311, 396);
			this.lblAccept17.Name = "lblAccept17";
			this.lblAccept17.Size = new System.Drawing.Size(12, 13);
			this.lblAccept17.TabIndex = 57;
			this.lblAccept17.Text = "17";
			// 
			// lblAccept16
			// 
			this.lblAccept16.Location = new System.Drawing.Point(311, 370);
			this.lblAccept16.Name = "lblAccept16";
			this.lblAccept16.Size = new System.Drawing.Size(12, 13);
			this.lblAccept16.TabIndex = 55;
			this.lblAccept16.Text = "16";
			// 
			// lblAccept15
			// 
			this.lblAccept15.Location = new System.Drawing.Point(311, 344);
			this.lblAccept15.Name = "lblAccept15";
			this.lblAccept15.Size = new System.Drawing.Size(12, 13);
			this.lblAccept15.TabIndex = 53;
			this.lblAccept15.Text = "15";
			// 
			// lblAccept14
			// 
			this.lblAccept14.Location = new System.Drawing.Point(311, 318);
			this.lblAccept14.Name = "lblAccept14";
			this.lblAccept14.Size = new System.Drawing.Size(12, 13);
			this.lblAccept14.TabIndex = 51;
			this.lblAccept14.Text = "14";
			// 
			// lblAccept13
			// 
			this.lblAccept13.Location = new System.Drawing.Point(311, 292);
			this.lblAccept13.Name = "lblAccept13";
			this.lblAccept13.Size = new System.Drawing.Size(12, 13);
			this.lblAccept13.TabIndex = 49;
			this.lblAccept13.Text = "13";
			// 
			// lblAccept12
			// 
			this.lblAccept12.Location = new System.Drawing.Point(311, 266);
			this.lblAccept12.Name = "lblAccept12";
			this.lblAccept12.Size = new System.Drawing.Size(12, 13);
			this.lblAccept12.TabIndex = 47;
			this.lblAccept12.Text = "12";
			// 
			// lblAccept11
			// 
			this.lblAccept11.Location = new System.Drawing.Point(311, 240);
			this.lblAccept11.Name = "lblAccept11";
			this.lblAccept11.Size = new System.Drawing.Size(12, 13);
			this.lblAccept11.TabIndex = 45;
			this.lblAccept11.Text = "11";
			// 
			// lblReject09
			// 
			this.lblReject09.Location = new System.Drawing.Point(521, 448);
			this.lblReject09.Name = "lblReject09";
			this.lblReject09.Size = new System.Drawing.Size(6, 13);
			this.lblReject09.TabIndex = 82;
			this.lblReject09.Text = "9";
			// 
			// lblReject10
			// 
			this.lblReject10.Location = new System.Drawing.Point(515, 474);
			this.lblReject10.Name = "lblReject10";
			this.lblReject10.Size = new System.Drawing.Size(12, 13);
			this.lblReject10.TabIndex = 84;
			this.lblReject10.Text = "10";
			// 
			// lblReject08
			// 
			this.lblReject08.Location = new System.Drawing.Point(521, 422);
			this.lblReject08.Name = "lblReject08";
			this.lblReject08.Size = new System.Drawing.Size(6, 13);
			this.lblReject08.TabIndex = 80;
			this.lblReject08.Text = "8";
			// 
			// lblReject07
			// 
			this.lblReject07.Location = new System.Drawing.Point(521, 396);
			this.lblReject07.Name = "lblReject07";
			this.lblReject07.Size = new System.Drawing.Size(6, 13);
			this.lblReject07.TabIndex = 78;
			this.lblReject07.Text = "7";
			// 
			// lblReject06
			// 
			this.lblReject06.Location = new System.Drawing.Point(521, 370);
			this.lblReject06.Name = "lblReject06";
			this.lblReject06.Size = new System.Drawing.Size(6, 13);
			this.lblReject06.TabIndex = 76;
			this.lblReject06.Text = "6";
			// 
			// lblReject05
			// 
			this.lblReject05.Location = new System.Drawing.Point(521, 344);
			this.lblReject05.Name = "lblReject05";
			this.lblReject05.Size = new System.Drawing.Size(6, 13);
			this.lblReject05.TabIndex = 74;
			this.lblReject05.Text = "5";
			// 
			// lblReject04
			// 
			this.lblReject04.Location = new System.Drawing.Point(521, 318);
			this.lblReject04.Name = "lblReject04";
			this.lblReject04.Size = new System.Drawing.Size(6, 13);
			this.lblReject04.TabIndex = 72;
			this.lblReject04.Text = "4";
			// 
			// lblReject03
			// 
			this.lblReject03.Location = new System.Drawing.Point(521, 292);
			this.lblReject03.Name = "lblReject03";
			this.lblReject03.Size = new System.Drawing.Size(6, 13);
			this.lblReject03.TabIndex = 70;
			this.lblReject03.Text = "3";
			// 
			// lblReject02
			// 
			this.lblReject02.Location = new System.Drawing.Point(521, 266);
			this.lblReject02.Name = "lblReject02";
			this.lblReject02.Size = new System.Drawing.Size(6, 13);
			this.lblReject02.TabIndex = 68;
			this.lblReject02.Text = "2";
			// 
			// lblReject01
			// 
			this.lblReject01.Location = new System.Drawing.Point(521, 240);
			this.lblReject01.Name = "lblReject01";
			this.lblReject01.Size = new System.Drawing.Size(6, 13);
			this.lblReject01.TabIndex = 66;
			this.lblReject01.Text = "1";
			// 
			// lblAccept10
			// 
			this.lblAccept10.Location = new System.Drawing.Point(161, 474);
			this.lblAccept10.Name = "lblAccept10";
			this.lblAccept10.Size = new System.Drawing.Size(12, 13);
			this.lblAccept10.TabIndex = 43;
			this.lblAccept10.Text = "10";
			// 
			// lblAccept09
			// 
			this.lblAccept09.Location = new System.Drawing.Point(167, 448);
			this.lblAccept09.Name = "lblAccept09";
			this.lblAccept09.Size = new System.Drawing.Size(6, 13);
			this.lblAccept09.TabIndex = 41;
			this.lblAccept09.Text = "9";
			// 
			// lblAccept08
			// 
			this.lblAccept08.Location = new System.Drawing.Point(167, 422);
			this.lblAccept08.Name = "lblAccept08";
			this.lblAccept08.Size = new System.Drawing.Size(6, 13);
			this.lblAccept08.TabIndex = 39;
			this.lblAccept08.Text = "8";
			// 
			// lblAccept07
			// 
			this.lblAccept07.Location = new System.Drawing.Point(167, 396);
			this.lblAccept07.Name = "lblAccept07";
			this.lblAccept07.Size = new System.Drawing.Size(6, 13);
			this.lblAccept07.TabIndex = 37;
			this.lblAccept07.Text = "7";
			// 
			// lblAccept06
			// 
			this.lblAccept06.Location = new System.Drawing.Point(167, 370);
			this.lblAccept06.Name = "lblAccept06";
			this.lblAccept06.Size = new System.Drawing.Size(6, 13);
			this.lblAccept06.TabIndex = 35;
			this.lblAccept06.Text = "6";
			// 
			// lblAccept05
			// 
			this.lblAccept05.Location = new System.Drawing.Point(167, 344);
			this.lblAccept05.Name = "lblAccept05";
			this.lblAccept05.Size = new System.Drawing.Size(6, 13);
			this.lblAccept05.TabIndex = 33;
			this.lblAccept05.Text = "5";
			// 
			// lblAccept04
			// 
			this.lblAccept04.Location = new System.Drawing.Point(167, 318);
			this.lblAccept04.Name = "lblAccept04";
			this.lblAccept04.Size = new System.Drawing.Size(6, 13);
			this.lblAccept04.TabIndex = 31;
			this.lblAccept04.Text = "4";
			// 
			// lblAccept03
			// 
			this.lblAccept03.Location = new System.Drawing.Point(167, 292);
			this.lblAccept03.Name = "lblAccept03";
			this.lblAccept03.Size = new System.Drawing.Size(6, 13);
			this.lblAccept03.TabIndex = 29;
			this.lblAccept03.Text = "3";
			// 
			// lblAccept02
			// 
			this.lblAccept02.Location = new System.Drawing.Point(167, 266);
			this.lblAccept02.Name = "lblAccept02";
			this.lblAccept02.Size = new System.Drawing.Size(6, 13);
			this.lblAccept02.TabIndex = 27;
			this.lblAccept02.Text = "2";
			// 
			// lblAccept01
			// 
			this.lblAccept01.Location = new System.Drawing.Point(167, 240);
			this.lblAccept01.Name = "lblAccept01";
			this.lblAccept01.Size = new System.Drawing.Size(6, 13);
			this.lblAccept01.TabIndex = 25;
			this.lblAccept01.Text = "1";
			// 
			// txtSubValueAcceptWord20
			// 
			this.txtSubValueAcceptWord20.EditValue = "";
			this.txtSubValueAcceptWord20.Location = new System.Drawing.Point(329, 471);
			this.txtSubValueAcceptWord20.Name = "txtSubValueAcceptWord20";
			this.txtSubValueAcceptWord20.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord20.TabIndex = 64;
			// 
			// txtSubValueAcceptWord19
			// 
			this.txtSubValueAcceptWord19.EditValue = "";
			this.txtSubValueAcceptWord19.Location = new System.Drawing.Point(329, 445);
			this.txtSubValueAcceptWord19.Name = "txtSubValueAcceptWord19";
			this.txtSubValueAcceptWord19.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord19.TabIndex = 62;
			// 
			// txtSubValueAcceptWord18
			// 
			this.txtSubValueAcceptWord18.EditValue = "";
			this.txtSubValueAcceptWord18.Location = new System.Drawing.Point(329, 419);
			this.txtSubValueAcceptWord18.Name = "txtSubValueAcceptWord18";
			this.txtSubValueAcceptWord18.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord18.TabIndex = 60;
			// 
			// txtSubValueAcceptWord17
			// 
			this.txtSubValueAcceptWord17.EditValue = "";
			this.txtSubValueAcceptWord17.Location = new System.Drawing.Point(329, 393);
			this.txtSubValueAcceptWord17.Name = "txtSubValueAcceptWord17";
			this.txtSubValueAcceptWord17.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord17.TabIndex = 58;
			// 
			// txtSubValueAcceptWord16
			// 
			this.txtSubValueAcceptWord16.EditValue = "";
			this.txtSubValueAcceptWord16.Location = new System.Drawing.Point(329, 367);
			this.txtSubValueAcceptWord16.Name = "txtSubValueAcceptWord16";
			this.txtSubValueAcceptWord16.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord16.TabIndex = 56;
			// 
			// txtSubValueAcceptWord15
			// 
			this.txtSubValueAcceptWord15.EditValue = "";
			this.txtSubValueAcceptWord15.Location = new System.Drawing.Point(329, 341);
			this.txtSubValueAcceptWord15.Name = "txtSubValueAcceptWord15";
			this.txtSubValueAcceptWord15.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord15.TabIndex = 54;
			// 
			// txtSubValueAcceptWord14
			// 
			this.txtSubValueAcceptWord14.EditValue = "";
			this.txtSubValueAcceptWord14.Location = new System.Drawing.Point(329, 315);
			this.txtSubValueAcceptWord14.Name = "txtSubValueAcceptWord14";
			this.txtSubValueAcceptWord14.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord14.TabIndex = 52;
			// 
			// txtSubValueAcceptWord13
			// 
			this.txtSubValueAcceptWord13.EditValue = "";
			this.txtSubValueAcceptWord13.Location = new System.Drawing.Point(329, 289);
			this.txtSubValueAcceptWord13.Name = "txtSubValueAcceptWord13";
			this.txtSubValueAcceptWord13.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord13.TabIndex = 50;
			// 
			// txtSubValueAcceptWord12
			// 
			this.txtSubValueAcceptWord12.EditValue = "";
			this.txtSubValueAcceptWord12.Location = new System.Drawing.Point(329, 263);
			this.txtSubValueAcceptWord12.Name = "txtSubValueAcceptWord12";
			this.txtSubValueAcceptWord12.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord12.TabIndex = 48;
			// 
			// txtSubValueAcceptWord11
			// 
			this.txtSubValueAcceptWord11.EditValue = "";
			this.txtSubValueAcceptWord11.Location = new System.Drawing.Point(329, 237);
			this.txtSubValueAcceptWord11.Name = "txtSubValueAcceptWord11";
			this.txtSubValueAcceptWord11.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord11.TabIndex = 46;
			// 
			// txtSubValueRejectWord10
			// 
			this.txtSubValueRejectWord10.EditValue = "";
			this.txtSubValueRejectWord10.Location = new System.Drawing.Point(533, 471);
			this.txtSubValueRejectWord10.Name = "txtSubValueRejectWord10";
			this.txtSubValueRejectWord10.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord10.TabIndex = 85;
			// 
			// txtSubValueRejectWord09
			// 
			this.txtSubValueRejectWord09.EditValue = "";
			this.txtSubValueRejectWord09.Location = new System.Drawing.Point(533, 445);
			this.txtSubValueRejectWord09.Name = "txtSubValueRejectWord09";
			this.txtSubValueRejectWord09.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord09.TabIndex = 83;
			// 
			// txtSubValueAcceptWord10
			// 
			this.txtSubValueAcceptWord10.EditValue = "";
			this.txtSubValueAcceptWord10.Location = new System.Drawing.Point(179, 471);
			this.txtSubValueAcceptWord10.Name = "txtSubValueAcceptWord10";
			this.txtSubValueAcceptWord10.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord10.TabIndex = 44;
			// 
			// txtSubValueAcceptWord09
			// 
			this.txtSubValueAcceptWord09.EditValue = "";
			this.txtSubValueAcceptWord09.Location = new System.Drawing.Point(179, 445);
			this.txtSubValueAcceptWord09.Name = "txtSubValueAcceptWord09";
			this.txtSubValueAcceptWord09.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord09.TabIndex = 42;
			// 
			// lblWords
			// 
			this.lblWords.Location = new System.Drawing.Point(13, 240);
			this.lblWords.Name = "lblWords";
			this.lblWords.Size = new System.Drawing.Size(35, 13);
			this.lblWords.TabIndex = 23;
			this.lblWords.Text = "Words:";
			// 
			// txtSubValueRejectWord08
			// 
			this.txtSubValueRejectWord08.EditValue = "";
			this.txtSubValueRejectWord08.Location = new System.Drawing.Point(533, 419);
			this.txtSubValueRejectWord08.Name = "txtSubValueRejectWord08";
			this.txtSubValueRejectWord08.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord08.TabIndex = 81;
			// 
			// txtSubValueRejectWord06
			// 
			this.txtSubValueRejectWord06.EditValue = "";
			this.txtSubValueRejectWord06.Location = new System.Drawing.Point(533, 367);
			this.txtSubValueRejectWord06.Name = "txtSubValueRejectWord06";
			this.txtSubValueRejectWord06.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord06.TabIndex = 77;
			// 
			// txtSubValueRejectWord05
			// 
			this.txtSubValueRejectWord05.EditValue = "";
			this.txtSubValueRejectWord05.Location = new System.Drawing.Point(533, 341);
			this.txtSubValueRejectWord05.Name = "txtSubValueRejectWord05";
			this.txtSubValueRejectWord05.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord05.TabIndex = 75;
			// 
			// txtSubValueRejectWord07
			// 
			this.txtSubValueRejectWord07.EditValue = "";
			this.txtSubValueRejectWord07.Location = new System.Drawing.Point(533, 393);
			this.txtSubValueRejectWord07.Name = "txtSubValueRejectWord07";
			this.txtSubValueRejectWord07.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord07.TabIndex = 79;
			// 
			// txtSubValueRejectWord04
			// 
			this.txtSubValueRejectWord04.EditValue = "";
			this.txtSubValueRejectWord04.Location = new System.Drawing.Point(533, 315);
			this.txtSubValueRejectWord04.Name = "txtSubValueRejectWord04";
			this.txtSubValueRejectWord04.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord04.TabIndex = 73;
			// 
			// txtSubValueAcceptWord08
			// 
			this.txtSubValueAcceptWord08.EditValue = "";
			this.txtSubValueAcceptWord08.Location = new System.Drawing.Point(179, 419);
			this.txtSubValueAcceptWord08.Name = "txtSubValueAcceptWord08";
			this.txtSubValueAcceptWord08.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord08.TabIndex = 40;
			// 
			// txtSubValueAcceptWord07
			// 
			this.txtSubValueAcceptWord07.EditValue = "";
			this.txtSubValueAcceptWord07.Location = new System.Drawing.Point(179, 393);
			this.txtSubValueAcceptWord07.Name = "txtSubValueAcceptWord07";
			this.txtSubValueAcceptWord07.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord07.TabIndex = 38;
			// 
			// txtSubValueAcceptWord06
			// 
			this.txtSubValueAcceptWord06.EditValue = "";
			this.txtSubValueAcceptWord06.Location = new System.Drawing.Point(179, 367);
			this.txtSubValueAcceptWord06.Name = "txtSubValueAcceptWord06";
			this.txtSubValueAcceptWord06.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord06.TabIndex = 36;
			// 
			// txtSubValueAcceptWord05
			// 
			this.txtSubValueAcceptWord05.EditValue = "";
			this.txtSubValueAcceptWord05.Location = new System.Drawing.Point(179, 341);
			this.txtSubValueAcceptWord05.Name = "txtSubValueAcceptWord05";
			this.txtSubValueAcceptWord05.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord05.TabIndex = 34;
			// 
			// txtSubValueAcceptWord04
			// 
			this.txtSubValueAcceptWord04.EditValue = "";
			this.txtSubValueAcceptWord04.Location = new System.Drawing.Point(179, 315);
			this.txtSubValueAcceptWord04.Name = "txtSubValueAcceptWord04";
			this.txtSubValueAcceptWord04.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord04.TabIndex = 32;
			// 
			// txtSubValueRejectWord03
			// 
			this.txtSubValueRejectWord03.EditValue = "";
			this.txtSubValueRejectWord03.Location = new System.Drawing.Point(533, 289);
			this.txtSubValueRejectWord03.Name = "txtSubValueRejectWord03";
			this.txtSubValueRejectWord03.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord03.TabIndex = 71;
			// 
			// txtSubValueRejectWord02
			// 
			this.txtSubValueRejectWord02.EditValue = "";
			this.txtSubValueRejectWord02.Location = new System.Drawing.Point(533, 263);
			this.txtSubValueRejectWord02.Name = "txtSubValueRejectWord02";
			this.txtSubValueRejectWord02.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord02.TabIndex = 69;
			// 
			// txtSubValueAcceptWord03
			// 
			this.txtSubValueAcceptWord03.EditValue = "";
			this.txtSubValueAcceptWord03.Location = new System.Drawing.Point(179, 289);
			this.txtSubValueAcceptWord03.Name = "txtSubValueAcceptWord03";
			this.txtSubValueAcceptWord03.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord03.TabIndex = 30;
			// 
			// txtSubValueAcceptWord02
			// 
			this.txtSubValueAcceptWord02.EditValue = "";
			this.txtSubValueAcceptWord02.Location = new System.Drawing.Point(179, 263);
			this.txtSubValueAcceptWord02.Name = "txtSubValueAcceptWord02";
			this.txtSubValueAcceptWord02.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord02.TabIndex = 28;
			// 
			// txtSubValueAcceptWord01
			// 
			this.txtSubValueAcceptWord01.EditValue = "";
			this.txtSubValueAcceptWord01.Location = new System.Drawing.Point(179, 237);
			this.txtSubValueAcceptWord01.Name = "txtSubValueAcceptWord01";
			this.txtSubValueAcceptWord01.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueAcceptWord01.TabIndex = 26;
			// 
			// lblSubValueAcceptWords
			// 
			this.lblSubValueAcceptWords.Location = new System.Drawing.Point(70, 240);
			this.lblSubValueAcceptWords.Name = "lblSubValueAcceptWords";
			this.lblSubValueAcceptWords.Size = new System.Drawing.Size(37, 13);
			this.lblSubValueAcceptWords.TabIndex = 24;
			this.lblSubValueAcceptWords.Text = "Accept:";
			// 
			// lblSubValueRejectWords
			// 
			this.lblSubValueRejectWords.Location = new System.Drawing.Point(464, 240);
			this.lblSubValueRejectWords.Name = "lblSubValueRejectWords";
			this.lblSubValueRejectWords.Size = new System.Drawing.Size(35, 13);
			this.lblSubValueRejectWords.TabIndex = 65;
			this.lblSubValueRejectWords.Text = "Reject:";
			// 
			// txtSubValueRejectWord01
			// 
			this.txtSubValueRejectWord01.EditValue = "";
			this.txtSubValueRejectWord01.Location = new System.Drawing.Point(533, 237);
			this.txtSubValueRejectWord01.Name = "txtSubValueRejectWord01";
			this.txtSubValueRejectWord01.Size = new System.Drawing.Size(120, 20);
			this.txtSubValueRejectWord01.TabIndex = 67;
			// 
			// lblCustomSelection
			// 
			this.lblCustomSelection.Enabled = false;
			this.lblCustomSelection.Location = new System.Drawing.Point(345, 87);
			this.lblCustomSelection.Name = "lblCustomSelection";
			this.lblCustomSelection.Size = new System.Drawing.Size(85, 13);
			this.lblCustomSelection.TabIndex = 7;
			this.lblCustomSelection.Text = "Custom selection:";
			// 
			// txtCustomSelection
			// 
			this.txtCustomSelection.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtCustomSelection.EditValue = "";
			this.txtCustomSelection.Enabled = false;
			this.txtCustomSelection.Location = new System.Drawing.Point(482, 84);
			this.txtCustomSelection.Name = "txtCustomSelection";
			this.txtCustomSelection.Size = new System.Drawing.Size(170, 20);
			this.txtCustomSelection.TabIndex = 9;
			// 
			// lblLines
			// 
			this.lblLines.Location = new System.Drawing.Point(345, 61);
			this.lblLines.Name = "lblLines";
			this.lblLines.Size = new System.Drawing.Size(33, 13);
			this.lblLines.TabIndex = 4;
			this.lblLines.Text = "Select:";
			// 
			// lstLines
			// 
			this.lstLines.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.lstLines.Location = new System.Drawing.Point(482, 58);
			this.lstLines.Name = "lstLines";
			this.lstLines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lstLines.Properties.DropDownRows = 15;
			this.lstLines.Properties.Items.AddRange(new object[] {
            "Match",
            "Line below match",
            "Match and line below",
            "Custom selection"});
			this.lstLines.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.lstLines.Size = new System.Drawing.Size(170, 20);
			this.lstLines.TabIndex = 6;
			this.lstLines.SelectedIndexChanged += new System.EventHandler(this.lstLines_SelectedIndexChanged);
			// 
			// lblMasks
			// 
			this.lblMasks.Location = new System.Drawing.Point(12, 136);
			this.lblMasks.Name = "lblMasks";
			this.lblMasks.Size = new System.Drawing.Size(33, 13);
			this.lblMasks.TabIndex = 10;
			this.lblMasks.Text = "Masks:";
			// 
			// lblSubValueAcceptFilter
			// 
			this.lblSubValueAcceptFilter.Location = new System.Drawing.Point(70, 136);
			this.lblSubValueAcceptFilter.Name = "lblSubValueAcceptFilter";
			this.lblSubValueAcceptFilter.Size = new System.Drawing.Size(37, 13);
			this.lblSubValueAcceptFilter.TabIndex = 11;
			this.lblSubValueAcceptFilter.Text = "Accept:";
			// 
			// lblSubValueRejectLength
			// 
			this.lblSubValueRejectLength.Location = new System.Drawing.Point(70, 214);
			this.lblSubValueRejectLength.Name = "lblSubValueRejectLength";
			this.lblSubValueRejectLength.Size = new System.Drawing.Size(77, 13);
			this.lblSubValueRejectLength.TabIndex = 20;
			this.lblSubValueRejectLength.Text = "Minimum length:";
			// 
			// lblSubValueRejectFilter
			// 
			this.lblSubValueRejectFilter.Location = new System.Drawing.Point(70, 188);
			this.lblSubValueRejectFilter.Name = "lblSubValueRejectFilter";
			this.lblSubValueRejectFilter.Size = new System.Drawing.Size(35, 13);
			this.lblSubValueRejectFilter.TabIndex = 17;
			this.lblSubValueRejectFilter.Text = "Reject:";
			// 
			// lblSubValueAcceptLength
			// 
			this.lblSubValueAcceptLength.Location = new System.Drawing.Point(70, 162);
			this.lblSubValueAcceptLength.Name = "lblSubValueAcceptLength";
			this.lblSubValueAcceptLength.Size = new System.Drawing.Size(77, 13);
			this.lblSubValueAcceptLength.TabIndex = 14;
			this.lblSubValueAcceptLength.Text = "Minimum length:";
			// 
			// chkCaseSensitive
			// 
			this.chkCaseSensitive.Location = new System.Drawing.Point(177, 33);
			this.chkCaseSensitive.Name = "chkCaseSensitive";
			this.chkCaseSensitive.Properties.Caption = "Match case";
			this.chkCaseSensitive.Size = new System.Drawing.Size(128, 19);
			this.chkCaseSensitive.TabIndex = 1;
			// 
			// btnRejectCustomCharacters
			// 
			this.btnRejectCustomCharacters.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnRejectCustomCharacters.Location = new System.Drawing.Point(579, 210);
			this.btnRejectCustomCharacters.Name = "btnRejectCustomCharacters";
			this.btnRejectCustomCharacters.Size = new System.Drawing.Size(75, 23);
			this.btnRejectCustomCharacters.TabIndex = 22;
			this.btnRejectCustomCharacters.Text = "Custom...";
			this.btnRejectCustomCharacters.Click += new System.EventHandler(this.btnRejectCustomCharacters_Click);
			// 
			// btnAcceptCustomCharacters
			// 
			this.btnAcceptCustomCharacters.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnAcceptCustomCharacters.Location = new System.Drawing.Point(579, 158);
			this.btnAcceptCustomCharacters.Name = "btnAcceptCustomCharacters";
			this.btnAcceptCustomCharacters.Size = new System.Drawing.Size(75, 23);
			this.btnAcceptCustomCharacters.TabIndex = 16;
			this.btnAcceptCustomCharacters.Text = "Custom...";
			this.btnAcceptCustomCharacters.Click += new System.EventHandler(this.btnAcceptCustomCharacters_Click);
			// 
			// chkWholeWord
			// 
			this.chkWholeWord.Location = new System.Drawing.Point(177, 7);
			this.chkWholeWord.Name = "chkWholeWord";
			this.chkWholeWord.Properties.Caption = "Match whole word";
			this.chkWholeWord.Size = new System.Drawing.Size(128, 19);
			this.chkWholeWord.TabIndex = 0;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 538);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(664, 0);
			this.barDockControlRight.Manager = this.barManagerForPopupMenu;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 538);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 538);
			this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
			this.barDockControlBottom.Size = new System.Drawing.Size(664, 0);
			// 
			// toolTipControllerForPopupMenu
			// 
			this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
			// 
			// popupMenuAcceptFilter
			// 
			this.popupMenuAcceptFilter.Manager = this.barManagerForPopupMenu;
			this.popupMenuAcceptFilter.Name = "popupMenuAcceptFilter";
			// 
			// barManagerForPopupMenu
			// 
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
			this.barManagerForPopupMenu.Form = this;
			this.barManagerForPopupMenu.ToolTipController = this.toolTipControllerForPopupMenu;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManagerForPopupMenu;
			this.barDockControlTop.Size = new System.Drawing.Size(664, 0);
			// 
			// popupMenuRejectFilter
			// 
			this.popupMenuRejectFilter.Manager = this.barManagerForPopupMenu;
			this.popupMenuRejectFilter.Name = "popupMenuRejectFilter";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(579, 505);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 88;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.Location = new System.Drawing.Point(490, 505);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 87;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnSubValueRejectFilter
			// 
			this.btnSubValueRejectFilter.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnSubValueRejectFilter.Location = new System.Drawing.Point(579, 184);
			this.btnSubValueRejectFilter.Name = "btnSubValueRejectFilter";
			this.btnSubValueRejectFilter.Size = new System.Drawing.Size(75, 23);
			this.btnSubValueRejectFilter.TabIndex = 19;
			this.btnSubValueRejectFilter.Text = "Setup...";
			this.btnSubValueRejectFilter.Click += new System.EventHandler(this.btnSubValueRejectFilter_Click);
			// 
			// btnSubValueAcceptFilter
			// 
			this.btnSubValueAcceptFilter.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnSubValueAcceptFilter.Location = new System.Drawing.Point(579, 132);
			this.btnSubValueAcceptFilter.Name = "btnSubValueAcceptFilter";
			this.btnSubValueAcceptFilter.Size = new System.Drawing.Size(75, 23);
			this.btnSubValueAcceptFilter.TabIndex = 13;
			this.btnSubValueAcceptFilter.Text = "Setup...";
			this.btnSubValueAcceptFilter.Click += new System.EventHandler(this.btnSubValueAcceptFilter_Click);
			// 
			// txtSubValueRejectLength
			// 
			this.txtSubValueRejectLength.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.txtSubValueRejectLength.Enabled = false;
			this.txtSubValueRejectLength.Location = new System.Drawing.Point(179, 211);
			this.txtSubValueRejectLength.Name = "txtSubValueRejectLength";
			this.txtSubValueRejectLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtSubValueRejectLength.Properties.Mask.EditMask = "##0";
			this.txtSubValueRejectLength.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.txtSubValueRejectLength.Size = new System.Drawing.Size(55, 20);
			this.txtSubValueRejectLength.TabIndex = 21;
			// 
			// txtSubValueAcceptFilter
			// 
			this.txtSubValueAcceptFilter.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtSubValueAcceptFilter.EditValue = "";
			this.txtSubValueAcceptFilter.Location = new System.Drawing.Point(179, 133);
			this.txtSubValueAcceptFilter.Name = "txtSubValueAcceptFilter";
			this.txtSubValueAcceptFilter.Size = new System.Drawing.Size(386, 20);
			this.txtSubValueAcceptFilter.TabIndex = 12;
			this.txtSubValueAcceptFilter.EditValueChanged += new System.EventHandler(this.txtSubValueAcceptFilter_EditValueChanged);
			// 
			// txtSubValueRejectFilter
			// 
			this.txtSubValueRejectFilter.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtSubValueRejectFilter.EditValue = "";
			this.txtSubValueRejectFilter.Location = new System.Drawing.Point(179, 185);
			this.txtSubValueRejectFilter.Name = "txtSubValueRejectFilter";
			this.txtSubValueRejectFilter.Size = new System.Drawing.Size(386, 20);
			this.txtSubValueRejectFilter.TabIndex = 18;
			this.txtSubValueRejectFilter.EditValueChanged += new System.EventHandler(this.txtSubValueRejectFilter_EditValueChanged);
			// 
			// txtSubValueAcceptLength
			// 
			this.txtSubValueAcceptLength.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.txtSubValueAcceptLength.Enabled = false;
			this.txtSubValueAcceptLength.Location = new System.Drawing.Point(179, 159);
			this.txtSubValueAcceptLength.Name = "txtSubValueAcceptLength";
			this.txtSubValueAcceptLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtSubValueAcceptLength.Properties.Mask.EditMask = "##0";
			this.txtSubValueAcceptLength.Properties.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.txtSubValueAcceptLength.Size = new System.Drawing.Size(55, 20);
			this.txtSubValueAcceptLength.TabIndex = 15;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.lblValue);
			this.panelControl1.Controls.Add(this.radValue);
			this.panelControl1.Location = new System.Drawing.Point(5, 56);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(300, 80);
			this.panelControl1.TabIndex = 2;
			// 
			// lblValue
			// 
			this.lblValue.Location = new System.Drawing.Point(8, 5);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(30, 13);
			this.lblValue.TabIndex = 0;
			this.lblValue.Text = "Value:";
			this.lblValue.Visible = false;
			// 
			// radValue
			// 
			this.radValue.Location = new System.Drawing.Point(169, -5);
			this.radValue.Name = "radValue";
			this.radValue.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radValue.Properties.Appearance.Options.UseBackColor = true;
			this.radValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radValue.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Keep all matches"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Keep first match"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Keep last match")});
			this.radValue.Size = new System.Drawing.Size(117, 87);
			this.radValue.TabIndex = 1;
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnHelp.Location = new System.Drawing.Point(401, 505);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 86;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// CRuleEditReplaceTextSelectLinesSetupDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(664, 538);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.tipCustomSelection);
			this.Controls.Add(this.tipLines);
			this.Controls.Add(this.lblAccept20);
			this.Controls.Add(this.lblAccept19);
			this.Controls.Add(this.lblAccept18);
			this.Controls.Add(this.lblAccept17);
			this.Controls.Add(this.lblAccept16);
			this.Controls.Add(this.lblAccept15);
			this.Controls.Add(this.lblAccept14);
			this.Controls.Add(this.lblAccept13);
			this.Controls.Add(this.lblAccept12);
			this.Controls.Add(this.lblAccept11);
			this.Controls.Add(this.lblReject09);
			this.Controls.Add(this.lblReject10);
			this.Controls.Add(this.lblReject08);
			this.Controls.Add(this.lblReject07);
			this.Controls.Add(this.lblReject06);
			this.Controls.Add(this.lblReject05);
			this.Controls.Add(this.lblReject04);
			this.Controls.Add(this.lblReject03);
			this.Controls.Add(this.lblReject02);
			this.Controls.Add(this.lblReject01);
			this.Controls.Add(this.lblAccept10);
			this.Controls.Add(this.lblAccept09);
			this.Controls.Add(this.lblAccept08);
			this.Controls.Add(this.lblAccept07);
			this.Controls.Add(this.lblAccept06);
			this.Controls.Add(this.lblAccept05);
			this.Controls.Add(this.lblAccept04);
			this.Controls.Add(this.lblAccept03);
			this.Controls.Add(this.lblAccept02);
			this.Controls.Add(this.lblAccept01);
			this.Controls.Add(this.txtSubValueAcceptWord20);
			this.Controls.Add(this.txtSubValueAcceptWord19);
			this.Controls.Add(this.txtSubValueAcceptWord18);
			this.Controls.Add(this.txtSubValueAcceptWord17);
			this.Controls.Add(this.txtSubValueAcceptWord16);
			this.Controls.Add(this.txtSubValueAcceptWord15);
			this.Controls.Add(this.txtSubValueAcceptWord14);
			this.Controls.Add(this.txtSubValueAcceptWord13);
			this.Controls.Add(this.txtSubValueAcceptWord12);
			this.Controls.Add(this.txtSubValueAcceptWord11);
			this.Controls.Add(this.txtSubValueRejectWord10);
			this.Controls.Add(this.txtSubValueRejectWord09);
			this.Controls.Add(this.txtSubValueAcceptWord10);
			this.Controls.Add(this.txtSubValueAcceptWord09);
			this.Controls.Add(this.lblWords);
			this.Controls.Add(this.txtSubValueRejectWord08);
			this.Controls.Add(this.txtSubValueRejectWord06);
			this.Controls.Add(this.txtSubValueRejectWord05);
			this.Controls.Add(this.txtSubValueRejectWord07);
			this.Controls.Add(this.txtSubValueRejectWord04);
			this.Controls.Add(this.txtSubValueAcceptWord08);
			this.Controls.Add(this.txtSubValueAcceptWord07);
			this.Controls.Add(this.txtSubValueAcceptWord06);
			this.Controls.Add(this.txtSubValueAcceptWord05);
			this.Controls.Add(this.txtSubValueAcceptWord04);
			this.Controls.Add(this.txtSubValueRejectWord03);
			this.Controls.Add(this.txtSubValueRejectWord02);
			this.Controls.Add(this.txtSubValueAcceptWord03);
			this.Controls.Add(this.txtSubValueAcceptWord02);
			this.Controls.Add(this.txtSubValueAcceptWord01);
			this.Controls.Add(this.lblSubValueAcceptWords);
			this.Controls.Add(this.lblSubValueRejectWords);
			this.Controls.Add(this.txtSubValueRejectWord01);
			this.Controls.Add(this.lblCustomSelection);
			this.Controls.Add(this.txtCustomSelection);
			this.Controls.Add(this.lblLines);
			this.Controls.Add(this.lstLines);
			this.Controls.Add(this.lblMasks);
			this.Controls.Add(this.lblSubValueAcceptFilter);
			this.Controls.Add(this.lblSubValueRejectLength);
			this.Controls.Add(this.lblSubValueRejectFilter);
			this.Controls.Add(this.lblSubValueAcceptLength);
			this.Controls.Add(this.chkCaseSensitive);
			this.Controls.Add(this.btnRejectCustomCharacters);
			this.Controls.Add(this.btnAcceptCustomCharacters);
			this.Controls.Add(this.chkWholeWord);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnSubValueRejectFilter);
			this.Controls.Add(this.btnSubValueAcceptFilter);
			this.Controls.Add(this.txtSubValueRejectLength);
			this.Controls.Add(this.txtSubValueAcceptFilter);
			this.Controls.Add(this.txtSubValueRejectFilter);
			this.Controls.Add(this.txtSubValueAcceptLength);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CRuleEditReplaceTextSelectLinesSetupDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Lines with Mask / Words - Setup";
			this.Load += new System.EventHandler(this.CRuleEditReplaceTextSelectLinesSetupDialog_Load);
			this.Resize += new System.EventHandler(this.CRuleEditReplaceTextSelectLinesSetupDialog_Resize);
			((System.ComponentModel.ISupportInitialize)(this.tipCustomSelection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tipLines.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord19.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord18.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord16.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord15.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord14.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord13.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord12.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord09.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord09.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord08.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord06.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord05.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord07.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord08.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord07.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord06.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord05.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptWord01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectWord01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomSelection.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstLines.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWholeWord.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuAcceptFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuRejectFilter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueRejectFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSubValueAcceptLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radValue.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Component Designer generated code		

		/// <summary>
		/// Owns the tool tip controllers, popup menus and bar manager created with it, and Dispose
		/// releases them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PictureEdit tipCustomSelection;
		private DevExpress.Utils.ToolTipController toolTipControllerDescription;
		private DevExpress.XtraEditors.PictureEdit tipLines;
		private DevExpress.XtraEditors.LabelControl lblAccept20;
		private DevExpress.XtraEditors.LabelControl lblAccept19;
		private DevExpress.XtraEditors.LabelControl lblAccept18;
		private DevExpress.XtraEditors.LabelControl lblAccept17;
		private DevExpress.XtraEditors.LabelControl lblAccept16;
		private DevExpress.XtraEditors.LabelControl lblAccept15;
		private DevExpress.XtraEditors.LabelControl lblAccept14;
		private DevExpress.XtraEditors.LabelControl lblAccept13;
		private DevExpress.XtraEditors.LabelControl lblAccept12;
		private DevExpress.XtraEditors.LabelControl lblAccept11;
		private DevExpress.XtraEditors.LabelControl lblReject09;
		private DevExpress.XtraEditors.LabelControl lblReject10;
		private DevExpress.XtraEditors.LabelControl lblReject08;
		private DevExpress.XtraEditors.LabelControl lblReject07;
		private DevExpress.XtraEditors.LabelControl lblReject06;
		private DevExpress.XtraEditors.LabelControl lblReject05;
		private DevExpress.XtraEditors.LabelControl lblReject04;
		private DevExpress.XtraEditors.LabelControl lblReject03;
		private DevExpress.XtraEditors.LabelControl lblReject02;
		private DevExpress.XtraEditors.LabelControl lblReject01;
		private DevExpress.XtraEditors.LabelControl lblAccept10;
		private DevExpress.XtraEditors.LabelControl lblAccept09;
		private DevExpress.XtraEditors.LabelControl lblAccept08;
		private DevExpress.XtraEditors.LabelControl lblAccept07;
		private DevExpress.XtraEditors.LabelControl lblAccept06;
		private DevExpress.XtraEditors.LabelControl lblAccept05;
		private DevExpress.XtraEditors.LabelControl lblAccept04;
		private DevExpress.XtraEditors.LabelControl lblAccept03;
		private DevExpress.XtraEditors.LabelControl lblAccept02;
		private DevExpress.XtraEditors.LabelControl lblAccept01;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord20;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord19;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord18;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord17;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord16;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord15;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord14;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord13;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord12;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord11;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord10;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord09;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord10;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord09;
		private DevExpress.XtraEditors.LabelControl lblWords;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord08;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord06;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord05;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord07;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord04;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord08;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord07;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord06;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord05;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord04;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord03;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord02;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord03;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord02;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptWord01;
		private DevExpress.XtraEditors.LabelControl lblSubValueAcceptWords;
		private DevExpress.XtraEditors.LabelControl lblSubValueRejectWords;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectWord01;
		private DevExpress.XtraEditors.LabelControl lblCustomSelection;
		private DevExpress.XtraEditors.TextEdit txtCustomSelection;
		private DevExpress.XtraEditors.LabelControl lblLines;
		/// <summary>
		/// Item order here must match the Lines property array.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit lstLines;
		private DevExpress.XtraEditors.LabelControl lblMasks;
		private DevExpress.XtraEditors.LabelControl lblSubValueAcceptFilter;
		private DevExpress.XtraEditors.LabelControl lblSubValueRejectLength;
		private DevExpress.XtraEditors.LabelControl lblSubValueRejectFilter;
		private DevExpress.XtraEditors.LabelControl lblSubValueAcceptLength;
		private DevExpress.XtraEditors.CheckEdit chkCaseSensitive;
		private DevExpress.XtraEditors.SimpleButton btnRejectCustomCharacters;
		private DevExpress.XtraEditors.SimpleButton btnAcceptCustomCharacters;
		private DevExpress.XtraEditors.CheckEdit chkWholeWord;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
		private DevExpress.XtraBars.PopupMenu popupMenuAcceptFilter;
		private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.PopupMenu popupMenuRejectFilter;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnSubValueRejectFilter;
		private DevExpress.XtraEditors.SimpleButton btnSubValueAcceptFilter;
		private DevExpress.XtraEditors.SpinEdit txtSubValueRejectLength;
		private DevExpress.XtraEditors.TextEdit txtSubValueAcceptFilter;
		private DevExpress.XtraEditors.TextEdit txtSubValueRejectFilter;
		private DevExpress.XtraEditors.SpinEdit txtSubValueAcceptLength;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl lblValue;
		/// <summary>
		/// Item order here must match the MatchType array in the SelectLines getter.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radValue;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		#endregion Windows Form Designer generated code

		#region Static support methods
		/// <summary>
		/// Returns the horizontal space between the right edge of left and the left edge of right.
		/// For example, 311 - 299 gives 12, and the result is negative if the controls overlap.
		/// </summary>
		private static int Gap(Control left, Control right)
		{
			return right.Left - left.Right;
		}
		#endregion Static support methods	
	}
}
