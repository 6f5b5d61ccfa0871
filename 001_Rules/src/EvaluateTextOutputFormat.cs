using CB_MetaTool.Rules.Format.Text;
using GALRANIA.Common;

namespace VellaRel._3
{
    /// <summary>
    /// Evaluate the output format of a text: a mask (ExpandedMask) whose symbols take the characters of the value
    /// </summary>
    internal class EvaluateTextOutputFormat : EvaluateText
    {
        /// <summary>
        /// The instance
        /// </summary>
        internal static readonly EvaluateTextOutputFormat Instance = new EvaluateTextOutputFormat();

        /// <summary>
        /// Options
        /// </summary>
        private readonly EvaluateOption[] m_Options =
        {
            new EvaluateOption("", "", "Character ?", "?", "The next character of the value", "<?>", true),
        };

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal override string Label()
        {
            return "Text output format";
        }

        /// <summary>
        /// Available options
        /// </summary>
        /// <returns>Options</returns>
        internal override EvaluateOption[] Options()
        {
            return m_Options;
        }

        /// <summary>
        /// Syntax check for value
        /// </summary>
        /// <returns>Syntax</returns>
        internal override Syntax SyntaxCheck()
        {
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
            // "<?>" evaluates to itself, not null, so UpdateMenu's check passes for the only
            // option. Every other tag is unknown.
            return ("<?>" == tag) ? tag : null;
        }

        /// <summary>
        /// Format a value
        /// </summary>
        /// <param name="format">Normalized output format</param>
        /// <param name="hAlignment">Alignment</param>
        /// <param name="value">Value</param>
        /// <returns>Formatted value</returns>
        internal static string Evaluate(string format, CRuleFormatText.Alignment hAlignment, string value)
        {
            // The static method hands the format straight to ExpandedMask. It does not go through
            // the base Evaluate, so OptionValue is never asked about its tags. A new mask is built
            // on every call.
            return new ExpandedMask(format).Convert(value, hAlignment);
        }
    }
}
