using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GALRANIA.Common
{
    /// <summary>
    /// How an image is zoomed in a viewer
    /// </summary>
    internal enum Zoom
    {
        /// <summary>As it is</summary>
        None,
        /// <summary>Whole image in the viewer</summary>
        Fit,
        /// <summary>Image width in the viewer</summary>
        FitHorizontal,
        /// <summary>Image height in the viewer</summary>
        FitVertical,
        /// <summary>The zone in the viewer</summary>
        FitZone,
        /// <summary>Text of the zone as high as the font size</summary>
        FontSize,
        /// <summary>One screen pixel per scanned pixel</summary>
        ScanResolution
    }

    /// <summary>
    /// Where the cursor goes when an index field gets the focus
    /// </summary>
    internal enum FieldCursorInfo
    {
        /// <summary>All the text selected</summary>
        SelectAll,
        /// <summary>Before the text</summary>
        InFront,
        /// <summary>After the text</summary>
        AtEnd
    }

    /// <summary>
    /// ICONINFO of user32 (GetIconInfo, CreateIconIndirect)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct IconInfo
    {
        /// <summary>true for an icon, false for a cursor</summary>
        public bool fIcon;
        /// <summary>Hot spot x</summary>
        public int xHotspot;
        /// <summary>Hot spot y</summary>
        public int yHotspot;
        /// <summary>Mask bitmap</summary>
        public IntPtr hbmMask;
        /// <summary>Colour bitmap</summary>
        public IntPtr hbmColor;
    }

    /// <summary>
    /// Shows the wait cursor on a control until disposed
    /// </summary>
    internal class WaitCursor : IDisposable
    {
        private readonly Control m_Control;
        private readonly Cursor m_Cursor;

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="control">Control showing the wait cursor</param>
        internal WaitCursor(Control control)
        {
            // The control must not be null: reading its Cursor below would throw.
            m_Control = control;
            // Saved before the wait cursor replaces it, so Dispose can restore it.
            m_Cursor = control.Cursor;
            control.Cursor = Cursors.WaitCursor;
        }

        /// <nodoc />
        public void Dispose()
        {
            // Sets the saved cursor again on a second call (Close, then the end of a using block).
            // It also overwrites any cursor set on the control during the wait.
            m_Control.Cursor = m_Cursor;
        }

        /// <summary>Ends the wait before the end of its block (e.g. to show a message)</summary>
        internal void Close()
        {
            Dispose();
        }
    }

    /// <summary>
    /// Settings of the progress window (CB_Progress_3.3.exe) shared by the nested exports of a batch
    /// </summary>
    public class ProgressSettings
    {
        /// <summary>The Show progress rule shows the progress window</summary>
        internal bool Enabled = true;

        /// <summary>The progress window is closed while the operator validates</summary>
        internal bool CloseDuringValidation = true;

        /// <summary>
        /// The settings as one string (kept in the release data "CB_Progress.Settings"); a null or bad one leaves them as they are
        /// </summary>
        internal string Settings
        {
            // Writes the form the setter reads back: Enabled true and CloseDuringValidation false
            // give "1 0".
            get { return string.Format("{0} {1}", Enabled ? 1 : 0, CloseDuringValidation ? 1 : 0); }
            set
            {
                // A null value becomes empty, and splitting it gives one item, so the check below
                // rejects it. A double space gives three items and is rejected too.
                string[] items = (value ?? string.Empty).Split(' ');
                // Both parts are checked before either is assigned, so a bad string never changes
                // one flag and leaves the other. Only exactly two items, each "0" or "1", are
                // taken.
                if (2 == items.Length && ("0" == items[0] || "1" == items[0]) && ("0" == items[1] || "1" == items[1]))
                {
                    Enabled = "1" == items[0];
                    CloseDuringValidation = "1" == items[1];
                }
            }
        }

        /// <summary>Arguments of CB_Progress_3.3.exe after "/CB 1"</summary>
        internal string CmdLine()
        {
            // Same string as the stored settings, so the window gets the values the rules keep.
            return Settings;
        }

        /// <nodoc />
        public override string ToString()
        {
            return Settings;
        }
    }

    /// <summary>
    /// Settings that can be copied to and pasted from the clipboard
    /// </summary>
    internal interface ISerializable
    {
        /// <summary>Id of the kind of settings (clipboard format)</summary>
        Guid TypeId { get; }
        /// <summary>Name of the kind of settings</summary>
        string Label { get; }
        /// <summary>Reads the settings into this instance and returns it</summary>
        ISerializable Deserialize(CB_MetaToolLib_3._3.Deserializer reader);
        /// <summary>Writes the settings</summary>
        void Serialize(CB_MetaToolLib_3._3.Serializer writer);
    }
}
