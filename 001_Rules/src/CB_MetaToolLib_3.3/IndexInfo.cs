namespace CB_MetaToolLib_3._3
{
    /// <summary>
    /// The values of an index field while the rules run: one value per line of the index value.
    /// </summary>
    public class IndexInfo
    {
        /// <summary>Index field label</summary>
        internal readonly string Label;

        /// <summary>Values, one per line</summary>
        internal string[] Values;

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="label">Index field label</param>
        /// <param name="value">Index value, lines separated by '\n'</param>
        internal IndexInfo(string label, string value)
        {
            Label = label;
            Values = string.IsNullOrEmpty(value) ? new string[0] : value.Split('\n');
        }

        /// <summary>
        /// All the values joined
        /// </summary>
        /// <param name="separator">Separator between the values</param>
        /// <returns>The values</returns>
        internal string AllValues(string separator)
        {
            return string.Join(separator, Values);
        }
    }

    /// <summary>
    /// Settings shared by the rules
    /// </summary>
    public class RuleSettings
    {
        /// <summary>
        /// What is done with the pages of the batch before the rules (MetaToolSettings.Processing)
        /// </summary>
        public static class Processing
        {
            /// <summary>Documents as scanned</summary>
            internal const int NoSplitting = 0;
            /// <summary>Delete pages by index field</summary>
            internal const int DeletePages = 1;
            /// <summary>Separate documents</summary>
            internal const int SeparateDocuments = 2;
        }
    }
}
