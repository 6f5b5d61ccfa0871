using System.Collections.Generic;
using System.Linq;

namespace JalviNor.PdfLib
{
    /// <summary>
    /// Block
    /// </summary>
    internal class Block
    {
        /// <summary>
        /// Lines are kept in insertion order, and Text joins them in that order.
        /// </summary>
        private readonly List<Line> m_Lines = new List<Line>();

        /// <summary>
        /// LineCount
        /// </summary>
        internal int LineCount => m_Lines.Count;

        /// <summary>
        /// Lines
        /// </summary>
        internal Line[] Lines => m_Lines.ToArray();

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="line"></param>
        internal void AddLine(Line line)
        {
            m_Lines.Add(line);
        }

        /// <summary>
        /// Text
        /// </summary>
        /// <param name="newLine"></param>
        /// <param name="prefix"></param>
        /// <param name="tab"></param>
        /// <param name="trim"></param>
        /// <returns></returns>
        internal string Text(string newLine = "", string prefix = "", string tab = " ", bool trim = true)
        {
            // An empty block gives an empty string. The default newLine "" joins lines with no
            // separator, and each line is trimmed unless trim is false.
            return string.Join(newLine, m_Lines.Select(line => line.Text(prefix, tab, trim)).ToArray());
        }
    }
}
