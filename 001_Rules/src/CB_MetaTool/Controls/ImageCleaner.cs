/*
 * Shows a bitmap in a WinForms control at an adjustable scale and lets the user zoom to a dragged
 * area, pan, draw or move a selection rectangle, and pick pixel colors, reporting each result
 * through events. Images arrive through SetImage or ReloadImage. CreateImage then derives the
 * scale and the on-screen position from the zoom mode, and OnPaint draws the image, the selection
 * overlay and the zoom rectangle from that shared state. The mouse handlers convert between
 * control coordinates and image pixels using m_ImagePosition and the scale, and Ctrl and Shift
 * notifications temporarily swap the active tool. A committed selection is kept in image pixels in
 * m_UndoSelection, while m_SelectionArea holds the rectangle in control coordinates during a drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using GALRANIA.Common;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Controls
{
    public class ImageCleaner : Control
    {
        #region Events

        public event EventHandler Clicked;
        public event EventHandler FitReleased;
        public event ColorSelectedEventHandler ColorSelected;
        public event ColorChangedEventHandler ColorChanged;
        public event ScaleChangedEventHandler ScaleChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event SelectionChangingEventHandler SelectionChanging;
        public event RightClickedEventHandler RightClicked;
        /// <summary>
        /// Hides Control.MouseWheel. The constructor subscribes to the base event, and
        /// ImageCleaner_MouseWheel re-raises it here with button, clicks and coordinates zeroed, so
        /// subscribers get only the wheel delta, and only while the control is enabled.
        /// </summary>
        public new event MouseEventHandler MouseWheel;

        public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs e);
        public delegate void ColorSelectedEventHandler(object sender, ColorChangedEventArgs e);
        public delegate void RightClickedEventHandler(object sender, RightClickedEventArgs e);
        public delegate void ScaleChangedEventHandler(object sender, ScaleChangedEventArgs e);
        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public delegate void SelectionChangingEventHandler(object sender, SelectionChangingEventArgs e);

        #endregion Events

        #region Constants

        private const int ZoomAreaBorderThickness = 1;
        private readonly Color ColorZoomAreaBorder = Color.FromArgb(0, 130, 227);
        /// <summary>
        /// Same blue as the border with alpha 50, so the dragged zoom rectangle stays translucent
        /// over the image.
        /// </summary>
        private readonly Color ColorZoomAreaBackground = Color.FromArgb(50, 0, 130, 227);

        #endregion Constants

        #region Enums

        /// <summary>
        /// The integer value of each member indexes m_ToolCursor, and the constructor builds each
        /// cursor resource name from the member name, so adding or reordering members changes which
        /// cursor a tool gets.
        /// </summary>
        internal enum ToolType
        {
            ZoomArea,
            Loupe,
            Pan,
            Select,
            Erase,
            PickColor,
        }

        #endregion Enums

        #region Members

        private Zoom m_ZoomType;
        private string m_TifFileName;
        /// <summary>
        /// Screen pixels per image pixel. CreateImage clamps it to the range 0.05 to 4 whatever the
        /// zoom mode.
        /// </summary>
        private float m_Scale = 1;
        /// <summary>
        /// m_OriginalImage is the loaded bitmap and m_ImageFull is the one displayed and sampled.
        /// Both can refer to the same object, so each release path checks reference equality before
        /// disposing the original, which avoids disposing one bitmap twice.
        /// </summary>
        private Bitmap m_OriginalImage;
        private Bitmap m_ImageFull;
        /// <summary>
        /// Scaled display size in control pixels, written only by CreateImage.
        /// </summary>
        private int m_ImageWidth;
        private int m_ImageHeight;
        private GALRANIA.Common.BitmapExt.ColorMode m_ImageColor;
        /// <summary>
        /// m_SelectedTool is the tool chosen through Tool. m_ActualTool is the one the mouse
        /// handlers and painting use, and it differs while Ctrl or Shift is held.
        /// </summary>
        private ToolType m_SelectedTool = ToolType.ZoomArea;
        private ToolType m_ActualTool = ToolType.ZoomArea;
        /// <summary>
        /// Control coordinate of the image's top-left corner. The value 10 is the margin used
        /// throughout for fitting and clamping.
        /// </summary>
        private Point m_ImagePosition = new Point(10, 10);
        private readonly CursorData[] m_ToolCursor;
        private CursorData m_CursorPanning;
        private Color m_EraseColor = Color.White;
        private Color m_SelectionColor = Color.Red;
        private bool m_EraseAuto;
        /// <summary>
        /// Image and mouse positions at the start of a pan. MouseMove adds the mouse delta to this
        /// snapshot, so rounding does not build up over the drag.
        /// </summary>
        private Point m_MoveImagePosition;
        private Point m_MoveMousePosition;
        /// <summary>
        /// Drag origin in control coordinates, shared by the zoom-area and selection tools.
        /// </summary>
        private Point m_Start;
        /// <summary>
        /// Signed size. Dragging up or left gives negative values, which NormalizedRect turns into
        /// a proper rectangle.
        /// </summary>
        private Size m_ZoomAreaSize;
        private CB_MetaToolLib_3._3.SelectionType m_SelectionType;
        /// <summary>
        /// In-progress selection in control coordinates. It is cleared when a new selection starts
        /// and when capture is lost.
        /// </summary>
        private Rectangle m_SelectionArea;
        /// <summary>
        /// Committed selection in image pixels. It is painted, moved, reported through events and
        /// converted to centimetres.
        /// </summary>
        private Rectangle m_UndoSelection;
        /// <summary>
        /// True while an existing selection is being dragged instead of a new one being drawn.
        /// </summary>
        private bool m_Move = false;
        private Point m_StartMove;
        /// <summary>
        /// Mapped by GetToolType to crop or blanking mode, which sets how the selection is painted
        /// and reported.
        /// </summary>
        private int m_ActionIndex;
        /// <summary>
        /// Ctrl counts as 1 and Shift as 2, so their sum in ChangeTool identifies the key
        /// combination.
        /// </summary>
        private int m_CtrlDown = 0;
        private int m_ShiftDown = 0;
        private const int WM_CAPTURECHANGED = 0x0215;

        #endregion Members

        #region Construction

        public ImageCleaner()
        {
            InitializeComponent();

            Cursor = Cursors.Arrow;

            base.MouseWheel += new MouseEventHandler(ImageCleaner_MouseWheel);

            // One cursor per ToolType. For example, ToolType.Pan loads "Cursor_Pan", and
            // SetPickerCursor indexes this array by the enum value.
            m_ToolCursor = new CursorData[Enum.GetValues(typeof(ToolType)).Length];

            for (int i = 0; i < m_ToolCursor.Length; i++)
            {
                m_ToolCursor[i] = Png.CreateCursor(string.Format("Cursor_{0}", (ToolType)i));
            }

            m_CursorPanning = Png.CreateCursor("Cursor_Panning");

            // Assigned through the property so the matching cursor is applied and the pick-color
            // timer is stopped.
            Tool = ToolType.ZoomArea;

            // Together with the empty OnPaintBackground this avoids flicker, since OnPaint fills
            // the whole client area itself.
            DoubleBuffered = true;
        }

        /// <summary>
        /// Releases both images and every cursor resource, then disposes the control. Each
        /// m_ToolCursor entry and m_CursorPanning are set to null afterwards.
        /// </summary>
        public void Clear()
        {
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

            Dispose(true);

            // Dispose(true) has already run here, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        #endregion Construction

        #region Control overridden

        /// <summary>
        /// Left empty because OnPaint fills the whole client area with BackColor. Skipping the
        /// separate background erase avoids flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs eventArgs)
        {
            using (SolidBrush backgroundBrush = new SolidBrush(BackColor))
            {
                eventArgs.Graphics.FillRectangle(backgroundBrush, 0, 0, Width, Height);
            }

            if (null != m_ImageFull)
            {
                // When enlarged (scale above 1), nearest-neighbour keeps the enlarged pixels as
                // sharp blocks. When reduced, bicubic filtering keeps detail. The destination is
                // shifted by half the scale, truncated: 0 at scale 1.5 and 1 at scale 3.
                eventArgs.Graphics.InterpolationMode = 1 < ImageScale ? System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor : System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                eventArgs.Graphics.DrawImage(m_ImageFull,
                    new Rectangle(m_ImagePosition.X + (int)(ImageScale / 2), m_ImagePosition.Y + (int)(ImageScale / 2), m_ImageWidth, m_ImageHeight),
                    new Rectangle(Point.Empty, m_ImageFull.Size), GraphicsUnit.Pixel);

                // A committed or preset zone from UndoSelection takes precedence. Only when it is
                // empty is the live drag rectangle from Selection painted.
                if (false == PaintSelection(eventArgs.Graphics, UndoSelection()))
                {
                    PaintSelection(eventArgs.Graphics, Selection());
                }
            }

            // The zoom rectangle is drawn only for the zoom tool. It has size only during a drag,
            // because mouse down and capture loss reset m_ZoomAreaSize to zero.
            if (ToolType.ZoomArea == m_ActualTool)
            {
                Rectangle zoomAreaRect = GetZoomAreaRect();

                if ((0 < zoomAreaRect.Width) && (0 < zoomAreaRect.Height))
                {
                    using (SolidBrush BackBrushZoomArea = new SolidBrush(ColorZoomAreaBackground))
                    {
                        eventArgs.Graphics.FillRectangle(BackBrushZoomArea, zoomAreaRect);
                    }

                    using (Pen penZoomArea = new Pen(ColorZoomAreaBorder, ZoomAreaBorderThickness))
                    {
                        eventArgs.Graphics.DrawRectangle(penZoomArea, zoomAreaRect);
                    }
                }
            }
        }

        /// <summary>
        /// Converts an image-pixel rectangle to control coordinates and draws it according to the
        /// current action. It returns false for an empty rectangle so OnPaint can fall back.
        /// Example: X 10, Right 20 at scale 1.5 gives left 15 and width (int)(30.5 - 15) - 1 = 14,
        /// so the outline covers 15 to 29, just inside the scaled right edge at 30.
        /// </summary>
        private bool PaintSelection(Graphics graphics, Rectangle selection)
        {
            if ((0 >= selection.Width) || (0 >= selection.Height))
            {
                return false;
            }

            int left = (int)(selection.X * ImageScale + 0.5f);
            int top = (int)(selection.Y * ImageScale + 0.5f);
            selection = new Rectangle(left, top, (int)(selection.Right * ImageScale - left + 0.5f) - 1, (int)(selection.Bottom * ImageScale - top + 0.5f) - 1);
            selection.Offset(m_ImagePosition);

            // Crop dims everything outside the selection. BlankInside tints the inside with the
            // erase color at alpha 200. BlankOutside tints the outside with that color.
            switch (GetToolType())
            {
                case SelectionChangedEventArgs.Tool.Crop:
                    DrawOutside(graphics, selection, Color.FromArgb(50, 0, 0, 0), m_SelectionColor);
                    break;
                case SelectionChangedEventArgs.Tool.BlankInside:
                    DrawInside(graphics, selection, Color.FromArgb(
                        200,
                        m_EraseColor.R,
                        m_EraseColor.G,
                        m_EraseColor.B),
                        m_SelectionColor);
                    break;
                case SelectionChangedEventArgs.Tool.BlankOutside:
                    DrawOutside(graphics, selection, Color.FromArgb(
                        200, m_EraseColor.R,
                        m_EraseColor.G,
                        m_EraseColor.B),
                        m_SelectionColor);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Fills the displayed image area, minus the selection, with a translucent color by
        /// clipping to a region, then outlines the selection.
        /// </summary>
        private void DrawOutside(Graphics graphics, Rectangle selection, Color outside, Color border)
        {
            Size imageSize = new Size((int)(ImageScale * m_ImageFull.Width), (int)(ImageScale * m_ImageFull.Height));
            Rectangle image = new Rectangle(m_ImagePosition, imageSize);
            Region region = new Region(image);
            Rectangle drawRectangle = selection;
            Pen pen;
            // With the red selection color, the outline moves one pixel inward and uses a 1-pixel
            // pen. Any other color gets a 2-pixel pen on the unshrunk rectangle.
            if (Color.Red == border)
            {
                drawRectangle.Inflate(-1, -1);
                pen = new Pen(border, 1);
            }
            else
            {
                pen = new Pen(border, 2);
            }
            // The excluded rectangle is the same one that gets outlined, so the fill stops at the
            // border.
            region.Exclude(drawRectangle);
            graphics.Clip = region;
            using (SolidBrush borderBrush = new SolidBrush(outside))
            {
                graphics.FillRectangle(borderBrush, image);
            }
            // Resets the clip so the outline and any later drawing in OnPaint are not clipped.
            graphics.ResetClip();

            graphics.DrawRectangle(pen, drawRectangle);
            pen.Dispose();
        }

        /// <summary>
        /// Tints the selection with the given color and outlines it with a 1-pixel pen in the
        /// border color.
        /// </summary>
        private void DrawInside(Graphics graphics, Rectangle selection, Color inside, Color border)
        {
            Rectangle rectangle = selection;
            using (SolidBrush backBrush = new SolidBrush(inside))
            {
                graphics.FillRectangle(backBrush, rectangle);
            }

            using (Pen pen = new Pen(border))
            {
                graphics.DrawRectangle(pen, rectangle);
            }
        }

        #endregion Control overridden

        #region Canvas overridden

        private void ImageCleaner_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Enabled && MouseWheel != null)
            {
                MouseWheel(sender, new MouseEventArgs(MouseButtons.None, 0, 0, 0, e.Delta));
            }
        }

        #endregion Canvas overridden

        #region Internals

        /// <summary>
        /// Switching to a fit mode recomputes scale and position, and calls with the current mode
        /// are ignored. FitHorizontal resets X and FitVertical resets Y to the margin before
        /// CreateImage centers or clamps. ScanResolution sets scale 1 and resets Y, and CreateImage
        /// keeps the position for it. Zoom.None matches no case and changes nothing.
        /// </summary>
        internal void SetZoomType(Zoom zoomType)
        {
            if (m_ZoomType != zoomType)
            {
                switch (zoomType)
                {
                    case Zoom.Fit:
                        m_ZoomType = zoomType;
                        CreateImage();
                        Invalidate(false);
                        break;
                    case Zoom.FitHorizontal:
                        m_ZoomType = zoomType;
                        m_ImagePosition.X = 10;
                        CreateImage();
                        Invalidate(false);
                        break;
                    case Zoom.FitVertical:
                        m_ZoomType = zoomType;
                        m_ImagePosition.Y = 10;
                        CreateImage();
                        Invalidate(false);
                        break;
                    case Zoom.ScanResolution:
                        m_ZoomType = zoomType;
                        m_ImagePosition.Y = 10;
                        ImageScale = 1;
                        CreateImage();
                        Invalidate(false);
                        break;
                }
            }
        }

        /// <summary>
        /// Re-reads the file through Tiff, discards any processed display image and clears the
        /// committed selection. Unlike SetImage it does not call CreateImage, so scale and position
        /// stay as they were. Update paints at once.
        /// </summary>
        internal void ReloadImage(string fileName)
        {
            m_TifFileName = fileName;
            // The original is disposed only when it is a separate object from m_ImageFull, which
            // is disposed in any case.
            if (null != m_OriginalImage)
            {
                if (m_OriginalImage != m_ImageFull)
                {
                    m_OriginalImage.Dispose();
                }
            }
            if (null != m_ImageFull)
            {
                m_ImageFull.Dispose();
            }
            m_OriginalImage = m_ImageFull = null;

            Tiff tiff = new Tiff(m_TifFileName);
            m_OriginalImage = m_ImageFull = tiff.Bitmap;
            m_ImageColor = tiff.ColorMode;

            m_UndoSelection = Rectangle.Empty;
            Invalidate();
            Update();
        }

        /// <summary>
        /// Takes ownership of bitmap. If the file name and color mode match the current image, the
        /// passed bitmap is disposed and the shown image is kept; otherwise it replaces both
        /// images. The selection is always stored as committed, but only a changed image causes a
        /// refit and a repaint.
        /// </summary>
        internal void SetImage(string fileName, Bitmap bitmap, BitmapExt.ColorMode imageColor, Rectangle selection)
        {
            bool fileModified = false;
            m_UndoSelection = selection;
            if ((m_TifFileName == fileName) && (m_ImageColor == imageColor))
            {
                if (null != bitmap)
                {
                    bitmap.Dispose();
                }
            }
            else
            {
                m_TifFileName = fileName;
                fileModified = true;

                if (null != m_OriginalImage)
                {
                    if (m_OriginalImage != m_ImageFull)
                    {
                        m_OriginalImage.Dispose();
                    }
                }
                if (null != m_ImageFull)
                {
                    m_ImageFull.Dispose();
                }
                m_OriginalImage = m_ImageFull = bitmap;
                m_ImageColor = imageColor;
            }
            if (fileModified)
            {
                // Recomputes scale and position for the new image size before the fit-mode margin
                // resets below.
                CreateImage();
                // On fit zoom, make sure the image is completely visible
                switch (m_ZoomType)
                {
                    case Zoom.FitHorizontal:
                        m_ImagePosition.X = 10;
                        break;
                    case Zoom.FitVertical:
                        m_ImagePosition.Y = 10;
                        break;
                }
                Invalidate(false);
            }
        }

        /// <summary>
        /// Empties the file name, so GetSelection returns an empty rectangle, and releases both
        /// bitmaps with the same shared-object check. Selection rectangles are left as they are.
        /// </summary>
        internal void ClearImage()
        {
            if (!String.IsNullOrEmpty(m_TifFileName))
            {
                m_TifFileName = String.Empty;
            }
            if (null != m_OriginalImage)
            {
                if (m_OriginalImage != m_ImageFull)
                {
                    m_OriginalImage.Dispose();
                }
            }
            if (null != m_ImageFull)
            {
                m_ImageFull.Dispose();
            }
            m_OriginalImage = m_ImageFull = null;
            Invalidate(false);
        }

        /// <summary>
        /// Builds a 1-bit display image from the original and shows it, keeping the original for
        /// later reprocessing. ToPixelFormat receives 255 - brightness (200 for brightness 55) and
        /// dropOut cast to ColorDropOut. A loaded image is required, because m_OriginalImage is
        /// used without a null check.
        /// </summary>
        internal void ImageProcessing(int brightness, int dropOut, int hThickening, int vThickening)
        {
            Bitmap bitmap = m_OriginalImage.ToPixelFormat(PixelFormat.Format1bppIndexed, 255 - brightness, (BitmapExt.ColorDropOut)dropOut);
            if ((0 != hThickening) || (0 != vThickening))
            {
                Bitmap thickenedBitmap = bitmap.Thicken(hThickening, vThickening, m_OriginalImage);
                // The converted bitmap may be the original itself. When it is a new object, it
                // goes through BitmapExt.Replace with the thickened result. When it is the
                // original, the variable simply takes the thickened bitmap, so the original object
                // is not passed to Replace.
                if (bitmap != m_OriginalImage)
                {
                    BitmapExt.Replace(ref bitmap, thickenedBitmap);
                }
                else if (bitmap != thickenedBitmap)
                {
                    bitmap = thickenedBitmap;
                }
            }

            // The previous display image is released unless it is the original, which has to
            // remain for the next call.
            if ((null != m_ImageFull) && (m_ImageFull != m_OriginalImage))
            {
                m_ImageFull.Dispose();
            }
            m_ImageFull = bitmap;
            m_ImageColor = GALRANIA.Common.BitmapExt.ColorMode.eColorAny;
            Invalidate();
            Update();
        }

        /// <summary>
        /// Computes the scale for the zoom mode from the client size less a 10-pixel margin on each
        /// side, clamps it, stores the scaled size and positions the image. Example: a 1000×2000
        /// image in a 520×420 control under Fit gives horizontal 0.5 and vertical 0.2. That yields
        /// scale 0.2, size 200×400 and a centered X of 160 before KeepImageInWindow adjusts it.
        /// </summary>
        private void CreateImage()
        {
            if (null == m_ImageFull)
            {
                return;
            }
            int imageWidth = m_ImageFull.Width;
            int imageHeight = m_ImageFull.Height;
            float horizontalScale = (float)(Width - 20) / imageWidth;
            float verticalScale = (float)(Height - 20) / imageHeight;

            switch (m_ZoomType)
            {
                case Zoom.Fit:
                    ImageScale = horizontalScale < verticalScale ? horizontalScale : verticalScale;
                    break;
                case Zoom.FitHorizontal:
                    ImageScale = horizontalScale;
                    break;
                case Zoom.FitVertical:
                    ImageScale = verticalScale;
                    break;
            }
            // The clamp applies to every mode, including scales set through ZoomScale or derived
            // from a zoom-area drag.
            if (0.05f > ImageScale)
            {
                ImageScale = 0.05f;
            }
            else if (4 < ImageScale)
            {
                ImageScale = 4.0f;
            }
            int scaledWidth = (int)(ImageScale * imageWidth);
            int scaledHeight = (int)(ImageScale * imageHeight);
            m_ImageWidth = scaledWidth;
            m_ImageHeight = scaledHeight;

            // None and ScanResolution keep the current position. FitHorizontal and FitVertical
            // center along the fitted axis and center the other axis only when the image is
            // smaller there, otherwise keeping the scrolled offset.
            switch (m_ZoomType)
            {
                case Zoom.None:
                    break;
                case Zoom.ScanResolution:
                    break;
                case Zoom.Fit:
                    m_ImagePosition.X = 10 + (Width - 20 - scaledWidth) / 2;
                    m_ImagePosition.Y = 10 + (Height - 20 - scaledHeight) / 2;
                    break;
                case Zoom.FitHorizontal:
                    m_ImagePosition.X = 10 + (Width - 20 - scaledWidth) / 2;
                    if (Height - 20 > scaledHeight)
                    {
                        m_ImagePosition.Y = 10 + (Height - 20 - scaledHeight) / 2;
                    }
                    break;
                case Zoom.FitVertical:
                    if (Width - 20 > scaledWidth)
                    {
                        m_ImagePosition.X = 10 + (Width - 20 - scaledWidth) / 2;
                    }
                    m_ImagePosition.Y = 10 + (Height - 20 - scaledHeight) / 2;
                    break;
            }
            KeepImageInWindow();
        }

        /// <summary>
        /// Limits the position so the image's far edge reaches at least 10 pixels short of the
        /// control edge, and its near edge is at most 10. The upper bound is applied last and wins.
        /// Example: a 800-wide image in a 500-wide control allows X from -310 to 10. A 200-wide
        /// image gives a lower bound of 290, which the second check lowers to 10.
        /// </summary>
        private void KeepImageInWindow()
        {
            int minPosX = -(m_ImageWidth - Width + 10);
            if (minPosX > m_ImagePosition.X)
            {
                m_ImagePosition.X = minPosX;
            }
            if (10 < m_ImagePosition.X)
            {
                m_ImagePosition.X = 10;
            }
            int minPosY = -(m_ImageHeight - Height + 10);
            if (minPosY > m_ImagePosition.Y)
            {
                m_ImagePosition.Y = minPosY;
            }
            if (10 < m_ImagePosition.Y)
            {
                m_ImagePosition.Y = 10;
            }
        }

        /// <summary>
        /// Changing the tool also sets the active tool directly. Held modifiers take effect again
        /// on the next Ctrl or Shift notification.
        /// </summary>
        internal ToolType Tool
        {
            get { return m_SelectedTool; }
            set
            {
                m_SelectedTool = value;
                SetActualTool(m_SelectedTool);
            }
        }

        /// <summary>
        /// When true, starting a new selection takes the pixel under the mouse as the erase color
        /// (see OnSelectionStarted).
        /// </summary>
        internal bool EraseAuto
        {
            set { m_EraseAuto = value; }
        }

        /// <summary>
        /// Every mode except None reruns CreateImage on resize. After a zoom-area drag or a
        /// ZoomScale assignment, which set None, scale and position are kept.
        /// </summary>
        private void ImageCleaner_Resize(object sender, EventArgs e)
        {
            if (Zoom.None != m_ZoomType)
            {
                CreateImage();
                Invalidate(false);
            }
        }

        #endregion Internals

        #region Actions

        /// <summary>
        /// Modifier notifications from the host. They are ignored while the mouse is captured, so a
        /// running drag keeps its tool.
        /// </summary>
        internal void CtrlDown()
        {
            if (!Capture)
            {
                ChangeTool(1, 0);
            }
        }

        internal void CtrlUp()
        {
            if (!Capture)
            {
                ChangeTool(-1, 0);
            }
        }

        internal void ShiftDown()
        {
            if (!Capture)
            {
                ChangeTool(0, 1);
            }
        }

        internal void ShiftUp()
        {
            if (!Capture)
            {
                ChangeTool(0, -1);
            }
        }

        #endregion Actions

        #region Mouse event handling

        /// <summary>
        /// Stopping the timer cancels a pending check that would report a transparent color once
        /// the cursor leaves.
        /// </summary>
        private void SetActualTool(ToolType actualTool)
        {
            m_ActualTool = actualTool;
            SetPickerCursor();
            timerPickColor.Stop();
        }

        private void SetPickerCursor()
        {
            Cursor = m_ToolCursor[(int)m_ActualTool].Cursor;
        }

        /// <summary>
        /// Arguments are deltas: negative clears the flag, positive sets it and zero keeps it. The
        /// sum then picks the tool: 3 (Ctrl and Shift) PickColor, 2 (Shift) ZoomArea, 1 (Ctrl) Pan,
        /// and 0 the selected tool.
        /// </summary>
        private void ChangeTool(int ctrlDown, int shiftDown)
        {
            if (!Capture)
            {
                if (0 > ctrlDown)
                {
                    m_CtrlDown = 0;
                }
                else if (1 <= ctrlDown)
                {
                    m_CtrlDown = 1;
                }
                if (0 > shiftDown)
                {
                    m_ShiftDown = 0;
                }
                else if (1 <= shiftDown)
                {
                    m_ShiftDown = 2;
                }
                ToolType newTool = m_SelectedTool;
                switch (m_CtrlDown + m_ShiftDown)
                {
                    case 3:
                        newTool = ToolType.PickColor;
                        break;
                    case 2:
                        newTool = ToolType.ZoomArea;
                        break;
                    case 1:
                        newTool = ToolType.Pan;
                        break;
                }
                SetActualTool(newTool);
            }
        }

        private void ImageCleaner_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press with an image loaded starts an action.
            if ((MouseButtons.Left == e.Button) && (null != m_ImageFull))
            {
                switch (m_ActualTool)
                {
                    // Captures the mouse and snapshots image and mouse positions for MouseMove.
                    // The panning cursor shows until capture is lost.
                    case ToolType.Pan:
                        Capture = true;
                        m_MoveImagePosition = m_ImagePosition;
                        m_MoveMousePosition = e.Location;
                        Cursor = m_CursorPanning.Cursor;
                        break;
                    case ToolType.ZoomArea:
                        Capture = true;
                        m_Start = e.Location;
                        m_ZoomAreaSize = new Size(0, 0);
                        break;
                    case ToolType.Select:
                        // New or moved selections only work while the zone type is Undefined.
                        // Preset zones such as EntireImage or the halves ignore the mouse.
                        if (CB_MetaToolLib_3._3.SelectionType.Undefined == SelectionType)
                        {
                            // Converts the committed selection to control coordinates with the
                            // same rounding as PaintSelection, so the hit test matches the drawn
                            // outline.
                            Rectangle screenSelection = m_UndoSelection;
                            if ((0 < screenSelection.Width) && (0 < screenSelection.Height))
                            {
                                int left = (int)(screenSelection.X * ImageScale + 0.5f);
                                int top = (int)(screenSelection.Y * ImageScale + 0.5f);
                                screenSelection = new Rectangle(left, top, (int)(screenSelection.Right * ImageScale - left + 0.5f) - 1, (int)(screenSelection.Bottom * ImageScale - top + 0.5f) - 1);
                                screenSelection.Offset(m_ImagePosition);
                            }
                            // A press inside the committed selection starts moving it, remembering
                            // its image-pixel location and the mouse origin.
                            if ((screenSelection.Left <= e.Location.X) && (e.Location.X <= screenSelection.Right) && (screenSelection.Top <= e.Location.Y) && (e.Location.Y <= screenSelection.Bottom))
                            {
                                m_Move = true;
                                m_StartMove = m_UndoSelection.Location;
                                Capture = true;
                                m_Start = e.Location;
                                break;
                            }
                            // Otherwise a new selection starts. Both rectangles are cleared and
                            // listeners are told of an empty selection.
                            Capture = true;
                            m_Start = e.Location;
                            m_SelectionArea = Rectangle.Empty;
                            m_UndoSelection = Rectangle.Empty;
                            Invalidate(false);
                            OnSelectionStarted(CursorImageLocation(e.Location));
                        }
                        break;
                    case ToolType.PickColor:
                        // Reports the clicked pixel. A click outside the image still raises
                        // ColorSelected, with a fully transparent color.
                        OnColorSelected(CursorImageLocation(e.Location), true);
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a control point to image pixels by removing the image offset and dividing by the
        /// scale with rounding. Example: position (10,10), scale 2, point (25,31) gives (7.5,
        /// 10.5), which rounds to (8, 11). Casting truncates toward zero, so points just left of or
        /// above the image map to 0.
        /// </summary>
        private Point CursorImageLocation(Point location)
        {
            location.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
            int horizontal = (int)(location.X / ImageScale + 0.5f);
            int vertical = (int)(location.Y / ImageScale + 0.5f);
            return new Point(horizontal, vertical);
        }

        /// <summary>
        /// Without capture, it reports the pixel under the cursor through ColorChanged and drops a
        /// Ctrl state whose key is no longer held. With capture and the left button down, it drives
        /// the active drag.
        /// </summary>
        private void ImageCleaner_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Capture)
            {
                if (Keys.Control != (ModifierKeys & Keys.Control))
                {
                    CtrlUp();
                }
                OnColorChanged(CursorImageLocation(e.Location), true);
            }
            else if (MouseButtons.Left == e.Button)
            {
                switch (m_ActualTool)
                {
                    case ToolType.Pan:
                        // New position is the snapshot plus the mouse movement since the press,
                        // then kept inside the window.
                        m_ImagePosition = m_MoveImagePosition;
                        m_ImagePosition.Offset(e.Location);
                        m_ImagePosition.Offset(-m_MoveMousePosition.X, -m_MoveMousePosition.Y);
                        KeepImageInWindow();
                        Invalidate(false);
                        break;
                    case ToolType.ZoomArea:
                        // Update paints immediately so the rubber-band rectangle keeps up with the
                        // mouse.
                        m_ZoomAreaSize = new Size(e.Location.X - m_Start.X, e.Location.Y - m_Start.Y);
                        Invalidate(false);
                        Update();
                        break;
                    case ToolType.Select:
                        if (m_Move)
                        {
                            MoveRectangle(e.Location);
                            OnSelectionChanging(m_UndoSelection);
                        }
                        else
                        {
                            // Rebuilds the rectangle from the drag origin, then GetSelectionRect
                            // snaps it to whole image pixels when zoomed in.
                            m_SelectionArea = new Rectangle(m_Start, new Size(e.Location.X - m_Start.X, e.Location.Y - m_Start.Y));
                            m_SelectionArea = GetSelectionRect();
                            Invalidate(false);
                            Update();
                            Rectangle selection = Selection();
                            // A zero-area drag does not raise SelectionChanging.
                            if ((0 < selection.Width) && (0 < selection.Height))
                            {
                                OnSelectionChanging(selection);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Shifts the committed selection by the mouse movement converted to image pixels, measured
        /// from the press so errors do not build up. Truncation means a 3-pixel drag at scale 2
        /// moves it by 1. The result is not limited to the image bounds.
        /// </summary>
        private void MoveRectangle(Point location)
        {
            m_UndoSelection.X = m_StartMove.X + (int)(((location.X - m_Start.X) / m_Scale));
            m_UndoSelection.Y = m_StartMove.Y + (int)(((location.Y - m_Start.Y) / m_Scale));

            Invalidate(false);
        }

        private void ImageCleaner_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseButtons.Right == e.Button)
            {
                // Right click reports the location in screen coordinates.
                OnRightClicked(PointToScreen(e.Location));
            }
            else if (MouseButtons.Left == e.Button)
            {
                if (Capture)
                {
                    switch (m_ActualTool)
                    {
                        case ToolType.ZoomArea:
                            Rectangle zoomAreaRect = GetZoomAreaRect();
                            // A drag under 4 pixels in both directions counts as a click and
                            // raises Clicked instead of zooming.
                            if ((4 > zoomAreaRect.Width) && (4 > zoomAreaRect.Height))
                            {
                                Capture = false;
                                OnClicked();
                            }
                            else
                            {
                                // Converts the dragged rectangle from control coordinates to image
                                // pixels with rounding.
                                zoomAreaRect.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
                                zoomAreaRect.X = (int)(zoomAreaRect.X / ImageScale + 0.5f);
                                zoomAreaRect.Y = (int)(zoomAreaRect.Y / ImageScale + 0.5f);
                                zoomAreaRect.Width = (int)(zoomAreaRect.Width / ImageScale + 0.5f);
                                zoomAreaRect.Height = (int)(zoomAreaRect.Height / ImageScale + 0.5f);
                                Capture = false;
                                // Chooses the scale that fits the region into the client area less
                                // margins, capped at 4. For example, a 100×50 region in a 520×420
                                // control gives 5 and 8, so 5, capped to 4.
                                float horizontalImageScale = (float)(Width - 20) / zoomAreaRect.Width;
                                float verticalImageScale = (float)(Height - 20) / zoomAreaRect.Height;
                                ImageScale = horizontalImageScale < verticalImageScale ? horizontalImageScale : verticalImageScale;
                                if (4 < ImageScale)
                                {
                                    ImageScale = 4;
                                }
                                // Places the region's top-left corner at the 10-pixel margin.
                                m_ImagePosition.X = -(int)((zoomAreaRect.X * ImageScale) + 0.5) + 10;
                                m_ImagePosition.Y = -(int)((zoomAreaRect.Y * ImageScale) + 0.5) + 10;

                                // Leaves fit mode so resizing no longer refits, and tells
                                // listeners. CreateImage then applies the lower clamp and window
                                // limits.
                                m_ZoomType = Zoom.None;
                                OnFitReleased();
                                CreateImage();
                                Invalidate(false);
                            }
                            break;
                        case ToolType.Select:
                            // Recorded before capture is released, because capture loss resets
                            // m_Move.
                            bool moved = m_Move;
                            if (!m_Move)
                            {
                                // A new drag is committed only when it has area. A plain click
                                // leaves the selection that was cleared at mouse down, which is
                                // empty.
                                Rectangle rectangle = Selection();
                                if ((0 < rectangle.Width) && (0 < rectangle.Height))
                                {
                                    m_UndoSelection = rectangle;
                                }
                            }
                            // Capture is released before the event, so a listener calling
                            // GetSelection gets m_UndoSelection instead of the live rectangle.
                            Capture = false;
                            OnSelectionChanged(m_UndoSelection, GetToolType(), moved);
                            break;
                        default:
                            Capture = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 0 gives Crop, 2 gives BlankOutside, and any other value, including 1 and negatives,
        /// gives BlankInside.
        /// </summary>
        private SelectionChangedEventArgs.Tool GetToolType()
        {
            switch (m_ActionIndex)
            {
                case 0:
                    return SelectionChangedEventArgs.Tool.Crop;
                case 2:
                    return SelectionChangedEventArgs.Tool.BlankOutside;
                default:
                    return SelectionChangedEventArgs.Tool.BlankInside;
            }
        }

        /// <summary>
        /// Does nothing unless SelectionChanged has listeners. With EraseAuto, the pixel at the
        /// press becomes the erase color before the empty selection is announced. Presses outside
        /// the image raise no color events, since raiseIfOutsideImage is false.
        /// </summary>
        private void OnSelectionStarted(Point location)
        {
            if (null != SelectionChanged)
            {
                if (m_EraseAuto)
                {
                    OnColorChanged(location, false);
                    OnColorSelected(location, false);
                }
                OnSelectionChanged(Rectangle.Empty, GetToolType(), false);
            }
        }

        #endregion Mouse event handling

        #region Mouse event raising

        /// <summary>
        /// The tool cursor is restored after notifying, but only when listeners exist.
        /// </summary>
        private void OnSelectionChanged(Rectangle selection, SelectionChangedEventArgs.Tool toolType, bool moved)
        {
            if (null != SelectionChanged)
            {
                SelectionChanged(this, new SelectionChangedEventArgs(selection, toolType, moved));
                Cursor = m_ToolCursor[(int)m_ActualTool].Cursor;
            }
        }

        private void OnSelectionChanging(Rectangle selection)
        {
            if (null != SelectionChanging)
            {
                SelectionChanging(this, new SelectionChangingEventArgs(selection));
            }
        }

        private void OnRightClicked(Point location)
        {
            if (null != RightClicked)
            {
                RightClicked(this, new RightClickedEventArgs(location));
            }
        }

        /// <summary>
        /// On losing capture, cancels the running drag: the pan cursor gives way to the tool
        /// cursor, the zoom rectangle is hidden, and a selection move or draft is dropped. The
        /// committed selection is untouched.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (WM_CAPTURECHANGED == message.Msg)
            {
                switch (m_ActualTool)
                {
                    case ToolType.Pan:
                        Cursor = m_ToolCursor[(int)ToolType.Pan].Cursor;
                        break;
                    case ToolType.ZoomArea:
                        m_ZoomAreaSize = new Size(0, 0);
                        Invalidate(false);
                        break;
                    case ToolType.Select:
                        m_Move = false;
                        m_SelectionArea = Rectangle.Empty;
                        Invalidate(false);
                        break;
                }
            }
            base.WndProc(ref message);
        }

        protected virtual void OnClicked()
        {
            if (null != Clicked)
            {
                Clicked(this, new EventArgs());
            }
        }
        protected virtual void OnFitReleased()
        {
            if (null != FitReleased)
            {
                FitReleased(this, new EventArgs());
            }
        }

        /// <summary>
        /// Inside the image, stores the pixel as the erase color and repaints so a blanking tint
        /// updates, then raises the event. Outside the image it raises only when asked, with a
        /// fully transparent color.
        /// </summary>
        protected virtual void OnColorSelected(Point location, bool raiseIfOutsideImage)
        {
            if (null != ColorSelected)
            {
                if ((null != m_ImageFull) && (0 <= location.X) && (location.X < m_ImageFull.Width) && (0 <= location.Y) && (location.Y < m_ImageFull.Height))
                {
                    m_EraseColor = m_ImageFull.GetPixel(location.X, location.Y);
                    Invalidate(false);
                    ColorSelected(this, new ColorChangedEventArgs(m_ImageColor, m_EraseColor));
                }
                else if (raiseIfOutsideImage)
                {
                    ColorSelected(this, new ColorChangedEventArgs(m_ImageColor, Color.FromArgb(0, 0, 0, 0)));
                }
            }
        }

        /// <summary>
        /// Each report from inside the image restarts the 250 ms timer, whose tick checks whether
        /// the cursor has left the control.
        /// </summary>
        protected virtual void OnColorChanged(Point location, bool raiseIfOutsideImage)
        {
            if (null != ColorChanged)
            {
                if ((null != m_ImageFull) && (0 <= location.X) && (location.X < m_ImageFull.Width) && (0 <= location.Y) && (location.Y < m_ImageFull.Height))
                {
                    ColorChanged(this, new ColorChangedEventArgs(m_ImageColor, m_ImageFull.GetPixel(location.X, location.Y)));
                    timerPickColor.Stop();
                    timerPickColor.Start();
                }
                else if (raiseIfOutsideImage)
                {
                    ColorChanged(this, new ColorChangedEventArgs(m_ImageColor, Color.FromArgb(0, 0, 0, 0)));
                }
            }
        }

        /// <summary>
        /// Polls the cursor position. While it is inside the client area, polling continues. Once
        /// outside, ColorChanged listeners get a transparent color and polling stops.
        /// </summary>
        private void timerPickColor_Tick(object sender, EventArgs e)
        {
            timerPickColor.Stop();

            Point location = Cursor.Position;
            location = PointToClient(location);
            if ((0 <= location.X) && (location.X < Width) && (0 <= location.Y) && (location.Y < Height))
            {
                timerPickColor.Start();
            }
            else
            {
                if (null != ColorChanged)
                {
                    ColorChanged(this, new ColorChangedEventArgs(m_ImageColor, Color.FromArgb(0, 0, 0, 0)));
                }
            }
        }

        #endregion Mouse event raising

        #region Selection rectangles

        /// <summary>
        /// Zoom rectangle in control coordinates, made non-negative for drawing and hit tests.
        /// </summary>
        private Rectangle GetZoomAreaRect()
        {
            return NormalizedRect(new Rectangle(m_Start, m_ZoomAreaSize));
        }

        /// <summary>
        /// Snaps the drag rectangle to image-pixel boundaries when scale exceeds 1, so the outline
        /// lines up with enlarged pixels; otherwise it only normalizes. Example: position 10, scale
        /// 2, drag X 15 to 24: left 3 becomes X 16, and the width 5 image pixels becomes 9.
        /// </summary>
        private Rectangle GetSelectionRect()
        {
            Rectangle normalized = NormalizedRect(m_SelectionArea);
            if ((0 < normalized.Width) && (0 < normalized.Height) && (1 < ImageScale))
            {
                normalized.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
                int left = (int)(normalized.X / ImageScale + 0.5f);
                int top = (int)(normalized.Y / ImageScale + 0.5f);
                normalized = new Rectangle(
                    (int)(left * ImageScale), (int)(top * ImageScale),
                    (int)((int)((normalized.Right + 1) / ImageScale - left + 0.5f) * ImageScale) - 1, (int)((int)((normalized.Bottom + 1) / ImageScale - top + 0.5f) * ImageScale) - 1);
                normalized.Offset(m_ImagePosition);
            }
            return normalized;
        }

        /// <summary>
        /// Returns empty with no file loaded, the committed selection when not dragging or while
        /// moving, and during a new drag the live rectangle in image pixels.
        /// </summary>
        internal Rectangle GetSelection()
        {
            if (string.IsNullOrEmpty(m_TifFileName))
            {
                return Rectangle.Empty;
            }
            if ((Capture == false) || m_Move)
            {
                return m_UndoSelection;
            }
            return Selection();
        }

        /// <summary>
        /// Converts the snapped drag rectangle back to image pixels, with Right + 1 making the far
        /// edge exclusive. Continuing the GetSelectionRect example, control X 16 to 25 becomes
        /// image X 3 with width 5.
        /// </summary>
        private Rectangle Selection()
        {
            Rectangle rectangle = GetSelectionRect();
            rectangle.Offset(-m_ImagePosition.X, -m_ImagePosition.Y);
            if ((0 < rectangle.Width) && (0 < rectangle.Height))
            {
                int left = (int)(rectangle.X / ImageScale + 0.5f);
                int top = (int)(rectangle.Y / ImageScale + 0.5f);
                rectangle = new Rectangle(
                    left, top,
                    (int)((rectangle.Right + 1) / ImageScale - left + 0.5f), (int)((rectangle.Bottom + 1) / ImageScale - top + 0.5f));
            }
            return rectangle;
        }

        /// <summary>
        /// Makes width and height non-negative by shifting the origin. For example, (50,40) with
        /// size (-20,10) becomes (30,40) with size (20,10).
        /// </summary>
        private Rectangle NormalizedRect(Rectangle rectangle)
        {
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

        #endregion Selection rectangles

        #region SelectionZone

        /// <summary>
        /// Repaints on change, because the overlay style depends on it through GetToolType.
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

        /// <summary>
        /// Every assignment raises ScaleChanged. CreateImage can assign twice, first the fit value
        /// and then the clamp, raising it twice.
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
        /// Requires a loaded image, since m_ImageFull is read without a check.
        /// </summary>
        internal Size ImageSize
        {
            get { return m_ImageFull.Size; }
        }

        /// <summary>
        /// Pixels × 2.54 / DPI per axis. For example, 2480 pixels at 300 dpi is about 21.0 cm.
        /// Without an image it returns zero.
        /// </summary>
        internal SizeF ImageSizeCm
        {
            get
            {
                if (null != m_ImageFull)
                {
                    const float centimetersPerInch = 2.54f;
                    float widthCm = (m_ImageFull.Width * centimetersPerInch) / m_ImageFull.HorizontalResolution;
                    float heightCm = (m_ImageFull.Height * centimetersPerInch) / m_ImageFull.VerticalResolution;
                    return new SizeF(widthCm, heightCm);
                }
                return new SizeF(0, 0);
            }
        }

        /// <summary>
        /// Writes the field directly, so ScaleChanged fires only if CreateImage clamps the value.
        /// Position restarts at 0,0 before CreateImage applies the window limits, and fit mode is
        /// left.
        /// </summary>
        internal float ZoomScale
        {
            get { return m_Scale; }
            set
            {
                m_Scale = value;
                m_ImagePosition.X = 0;
                m_ImagePosition.Y = 0;
                m_ZoomType = Zoom.None;
                OnFitReleased();
                CreateImage();
                Invalidate(false);
            }
        }

        internal Color EraseColor
        {
            get { return m_EraseColor; }
            set
            {
                m_EraseColor = value;
                Invalidate(false);
            }
        }

        /// <summary>
        /// Red selects the thinner, inset outline in DrawOutside.
        /// </summary>
        internal Color SelectionColor
        {
            set
            {
                m_SelectionColor = value;
                Invalidate(false);
            }
        }

        protected virtual void OnScaleChanged(float scale)
        {
            if (null != ScaleChanged)
            {
                ScaleChanged(this, new ScaleChangedEventArgs(scale));
            }
        }

        /// <summary>
        /// Setting a zone type repaints and announces the resulting zone, such as the lower half,
        /// computed by UndoSelection.
        /// </summary>
        internal SelectionType SelectionType
        {
            set
            {
                m_SelectionType = value;
                Invalidate();
                OnSelectionChanged(UndoSelection(), GetToolType(), false);
            }
            get
            {
                return m_SelectionType;
            }
        }

        /// <summary>
        /// Horizontal DPI, truncated. Requires a loaded image.
        /// </summary>
        internal int GetResolution()
        {
            return (int)m_ImageFull.HorizontalResolution;
        }

        /// <summary>
        /// Takes image pixels. An unchanged value raises no event.
        /// </summary>
        internal void SetSelection(Rectangle selection)
        {
            if (!m_UndoSelection.Equals(selection))
            {
                m_UndoSelection = selection;
                Invalidate(false);
                OnSelectionChanged(m_UndoSelection, GetToolType(), false);
            }
        }

        /// <summary>
        /// Divides by dots per centimetre from the horizontal DPI, used for both axes. At 300 dpi
        /// that is about 118.11 per cm, so 590 pixels is about 5.0 cm.
        /// </summary>
        internal RectangleF GetSelectionCm()
        {
            if (null == m_ImageFull)
            {
                return new RectangleF(0, 0, 0, 0);
            }
            Rectangle selection = GetSelection();
            const float centimetersPerInch = 2.54f;
            float dpcm = m_ImageFull.HorizontalResolution / centimetersPerInch;
            return new RectangleF(
                selection.Left / dpcm, selection.Top / dpcm,
                selection.Width / dpcm, selection.Height / dpcm);
        }

        /// <summary>
        /// Inverse conversion, rounded to the nearest pixel. For example, 5 cm at 300 dpi is
        /// 590.55, which becomes 591. Without an image the factor is 0, so every value becomes 0.
        /// </summary>
        internal void SetSelectionCm(RectangleF selectionCm)
        {
            const float centimetersPerInch = 2.54f;
            float dpcm = null == m_ImageFull ? 0 : m_ImageFull.HorizontalResolution / centimetersPerInch;
            const float rounder = 0.5f;
            Rectangle selection = new Rectangle(
                (int)(selectionCm.Left * dpcm + rounder), (int)(selectionCm.Top * dpcm + rounder),
                (int)(selectionCm.Width * dpcm + rounder), (int)(selectionCm.Height * dpcm + rounder));
            SetSelection(selection);
        }

        /// <summary>
        /// Raises an event only when a selection existed.
        /// </summary>
        internal void ClearSelection()
        {
            if (Rectangle.Empty != m_UndoSelection)
            {
                m_UndoSelection = Rectangle.Empty;
                Invalidate(false);
                OnSelectionChanged(m_UndoSelection, GetToolType(), false);
            }
        }

        internal BitmapExt.ColorMode ColorMode
        {
            get { return m_ImageColor; }
        }

        /// <summary>
        /// Effective zone in image pixels: the committed selection for Undefined, or a preset area.
        /// Halves use integer division and LowerHalf is anchored at the bottom edge. With height
        /// 1001 both get 500 rows, upper 0 to 499 and lower 501 to 1000. Any other zone type
        /// throws.
        /// </summary>
        private Rectangle UndoSelection()
        {
            if (null == m_ImageFull)
            {
                return Rectangle.Empty;
            }
            switch (SelectionType)
            {
                case SelectionType.Undefined:
                    return m_UndoSelection;

                case SelectionType.EntireImage:
                    return new Rectangle(new Point(0, 0), m_ImageFull.Size);

                case SelectionType.UpperHalf:
                    return new Rectangle(0, 0, m_ImageFull.Width, m_ImageFull.Height / 2);

                case SelectionType.LowerHalf:
                    return new Rectangle(0, m_ImageFull.Height - m_ImageFull.Height / 2, m_ImageFull.Width, m_ImageFull.Height / 2);

                default:
                    throw new Exception("Zone type not set.");
            }
        }

        #endregion SelectionZone

        #region Dispose

        /// <summary>
        /// The designer container owns the timer, so disposing it also disposes timerPickColor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ticks every 250 ms while running, and runs only between a color report and the cursor
        /// leaving the control.
        /// </summary>
        private System.Windows.Forms.Timer timerPickColor;

        /// <summary>
        /// Wires the mouse, resize and timer handlers. The Cross cursor set here is replaced by the
        /// constructor's later cursor assignments.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timerPickColor = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            //
            // timerPickColor
            //
            timerPickColor.Interval = 250;
            timerPickColor.Tick += new System.EventHandler(timerPickColor_Tick);
            //
            // ImageCleaner
            // 
            Cursor = Cursors.Cross;
            MouseMove += new System.Windows.Forms.MouseEventHandler(ImageCleaner_MouseMove);
            MouseDown += new System.Windows.Forms.MouseEventHandler(ImageCleaner_MouseDown);
            Resize += new System.EventHandler(ImageCleaner_Resize);
            MouseUp += new System.Windows.Forms.MouseEventHandler(ImageCleaner_MouseUp);
            ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
