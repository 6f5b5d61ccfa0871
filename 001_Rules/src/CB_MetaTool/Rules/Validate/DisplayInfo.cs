/*
 * Holds how an image is shown for a validation field: selection type, image size and highlight
 * area in centimetres, zoom, text alignment and font size. The two constructors differ only in how
 * alignment is given, and zoom is the only value that can change after construction, through
 * SetZoomType.
 */
using System.Drawing;

using GALRANIA.Common;

using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate
{
    class DisplayInfo
    {
        readonly SelectionType m_SelectionType;
        readonly SizeF m_ImageSizeCm;
        readonly RectangleF m_HighlightCm;
        Zoom m_ZoomType;
        /// <summary>
        /// Internal as well as readonly, so callers in the assembly can read it directly besides
        /// the Alignment property.
        /// </summary>
        internal readonly ContentAlignment m_Alignment;
        readonly int m_FontSize;

        internal SelectionType SelectionType { get { return m_SelectionType; } }
        internal SizeF ImageSizeCm { get { return m_ImageSizeCm; } }
        internal RectangleF HighlightCm { get { return m_HighlightCm; } }
        internal Zoom ZoomType { get { return m_ZoomType; } }
        internal ContentAlignment Alignment { get { return m_Alignment; } }
        internal int FontSize { get { return m_FontSize; } }

        internal DisplayInfo(
            SelectionType selectionType,
            SizeF imageSizeCm,
            RectangleF highlightCm,
            Zoom zoomtype,
            bool alignTop,
            int fontSize
        )
        {
            m_SelectionType = selectionType;
            m_ImageSizeCm = imageSizeCm;
            m_HighlightCm = highlightCm;
            m_ZoomType = zoomtype;
            // A true alignTop gives TopLeft and false gives BottomLeft; no other alignment can
            // come from this constructor.
            m_Alignment = alignTop ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
            m_FontSize = fontSize;
        }

        internal DisplayInfo(
            SelectionType selectionType,
            SizeF imageSizeCm,
            RectangleF highlightCm,
            Zoom zoomtype,
            ContentAlignment alignment,
            int fontSize
            )
        {
            m_SelectionType = selectionType;
            m_ImageSizeCm = imageSizeCm;
            m_HighlightCm = highlightCm;
            m_ZoomType = zoomtype;
            m_Alignment = alignment;
            m_FontSize = fontSize;
        }

        internal void SetZoomType(Zoom zoomType)
        {
            m_ZoomType = zoomType;
        }
    }
}
