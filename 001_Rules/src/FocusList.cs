using System.Collections.Generic;
using System.Drawing;

namespace VellaRel._3
{
    /// <summary>
    /// The documents and fields that had the focus, to go back to them
    /// </summary>
    internal class FocusList
    {
        /// <summary>
        /// Focus list: document index (X) and field index (Y), the current focus last
        /// </summary>
        private readonly List<Point> m_Focus = new List<Point>();

        /// <summary>
        /// true if there is a focus before the current one
        /// </summary>
        internal bool BackAvailable
        {
            // Going back needs at least two entries: the last is the current focus and the one
            // before it is the target.
            get { return 1 < m_Focus.Count; }
        }

        /// <summary>
        /// Append the current focus
        /// </summary>
        /// <param name="documentIndex">Document index</param>
        /// <param name="fieldIndex">Field index</param>
        internal void Append(int documentIndex, int fieldIndex)
        {
            Point focus = new Point(documentIndex, fieldIndex);
            // A focus equal to the current one is not added again, so repeated focus events on the
            // same field add no entries. An earlier equal entry can still be in the list, e.g. A,
            // B, A.
            if ((0 == m_Focus.Count) || (m_Focus[m_Focus.Count - 1] != focus))
            {
                m_Focus.Add(focus);
            }
        }

        /// <summary>
        /// The focus before the current one
        /// </summary>
        /// <param name="documentIndex">Document index</param>
        /// <param name="fieldIndex">Field index</param>
        /// <param name="remove">true to remove it and the current focus (going back appends it again)</param>
        /// <returns>true if there was one</returns>
        internal bool Back(out int documentIndex, out int fieldIndex, bool remove)
        {
            // Both indexes are -1 whenever false is returned.
            documentIndex = fieldIndex = -1;
            if (!BackAvailable)
            {
                return false;
            }
            documentIndex = m_Focus[m_Focus.Count - 2].X;
            fieldIndex = m_Focus[m_Focus.Count - 2].Y;
            if (remove)
            {
                // The target goes too. The focus change that follows is expected to Append it
                // again as the current focus. Without that Append, the list ends at the entry
                // before the target.
                m_Focus.RemoveRange(m_Focus.Count - 2, 2);
            }
            return true;
        }

        /// <summary>
        /// Forget every focus
        /// </summary>
        internal void Clear()
        {
            m_Focus.Clear();
        }
    }
}
