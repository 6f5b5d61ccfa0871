namespace CB_MetaTool.Rules.Validate
{
    /// <summary>
    /// Values of IValidateRule.View (the setup dialogs list them as Input, Input (manual navigation), Read only, Hidden)
    /// </summary>
    static class ViewMode
    {
        /// <summary>The operator types the value</summary>
        internal const int Input = 0;
        /// <summary>Read only</summary>
        internal const int Review = 1;
        /// <summary>Not shown</summary>
        internal const int Hidden = 2;
        /// <summary>Input; the page shown stays until the operator changes it</summary>
        internal const int Manual = 3;
    }
}
