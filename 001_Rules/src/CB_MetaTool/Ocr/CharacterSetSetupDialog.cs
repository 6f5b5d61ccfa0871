/*
 * Lets the user mark which of 224 character codes (indices 32 to 255 of a caller-supplied short
 * array) OCR should avoid. The user can click or drag over a picture grid of 32 columns by 7 rows,
 * or apply preset sets from a popup menu. The caller assigns AvoidCharSet before the form loads,
 * and every handler edits that array in place through AllowChar, AvoidChar or RevertChar, each of
 * which skips codes listed in InvalidChars. After each change RefreshChars rebuilds the background
 * bitmap, tinting configurable cells green for 0 and red otherwise. Closing the form releases the
 * current bitmap and both brushes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CB_MetaTool.Ocr
{
	/// <summary>
	/// Displays a dialog that allows the user to configure character sets to ignore while
	/// conducting OCR.
	/// </summary>
	public class CharacterSetSetupDialog : DevExpress.XtraEditors.XtraForm
	{
		//===============================================================
		// Fields
		//---------------------------------------------------------------

		/// <summary>
		/// A list of characters to avoid; 0 = allowed; 1 = avoid.
		/// </summary>
		private short[] m_AvoidCharSet;

		/// <summary>
		/// Holds an array of characters to avoid.
		/// </summary>
		internal short[] AvoidCharSet
		{
			// Returns the same array the caller set; the dialog keeps no copy, so edits reach the
			// caller as soon as they are made. It must hold at least 256 elements, since CharIndex
			// reaches index 255.
			get { return m_AvoidCharSet; }
			set { m_AvoidCharSet = value; }
		}

		/// <summary>
		/// Brush used to paint characters that will be allowed; green.
		/// </summary>
		private readonly Brush m_BrushChar;

		/// <summary>
		/// Brush used to paint characters that are avoided; red.
		/// </summary>
		private readonly Brush m_BrushAvoidChar;

		/// <summary>
		/// List of character codes that are not to be configured.
		/// </summary>
		private readonly int[] InvalidChars = new[] { 0x20, 0x60, 0x7F, 0x81, 0x82, 0x83, 0x84, 0x85, 0x88, 0x8B, 0x8D, 0x8F, 0x90, 0x91, 0x92, 0x93, 0x94, 0x96, 0x97, 0x98, 0x9B, 0x9D, 0xA0, 0xA6, 0xA8, 0xAD, 0xB4, 0xBA };

		/// <summary>
		/// Number of characters in each row.
		/// </summary>
		private const int HorCells = 32;

		/// <summary>
		/// Number of rows of characters.
		/// </summary>
		private const int VerCells = 7;

		/// <summary>
		/// The number of horizontal pixels in each character cell, including outline.
		/// </summary>
		private const int HorPixels = 24;

		/// <summary>
		/// The number of vertical pixels in each character cell, including outline.
		/// </summary>
		private const int VerPixels = 38;

		/// <summary>
		/// Keeps track of character toggle state.
		/// </summary>
		private int m_Avoid;
		/// <summary>
		/// Passed to the bar manager and popup menu constructors, so Dispose releases them
		/// together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnAllowNone;
		private System.Windows.Forms.PictureBox imgCharSet;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		/// <summary>
		/// Owns the popup menu items; the four dock controls below are attached to it with zero
		/// width or height, so they take no room on the form.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu popupMenuSelect;
		private DevExpress.XtraBars.BarButtonItem mnuSelectNone;
		private DevExpress.XtraBars.BarButtonItem mnuSelectAll;
		private DevExpress.XtraBars.BarButtonItem mnuSelectNumeric;
		private DevExpress.XtraBars.BarButtonItem mnuSelectAmount;
		private DevExpress.XtraBars.BarButtonItem mnuSelectUppercase;
		private DevExpress.XtraBars.BarButtonItem mnuSelectLowercase;
		private DevExpress.XtraBars.BarButtonItem mnuSelectEmail;
		private DevExpress.XtraBars.BarButtonItem mnuSelectNameAddress;
		/// <summary>
		/// Submenu captioned Language, holding the English item and four other language items; it
		/// is itself nested inside barSubItem2.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem mnuSelectFrench;
		private DevExpress.XtraBars.BarButtonItem mnuSelectGerman;
		private DevExpress.XtraBars.BarButtonItem mnuSelectPortuguese;
		private DevExpress.XtraBars.BarButtonItem mnuSelectSpanish;
		private DevExpress.XtraEditors.SimpleButton btnSelect;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem mnuSelectEnglish;
		private DevExpress.XtraEditors.SimpleButton btnHelp;

		//===============================================================
		// Initialization
		//---------------------------------------------------------------

		public CharacterSetSetupDialog()
		{
			InitializeComponent();

			// Replaces any {0} placeholder in the designer caption with a line break; the button
			// is set to wrap its text.
			btnAllowNone.Text = string.Format(btnAllowNone.Text, Environment.NewLine);

			// Pale green for allowed cells and pale red for avoided ones; both are disposed in
			// FormClosing.
			m_BrushChar = new SolidBrush(Color.FromArgb(255, 192, 255, 192));
			m_BrushAvoidChar = new SolidBrush(Color.FromArgb(255, 255, 192, 192));
		}

		private void CharacterSetSetupDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The generated bitmap is not in the components container, so it is freed here along
			// with the brushes.
			DisposeImage();
			m_BrushChar.Dispose();
			m_BrushAvoidChar.Dispose();
		}

		private void DisposeImage()
		{
			// Leaves the property pointing at the disposed image, so a new image must be assigned
			// right after, as RefreshChars does.
			if (null != imgCharSet.BackgroundImage)
				imgCharSet.BackgroundImage.Dispose();
		}

		private void CharacterSetSetupDialog_Load(object sender, EventArgs e)
		{
			// Paints the grid from AvoidCharSet, so the array must already be assigned when the
			// form loads.
			RefreshChars();
		}

		//===============================================================
		// Event Handling Methods
		//---------------------------------------------------------------

		private void imgCharSet_MouseDown(object sender, MouseEventArgs e)
		{
			if (MouseButtons.Left == e.Button)
			{
				// 768 = 32 columns × 24 pixels and 266 = 7 rows × 38 pixels, so X and Y are the
				// margins of the centred grid. With the designer size 783 × 284, X = 7 and Y = 9;
				// a click at (55, 50) gives CellX = 48/24 = 2, CellY = 41/38 = 1, and CharIndex
				// returns 2 × 32 + 2 = 66.
				int X = (imgCharSet.Width - 768) / 2;
				int CellX = (e.X - X) / HorPixels;

				int Y = (imgCharSet.Height - 266) / 2;
				int CellY = (e.Y - Y) / VerPixels;

				// The first row is not configurable
				if (0 <= CellX && CellX < HorCells && 0 <= CellY && CellY < VerCells)
				{
					// Capturing the mouse keeps MouseMove events arriving while the button is
					// held, which turns a press into a drag that can edit several cells.
					imgCharSet.Capture = true;

					int charIndex = CharIndex(CellX, CellY);
					// Records the cell's state before toggling it. MouseMove then toggles only
					// cells still in that state, so a drag spreads one new state and never flips a
					// cell back. For example, pressing on an allowed cell (0) makes it 1; moving
					// over other cells turns each 0 into 1 and leaves 1s alone.
					m_Avoid = m_AvoidCharSet[charIndex];
					// Does nothing for a code in InvalidChars, but the grid is still redrawn.
					RevertChar(charIndex);

					RefreshChars();
				}
			}
		}

		private void imgCharSet_MouseMove(object sender, MouseEventArgs e)
		{
			// Acts only during a drag started by a left click on a grid cell in MouseDown.
			if (imgCharSet.Capture)
			{
				// Same hit test as MouseDown.
				int X = (imgCharSet.Width - 768) / 2;
				int CellX = (e.X - X) / HorPixels;

				int Y = (imgCharSet.Height - 266) / 2;
				int CellY = (e.Y - Y) / VerPixels;

				// The first row is not configurable
				if (0 <= CellX && CellX < HorCells && 0 <= CellY && CellY < VerCells)
				{
					int charIndex = CharIndex(CellX, CellY);
					// Skips cells already in the dragged-to state, which also keeps the cell under
					// the pointer from flipping on every move event.
					if (m_Avoid == m_AvoidCharSet[charIndex])
					{
						RevertChar(charIndex);

						// Redraws only when a cell changed, since each refresh builds a whole new
						// bitmap.
						RefreshChars();
					}
				}
			}
		}

		private void btnAllowNone_Click(object sender, EventArgs e)
		{
			// Marks every configurable cell as avoided, the same as the Deselect all menu item.
			SetAll(false);
		}

		//===============================================================
		// Class Implementation
		//---------------------------------------------------------------

		/// <summary>
		/// Makes current chars bitmap fresh with a fresh bitmap.
		/// </summary>
		private void RefreshChars()
		{
			// Frees the previous background before replacing it; the first call frees the resource
			// bitmap the designer assigned.
			DisposeImage();
			Bitmap bmpOriginal = VellaRel._3.Properties.Resources.AvoidCharSetColor;
			// A fresh 32-bit copy with the template's size and resolution, so the template is
			// drawn into it at the same scale.
			Bitmap bmp = new Bitmap(bmpOriginal.Width, bmpOriginal.Height, PixelFormat.Format32bppRgb);
			bmp.SetResolution(bmpOriginal.HorizontalResolution, bmpOriginal.VerticalResolution);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				// Draw the background image
				g.DrawImage(bmpOriginal, 0, 0);

				// Walks all 224 cells. Each fill starts one pixel inside its 24 × 38 cell and
				// spans 23 × 37, so the template's outline pixels stay visible; cell (2, 1), for
				// example, is filled from (49, 39).
				for (int CellX = 0; CellX < HorCells; CellX++)
				{
					for (int CellY = 0; CellY < VerCells; CellY++)
					{
						int charIndex = CharIndex(CellX, CellY);

						// Cells whose code is in InvalidChars keep the template's own pixels.
						if (!IsInvalidChar(charIndex))
							g.FillRectangle(m_AvoidCharSet[charIndex] == 0 // 0 = allowed
								? m_BrushChar
								: m_BrushAvoidChar, CellX * HorPixels + 1, CellY * VerPixels + 1, 23, 37);
					}
				}
			}
			// The PictureBox holds this bitmap until the next DisposeImage call frees it.
			imgCharSet.BackgroundImage = bmp;
			// Only the template is freed here; the new bitmap stays in use.
			bmpOriginal.Dispose();
		}

		/// <summary>
		/// Converts the cell coordinates into an array index.
		/// </summary>
		/// <param name="xChar">Char cell column index.</param>
		/// <param name="yChar">Char cell row index.</param>
		/// <returns>The index in the array corresponding to the given column and row.</returns>
		private static int CharIndex(int xChar, int yChar)
		{
			// The added row means grid row 0 maps to codes 32 to 63, so codes below 32 are never
			// reached; the last cell (31, 6) gives 7 × 32 + 31 = 255.
			return ((1 + yChar) * HorCells) + xChar;
		}

		/// <summary>
		/// Returns true for character codes that are not configurable.
		/// </summary>
		/// <param name="charIndex">Character code.</param>
		/// <returns><c>true</c> if the character cell is invalid and non-configurable. <c>false</c> otherwise.</returns>
		private bool IsInvalidChar(int charIndex)
		{
			// Linear search of InvalidChars by code.
			return new List<int>(InvalidChars).Contains(charIndex);
		}

		/// <summary>
		/// Toggles the avoid array between 0 and 1.
		/// </summary>
		/// <param name="charIndex">The index of the character cell to be toggled.</param>
		private void RevertChar(int charIndex)
		{
			// Flips 0 to 1 and any other value to 0.
			if (!IsInvalidChar(charIndex)) // Not configurable
				m_AvoidCharSet[charIndex] = (short)(m_AvoidCharSet[charIndex] == 0 ? 1 : 0);
		}

		/// <summary>
		/// Sets all characters in the array (and the bitmap) in a single go.
		/// </summary>
		/// <param name="allow"><c>true</c> for all allowed. <c>false</c> for all avoided.</param>
		private void SetAll(bool allow)
		{
			// Touches all 224 cells, then redraws once.
			for (int x = 0; x < HorCells; x++)
				for (int y = 0; y < VerCells; y++)
				{
					int c = CharIndex(x, y);
					if (allow) AllowChar(c);
					else AvoidChar(c);
				}

			RefreshChars();
		}

		/// <summary>
		/// Allows one character in the array and in the bitmap. 
		/// </summary>
		/// <param name="charIndex">Index of character to allow.</param>
		private void AllowChar(int charIndex)
		{
			// Writes only when the code is configurable and not already 0, so repeated codes in a
			// Select list are harmless.
			if (!IsInvalidChar(charIndex) // Configurable
				&& 0 != m_AvoidCharSet[charIndex]) // Target state
				m_AvoidCharSet[charIndex] = 0;
		}

		/// <summary>
		/// Avoids one character in the array and in the bitmap.
		/// </summary>
		/// <param name="charIndex">Index of character to avoid.</param>
		private void AvoidChar(int charIndex)
		{
			// Any non-zero value already counts as avoided and is left as it is.
			if (!IsInvalidChar(charIndex) // Configurable
				&& 0 == m_AvoidCharSet[charIndex]) // Target state
				m_AvoidCharSet[charIndex] = 1;
		}

		/// <summary>
		/// Only allows the listed codes; unlisted cells keep their state, so presets add to the
		/// current selection rather than replacing it. Each code must be a valid index into
		/// AvoidCharSet.
		/// </summary>
		private void Select(IEnumerable<int> charCodes)
		{
			foreach (var charCode in charCodes)
				AllowChar(charCode);

			RefreshChars();
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			// Opens popupMenuSelect for btnSelect through the shared ShowMenu helper.
			GALRANIA.Common.Utilities.ShowMenu(this, btnSelect, popupMenuSelect);
		}

		private void mnuSelectNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetAll(false);
		}

		private void mnuSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Allows every configurable code.
			SetAll(true);
		}

		private void mnuSelectNumeric_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Like every preset below, the character codes passed here double as AvoidCharSet
			// indices.
			Select(new[] { 0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39});
		}

		private void mnuSelectAmount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Select(new[] { 0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x2B, 0x2C, 0x2D, 0x2E, 0x24, 0x80, 0xA3, 0xA5 });
		}

		private void mnuSelectUppercase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Select(new[] { 0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C, 0x4D, 0x4E, 0x4F, 0x50, 0x51, 0x52, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5A });
		}

		private void mnuSelectLowercase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Select(new[] { 0x61, 0x62, 0x63, 0x64, 0x65, 0x66, 0x67, 0x68, 0x69, 0x6A, 0x6B, 0x6C, 0x6D, 0x6E, 0x6F, 0x70, 0x71, 0x72, 0x73, 0x74, 0x75, 0x76, 0x77, 0x78, 0x79, 0x7A });
		}

		private void mnuSelectEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Select(new[] { 0x27, 0x2B, 0x2D, 0x2E, 0x5F,
							0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39,
							0x40, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C, 0x4D, 0x4E, 0x4F, 0x50, 0x51, 0x52, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5A,
							0x61, 0x62, 0x63, 0x64, 0x65, 0x66, 0x67, 0x68, 0x69, 0x6A, 0x6B, 0x6C, 0x6D, 0x6E, 0x6F, 0x70, 0x71, 0x72, 0x73, 0x74, 0x75, 0x76, 0x77, 0x78, 0x79, 0x7A });
		}

		private void mnuSelectNameAddress_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Select(new[] { 0x27, 0x28, 0x29, 0x2C, 0x2D, 0x2E, 0x2F, 0x3A});
		}

		private void mnuSelectEnglish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Select(new[] { 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x27, 0x28, 0x29, 0x2A, 0x2B, 0x2C, 0x2D, 0x2E, 0x2F,
							0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x3A, 0x3B, 0x3C, 0x3D, 0x3E, 0x3F,
							0x40, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C, 0x4D, 0x4E, 0x4F,
							0x50, 0x51, 0x52, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 0x5A, 0x5B, 0x5C, 0x5D, 0x5E, 0x5F,
							0x61, 0x62, 0x63, 0x64, 0x65, 0x66, 0x67, 0x68, 0x69, 0x6A, 0x6B, 0x6C, 0x6D, 0x6E, 0x6F,
							0x70, 0x71, 0x72, 0x73, 0x74, 0x75, 0x76, 0x77, 0x78, 0x79, 0x7A, 0x7B, 0x7C, 0x7D, 0x7E, 0x80, 0xA3, 0xA5});
		}

		/// <summary>
		/// Selects French-language characters plus English.
		/// </summary>
		private void mnuSelectFrench_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Applies the English set first, then adds the accented codes. The grid is redrawn
			// after each step, and the result is the union of both lists.
			mnuSelectEnglish_ItemClick(sender, e);
			Select(new[] { 0xC9, 0xC0, 0xC8, 0xD9, 0xC2, 0xCA, 0xCE, 0xD4, 0xDB, 0xCB, 0xCF, 0xDC, 0xC7, 0xD1, 0x8C, 0xE9, 0xE0, 0xE8, 0xF9, 0xE2, 0xEA, 0xEE, 0xF4, 0xFB, 0xEB, 0xEF, 0xFC, 0xE7, 0xF1, 0x9C, 0x80, 0xA3, 0xA5 });
		}

		/// <summary>
		/// Selects German-language characters plus English.
		/// </summary>
		private void mnuSelectGerman_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Same two-step union as French: English first, then these codes.
			mnuSelectEnglish_ItemClick(sender, e);
			Select(new[] { 0xC4, 0xD6, 0xDC, 0xDF, 0xE4, 0xF6, 0xFC, 0x80, 0xA3, 0xA5 });
		}

		/// <summary>
		/// Selects Portuguese-language characters plus English.
		/// </summary>
		private void mnuSelectPortuguese_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Same two-step union as French: English first, then these codes.
			mnuSelectEnglish_ItemClick(sender, e);
			Select(new[] { 0xC0, 0xC1, 0xC2, 0xC3, 0xC4, 0xC7, 0xC9, 0xCA, 0xCD, 0xD3, 0xD4, 0xD5, 0xDA, 0xDC, 0xE0, 0xE1, 0xE2, 0xE3, 0xE4, 0xE7, 0xE9, 0xEA, 0xED, 0xF3, 0xF4, 0xF5, 0xFA, 0xFC, 0x80, 0xA3, 0xA5 });
		}

		/// <summary>
		/// Selects Spanish-language characters plus English.
		/// </summary>
		private void mnuSelectSpanish_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Same two-step union as French: English first, then these codes.
			mnuSelectEnglish_ItemClick(sender, e);
			Select(new[] { 0xBF, 0xBF, 0xC1, 0xC9, 0xCD, 0xD1, 0xD3, 0xDA, 0xDC, 0xE1, 0xE9, 0xED, 0xF1, 0xF3, 0xFA, 0xFC, 0x80, 0xA3, 0xA5});
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Starts the help address through the shell's default handler.
			System.Diagnostics.Process.Start("https://www.docs.example/metatool/metatool-help/validation/080-170/#03-07");
		}

		//===============================================================
		// Designer
		//---------------------------------------------------------------

		protected override void Dispose(bool disposing)
		{
			// Only the components container is released here; the brushes and the generated bitmap
			// are freed in FormClosing.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls and wires the events: the grid's mouse handlers, Load and
		/// FormClosing are hooked up here, and btnOK and btnCancel close the dialog through their
		/// DialogResult values.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnAllowNone = new DevExpress.XtraEditors.SimpleButton();
			this.imgCharSet = new System.Windows.Forms.PictureBox();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.mnuSelectNone = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectAll = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectNumeric = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectAmount = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectUppercase = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectLowercase = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectEmail = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectNameAddress = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.mnuSelectEnglish = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectFrench = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectGerman = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectPortuguese = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSelectSpanish = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.popupMenuSelect = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.imgCharSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuSelect)).BeginInit();
			this.SuspendLayout();
			// 
			// btnAllowNone
			// 
			this.btnAllowNone.Appearance.Options.UseTextOptions = true;
			this.btnAllowNone.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnAllowNone.Location = new System.Drawing.Point(6, 289);
			this.btnAllowNone.Name = "btnAllowNone";
			this.btnAllowNone.Size = new System.Drawing.Size(90, 23);
			this.btnAllowNone.TabIndex = 0;
			this.btnAllowNone.Text = "Deselect All";
			this.btnAllowNone.Click += new System.EventHandler(this.btnAllowNone_Click);
			// 
			// imgCharSet
			// 
			this.imgCharSet.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.imgCharSet.BackgroundImage = VellaRel._3.Properties.Resources.AvoidCharSetColor;
			this.imgCharSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.imgCharSet.Image = VellaRel._3.Properties.Resources.AvoidCharSet;
			this.imgCharSet.Location = new System.Drawing.Point(0, 0);
			this.imgCharSet.Name = "imgCharSet";
			this.imgCharSet.Size = new System.Drawing.Size(783, 284);
			this.imgCharSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.imgCharSet.TabIndex = 11;
			this.imgCharSet.TabStop = false;
			this.imgCharSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgCharSet_MouseDown);
			this.imgCharSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgCharSet_MouseMove);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(577, 289);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(681, 289);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			// 
			// barManagerForPopupMenu
			// 
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
			this.barManagerForPopupMenu.Form = this;
			this.barManagerForPopupMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.mnuSelectNone,
				this.mnuSelectAll,
				this.mnuSelectNumeric,
				this.mnuSelectAmount,
				this.mnuSelectUppercase,
				this.mnuSelectLowercase,
				this.mnuSelectEmail,
				this.mnuSelectNameAddress,
				this.barSubItem1,
				this.mnuSelectFrench,
				this.mnuSelectGerman,
				this.mnuSelectPortuguese,
				this.mnuSelectSpanish,
				this.barSubItem2,
				this.mnuSelectEnglish});
			this.barManagerForPopupMenu.MaxItemId = 17;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManagerForPopupMenu;
			this.barDockControlTop.Size = new System.Drawing.Size(783, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 324);
			this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
			this.barDockControlBottom.Size = new System.Drawing.Size(783, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 324);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(783, 0);
			this.barDockControlRight.Manager = this.barManagerForPopupMenu;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 324);
			// 
			// mnuSelectNone
			// 
			this.mnuSelectNone.Caption = "Deselect all";
			this.mnuSelectNone.Id = 0;
			this.mnuSelectNone.Name = "mnuSelectNone";
			this.mnuSelectNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectNone_ItemClick);
			// 
			// mnuSelectAll
			// 
			this.mnuSelectAll.Caption = "All";
			this.mnuSelectAll.Id = 1;
			this.mnuSelectAll.Name = "mnuSelectAll";
			this.mnuSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectAll_ItemClick);
			// 
			// mnuSelectNumeric
			// 
			this.mnuSelectNumeric.Caption = "Digits";
			this.mnuSelectNumeric.Id = 2;
			this.mnuSelectNumeric.Name = "mnuSelectNumeric";
			this.mnuSelectNumeric.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectNumeric_ItemClick);
			// 
			// mnuSelectAmount
			// 
			this.mnuSelectAmount.Caption = "Amount";
			this.mnuSelectAmount.Id = 5;
			this.mnuSelectAmount.Name = "mnuSelectAmount";
			this.mnuSelectAmount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectAmount_ItemClick);
			// 
			// mnuSelectUppercase
			// 
			this.mnuSelectUppercase.Caption = "Uppercase letters";
			this.mnuSelectUppercase.Id = 6;
			this.mnuSelectUppercase.Name = "mnuSelectUppercase";
			this.mnuSelectUppercase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectUppercase_ItemClick);
			// 
			// mnuSelectLowercase
			// 
			this.mnuSelectLowercase.Caption = "Lowercase letters";
			this.mnuSelectLowercase.Id = 7;
			this.mnuSelectLowercase.Name = "mnuSelectLowercase";
			this.mnuSelectLowercase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectLowercase_ItemClick);
			// 
			// mnuSelectEmail
			// 
			this.mnuSelectEmail.Caption = "Email";
			this.mnuSelectEmail.Id = 8;
			this.mnuSelectEmail.Name = "mnuSelectEmail";
			this.mnuSelectEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectEmail_ItemClick);
			// 
			// mnuSelectNameAddress
			// 
			this.mnuSelectNameAddress.Caption = "Name and address";
			this.mnuSelectNameAddress.Id = 9;
			this.mnuSelectNameAddress.Name = "mnuSelectNameAddress";
			this.mnuSelectNameAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectNameAddress_ItemClick);
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Language";
			this.barSubItem1.Id = 3;
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectEnglish),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectFrench),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectGerman),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectPortuguese),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectSpanish)});
			this.barSubItem1.Name = "barSubItem1";
			// 
			// mnuSelectEnglish
			// 
			this.mnuSelectEnglish.Caption = "English";
			this.mnuSelectEnglish.Id = 16;
			this.mnuSelectEnglish.Name = "mnuSelectEnglish";
			this.mnuSelectEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectEnglish_ItemClick);
			// 
			// mnuSelectFrench
			// 
			this.mnuSelectFrench.Caption = "French";
			this.mnuSelectFrench.Id = 10;
			this.mnuSelectFrench.Name = "mnuSelectFrench";
			this.mnuSelectFrench.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectFrench_ItemClick);
			// 
			// mnuSelectGerman
			// 
			this.mnuSelectGerman.Caption = "German";
			this.mnuSelectGerman.Id = 11;
			this.mnuSelectGerman.Name = "mnuSelectGerman";
			this.mnuSelectGerman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectGerman_ItemClick);
			// 
			// mnuSelectPortuguese
			// 
			this.mnuSelectPortuguese.Caption = "Portuguese";
			this.mnuSelectPortuguese.Id = 12;
			this.mnuSelectPortuguese.Name = "mnuSelectPortuguese";
			this.mnuSelectPortuguese.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectPortuguese_ItemClick);
			// 
			// mnuSelectSpanish
			// 
			this.mnuSelectSpanish.Caption = "Spanish";
			this.mnuSelectSpanish.Id = 13;
			this.mnuSelectSpanish.Name = "mnuSelectSpanish";
			this.mnuSelectSpanish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuSelectSpanish_ItemClick);
			// 
			// barSubItem2
			// 
			this.barSubItem2.Caption = "Special characters";
			this.barSubItem2.Id = 15;
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectNameAddress),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
			this.barSubItem2.Name = "barSubItem2";
			// 
			// popupMenuSelect
			// 
			this.popupMenuSelect.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.mnuSelectNone, false),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectAll, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectNumeric, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectAmount),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectUppercase, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectLowercase),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSelectEmail),
				new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true)});
			this.popupMenuSelect.Manager = this.barManagerForPopupMenu;
			this.popupMenuSelect.Name = "popupMenuSelect";
			// 
			// btnSelect
			// 
			this.btnSelect.Location = new System.Drawing.Point(110, 289);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new System.Drawing.Size(90, 23);
			this.btnSelect.TabIndex = 1;
			this.btnSelect.Text = "Select...";
			this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnHelp.Appearance.Options.UseTextOptions = true;
			this.btnHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnHelp.Location = new System.Drawing.Point(473, 289);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(90, 23);
			this.btnHelp.TabIndex = 2;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// CharacterSetSetupDialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(783, 324);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.btnAllowNone);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.imgCharSet);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CharacterSetSetupDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "OCR Character Set - Setup";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CharacterSetSetupDialog_FormClosing);
			this.Load += new System.EventHandler(this.CharacterSetSetupDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.imgCharSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuSelect)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
