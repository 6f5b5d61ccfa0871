/*
 * A Windows Forms control that draws a bitmap loaded through the Tiff class, scaled and offset
 * inside its client area. It tints a highlight band over part of the image and lets the user zoom
 * to a dragged area, pan, or drag a selection whose bounds are reported in image pixels. SetImage
 * or ChangeImage loads the bitmap, and CreateImage works out the scale from the zoom type.
 * KeepHighlightInWindow and KeepImageInWindow then clamp m_ImagePosition, which OnPaint reads
 * together with m_Scale. The mouse handlers act on m_ActualTool, which Ctrl and Shift can
 * temporarily override, and they use Capture to mark a drag in progress; losing capture discards
 * any half-finished drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_MetaTool.Rules.Validate;
using VellaRel._3;
using CB_MetaToolLib_3._3;
using Zoom = GALRANIA.Common.Zoom;

namespace CB_MetaTool.Controls
{
	public class ImageViewer : Control
	{
		/// <summary>
		/// Pen width of the outline drawn around a dragged zoom rectangle.
		/// </summary>
		private const int ZoomAreaBorderThickness = 1;
		/// <summary>
		/// Used as a pixel margin rather than a drawn border: the fit calculations subtract it on
		/// each side, KeepImageInWindow keeps the image within it, and KeepHighlightInWindow
		/// inflates the highlight by it.
		/// </summary>
		private const int SelectionBorderThickness = 10;
		/// <summary>
		/// Width in control pixels of the tinted frame that OnPaint draws around the highlight
		/// rectangle.
		/// </summary>
		private const int HighlightBorderThickness = 5;
		/// <summary>
		/// Windows message 0x0215, sent when this window loses mouse capture; WndProc uses it to
		/// drop any unfinished drag.
		/// </summary>
		private const int WM_CAPTURECHANGED = 533;
		private readonly Color ColorZoomAreaBorder = Color.FromArgb(0, 130, 227);
		/// <summary>
		/// Alpha 50 gives a translucent fill, so the image stays visible under the zoom rectangle.
		/// </summary>
		private readonly Color ColorZoomAreaBackground = Color.FromArgb(50, 0, 130, 227);
		private readonly Color ColorHilightBorder = Color.FromArgb(68, 118, 176);
		private readonly Color ColorSelectionAreaBorder = Color.FromArgb(227, 130, 0);

		#region Event Dispatcher

		public event EventHandler Clicked;
		public event EventHandler FitReleased;
		public event ScaleChangedEventHandler ScaleChanged;
		public event SelectionChangedEventHandler SelectionChanged;
		public event RightClickedEventHandler RightClicked;

		public delegate void ScaleChangedEventHandler(object sender, ScaleChangedEventArgs e);
		public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
		public delegate void RightClickedEventHandler(object sender, RightClickedEventArgs e);
		#endregion

		/// <summary>
		/// Path of the bitmap currently shown; ClearImage sets it to empty.
		/// </summary>
		internal string TifFileName
		{
			get { return m_TifFileName; }
		}

		private string m_TifFileName;
		/// <summary>
		/// The bitmap at native resolution, owned by this control and disposed whenever it is
		/// replaced or cleared. While it is null, OnPaint draws only the background and left-button
		/// tools do nothing.
		/// </summary>
		private Bitmap m_ImageFull;
		/// <summary>
		/// On-screen size in control pixels (ImageScale times the bitmap size), kept by CreateImage
		/// and ChangeImage and used by OnPaint and KeepImageInWindow.
		/// </summary>
		private int m_ImageWidth;
		private int m_ImageHeight;

		/// <summary>
		/// Control pixels per image pixel; ImageScale and ZoomScale both read and write this one
		/// field.
		/// </summary>
		private float m_Scale = 1f;

		/// <summary>
		/// The setter raises ScaleChanged on every assignment, even when the value does not change.
		/// </summary>
		private float ImageScale
		{
			get { return m_Scale; }
			set
			{
				m_Scale = value;
				OnScaleChanged(m_Scale);
			}
		}

		/// <summary>
		/// Client coordinates of the image's top-left corner; it goes negative when the image is
		/// scrolled past the left or top edge.
		/// </summary>
		private Point m_ImagePosition = new Point(10, 10);

		/// <summary>
		/// Switches to manual zoom. It writes the field directly, so ScaleChanged is not raised
		/// here, and it resets the position to the origin and raises FitReleased. CreateImage has
		/// no case for Zoom.None, so it keeps this scale apart from clamping it to 0.05–4, and then
		/// KeepImageInWindow clamps the position.
		/// </summary>
		internal float ZoomScale
		{
			get { return m_Scale; }
			set
			{
				m_Scale = value;
				m_ImagePosition.X = 0;
				m_ImagePosition.Y = 0;
				m_DisplayInfo.SetZoomType(GALRANIA.Common.Zoom.None);
				OnFitReleased();
				CreateImage();
				Invalidate(false);
			}
		}

		/// <summary>
		/// Values double as indices into m_ToolCursor and as the suffix of the cursor names loaded
		/// in the constructor, so they must stay contiguous from 0.
		/// </summary>
		internal enum ToolType
		{
			ZoomArea = 0,
			Loupe = 1,
			Pan = 2,
			Select = 3
		}

		/// <summary>
		/// The tool picked through Tool; m_ActualTool may differ from it while Ctrl or Shift
		/// overrides it in ChangeTool.
		/// </summary>
		private ToolType m_SelectedTool;
		private ToolType m_ActualTool;
		/// <summary>
		/// One cursor per ToolType, indexed by the enum value.
		/// </summary>
		private readonly CursorData[] m_ToolCursor;
		private CursorData m_CursorPanning;

		/// <summary>
		/// Selects which SelectionChangedEventArgs.Tool GetToolType reports; setting it repaints
		/// the control.
		/// </summary>
		internal int ActionIndex
		{
			get { return m_ActionIndex; }
			set
			{
				m_ActionIndex = value;
				Invalidate(false);
			}
		}

		// Panning _________________________________________________________________

		private Point m_MoveImagePosition;
		/// <summary>
		/// Together with m_MoveImagePosition, this records the image position and mouse location at
		/// the start of a pan, so each move recomputes the position from the start instead of
		/// adding up deltas.
		/// </summary>
		private Point m_MoveMousePosition;

		// ZoomArea _______________________________________________________________

		private Point m_Start;
		/// <summary>
		/// m_Start is the press point in client coordinates, shared by the zoom and select drags.
		/// The size is signed and goes negative when dragging up or left, so readers pass it
		/// through NormalizedRect.
		/// </summary>
		private Size m_ZoomAreaSize;

		// Selection ______________________________________________________________

		private Rectangle m_SelectionArea;
		/// <summary>
		/// Backing field of ActionIndex.
		/// </summary>
		private int m_ActionIndex;

		// Other __________________________________________________________________

		protected virtual void OnScaleChanged(float scale)
		{
			// Because ImageScale's setter calls this, listeners also see the unclamped values that
			// CreateImage or MouseUp assign just before clamping to 0.05 or 4.
			if (ScaleChanged != null)
			{
				ScaleChanged(this, new ScaleChangedEventArgs(scale));
			}
		}

		/// <summary>
		/// Chooses the tint of the highlight frame in OnPaint: red for Invalid, green for
		/// NotChecked, and the default blue for anything else.
		/// </summary>
		private Validity m_Valid;
		/// <summary>
		/// Settings in force until SetImage supplies others: the whole image is highlighted and the
		/// zoom type is Fit.
		/// </summary>
		private DisplayInfo m_DisplayInfo = new DisplayInfo(SelectionType.Whole, new SizeF(0, 0), new RectangleF(0, 0, 0, 0), Zoom.Fit, true, 12);
		/// <summary>
		/// m_CtrlDown holds 0 or 1 and m_ShiftDown holds 0 or 2, so their sum in ChangeTool tells
		/// the four key combinations apart.
		/// </summary>
		private int m_CtrlDown;
		private int m_ShiftDown;

		// _________________________________________________________________________
		public ImageViewer()
		{
			// InitializeComponent wires the mouse and resize handlers. The cursor set here is
			// replaced once Tool is assigned below.
			InitializeComponent();
			Cursor = Cursors.Arrow;
			MouseWheel += ImageViewer_MouseWheel;
			// The length follows the enum, so each ToolType value needs a cursor that
			// Png.CreateCursor can load under "Cursor_" plus the value's name, for example
			// "Cursor_ZoomArea".
			m_ToolCursor = new CursorData[Enum.GetValues(typeof(ToolType)).Length];
			for (int i = 0; i < m_ToolCursor.Length; i++)
			{
				m_ToolCursor[i] = Png.CreateCursor(string.Format("Cursor_{0}", (ToolType)(i)));
			}
			m_CursorPanning = Png.CreateCursor("Cursor_Panning");
			// Must come after the cursor array is filled, because SetActualTool indexes into it.
			Tool = ToolType.ZoomArea;
			// Double buffering pairs with the empty OnPaintBackground: OnPaint repaints the whole
			// area in one pass without flicker.
			DoubleBuffered = true;
		}

		// _________________________________________________________________________
		public void Clear()
		{
			// Final teardown. It releases the bitmap and every cursor and leaves the entries null;
			// tool switching and panning read these entries, so call this only when the control
			// will no longer be used.
			ClearImage();

			for (int i = 0; i < m_ToolCursor.Length; i++)
			{
				if (null != m_ToolCursor[i])
				{
					m_ToolCursor[i].Clear();
					m_ToolCursor[i] = null;
				}
			}
			if (null != m_CursorPanning)
			{
				m_CursorPanning.Clear();
				m_CursorPanning = null;
			}
		}

		// _________________________________________________________________________
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			// eat the default handling because we're going to handle the drawing here directly
		}

		// _________________________________________________________________________
		protected override void OnPaint(PaintEventArgs eventArgs)
		{
			// paint background
			SolidBrush background = new SolidBrush(BackColor);
			// Background painting is suppressed, so the whole client area is filled here before
			// the image is drawn on top.
			eventArgs.Graphics.FillRectangle(background, 0, 0, Width, Height);
			background.Dispose();

			// draw image and control elements if applicable
			if (m_ImageFull != null)
			{
				// draw image
				eventArgs.Graphics.DrawImage(m_ImageFull,
											 new Rectangle(m_ImagePosition.X, m_ImagePosition.Y, m_ImageWidth, m_ImageHeight),
											 new Rectangle(Point.Empty, m_ImageFull.Size),
											 GraphicsUnit.Pixel);

				// The selection comes back in client coordinates snapped to the image pixel grid,
				// and the highlight comes back in image pixels, so the highlight is scaled and
				// offset below.
				Rectangle selection = GetSelectionArea();
				Rectangle highlight = HighlightRectangle();

				// Two clipped fills. The first darkens the image outside the frame with black at
				// alpha 50. The second tints only the frame band, HighlightBorderThickness wide,
				// with the validity colour at alpha 75. The selection rectangle is cut out of
				// both, so it stays unshaded.
				if (0 != highlight.Width && 0 != highlight.Height)
				{
					// draw highlight rectangle
					Rectangle highlightRect = new Rectangle((int)(m_Scale * highlight.Left) + m_ImagePosition.X,
															(int)(m_Scale * highlight.Top) + m_ImagePosition.Y,
															(int)(m_Scale * highlight.Width),
															(int)(m_Scale * highlight.Height));
					// The outer edge of the frame is the highlight grown by 5 pixels on every
					// side.
					Rectangle highlightOuter = highlightRect;
					highlightOuter.Inflate(HighlightBorderThickness, HighlightBorderThickness);
					Size imageSize = new Size((int)(m_Scale * m_ImageFull.Width),
											 (int)(m_Scale * m_ImageFull.Height));
					Rectangle imageRect = new Rectangle(m_ImagePosition, imageSize);

					// First pass region: the image area minus the frame's outer edge, minus the
					// selection when there is one.
					Region greyOut = new Region(imageRect);
					greyOut.Exclude(highlightOuter);
					if ((0 < selection.Width) && (0 < selection.Height))
					{
						greyOut.Exclude(selection);
					}
					// The clip keeps FillRectangle inside the region; ResetClip must follow so the
					// next pass and the outlines are not clipped.
					eventArgs.Graphics.Clip = greyOut;
					SolidBrush greyBrush = new SolidBrush(Color.FromArgb(50, 0, 0, 0));
					eventArgs.Graphics.FillRectangle(greyBrush, imageRect);
					greyBrush.Dispose();
					eventArgs.Graphics.ResetClip();

					// Second pass region: only the band between the frame's outer edge and the
					// highlight itself.
					greyOut = new Region(highlightOuter);
					greyOut.Exclude(highlightRect);
					if ((0 < selection.Width) && (0 < selection.Height))
					{
						greyOut.Exclude(selection);
					}
					eventArgs.Graphics.Clip = greyOut;
					Color hilitComplement;
					switch (m_Valid)
					{
						case Validity.Invalid:
							hilitComplement = Color.Red;
							break;
						case Validity.NotChecked:
							hilitComplement = Color.Green;
							break;
						default:
							hilitComplement = ColorHilightBorder;
							break;
					}
					// Keeps the chosen colour's RGB but forces alpha 75, so the image shows
					// through the tint.
					SolidBrush hilitComplementBrush = new SolidBrush(Color.FromArgb(75, hilitComplement.R, hilitComplement.G, hilitComplement.B));
					eventArgs.Graphics.FillRectangle(hilitComplementBrush, imageRect);
					hilitComplementBrush.Dispose();
					eventArgs.Graphics.ResetClip();
				}

				// The outline is drawn after the fills, so no tint covers it.
				if (0 < selection.Width && 0 < selection.Height)
				{
					// draw selection
					Pen penSel = new Pen(ColorSelectionAreaBorder);
					eventArgs.Graphics.DrawRectangle(penSel, selection);
					penSel.Dispose();
				}
			}

			// draw zoom area
			Rectangle zoomAreaRect = GetZoomAreaRect();
			// Drawn whether or not an image is loaded. The size is zeroed on mouse down and on
			// capture loss, so it is non-empty only during a ZoomArea drag.
			if ((0 < zoomAreaRect.Width) && (0 < zoomAreaRect.Height))
			{
				SolidBrush zoomAreaBackground = new SolidBrush(ColorZoomAreaBackground);
				eventArgs.Graphics.FillRectangle(zoomAreaBackground, zoomAreaRect);
				zoomAreaBackground.Dispose();
				Pen pen = new Pen(ColorZoomAreaBorder, ZoomAreaBorderThickness);
				eventArgs.Graphics.DrawRectangle(pen, zoomAreaRect);
				pen.Dispose();
			}
		}

		// _________________________________________________________________________
		private Rectangle GetSelectionArea()
		{
			// Rounds the drag rectangle into image pixels and back. The right and bottom edges
			// become exclusive through the +1, and the final -1 makes DrawRectangle's outline
			// enclose exactly the covered image pixels. Example at scale 2 and position (10,10),
			// with a drag from X 15 of width 8: offset X 5, Right 13, then x 3 and width 4 in
			// image pixels, then X 6 and width 7, and finally X 16 after the offset back.
			Rectangle rect = GetSelectionRect();
			// A degenerate drag returns Rectangle.Empty, which OnPaint treats as no selection.
			if ((0 >= rect.Width) || (0 >= rect.Height))
			{
				return Rectangle.Empty;
			}

			rect.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
			int x = (int)((rect.X / m_Scale) + 0.5f);
			int y = (int)((rect.Y / m_Scale) + 0.5f);
			rect = new Rectangle(x, y,
								 (int)((((rect.Right + 1) / m_Scale) - x) + 0.5f),
								 (int)((((rect.Bottom + 1) / m_Scale) - y) + 0.5f));

			int X = (int)((rect.X * m_Scale) + 0.5f);
			int Y = (int)((rect.Y * m_Scale) + 0.5f);
			rect = new Rectangle(X, Y,
								 (int)(((rect.Right * m_Scale) - X) + 0.5f) - 1,
								 (int)(((rect.Bottom * m_Scale) - Y) + 0.5f) - 1);
			rect.Offset(m_ImagePosition);

			return rect;
		}

		// _________________________________________________________________________
		private Rectangle HighlightRectangle()
		{
			// Returns the highlight in image pixels and needs m_ImageFull to be non-null; every
			// caller checks this first.
			Rectangle highlightRectangle;
			RectangleF highlightCm;
			switch (m_DisplayInfo.SelectionType)
			{
				case SelectionType.Whole:
					highlightRectangle = new Rectangle(new Point(0, 0), m_ImageFull.Size);
					break;
				case SelectionType.TopHalf:
					highlightRectangle = new Rectangle(0, 0,
						m_ImageFull.Width, m_ImageFull.Height / 2);
					break;
				// For odd heights the halves leave out the middle row. With a height of 101,
				// TopHalf covers rows 0–49 and BottomHalf starts at row 51 with 50 rows.
				case SelectionType.BottomHalf:
					highlightRectangle = new Rectangle(0,
						m_ImageFull.Height - (m_ImageFull.Height / 2),
						m_ImageFull.Width, m_ImageFull.Height / 2);
					break;
				default:
					// Other selection types take a rectangle in centimetres from the display info.
					highlightCm = m_DisplayInfo.HighlightCm;
					if (SelectionType.String == m_DisplayInfo.SelectionType)
					{
						// For String selections aligned right or bottom, the offset is shifted by
						// how much the real image exceeds ImageSizeCm. For example, 2480 pixels at
						// 300 dpi is 21.0 cm; against an ImageSizeCm width of 20 cm, X moves 1.0
						// cm to the right.
						if ((ContentAlignment.TopRight == m_DisplayInfo.Alignment) || (ContentAlignment.MiddleRight == m_DisplayInfo.Alignment) || (ContentAlignment.BottomRight == m_DisplayInfo.Alignment))
						{
							// Integer width divided by a float resolution gives inches as a float;
							// multiplying by 2.54 gives centimetres.
							float imageWidthCm = (m_ImageFull.Width / m_ImageFull.HorizontalResolution) * 2.54f;
							highlightCm.X += (imageWidthCm - m_DisplayInfo.ImageSizeCm.Width);
						}
						if ((ContentAlignment.BottomLeft == m_DisplayInfo.Alignment) || (ContentAlignment.BottomCenter == m_DisplayInfo.Alignment) || (ContentAlignment.BottomRight == m_DisplayInfo.Alignment))
						{
							float imageHeightCm = (m_ImageFull.Height / m_ImageFull.VerticalResolution) * 2.54f;
							highlightCm.Y += (imageHeightCm - m_DisplayInfo.ImageSizeCm.Height);
						}
					}

					// ClipCoordinates turns the centimetre rectangle into pixels, using the
					// horizontal resolution truncated to an integer for both axes.
					ClipCoordinates coordinates = new ClipCoordinates(m_ImageFull.Size, (int)m_ImageFull.HorizontalResolution, highlightCm);
					highlightRectangle = coordinates.Rectangle;

					break;
			}

			return highlightRectangle;
		}

		// _________________________________________________________________________
		private void ImageViewer_MouseWheel(object sender, MouseEventArgs e)
		{
		}

		// _________________________________________________________________________
		internal void SetZoomType(Zoom zoomType)
		{
			// Acts only when the type changes. Only Fit, FitHorizontal, FitVertical and
			// ScanResolution are handled; any other value is ignored and not even stored.
			if (m_DisplayInfo.ZoomType != zoomType)
			{
				switch (zoomType)
				{
					case Zoom.Fit:
						m_DisplayInfo.SetZoomType(zoomType);
						CreateImage();
						Invalidate(false);
						break;

					case Zoom.FitHorizontal:
						m_DisplayInfo.SetZoomType(zoomType);
						// The vertical offset is left alone, so the current scroll position
						// survives unless CreateImage finds the image shorter than the window.
						m_ImagePosition.X = SelectionBorderThickness;
						CreateImage();
						Invalidate(false);
						break;

					case Zoom.FitVertical:
						m_DisplayInfo.SetZoomType(zoomType);
						m_ImagePosition.Y = SelectionBorderThickness;
						CreateImage();
						Invalidate(false);
						break;

					// One image pixel per control pixel. The image returns to the top margin,
					// while X keeps its current offset subject to KeepImageInWindow.
					case Zoom.ScanResolution:
						m_DisplayInfo.SetZoomType(zoomType);
						m_ImagePosition.Y = SelectionBorderThickness;
						ImageScale = 1f;
						CreateImage();
						Invalidate(false);
						break;
				}
			}
		}

		// _________________________________________________________________________
		internal bool Loaded
		{
			get { return null != m_ImageFull; }
		}

		// _________________________________________________________________________
		internal void ChangeImage(string fileName)
		{
			// Swaps the bitmap but keeps the current scale and display info. The same name does
			// nothing, and a null or empty name only clears. The name is stored before the Tiff
			// load, so if that load throws, m_TifFileName already holds the new name while
			// m_ImageFull is null.
			bool resize = false;
			if (m_TifFileName != fileName)
			{
				if (string.IsNullOrEmpty(fileName))
				{
					ClearImage();
				}
				else
				{
					m_TifFileName = fileName;
					resize = true;

					if (m_ImageFull != null)
					{
						m_ImageFull.Dispose();
						m_ImageFull = null;
					}
					m_ImageFull = new Tiff(m_TifFileName).Bitmap;
				}
			}

			if (resize)
			{
				int width = m_ImageFull.Width;
				int height = m_ImageFull.Height;
				// The current scale is reused; at 0.5 a 2480×3508 bitmap is shown as 1240×1754.
				int newWidth = (int)(ImageScale * width);
				int newHeight = (int)(ImageScale * height);

				m_ImageWidth = newWidth;
				m_ImageHeight = newHeight;

				KeepImageInWindow();
				Invalidate(false);
			}
		}

		// _________________________________________________________________________
		internal void SetImage(string fileName, DisplayInfo displayInfo)
		{
			// A layout pass runs when the display info differs by Equals or the file changes. With
			// an empty name and new display info, CreateImage and KeepHighlightInWindow both
			// return early on the null bitmap.
			bool resize = false;

			if (!m_DisplayInfo.Equals(displayInfo))
			{
				resize = true;
				m_DisplayInfo = displayInfo;
			}

			if (m_TifFileName != fileName)
			{
				if (string.IsNullOrEmpty(fileName))
				{
					ClearImage();
				}
				else
				{
					m_TifFileName = fileName;
					resize = true;

					if (m_ImageFull != null)
					{
						m_ImageFull.Dispose();
						m_ImageFull = null;
					}
					m_ImageFull = new Tiff(m_TifFileName).Bitmap;
				}
			}

			if (resize)
			{
				// CreateImage sets the scale and a first position; the fit modes below then reset
				// the margins, and KeepHighlightInWindow scrolls the highlight into view last so
				// its adjustment wins.
				CreateImage();

				switch (m_DisplayInfo.ZoomType)
				{
					case Zoom.FitHorizontal:
						m_ImagePosition.X = SelectionBorderThickness;
						break;

					case Zoom.FitVertical:
						m_ImagePosition.Y = SelectionBorderThickness;
						break;

					case Zoom.FitZone:
						m_ImagePosition.X = SelectionBorderThickness;
						m_ImagePosition.Y = SelectionBorderThickness;
						break;

					default:
						// do nothing
						break;
				}

				KeepHighlightInWindow();
				Invalidate(false);
			}
		}

		// _________________________________________________________________________
		internal void ClearImage()
		{
			// The on-screen size fields keep their old values, but OnPaint draws no image while
			// the bitmap is null.
			m_TifFileName = string.Empty;
			if (m_ImageFull != null)
				m_ImageFull.Dispose();
			m_ImageFull = null;
			Invalidate(false);
		}

		// _________________________________________________________________________
		public Validity Valid
		{
			// Write-only; OnPaint reads the stored value when choosing the highlight tint.
			set
			{
				m_Valid = value;
				Invalidate(false);
			}
		}

		// _________________________________________________________________________
		private void CreateImage()
		{
			// The usable area is the control size minus a 10-pixel margin on each side.
			if (null == m_ImageFull)
			{
				return;
			}

			int width = m_ImageFull.Width;
			int height = m_ImageFull.Height;

			float scaleX = (Width - 2 * SelectionBorderThickness) / (float)width;
			float scaleY = (Height - 2 * SelectionBorderThickness) / (float)height;

			switch (m_DisplayInfo.ZoomType)
			{
				// Example: for an 820×620 control and a 2400×3000 image, scaleX is 800/2400 =
				// 0.333 and scaleY is 600/3000 = 0.2, so Fit picks 0.2 and shows 480×600.
				case Zoom.Fit:
					ImageScale = Math.Min(scaleX, scaleY);
					break;

				case Zoom.FitHorizontal:
					ImageScale = scaleX;
					break;

				case Zoom.FitVertical:
					ImageScale = scaleY;
					break;

				// Scales so the highlight, not the whole image, fills the usable area; if the
				// highlight is empty, the whole-image factors computed above are used.
				case Zoom.FitZone:
					Rectangle highlight = HighlightRectangle();
					if (0 != highlight.Width && 0 != highlight.Height)
					{
						scaleX = (Width - 2 * SelectionBorderThickness) / (float)highlight.Width;
						scaleY = (Height - 2 * SelectionBorderThickness) / (float)highlight.Height;
					}
					ImageScale = Math.Min(scaleX, scaleY);
					break;

				// Screen DPI over image DPI, times FontSize/10. Example: 12 / 10 × 96 / 300 =
				// 0.384.
				case Zoom.FontSize:
					using (Graphics g = CreateGraphics())
					{
						ImageScale = m_DisplayInfo.FontSize / 10f * g.DpiX / m_ImageFull.HorizontalResolution;
					}
					break;

				case Zoom.ScanResolution:
					ImageScale = 1;
					break;
			}

			// Each clamped assignment raises ScaleChanged a second time. Zoom types with no case
			// above, such as None, keep the current scale and are only clamped.
			if (ImageScale < 0.05f)
			{
				ImageScale = 0.05f;
			}
			else if (ImageScale > 4)
			{
				ImageScale = 4; // prevent scale to large leading to clipping artefacts
			}

			SetScrollStep();

			int newWidth = (int)(ImageScale * width);
			int newHeight = (int)(ImageScale * height);

			m_ImageWidth = newWidth;
			m_ImageHeight = newHeight;

			// Fit centres on both axes; FitHorizontal and FitVertical centre the fitted axis and
			// the other axis only when the image is shorter than the area. Other types keep the
			// current position. KeepImageInWindow has the final say.
			switch (m_DisplayInfo.ZoomType)
			{
				case Zoom.Fit:
					m_ImagePosition.X = SelectionBorderThickness + ((Width - 2 * SelectionBorderThickness) - newWidth) / 2;
					m_ImagePosition.Y = SelectionBorderThickness + ((Height - 2 * SelectionBorderThickness) - newHeight) / 2;
					break;

				case Zoom.FitHorizontal:
					m_ImagePosition.X = SelectionBorderThickness + ((Width - 2 * SelectionBorderThickness) - newWidth) / 2;
					if ((Height - 2 * SelectionBorderThickness) > newHeight)
					{
						m_ImagePosition.Y = SelectionBorderThickness + ((Height - 2 * SelectionBorderThickness) - newHeight) / 2;
					}
					break;

				case Zoom.FitVertical:
					if ((Width - 2 * SelectionBorderThickness) > newWidth)
					{
						m_ImagePosition.X = SelectionBorderThickness + ((Width - 2 * SelectionBorderThickness) - newWidth) / 2;
					}
					m_ImagePosition.Y = SelectionBorderThickness + ((Height - 2 * SelectionBorderThickness) - newHeight) / 2;
					break;
			}

			KeepImageInWindow();
		}

		// _________________________________________________________________________
		private void KeepHighlightInWindow()
		{
			// Converts the highlight to client coordinates grown by the 10-pixel margin and shifts
			// the image so that band is visible. Spilling past the bottom moves the band's top to
			// y = 30 rather than just lifting the bottom. Example: a band spanning 500–900 in a
			// 600-high control shifts Y by −470.
			if (null != m_ImageFull)
			{
				Rectangle highlight = HighlightRectangle();
				if ((0 != highlight.Width) && (0 != highlight.Height))
				{
					Rectangle highlightRect = highlightRect = new Rectangle((int)(ImageScale * highlight.Left) + m_ImagePosition.X,
																			(int)(ImageScale * highlight.Top) + m_ImagePosition.Y,
																			(int)(ImageScale * highlight.Width),
																			(int)(ImageScale * highlight.Height));
					highlightRect.Inflate(SelectionBorderThickness, SelectionBorderThickness);

					if (highlightRect.Bottom > Height)
					{
						m_ImagePosition.Y -= (highlightRect.Top - (30));
					}
					if (highlightRect.Top < 0)
					{
						m_ImagePosition.Y -= highlightRect.Top;
					}
					// Horizontal overflow shifts by exactly the overhang; the left check runs
					// last, so a band wider than the control is aligned by its left edge.
					if (highlightRect.Right > Width)
					{
						m_ImagePosition.X -= highlightRect.Right - Width;
					}
					if (highlightRect.Left < 0)
					{
						m_ImagePosition.X -= highlightRect.Left;
					}
				}

				// Runs last, so the image bounds override any highlight adjustment.
				KeepImageInWindow();
			}
		}

		// _________________________________________________________________________
		private void KeepImageInWindow()
		{
			// For an image wider than the control, X is kept between Width − 10 − image width and
			// 10. Example: Width 800 and an image 1200 wide give a range of −410 to 10, so the
			// right edge never goes left of 790.
			int xMin = -(m_ImageWidth - Width + SelectionBorderThickness);
			if (xMin > m_ImagePosition.X)
			{
				m_ImagePosition.X = xMin;
			}
			if (SelectionBorderThickness < m_ImagePosition.X)
			{
				m_ImagePosition.X = SelectionBorderThickness;
			}

			int yMin = -(m_ImageHeight - Height + SelectionBorderThickness);
			if (yMin > m_ImagePosition.Y)
			{
				m_ImagePosition.Y = yMin;
			}
			if (SelectionBorderThickness < m_ImagePosition.Y)
			{
				m_ImagePosition.Y = SelectionBorderThickness;
			}
		}

		// _________________________________________________________________________
		internal ToolType Tool
		{
			// Write-only. It sets both the selected and the active tool, so any pending Ctrl or
			// Shift override is dropped until the next key change.
			set
			{
				m_SelectedTool = value;
				SetActualTool(m_SelectedTool);
			}
		}

		// _________________________________________________________________________
		private void ImageViewer_Resize(object sender, EventArgs e)
		{
			// Refits on resize for every fit mode; a manual zoom (Zoom.None) keeps its scale and
			// position.
			if (Zoom.None != m_DisplayInfo.ZoomType)
			{
				CreateImage();
				KeepHighlightInWindow();
				Invalidate(false);
			}
		}

		// _________________________________________________________________________
		private void SetScrollStep()
		{
		}

		// _________________________________________________________________________
		internal void CtrlDown()
		{
			// Callers report modifier keys through these four methods: +1 for press, −1 for
			// release, and 0 to leave that key's state unchanged.
			ChangeTool(+1, 0);
		}

		// _________________________________________________________________________
		internal void CtrlUp()
		{
			ChangeTool(-1, 0);
		}

		// _________________________________________________________________________
		internal void ShiftDown()
		{
			ChangeTool(0, +1);
		}

		// _________________________________________________________________________
		internal void ShiftUp()
		{
			ChangeTool(0, -1);
		}

		// _________________________________________________________________________
		private void SetActualTool(ToolType actualTool)
		{
			m_ActualTool = actualTool;
			// The cursor always follows the active tool, not the selected one.
			Cursor = m_ToolCursor[(int)(m_ActualTool)].Cursor;
		}

		// _________________________________________________________________________
		private void ChangeTool(int ctrlDown, int shiftDown)
		{
			// Ignored while the mouse is captured, so a drag keeps its tool; a key change during a
			// drag is lost, not queued.
			if (!Capture)
			{
				switch (ctrlDown)
				{
					case -1:
						m_CtrlDown = 0;
						break;

					case 1:
						m_CtrlDown = 1;
						break;
				}

				switch (shiftDown)
				{
					case -1:
						m_ShiftDown = 0;
						break;

					case 1:
						m_ShiftDown = 2;
						break;
				}

				ToolType hotkeyTool = m_SelectedTool;

				// A sum of 0 keeps the selected tool, 1 (Ctrl alone) gives Pan, and 2 (Shift) or 3
				// (both) gives ZoomArea.
				switch (m_CtrlDown + m_ShiftDown)
				{
					case 1:
						hotkeyTool = ToolType.Pan;
						break;

					case 2:
					case 3:
						hotkeyTool = ToolType.ZoomArea;
						break;
				}
				SetActualTool(hotkeyTool);
			}
		}

		// _________________________________________________________________________
		private void ImageViewer_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the left button starts a drag, and only with an image loaded. Loupe takes no
			// capture, so no drag follows.
			if ((MouseButtons.Left == e.Button) && (null != m_ImageFull))
			{
				switch (m_ActualTool)
				{
					case ToolType.ZoomArea:
						Capture = true;
						m_Start = e.Location;
						m_ZoomAreaSize = new Size(0, 0);
						break;

					case ToolType.Loupe:
						// do nothing
						break;

					case ToolType.Pan:
						Capture = true;
						m_MoveImagePosition = m_ImagePosition;
						m_MoveMousePosition = e.Location;
						Cursor = m_CursorPanning.Cursor;
						break;

					case ToolType.Select:
						Capture = true;
						m_Start = e.Location;
						m_SelectionArea = new Rectangle(0, 0, 0, 0);
						Invalidate(false);
						break;
				}
			}
		}

		// _________________________________________________________________________
		private void ImageViewer_MouseMove(object sender, MouseEventArgs e)
		{
			// While no drag is running, a Ctrl key found released ends the Pan override even if
			// CtrlUp was never called. Shift is not checked here.
			if (!Capture)
			{
				if (Keys.Control != (ModifierKeys & Keys.Control))
				{
					CtrlUp();
				}
			}
			else
			{
				if (MouseButtons.Left == e.Button)
				{
					switch (m_ActualTool)
					{
						case ToolType.ZoomArea:
							// Update paints right away, so the rectangle follows the mouse without
							// waiting for the next idle paint.
							m_ZoomAreaSize = new Size(e.Location.X - m_Start.X, e.Location.Y - m_Start.Y);
							Invalidate(false);
							Update();
							break;

						case ToolType.Loupe:
							// do nothing
							break;

						case ToolType.Pan:
							m_ImagePosition = m_MoveImagePosition;
							m_ImagePosition.Offset(e.Location);
							m_ImagePosition.Offset(-m_MoveMousePosition.X, -m_MoveMousePosition.Y);
							// don't remove, more appropriate but poor workaround; ensure there is no border
							KeepImageInWindow();
							Invalidate(false);
							break;

						case ToolType.Select:
							// The signed drag rectangle is stored first, because GetSelectionRect
							// normalizes and snaps m_SelectionArea itself.
							m_SelectionArea = new Rectangle(m_Start, new Size(e.Location.X - m_Start.X, e.Location.Y - m_Start.Y));
							m_SelectionArea = GetSelectionRect();
							Invalidate(false);
							Update();
							break;
					}
				}
			}
		}

		// _________________________________________________________________________
		private void ImageViewer_MouseUp(object sender, MouseEventArgs e)
		{
			// Right clicks are reported even when no image is loaded.
			if (MouseButtons.Right == e.Button)
			{
				OnRightClicked(PointToScreen(e.Location));
			}
			else
			{
				if ((MouseButtons.Left == e.Button) && Capture)
				{
					Rectangle selection;

					switch (m_ActualTool)
					{
						case ToolType.ZoomArea:
							selection = GetZoomAreaRect();
							// Both sides must be under 4 pixels to count as a click, so a 2×100
							// drag still zooms.
							if ((4 > selection.Width) && (4 > selection.Height))
							{
								Capture = false;
								OnClicked();
							}
							else
							{
								// Converts the rectangle to image pixels, picks the scale that
								// fits it into the usable area, and puts its top-left at the
								// margin. Example: a 200×100 selection in an 800×600 area gives 4
								// and 6, so the scale is 4.
								selection.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
								selection.X = (int)((selection.X / ImageScale) + 0.5f);
								selection.Y = (int)((selection.Y / ImageScale) + 0.5f);
								selection.Width = (int)((selection.Width / ImageScale) + 0.5f);
								selection.Height = (int)((selection.Height / ImageScale) + 0.5f);

								Capture = false;
								float scaleX = (Width - 2 * SelectionBorderThickness) / (float)selection.Width;
								float scaleY = (Height - 2 * SelectionBorderThickness) / (float)selection.Height;
								ImageScale = (scaleX < scaleY) ? scaleX : scaleY;
								if (ImageScale > 4)
								{
									ImageScale = 4; // prevent scale to large leading to clipping artefacts
								}
								m_ImagePosition.X = -(int)((selection.X * ImageScale) + 0.5) + SelectionBorderThickness;
								m_ImagePosition.Y = -(int)((selection.Y * ImageScale) + 0.5) + SelectionBorderThickness;

								// The new scale becomes manual. CreateImage then only applies the
								// 0.05 lower bound and clamps the position.
								m_DisplayInfo.SetZoomType(Zoom.None);
								OnFitReleased();

								CreateImage();
								Invalidate(false);
							}
							// Returns before the shared Capture = false below; both branches above
							// already released capture.
							return;

						case ToolType.Select:
							// Uses the same conversion as GetSelectionArea. The right and bottom
							// edges become exclusive image coordinates.
							Rectangle mouseUpRectangle = GetSelectionRect();
							Rectangle selRect;

							if ((0 < mouseUpRectangle.Width) && (0 < mouseUpRectangle.Height))
							{
								mouseUpRectangle.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
								int x = (int)((mouseUpRectangle.X / ImageScale) + 0.5f);
								int y = (int)((mouseUpRectangle.Y / ImageScale) + 0.5f);
								selRect = new Rectangle(x, y,
															 (int)((((mouseUpRectangle.Right + 1) / ImageScale) - x) + 0.5f),
															 (int)((((mouseUpRectangle.Bottom + 1) / ImageScale) - y) + 0.5f));
							}
							else
							{
								// just click, return x and y
								mouseUpRectangle.X = m_Start.X;
								mouseUpRectangle.Y = m_Start.Y;
								mouseUpRectangle.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
								int x = (int)((mouseUpRectangle.X / ImageScale) + 0.5f);
								int y = (int)((mouseUpRectangle.Y / ImageScale) + 0.5f);
								selRect = new Rectangle(x, y, 0, 0);
							}

							m_SelectionArea = new Rectangle(0, 0, 0, 0);

							// The event carries image-pixel bounds and the tool chosen by
							// ActionIndex.
							OnSelectionChanged(selRect, GetToolType());
							return;
					}

					Capture = false;
				}
			}
		}

		private SelectionChangedEventArgs.Tool GetToolType()
		{
			// ActionIndex 1 and any value other than 0 or 2 map to BlankInside.
			switch (m_ActionIndex)
			{
				case 0: //crop
					return SelectionChangedEventArgs.Tool.Crop;
				case 2: //white out area
					return SelectionChangedEventArgs.Tool.BlankOutside;
				default: //black out area, white out line
					return SelectionChangedEventArgs.Tool.BlankInside;
			}
		}

		// _________________________________________________________________________
		private void OnSelectionChanged(Rectangle selection, SelectionChangedEventArgs.Tool toolType)
		{
			if (null != SelectionChanged)
			{
				SelectionChanged(this, new SelectionChangedEventArgs(selection, toolType, false));
				// The cursor is reset only when someone handles the event.
				Cursor = m_ToolCursor[(int)(m_ActualTool)].Cursor;
			}
		}

		// _________________________________________________________________________
		private void OnRightClicked(Point location)
		{
			// location is in screen coordinates
			if (null != RightClicked)
			{
				RightClicked(this, new RightClickedEventArgs(location));
			}
		}

		// _________________________________________________________________________
		protected override void WndProc(ref Message message)
		{
			// Losing capture, whether on mouse up or because another window takes it, discards the
			// unfinished zoom or select rectangle and swaps the grabbing cursor back to the pan
			// cursor. The message is always passed on to the base class.
			if (WM_CAPTURECHANGED == message.Msg)
			{
				switch (m_ActualTool)
				{
					case ToolType.ZoomArea:
						m_ZoomAreaSize = new Size(0, 0);
						Invalidate(false);
						break;

					case ToolType.Loupe:
						// do nothing
						break;

					case ToolType.Pan:
						Cursor = m_ToolCursor[(int)(ToolType.Pan)].Cursor;
						break;

					case ToolType.Select:
						m_SelectionArea = new Rectangle(0, 0, 0, 0);
						Invalidate(false);
						break;

					default:
						// do nothing
						break;
				}
			}
			base.WndProc(ref message);
		}

		protected virtual void OnClicked()
		{
			if (Clicked != null)
			{
				Clicked(this, new EventArgs());
			}
		}

		protected virtual void OnFitReleased()
		{
			if (FitReleased != null)
			{
				FitReleased(this, new EventArgs());
			}
		}

		// _________________________________________________________________________
		private Rectangle GetZoomAreaRect()
		{
			// Normalizing lets a drag up or left produce a positive-size rectangle.
			return NormalizedRect(new Rectangle(m_Start, m_ZoomAreaSize));
		}

		// _________________________________________________________________________
		private Rectangle GetSelectionRect()
		{
			Rectangle selection = NormalizedRect(m_SelectionArea);
			// Above scale 1, the edges snap to image pixel boundaries so the rubber band moves in
			// whole-pixel steps. At 1 or below, the normalized rectangle is returned unchanged.
			// Example at scale 3 with zero offset: X 7 gives x = (int)2.83 = 2, which becomes X 6.
			if ((0 < selection.Width) && (0 < selection.Height) && (1 < ImageScale))
			{
				selection.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
				int x = (int)((selection.X / ImageScale) + 0.5f);
				int y = (int)((selection.Y / ImageScale) + 0.5f);
				selection = new Rectangle((int)(x * ImageScale),
										  (int)(y * ImageScale),
										  (int)(((int)(((selection.Right + 1) / ImageScale) - x + 0.5f)) * ImageScale) - 1,
										  (int)(((int)(((selection.Bottom + 1) / ImageScale) - y + 0.5f)) * ImageScale) - 1);
				selection.Offset(m_ImagePosition);
			}
			return selection;
		}

		// _________________________________________________________________________
		private Rectangle NormalizedRect(Rectangle rectangle)
		{
			// A negative width moves X left by its size. Example: X 100 with width −30 becomes X
			// 70 with width 30.
			if (0 > rectangle.Width)
			{
				rectangle.Offset(rectangle.Width, 0);
				rectangle.Width = -rectangle.Width;
			}
			if (0 > rectangle.Height)
			{
				rectangle.Offset(0, rectangle.Height);
				rectangle.Height = -rectangle.Height;
			}
			return rectangle;
		}

		// _________________________________________________________________________
		protected override void Dispose(bool disposing)
		{
			// Disposes only the designer container; the bitmap and cursors are released by
			// ClearImage and Clear.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		// _________________________________________________________________________
		private IContainer components = null;

		// _________________________________________________________________________
		private void InitializeComponent()
		{
			SuspendLayout();
			Cursor = Cursors.Default;
			MouseMove += ImageViewer_MouseMove;
			MouseDown += ImageViewer_MouseDown;
			Resize += ImageViewer_Resize;
			MouseUp += ImageViewer_MouseUp;
			ResumeLayout(false);
		}
		#endregion

	}
}
