using GALRANIA.Common;

namespace CB_MetaTool.Rules
{
    /// <summary>
    /// Validation mask: maps the mask symbols shown to the tags that ExpandedMask reads
    /// </summary>
    internal class ValidateMask : ValidateText
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly ValidateMask Instance = new ValidateMask();

        /// <summary>
        /// Options
        /// </summary>
        private readonly EvaluateOption[] m_Options =
        {
            new EvaluateOption("", "", "Digit 9", "9", "A digit 0 - 9", "<9>", true),
            new EvaluateOption("", "", "Letter A", "A", "A letter", "<A>", true),
            new EvaluateOption("", "", "Letter or digit X", "X", "A letter or a digit", "<X>", true),
            new EvaluateOption("", "", "Custom character C", "C", "A character of the custom character mask", "<C>", true),
            new EvaluateOption("", "", "Separator ?", "?", "Any character", "<?>", true),
            new EvaluateOption("", "", "Alias @", "@", "Any character", "<@>", true),
            new EvaluateOption("", "", "Input as required B", "B", "Any character, may be blank", "<B>", true),
        };

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Mask";
        }

        /// <summary>
        /// Available options
        /// </summary>
        /// <returns>Options</returns>
        internal override EvaluateOption[] Options()
        {
            // The shared array itself is returned, not a copy, so changing an entry changes the
            // options for every user of Instance.
            return m_Options;
        }

        /// <summary>
        /// Syntax check for value
        /// </summary>
        /// <returns>Syntax</returns>
        internal override Syntax SyntaxCheck()
        {
            // A mask value gets the same syntax check as any other text.
            return Syntax.Text;
        }

        /// <summary>
        /// Get option value: a mask symbol stands for itself
        /// </summary>
        /// <param name="tag">Tag</param>
        /// <param name="allowAllFields">true if allow all fields</param>
        /// <returns>Option value</returns>
        internal override string OptionValue(string tag, bool allowAllFields)
        {
            // The tag is returned unchanged when some option carries it and null otherwise. An
            // unknown tag therefore gives null, and allowAllFields plays no part.
            return System.Array.Exists(m_Options, option => option.Tag == tag) ? tag : null;
        }
    }
}
