/*
 * Line holds the words of one text line in order and renders them as a single string. Zero-height
 * words get no separator before them and none after them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalviNor.PdfLib
{
    /// <summary>
    /// Line
    /// </summary>
    internal class Line
    {
        /// <summary>
        /// This initializer is replaced by the constructor, which is the only way to build a Line.
        /// </summary>
        private readonly List<Word> m_Words = new List<Word>();

        /// <summary>
        /// WordCount
        /// </summary>
        internal int WordCount => m_Words.Count;

        /// <summary>
        /// Words
        /// </summary>
        internal Word[] Words => m_Words.ToArray();

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="words"></param>
        internal Line(Word[] words)
        {
            // The list constructor copies the array, so later changes to the caller's array do not
            // reach this Line.
            m_Words = new List<Word>(words);
        }

        /// <summary>
        /// Text
        /// </summary>
        /// <param name="prefix"></param>
        /// <param name="tab"></param>
        /// <param name="trim"></param>
        /// <returns></returns>
        internal string Text(string prefix, string tab, bool trim)
        {
            var stringBuilder = new StringBuilder();

            // The first word gets no separator, and the separator is chosen after each word so
            // that it depends on the previous word's height.
            var tabString = string.Empty;
            foreach (var word in m_Words)
            {
                stringBuilder.Append(word.Text(tabString));
                tabString = 0f == word.Height ? string.Empty : tab;
            }
            // The prefix is added before trimming, so with trim set any whitespace in the prefix
            // is stripped as well.
            var text = prefix + stringBuilder?.ToString();

            return trim ? text.Trim() : text;
        }
    }
}
