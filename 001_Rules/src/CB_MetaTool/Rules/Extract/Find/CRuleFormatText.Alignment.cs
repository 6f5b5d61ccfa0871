namespace CB_MetaTool.Rules.Format.Text
{
    /// <summary>
    /// The alignment of the Text format rule, which ExpandedMask.Convert reads; the find rules build ExpandedMask before
    /// the Text format rule (META/Format/Text/CRuleFormatText.cs) is in the build. Delete this file when that one comes in.
    /// </summary>
    internal class CRuleFormatText
    {
        /// <summary>Alignment of the value in the mask</summary>
        internal enum Alignment { Near, Far };
    }
}
