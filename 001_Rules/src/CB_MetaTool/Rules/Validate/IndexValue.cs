/*
 * Pairs an index value string with an Info object that starts out null.
 */
namespace CB_MetaTool.Rules.Validate
{
    class IndexValue
    {
        internal string Value;
        internal object Info;

        internal IndexValue(string value)
        {
            Value = value;
            Info = null;
        }
    }
}
