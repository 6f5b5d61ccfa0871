using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate
{
    /// <summary>
    /// The document shown by the validation dialog
    /// </summary>
    internal delegate ICbDocument GetCurrentDocument();
}
