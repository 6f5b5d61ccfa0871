/*
 * Helpers that rules use to find an index field by its label and to replace text in a line,
 * optionally only where the match is a whole word.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Extract
{
    internal class ExtractUtilities
    {
        /// <summary>
        /// Returns the first entry whose label equals name exactly, case-sensitive; throws if none
        /// matches.
        /// </summary>
        internal static int GetIndex(IndexInfo[] indexInfo, string name)
        {
            for (int i = 0; i < indexInfo.Length; i++)
            {
                if (name == indexInfo[i].Label)
                    return i;
            }
            throw new Exception(string.Format("Cannot find Index field {0}.", name));
        }

        /// <summary>
        /// With wholeWord, a match counts only if both its start and its end are boundaries.
        /// Example: replacing "cat" by "dog" in "cat concat cat" gives boundaries {0,3,4,10,11,14}.
        /// The hits at 0 and 11 qualify and the one at 7 does not, so the result is "dog concat
        /// dog". After a replacement the search resumes past the match, so replaced text is not
        /// searched again.
        /// </summary>
        internal static string Replace(string line, string text, string by, bool wholeWord, StringComparison comparison)
        {
            StringBuilder converted = new StringBuilder();
            int append = 0;

            List<int> wordSeparators = wholeWord ? WordSeparators(line) : null;

            int position = 0;
            while (position < line.Length)
            {
                position = line.IndexOf(text, position, comparison);
                if (-1 == position) break;
                if (!wholeWord || (wordSeparators.Contains(position) && wordSeparators.Contains(position + text.Length)))
                {//found text
                    converted.Append(line.Substring(append, position - append));
                    converted.Append(by);
                    position += text.Length;
                    append = position;
                }
                else
                    position++;
            }
            converted.Append(line.Substring(append));

            return converted.ToString();
        }

        /// <summary>
        /// Boundaries are 0, the length, and the positions just before and after each space or
        /// newline; ListAdd keeps each position only once.
        /// </summary>
        internal static List<int> WordSeparators(string value)
        {
            List<int> separators = new List<int>();
            ListAdd(separators, 0);
            for (int i = 0; i < value.Length; i++)
            {
                if ((' ' == value[i]) || ('\n' == value[i]))
                {
                    ListAdd(separators, i);
                    ListAdd(separators, i + 1);
                }
            }
            ListAdd(separators, value.Length);
            return separators;
        }

        static void ListAdd(ICollection<int> list, int item)
        {
            if (!list.Contains(item))
            {
                list.Add(item);
            }
        }
    }
}
