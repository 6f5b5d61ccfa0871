/*
 * Shows a page image inside an ImageCleaner viewer, with a bottom status bar and a right-click
 * popup menu for picking a mouse tool (zoom on rectangle, pan, select), a fit mode and a fixed
 * scale. Images are loaded from TIFF files, and a selection given in centimeters is turned into
 * pixels using the file's resolution. The constructor hooks the viewer's click, right-click,
 * fit-release, wheel, scale and selection events, and maps them onto bar item check states, the
 * scale caption and this control's RectangleChanged and RectangleChanging events. Toolbar and
 * popup items call the same *_Click and SetScale methods, so both routes behave the same.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GALRANIA.Common;

namespace CB_MetaTool.Controls
{
	/// <summary>Control for drawing zoom rectangle, selecting, etc.</summary>
	public class DrawSelection : DevExpress.XtraEditors.XtraUserControl
	{
		#region Members
		/// <summary>
		/// Owns the bar manager, tooltip controller and popup menu created in InitializeComponent;
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		/// <summary>
		/// Tool check items behave as a radio group through SelectTool; each Tag string ("0", "2",
		/// "3") is cast to ImageCleaner.ToolType there.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem barRadZoomOnRectangle;
		private DevExpress.XtraBars.BarCheckItem barRadPan;
		private DevExpress.XtraBars.BarCheckItem barRadSelect;
		private CB_MetaTool.Controls.ImageCleaner imgPage;
		private DevExpress.Utils.ToolTipController toolTipController;
		private DevExpress.XtraBars.PopupMenu popupMenuRightClick;
		/// <summary>
		/// Popup copies of the tool items; their check marks are refreshed from the bar items in
		/// popupMenuRightClick_BeforePopup.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem mnuRadZoomOnRectangle;
		private DevExpress.XtraBars.BarCheckItem mnuRadPan;
		private DevExpress.XtraBars.BarCheckItem mnuRadSelect;
		/// <summary>
		/// Fit check items handled as a radio group by SelectFit; each Tag ("0", "1", "2", "4") is
		/// cast to GALRANIA.Common.Zoom.
		/// </summary>
		private DevExpress.XtraBars.BarCheckItem barRadFitPage;
		private DevExpress.XtraBars.BarCheckItem barRadFitHorizontal;
		private DevExpress.XtraBars.BarCheckItem barRadFitVertical;
		private DevExpress.XtraBars.BarCheckItem barRadScale100;
		private DevExpress.XtraBars.BarSubItem barMenuScale;
		private DevExpress.XtraBars.BarButtonItem barScale400;
		private DevExpress.XtraBars.BarButtonItem barScale300;
		private DevExpress.XtraBars.BarButtonItem barScale250;
		private DevExpress.XtraBars.BarButtonItem barScale200;
		private DevExpress.XtraBars.BarButtonItem barScale150;
		private DevExpress.XtraBars.BarButtonItem barScale120;
		private DevExpress.XtraBars.BarButtonItem barScale100;
		private DevExpress.XtraBars.BarButtonItem barScale075;
		private DevExpress.XtraBars.BarButtonItem barScale050;
		private DevExpress.XtraBars.BarButtonItem barScale025;
		private DevExpress.XtraBars.BarButtonItem barScale010;
		/// <summary>
		/// Hidden and disabled, but its EditValue still holds the 0–100 slider position that
		/// OnScaleChanged writes and Zoom(float) reads back.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem barSliderZoom;
		private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar barSldZoom;
		private DevExpress.XtraBars.BarSubItem barSubMenuTools;
		private DevExpress.XtraBars.BarSubItem barSubMenuZoomScale;
		private DevExpress.XtraBars.BarCheckItem mnuRadFitPage;
		private DevExpress.XtraBars.BarCheckItem mnuRadFitHorizontal;
		private DevExpress.XtraBars.BarCheckItem mnuRadFitVertical;
		private DevExpress.XtraBars.BarCheckItem mnuRadScale100;
		private DevExpress.XtraBars.BarSubItem barSubMenuScale;
		private DevExpress.XtraBars.BarButtonItem mnuScale400;
		private DevExpress.XtraBars.BarButtonItem mnuScale300;
		private DevExpress.XtraBars.BarButtonItem mnuScale250;
		private DevExpress.XtraBars.BarButtonItem mnuScale200;
		private DevExpress.XtraBars.BarButtonItem mnuScale150;
		private DevExpress.XtraBars.BarButtonItem mnuScale120;
		private DevExpress.XtraBars.BarButtonItem mnuScale100;
		private DevExpress.XtraBars.BarButtonItem mnuScale075;
		private DevExpress.XtraBars.BarButtonItem mnuScale050;
		private DevExpress.XtraBars.BarButtonItem mnuScale025;
		private DevExpress.XtraBars.BarButtonItem mnuScale010;
		#endregion // Members

		#region Events
		/// <summary> Occurs when the rectangle is set or changed </summary>
		[Category("Action")]
		[Description("Occurs when a rectangle is set or drawn")]
		public event System.EventHandler RectangleChanged = null;

		/// <summary> Occurs when the user starts drawing a selection rectangle </summary>
		public event System.EventHandler RectangleChanging = null;
		#endregion Events

		#region Properties
		/// <summary>
		/// Write-only. Turning selection off hides and disables both Select items and leaves the
		/// Select tool; turning it on restores them without changing the current tool.
		/// </summary>
		internal bool AllowSelection
		{
			set 
			{
				m_AllowSelection = value;
				barRadSelect.Enabled = mnuRadSelect.Enabled = m_AllowSelection;
				barRadSelect.Visibility = mnuRadSelect.Visibility = m_AllowSelection ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
				if (!m_AllowSelection && ImageCleaner.ToolType.Select == imgPage.Tool)
				{
					// SelectTool returns without effect while the viewer holds mouse capture, so
					// the tool can stay Select if this runs during a drag.
					SelectTool(barRadZoomOnRectangle);
				}
			}
		}

		internal SizeF ImageSizeCm
		{
			get { return imgPage.ImageSizeCm; }
		}

		/// <summary>
		/// Index into the wheel step table {1, 3, 5, 7, 9} in OnMouseWheel, so only 0–4 are usable;
		/// the default 1 gives a step of 3, and a value outside that range throws on the next wheel
		/// turn.
		/// </summary>
		internal int ScrollWheelStep
		{
			set { m_ScrollWheelStep = value; }
		}
		#endregion Properties

		#region Methods
		/// <summary>Clears selection rectangle.</summary>
		internal void ClearSelection()
		{
			imgPage.ClearSelection();
		} // ClearSelection

		/// <summary>Sets selection rectangle in centimeters.</summary>
		internal void SetSelectionCm(RectangleF selectionCm)
		{
			imgPage.SetSelectionCm(selectionCm);
		} // SetSelectionCm

		/// <summary>Sets selection rectangle.</summary>
		internal void SetSelection(Rectangle selection)
		{
			imgPage.SetSelection(selection);

		} // SetSelection

		/// <summary>
		/// Current selection converted to centimeters by the viewer; ClipCoordinatesRectangle gives
		/// the same selection in pixels.
		/// </summary>
		internal RectangleF ClipCoordinatesRectangleCm
		{
			get { return imgPage.GetSelectionCm(); }
		}
		
		/// <summary>Clears the image.</summary>
		internal void ClearImage()
		{
			imgPage.ClearImage();
		} // ClearImage

		/// <summary>Sets the image and the selection rectangle.</summary>
		internal void SetImage(string fileName, Rectangle selectionRectangle)
		{
			// The selection is already in pixels and goes to the viewer unchanged.
			Tiff tiff = new Tiff(fileName);
			imgPage.SetImage(fileName, tiff.Bitmap, tiff.ColorMode, selectionRectangle);
			// Raises RectangleChanged after every load, whether or not the viewer reports a
			// selection change.
			OnSelectionChanged(this, new SelectionChangedEventArgs(Rectangle.Empty, SelectionChangedEventArgs.Tool.Crop, false));
		} // SetImage

		/// <summary>Sets the image and the selection rectangle.</summary>
		internal void SetImage(string fileName, CB_MetaToolLib_3._3.SelectionType selectionType, float imageWidth, float imageHeight, RectangleF selectionCm)
		{
			Tiff tiff = new Tiff(fileName);
			// Only crop selections are shifted, by how much the new file's size differs from a
			// reference size, so the offset follows the right and bottom edges.
			if (selectionType == CB_MetaToolLib_3._3.SelectionType.Crop)
			{
				// A zero reference width means no horizontal shift.
				if (0 != imageWidth)
				{
					// Clip reads the selection still in the viewer, before the new image is set.
					// Without a selection width the imageWidth argument is the reference;
					// otherwise the viewer's current image width is. Example: file 21.0 cm wide,
					// imageWidth 20.0, X 2.0 becomes 3.0.
					if (!Clip)
					{
						selectionCm.X += (tiff.SizeCm.Width - imageWidth);
					}
					else
					{
						selectionCm.X += (tiff.SizeCm.Width - ImageSizeCm.Width);
					}
				}
				if (0 != imageHeight)
				{
					if (!Clip)
					{
						selectionCm.Y += (tiff.SizeCm.Height - imageHeight);
					}
					else
					{
						selectionCm.Y += (tiff.SizeCm.Height - ImageSizeCm.Height);
					}
				}
			}
			Bitmap bitmap = tiff.Bitmap;
			// Dots per centimeter from dots per inch: 300 dpi gives about 118.11.
			float dotsPerCm = tiff.Resolution / 2.54F;
			// Each edge is rounded to the nearest pixel by adding 0.5 before truncation: 3.0 cm at
			// 300 dpi is 354.33 + 0.5, giving 354.
			Rectangle selection = new Rectangle((int)(selectionCm.Left * dotsPerCm + 0.5F), (int)(selectionCm.Top * dotsPerCm + 0.5F), (int)(selectionCm.Width * dotsPerCm + 0.5F), (int)(selectionCm.Height * dotsPerCm + 0.5F));
			imgPage.SetImage(fileName, bitmap, tiff.ColorMode, selection);
			OnSelectionChanged(this, new SelectionChangedEventArgs(Rectangle.Empty, SelectionChangedEventArgs.Tool.Crop, false));
		} // SetImage

		internal void ImageProcessing(int brightness, int dropOut, int hThickening, int vThickening)
		{
			imgPage.ImageProcessing(brightness, dropOut, hThickening, vThickening);
		}

		/// <summary>Returns true if the selection rectangle is valid.</summary>
		internal bool IsRectangleValid()
		{
			// Valid means at least 10 pixels on each side and not lying wholly outside the image;
			// an edge exactly on the image border still passes. Example: Left equal to the image
			// width is valid, one pixel more is not.
			Rectangle selectedRectangle = imgPage.GetSelection();
			if ((10 > selectedRectangle.Width) || (10 > selectedRectangle.Height))
			{
				return false;
			}
			Size imageSize = imgPage.ImageSize;
			if ((selectedRectangle.Left > imageSize.Width) || (selectedRectangle.Top > imageSize.Height) 
				|| (selectedRectangle.Right < 0) || (selectedRectangle.Bottom < 0))
			{
				return false;
			}
			return true;
		}

		internal CB_MetaToolLib_3._3.SelectionType SelectionType
		{
			get { return imgPage.SelectionType; }
			set { imgPage.SelectionType = value; }
		}

		/// <summary>
		/// True for every selection type except Crop; for Crop, true only when the viewer holds a
		/// selection of positive width.
		/// </summary>
		internal bool Clip
		{
			get
			{
				if (CB_MetaToolLib_3._3.SelectionType.Crop != SelectionType)
				{
					return true;
				}
				else
				{
					return (0 < ClipCoordinatesRectangle.Width); 
				}
			}
		} //Clip

		internal Rectangle ClipCoordinatesRectangle
		{
			get { return imgPage.GetSelection(); }
		}
		#endregion Methods

		#region Variables
		/// <summary> Storage of the selection setting </summary>
		private bool m_AllowSelection = true;
		/// <summary>
		/// Default index 1, meaning a wheel step of 3.
		/// </summary>
		private int m_ScrollWheelStep = 1;
		#endregion // Variables

		#region Constructor
		/// <summary>
		/// InitializeComponent must run first because it creates imgPage, which the handlers below
		/// are attached to.
		/// </summary>
		public DrawSelection()
		{
			InitializeComponent();
			imgPage.Clicked += new System.EventHandler(OnClicked);
			imgPage.RightClicked += new CB_MetaTool.Controls.ImageCleaner.RightClickedEventHandler(OnRightClicked);
			imgPage.FitReleased += new System.EventHandler(OnFitReleased);
			imgPage.MouseWheel += new System.Windows.Forms.MouseEventHandler(OnMouseWheel);
			imgPage.ScaleChanged += new CB_MetaTool.Controls.ImageCleaner.ScaleChangedEventHandler(OnScaleChanged);
			imgPage.SelectionChanged += new CB_MetaTool.Controls.ImageCleaner.SelectionChangedEventHandler(OnSelectionChanged);
			imgPage.SelectionChanging += new CB_MetaTool.Controls.ImageCleaner.SelectionChangingEventHandler(OnSelectionChanging);
			imgPage.BackColor = this.BackColor;
			imgPage.SelectionColor = Color.LimeGreen;
			imgPage.Tool = ImageCleaner.ToolType.Select;
			// Checks barRadSelect and sets the tool again from its Tag, so the bar agrees with the
			// tool set on the line above.
			Select_Click();
		} // constructor
		#endregion // Constructor

		public void Clear()
		{
			imgPage.Clear();
		}
		#region Action
		#region Zoom
		private void barRadZoomOnRectangle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zoom_Click();
		}

		void Zoom_Click()
		{
			SelectTool(barRadZoomOnRectangle);
		} // Zoom_Click
		#endregion

		#region Pan
		private void barRadPan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Pan_Click();
		}

		void Pan_Click()
		{
			SelectTool(barRadPan);
		} // Pan_Click
		#endregion

		#region Select
		private void barRadSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Select_Click();
		}

		void Select_Click()
		{
			SelectTool(barRadSelect);
		} // Select_Click
		#endregion

		#region Tool
		/// <summary>
		/// Unchecks the other two tool items and checks the chosen one. Nothing changes while the
		/// viewer has mouse capture, so a tool cannot switch mid-gesture. Passing null unchecks all
		/// three and leaves the viewer's tool as it was.
		/// </summary>
		void SelectTool(DevExpress.XtraBars.BarCheckItem selected)
		{
			if (!imgPage.Capture)
			{
				DevExpress.XtraBars.BarCheckItem[] items = new DevExpress.XtraBars.BarCheckItem[3]
				{
					barRadZoomOnRectangle,
					barRadPan,
					barRadSelect
				};
				foreach (DevExpress.XtraBars.BarCheckItem i in items)
				{
					if (i != selected)
					{
						i.Checked = false;
					} // if
				} // foreach
				if (null != selected)
				{
					selected.Checked = true;
					// Tag holds a string such as "3"; Convert.ToInt32 parses it before the enum
					// cast.
					imgPage.Tool = (ImageCleaner.ToolType)Convert.ToInt32(selected.Tag);
				}
			}
		} // SelectTool
		#endregion

		#region Fit
		/// <summary>
		/// Same radio logic as SelectTool, for the four fit items, also skipped during mouse
		/// capture. A null argument clears every fit check without changing the zoom type.
		/// </summary>
		void SelectFit(DevExpress.XtraBars.BarCheckItem selected)
		{
			if (!imgPage.Capture)
			{
				DevExpress.XtraBars.BarCheckItem[] items = new DevExpress.XtraBars.BarCheckItem[4]
				{
					barRadFitPage,
					barRadFitHorizontal,
					barRadFitVertical,
					barRadScale100
				};
				foreach (DevExpress.XtraBars.BarCheckItem i in items)
				{
					if (i != selected)
					{
						i.Checked = false;
					} // if
				} // foreach
				if (null != selected)
				{
					selected.Checked = true;
					imgPage.SetZoomType((GALRANIA.Common.Zoom)Convert.ToInt32(selected.Tag));
				}
			} // if
		} // SelectFit
		#endregion

		#region FitPage
		private void barRadFitPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FitPage_Click();
		}

		void FitPage_Click()
		{
			SelectFit(barRadFitPage);
		} // FitPage_Click
		#endregion

		#region FitHorizontal
		private void barRadFitHorizontal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FitHorizontal_Click();
		}

		void FitHorizontal_Click()
		{
			SelectFit(barRadFitHorizontal);
		} // FitHorizontal_Click
		#endregion

		#region FitVertical
		private void barRadFitVertical_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FitVertical_Click();
		}

		void FitVertical_Click()
		{
			SelectFit(barRadFitVertical);
		} // FitVertical_Click
		#endregion

		#region Scale100
		private void barRadScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Scale100_Click();
		}

		void Scale100_Click()
		{
			SelectFit(barRadScale100);
		} // Scale100_Click
		#endregion

		#region Mouse actions
		/// <summary>
		/// A single click on the image returns to fit-whole-page.
		/// </summary>
		private void OnClicked(object sender, EventArgs e)
		{
			SelectFit(barRadFitPage);
		} // OnClicked

		private void OnRightClicked(object sender, RightClickedEventArgs e)
		{
			popupMenuRightClick.ShowPopup(e.Location);
		} // OnRightClicked

		/// <summary>
		/// The viewer stops fitting, for example after its zoom changes, so every fit check mark is
		/// cleared.
		/// </summary>
		private void OnFitReleased(object sender, EventArgs e)
		{
			SelectFit(null);
		} // OnFitReleased
		#endregion

		#region Zoom
		/// <summary>
		/// Positive delta grows the selection by the chosen step and any other delta shrinks it;
		/// runs only while the control is enabled.
		/// </summary>
		private void OnMouseWheel(object sender, MouseEventArgs e)
		{
			// Zoom, make bigger or smaller
			if (Enabled)
			{
				int[] zoomSteps = new int[] { 1, 3, 5, 7, 9 };
				Zoom((0 < e.Delta) ? zoomSteps[m_ScrollWheelStep] : -zoomSteps[m_ScrollWheelStep]);
			}
		} // OnMouseWheel

		/// <summary>
		/// Changes the selection rectangle rather than the view scale, and only when Clip is true
		/// and the selection has nonzero size.
		/// </summary>
		void Zoom(int increment)
		{
			if (Enabled)
			{
				if (Clip)
				{
					Rectangle rect = imgPage.GetSelection();
					float resolution = imgPage.GetResolution();
					if ((0 != rect.Width) && (0 != rect.Height))
					{
						// Example: increment 3, resolution 300, ZoomScale 0.5 gives 3 * 300 / 100
						// / 0.5 = 18 pixels added above and below.
						int inflate = (int)(increment * resolution / 100.0 / imgPage.ZoomScale);
						float yToXratio = (float)((float)rect.Height / (float)rect.Width);
						if (0 <= yToXratio)
						{
							// Horizontal growth is divided by the height-to-width ratio so the
							// aspect ratio stays the same: a 200×100 rectangle (ratio 0.5) gains
							// 36 pixels on each side and 18 above and below, becoming 272×136.
							rect.Inflate((int)((float)inflate / yToXratio), inflate);
						}
						else
						{
							rect.Inflate((int)((float)inflate * yToXratio), inflate);
						}
						// Minimum side of 0.4 in resolution units: 120 pixels when resolution is
						// 300. A smaller rectangle is reset to the minimum around its old center.
						const double MIN_DIMENSION = 0.4;
						if (MIN_DIMENSION > rect.Width / resolution)
						{
							int width = (int)(MIN_DIMENSION * resolution);
							int height = (int)(width * yToXratio);
							// Example: width 100 at resolution 300 is 0.33, below 0.4, so width
							// becomes 120 and X moves by (100 - 120) / 2 = -10 to keep the center.
							rect.X += (rect.Width - width) / 2;
							rect.Y += (rect.Height - height) / 2;
							rect.Width = width;
							rect.Height = height;
						}
						if (MIN_DIMENSION > rect.Height / resolution)
						{
							int height = (int)(MIN_DIMENSION * resolution);
							int width = (int)(height / yToXratio);
							rect.X += (rect.Width - width) / 2;
							rect.Y += (rect.Height - height) / 2;
							rect.Width = width;
							rect.Height = height;
						}
						// Only a result smaller than the image in both directions is applied;
						// otherwise the selection stays as it was, which stops growth at the image
						// size.
						if ((rect.Width < imgPage.ImageSize.Width) && (rect.Height < imgPage.ImageSize.Height))
						{
							SetSelection(rect);
						}
					} // if
				} // if
			} // if
		} // Zoom

		#region Scale
		/// <summary>
		/// Maps the scale to the 0–100 slider in two linear pieces that meet at 50: scales 0.1–1.0
		/// map to 0–50 and 1.0–4.0 to 50–100. Example: 2.5 gives (2.5 + 2) * 50 / 3 = 75.
		/// </summary>
		void OnScaleChanged(object sender, ScaleChangedEventArgs e)
		{
			if (1.0 < e.Scale)
			{
				barSliderZoom.EditValue = ((e.Scale + 2) * 50) / 3.0F;
			}
			else
			{
				barSliderZoom.EditValue = ((e.Scale - 0.1F) * 500) / 9.0F;
			}
			ShowScale(e.Scale);
		} // OnScaleChanged
		#endregion
		#endregion

		#region Selection
		/// <summary> The event handler </summary>
		private void OnSelectionChanged()
		{
			// Fires RectangleChanged with empty EventArgs; no rectangle goes to listeners, so they
			// must read it back from the properties.
			if (null != RectangleChanged) RectangleChanged(this, new System.EventArgs());
		} // OnSelectionChanged

		/// <summary>
		/// Adapter that drops the viewer's arguments and forwards to the parameterless overload.
		/// </summary>
		void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			OnSelectionChanged();
		} // OnSelectionChanged

		/// <summary>
		/// Forwards the viewer's start of drawing as RectangleChanging, again with empty EventArgs.
		/// </summary>
		void OnSelectionChanging(object sender, SelectionChangingEventArgs e)
		{
			if (null != RectangleChanging) RectangleChanging(this, new EventArgs());
		} // OnSelectionChanging
		#endregion Selection

		#region Scale
		/// <summary>
		/// Each scale item passes its own fixed value to SetScale; the popup handlers below pass
		/// the same values.
		/// </summary>
		private void barScale010_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(0.1F);
		}

		private void barScale025_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(0.25F);
		}

		private void barScale050_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(0.5F);
		}

		private void barScale075_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(0.75F);
		}

		private void barScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(1);
		}

		private void barScale120_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(1.2F);
		}

		private void barScale150_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(1.5F);
		}

		private void barScale200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(2);
		}

		private void barScale250_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(2.5F);
		}

		private void barScale300_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(3);
		}

		private void barScale400_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(4);
		}

		/// <summary>
		/// Goes through OnScaleChanged to set the slider value and caption, then Zoom(float) reads
		/// the slider back and applies the matching zoom scale. Any exception in that second step
		/// is caught and discarded.
		/// </summary>
		void SetScale(float scale)
		{
			OnScaleChanged(this, new ScaleChangedEventArgs(scale));
			try
			{
				Zoom((float)barSliderZoom.EditValue);
			}
			catch(Exception)
			{

			}
		} // SetScale

		/// <summary>
		/// Inverse of the mapping in OnScaleChanged: above 50 gives value * 3 / 50 - 2 (100 becomes
		/// 4.0); 50 or less gives value * 9 / 500 + 0.1 (50 becomes 1.0, 0 becomes 0.1). Example:
		/// 75 returns to 2.5.
		/// </summary>
		void Zoom(float value)
		{
			float zoomScale;
			if (50 < value)
			{
				zoomScale = ((value * 3) / 50) - 2;
			}
			else
			{
				zoomScale = ((value * 9) / 500) + 0.1F;
			}
			imgPage.ZoomScale = zoomScale;
			ShowScale(zoomScale);
		} // Zoom

		void ShowScale(float scale)
		{
			// Rounds to a whole percent: 1.2 shows as 120%.
			int scaleInPercent = (int)(scale * 100 + 0.5F);
			barMenuScale.Caption = string.Format(" {0}% ", scaleInPercent);
			// Only the 100% fit item is touched, checked at exactly 100% after rounding and
			// unchecked otherwise; the other fit items keep their state.
			barRadScale100.Checked = (100 == scaleInPercent);
		}
		#endregion
		#endregion // Action

		#region Right click menu
		/// <summary>
		/// Copies only the three tool check states into the popup before it opens.
		/// </summary>
		private void popupMenuRightClick_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
		{
			mnuRadZoomOnRectangle.Checked = barRadZoomOnRectangle.Checked;
			mnuRadPan.Checked = barRadPan.Checked;
			mnuRadSelect.Checked = barRadSelect.Checked;
		}


		/// <summary>
		/// Popup items call the same methods as the matching status bar items, so both routes share
		/// the capture check and the radio logic.
		/// </summary>
		private void mnuRadZoomOnRectangle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zoom_Click();
		}

		private void mnuRadPan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Pan_Click();
		}

		private void mnuRadSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Select_Click();
		}

		private void mnuRadFitPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FitPage_Click();
		}

		private void mnuRadFitHorizontal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FitHorizontal_Click();
		}

		private void mnuRadFitVertical_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FitVertical_Click();
		}

		private void mnuRadScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Scale100_Click();
		}

		private void mnuScale400_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(4);
		}

		private void mnuScale300_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(3);
		}

		private void mnuScale250_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(2.5F);
		}

		private void mnuScale200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(2);
		}

		private void mnuScale150_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(1.5F);
		}

		private void mnuScale120_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(1.2F);
		}

		private void mnuScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(1);
		}

		private void mnuScale075_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(0.75F);
		}

		private void mnuScale050_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(0.5F);
		}

		private void mnuScale025_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(0.25F);
		}

		private void mnuScale010_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetScale(0.1F);
		}

		#endregion

		#region Keyboard
		/// <summary>
		/// Modifier key changes are forwarded to the viewer; the tool tooltips describe Ctrl and
		/// Shift switching tools while held.
		/// </summary>
		internal void CtrlDown()
		{
			imgPage.CtrlDown();
		}

		internal void CtrlUp()
		{
			imgPage.CtrlUp();
		}

		internal void ShiftDown()
		{
			imgPage.ShiftDown();
		}

		internal void ShiftUp()
		{
			imgPage.ShiftUp();
		}
		#endregion

		#region Clean up
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion // Clean up

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barRadZoomOnRectangle = new DevExpress.XtraBars.BarCheckItem();
			this.barRadPan = new DevExpress.XtraBars.BarCheckItem();
			this.barRadSelect = new DevExpress.XtraBars.BarCheckItem();
			this.barRadFitPage = new DevExpress.XtraBars.BarCheckItem();
			this.barRadFitHorizontal = new DevExpress.XtraBars.BarCheckItem();
			this.barRadFitVertical = new DevExpress.XtraBars.BarCheckItem();
			this.barRadScale100 = new DevExpress.XtraBars.BarCheckItem();
			this.barSliderZoom = new DevExpress.XtraBars.BarEditItem();
			this.barSldZoom = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
			this.barMenuScale = new DevExpress.XtraBars.BarSubItem();
			this.barScale400 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale300 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale250 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale200 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale150 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale120 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale100 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale075 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale050 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale025 = new DevExpress.XtraBars.BarButtonItem();
			this.barScale010 = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.mnuRadZoomOnRectangle = new DevExpress.XtraBars.BarCheckItem();
			this.mnuRadPan = new DevExpress.XtraBars.BarCheckItem();
			this.mnuRadSelect = new DevExpress.XtraBars.BarCheckItem();
			this.barSubMenuTools = new DevExpress.XtraBars.BarSubItem();
			this.barSubMenuZoomScale = new DevExpress.XtraBars.BarSubItem();
			this.mnuRadFitPage = new DevExpress.XtraBars.BarCheckItem();
			this.mnuRadFitHorizontal = new DevExpress.XtraBars.BarCheckItem();
			this.mnuRadFitVertical = new DevExpress.XtraBars.BarCheckItem();
			this.mnuRadScale100 = new DevExpress.XtraBars.BarCheckItem();
			this.barSubMenuScale = new DevExpress.XtraBars.BarSubItem();
			this.mnuScale400 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale300 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale250 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale200 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale150 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale120 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale100 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale075 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale050 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale025 = new DevExpress.XtraBars.BarButtonItem();
			this.mnuScale010 = new DevExpress.XtraBars.BarButtonItem();
			this.imgPage = new CB_MetaTool.Controls.ImageCleaner();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.popupMenuRightClick = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barSldZoom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuRightClick)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager
			// 
			this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barRadZoomOnRectangle,
            this.barRadPan,
            this.barRadSelect,
            this.mnuRadZoomOnRectangle,
            this.mnuRadPan,
            this.mnuRadSelect,
            this.barRadFitPage,
            this.barRadFitHorizontal,
            this.barRadFitVertical,
            this.barRadScale100,
            this.barMenuScale,
            this.barScale400,
            this.barScale300,
            this.barScale250,
            this.barScale200,
            this.barScale150,
            this.barScale120,
            this.barScale100,
            this.barScale075,
            this.barScale050,
            this.barScale025,
            this.barScale010,
            this.barSliderZoom,
            this.barSubMenuTools,
            this.barSubMenuZoomScale,
            this.mnuRadFitPage,
            this.mnuRadFitHorizontal,
            this.mnuRadFitVertical,
            this.mnuRadScale100,
            this.barSubMenuScale,
            this.mnuScale400,
            this.mnuScale300,
            this.mnuScale250,
            this.mnuScale200,
            this.mnuScale150,
            this.mnuScale120,
            this.mnuScale100,
            this.mnuScale075,
            this.mnuScale050,
            this.mnuScale025,
            this.mnuScale010});
			this.barManager.MaxItemId = 46;
			this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.barSldZoom});
			this.barManager.StatusBar = this.bar3;
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadZoomOnRectangle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadPan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitHorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadFitVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.barRadScale100),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barSliderZoom, "", false, true, true, 70),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMenuScale)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Status bar";
			// 
			// barRadZoomOnRectangle
			// 
			this.barRadZoomOnRectangle.Caption = "Zoom on Rectangle";
			this.barRadZoomOnRectangle.Glyph = global::VellaRel._3.Properties.Resources.Zoom_On_Rectangle_32;
			this.barRadZoomOnRectangle.Id = 0;
			this.barRadZoomOnRectangle.Name = "barRadZoomOnRectangle";
			toolTipItem1.Text = "Zoom on rectangle. Single-click an image to fit to page. Hold Ctrl to switch to Pan" +
				".";
			superToolTip1.Items.Add(toolTipItem1);
			this.barRadZoomOnRectangle.SuperTip = superToolTip1;
			this.barRadZoomOnRectangle.Tag = "0";
			this.barRadZoomOnRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadZoomOnRectangle_ItemClick);
			// 
			// barRadPan
			// 
			this.barRadPan.Caption = "Pan";
			this.barRadPan.Glyph = global::VellaRel._3.Properties.Resources.Pan_32;
			this.barRadPan.Id = 5;
			this.barRadPan.Name = "barRadPan";
			toolTipItem2.Text = "Pan a zoomed image. Hold Shift to switch to zoom.";
			superToolTip2.Items.Add(toolTipItem2);
			this.barRadPan.SuperTip = superToolTip2;
			this.barRadPan.Tag = "2";
			this.barRadPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadPan_ItemClick);
			// 
			// barRadSelect
			// 
			this.barRadSelect.Caption = "Select";
			this.barRadSelect.Glyph = global::VellaRel._3.Properties.Resources.ImgEdtr_SelectGreen_32;
			this.barRadSelect.Id = 6;
			this.barRadSelect.Name = "barRadSelect";
			toolTipItem3.Text = "Draw a selection rectangle. Hold Shift to switch to zoom. Hold Ctrl to switch to P" +
				"an.";
			superToolTip3.Items.Add(toolTipItem3);
			this.barRadSelect.SuperTip = superToolTip3;
			this.barRadSelect.Tag = "3";
			this.barRadSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadSelect_ItemClick);
			// 
			// barRadFitPage
			// 
			this.barRadFitPage.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barRadFitPage.Caption = "Fit Whole";
			this.barRadFitPage.Checked = true;
			this.barRadFitPage.Glyph = global::VellaRel._3.Properties.Resources.Fit_Page_32;
			this.barRadFitPage.Id = 10;
			this.barRadFitPage.Name = "barRadFitPage";
			toolTipItem4.Text = "Fit the whole page in the viewer.";
			superToolTip4.Items.Add(toolTipItem4);
			this.barRadFitPage.SuperTip = superToolTip4;
			this.barRadFitPage.Tag = "0";
			this.barRadFitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitPage_ItemClick);
			// 
			// barRadFitHorizontal
			// 
			this.barRadFitHorizontal.Caption = "Fit Horizontal";
			this.barRadFitHorizontal.Glyph = global::VellaRel._3.Properties.Resources.Fit_Horizontal_32;
			this.barRadFitHorizontal.Id = 11;
			this.barRadFitHorizontal.Name = "barRadFitHorizontal";
			toolTipItem5.Text = "Fit the page width in the viewer.";
			superToolTip5.Items.Add(toolTipItem5);
			this.barRadFitHorizontal.SuperTip = superToolTip5;
			this.barRadFitHorizontal.Tag = "1";
			this.barRadFitHorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitHorizontal_ItemClick);
			// 
			// barRadFitVertical
			// 
			this.barRadFitVertical.Caption = "Fit Vertical";
			this.barRadFitVertical.Glyph = global::VellaRel._3.Properties.Resources.Fit_Vertical_32;
			this.barRadFitVertical.Id = 12;
			this.barRadFitVertical.Name = "barRadFitVertical";
			toolTipItem6.Text = "Fit the page height in the viewer.";
			superToolTip6.Items.Add(toolTipItem6);
			this.barRadFitVertical.SuperTip = superToolTip6;
			this.barRadFitVertical.Tag = "2";
			this.barRadFitVertical.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadFitVertical_ItemClick);
			// 
			// barRadScale100
			// 
			this.barRadScale100.Caption = "Scale 100 %";
			this.barRadScale100.Glyph = global::VellaRel._3.Properties.Resources.ImgEdtr_Scale100;
			this.barRadScale100.Id = 13;
			this.barRadScale100.Name = "barRadScale100";
			toolTipItem7.Text = "Show the page in scan resolution.";
			superToolTip7.Items.Add(toolTipItem7);
			this.barRadScale100.SuperTip = superToolTip7;
			this.barRadScale100.Tag = "4";
			this.barRadScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRadScale100_ItemClick);
			// 
			// barSliderZoom
			// 
			this.barSliderZoom.Caption = "Zoom";
			this.barSliderZoom.Edit = this.barSldZoom;
			this.barSliderZoom.Enabled = false;
			this.barSliderZoom.Id = 27;
			this.barSliderZoom.Name = "barSliderZoom";
			this.barSliderZoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barSldZoom
			// 
			this.barSldZoom.AllowFocused = false;
			this.barSldZoom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.barSldZoom.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.barSldZoom.Maximum = 100;
			this.barSldZoom.Name = "barSldZoom";
			this.barSldZoom.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
			// 
			// barMenuScale
			// 
			this.barMenuScale.Caption = "Scale";
			this.barMenuScale.Id = 14;
			this.barMenuScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale400),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale300),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale250),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale200),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale150),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale120),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale075),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale050),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale025),
            new DevExpress.XtraBars.LinkPersistInfo(this.barScale010)});
			this.barMenuScale.Name = "barMenuScale";
			// 
			// barScale400
			// 
			this.barScale400.Caption = "400 %";
			this.barScale400.Id = 15;
			this.barScale400.Name = "barScale400";
			this.barScale400.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale400_ItemClick);
			// 
			// barScale300
			// 
			this.barScale300.Caption = "300 %";
			this.barScale300.Id = 16;
			this.barScale300.Name = "barScale300";
			this.barScale300.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale300_ItemClick);
			// 
			// barScale250
			// 
			this.barScale250.Caption = "250 %";
			this.barScale250.Id = 17;
			this.barScale250.Name = "barScale250";
			this.barScale250.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale250_ItemClick);
			// 
			// barScale200
			// 
			this.barScale200.Caption = "200 %";
			this.barScale200.Id = 18;
			this.barScale200.Name = "barScale200";
			this.barScale200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale200_ItemClick);
			// 
			// barScale150
			// 
			this.barScale150.Caption = "150 %";
			this.barScale150.Id = 19;
			this.barScale150.Name = "barScale150";
			this.barScale150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale150_ItemClick);
			// 
			// barScale120
			// 
			this.barScale120.Caption = "120 %";
			this.barScale120.Id = 20;
			this.barScale120.Name = "barScale120";
			this.barScale120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale120_ItemClick);
			// 
			// barScale100
			// 
			this.barScale100.Caption = "100 %";
			this.barScale100.Id = 21;
			this.barScale100.Name = "barScale100";
			this.barScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale100_ItemClick);
			// 
			// barScale075
			// 
			this.barScale075.Caption = "75 %";
			this.barScale075.Id = 22;
			this.barScale075.Name = "barScale075";
			this.barScale075.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale075_ItemClick);
			// 
			// barScale050
			// 
			this.barScale050.Caption = "50 %";
			this.barScale050.Id = 23;
			this.barScale050.Name = "barScale050";
			this.barScale050.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale050_ItemClick);
			// 
			// barScale025
			// 
			this.barScale025.Caption = "25 %";
			this.barScale025.Id = 24;
			this.barScale025.Name = "barScale025";
			this.barScale025.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale025_ItemClick);
			// 
			// barScale010
			// 
			this.barScale010.Caption = "10 %";
			this.barScale010.Id = 25;
			this.barScale010.Name = "barScale010";
			this.barScale010.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScale010_ItemClick);
			// 
			// mnuRadZoomOnRectangle
			// 
			this.mnuRadZoomOnRectangle.Caption = "Zoom on Rectangle";
			this.mnuRadZoomOnRectangle.Glyph = global::VellaRel._3.Properties.Resources.Zoom_On_Rectangle_16;
			this.mnuRadZoomOnRectangle.Id = 7;
			this.mnuRadZoomOnRectangle.Name = "mnuRadZoomOnRectangle";
			this.mnuRadZoomOnRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadZoomOnRectangle_ItemClick);
			// 
			// mnuRadPan
			// 
			this.mnuRadPan.Caption = "Pan";
			this.mnuRadPan.Glyph = global::VellaRel._3.Properties.Resources.Pan_16;
			this.mnuRadPan.Id = 8;
			this.mnuRadPan.Name = "mnuRadPan";
			this.mnuRadPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadPan_ItemClick);
			// 
			// mnuRadSelect
			// 
			this.mnuRadSelect.Caption = "Select";
			this.mnuRadSelect.Glyph = global::VellaRel._3.Properties.Resources.ImgEdtr_SelectGreen_16;
			this.mnuRadSelect.Id = 9;
			this.mnuRadSelect.Name = "mnuRadSelect";
			this.mnuRadSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadSelect_ItemClick);
			// 
			// barSubMenuTools
			// 
			this.barSubMenuTools.Caption = "Tool";
			this.barSubMenuTools.Glyph = global::VellaRel._3.Properties.Resources.ImgEdtr_Tools_16;
			this.barSubMenuTools.Id = 28;
			this.barSubMenuTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadZoomOnRectangle),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadPan)});
			this.barSubMenuTools.Name = "barSubMenuTools";
			// 
			// barSubMenuZoomScale
			// 
			this.barSubMenuZoomScale.Caption = "Zoom Scale";
			this.barSubMenuZoomScale.Glyph = global::VellaRel._3.Properties.Resources.ImgEdtr_ZoomScale_16;
			this.barSubMenuZoomScale.Id = 29;
			this.barSubMenuZoomScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadFitPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadFitHorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadFitVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRadScale100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubMenuScale)});
			this.barSubMenuZoomScale.Name = "barSubMenuZoomScale";
			// 
			// mnuRadFitPage
			// 
			this.mnuRadFitPage.Caption = "Fit Whole";
			this.mnuRadFitPage.Glyph = global::VellaRel._3.Properties.Resources.Fit_Page_16;
			this.mnuRadFitPage.Id = 30;
			this.mnuRadFitPage.Name = "mnuRadFitPage";
			this.mnuRadFitPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadFitPage_ItemClick);
			// 
			// mnuRadFitHorizontal
			// 
			this.mnuRadFitHorizontal.Caption = "Fit Width";
			this.mnuRadFitHorizontal.Glyph = global::VellaRel._3.Properties.Resources.Fit_Horizontal_16;
			this.mnuRadFitHorizontal.Id = 31;
			this.mnuRadFitHorizontal.Name = "mnuRadFitHorizontal";
			this.mnuRadFitHorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadFitHorizontal_ItemClick);
			// 
			// mnuRadFitVertical
			// 
			this.mnuRadFitVertical.Caption = "Fit Height";
			this.mnuRadFitVertical.Glyph = global::VellaRel._3.Properties.Resources.Fit_Vertical_16;
			this.mnuRadFitVertical.Id = 32;
			this.mnuRadFitVertical.Name = "mnuRadFitVertical";
			this.mnuRadFitVertical.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadFitVertical_ItemClick);
			// 
			// mnuRadScale100
			// 
			this.mnuRadScale100.Caption = "100 %";
			this.mnuRadScale100.Glyph = global::VellaRel._3.Properties.Resources.ImgEdtr_Scale100_16;
			this.mnuRadScale100.Id = 33;
			this.mnuRadScale100.Name = "mnuRadScale100";
			this.mnuRadScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRadScale100_ItemClick);
			// 
			// barSubMenuScale
			// 
			this.barSubMenuScale.Caption = "Scale";
			this.barSubMenuScale.Id = 34;
			this.barSubMenuScale.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale400),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale300),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale250),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale200),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale150),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale120),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale100),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale075),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale050),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale025),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuScale010)});
			this.barSubMenuScale.Name = "barSubMenuScale";
			// 
			// mnuScale400
			// 
			this.mnuScale400.Caption = "400 %";
			this.mnuScale400.Id = 35;
			this.mnuScale400.Name = "mnuScale400";
			this.mnuScale400.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale400_ItemClick);
			// 
			// mnuScale300
			// 
			this.mnuScale300.Caption = "300 %";
			this.mnuScale300.Id = 36;
			this.mnuScale300.Name = "mnuScale300";
			this.mnuScale300.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale300_ItemClick);
			// 
			// mnuScale250
			// 
			this.mnuScale250.Caption = "250 %";
			this.mnuScale250.Id = 37;
			this.mnuScale250.Name = "mnuScale250";
			this.mnuScale250.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale250_ItemClick);
			// 
			// mnuScale200
			// 
			this.mnuScale200.Caption = "200 %";
			this.mnuScale200.Id = 38;
			this.mnuScale200.Name = "mnuScale200";
			this.mnuScale200.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale200_ItemClick);
			// 
			// mnuScale150
			// 
			this.mnuScale150.Caption = "150 %";
			this.mnuScale150.Id = 39;
			this.mnuScale150.Name = "mnuScale150";
			this.mnuScale150.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale150_ItemClick);
			// 
			// mnuScale120
			// 
			this.mnuScale120.Caption = "120 %";
			this.mnuScale120.Id = 40;
			this.mnuScale120.Name = "mnuScale120";
			this.mnuScale120.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale120_ItemClick);
			// 
			// mnuScale100
			// 
			this.mnuScale100.Caption = "100 %";
			this.mnuScale100.Id = 41;
			this.mnuScale100.Name = "mnuScale100";
			this.mnuScale100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale100_ItemClick);
			// 
			// mnuScale075
			// 
			this.mnuScale075.Caption = "75 %";
			this.mnuScale075.Id = 42;
			this.mnuScale075.Name = "mnuScale075";
			this.mnuScale075.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale075_ItemClick);
			// 
			// mnuScale050
			// 
			this.mnuScale050.Caption = "50 %";
			this.mnuScale050.Id = 43;
			this.mnuScale050.Name = "mnuScale050";
			this.mnuScale050.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale050_ItemClick);
			// 
			// mnuScale025
			// 
			this.mnuScale025.Caption = "25 %";
			this.mnuScale025.Id = 44;
			this.mnuScale025.Name = "mnuScale025";
			this.mnuScale025.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale025_ItemClick);
			// 
			// mnuScale010
			// 
			this.mnuScale010.Caption = "10 %";
			this.mnuScale010.Id = 45;
			this.mnuScale010.Name = "mnuScale010";
			this.mnuScale010.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuScale010_ItemClick);
			// 
			// imgPage
			// 
			this.imgPage.Cursor = System.Windows.Forms.Cursors.Default;
			this.imgPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imgPage.Location = new System.Drawing.Point(0, 0);
			this.imgPage.Name = "imgPage";
			this.imgPage.Size = new System.Drawing.Size(550, 258);
			this.imgPage.TabIndex = 0;
			// 
			// toolTipController
			// 
			this.toolTipController.AutoPopDelay = 20000;
			// 
			// popupMenuRightClick
			// 
			this.popupMenuRightClick.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubMenuTools),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubMenuZoomScale)});
			this.popupMenuRightClick.Manager = this.barManager;
			this.popupMenuRightClick.Name = "popupMenuRightClick";
			this.popupMenuRightClick.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuRightClick_BeforePopup);
			// 
			// DrawSelection
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.imgPage);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "DrawSelection";
			this.Size = new System.Drawing.Size(550, 300);
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barSldZoom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuRightClick)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion // Designer generated code
	}
}
