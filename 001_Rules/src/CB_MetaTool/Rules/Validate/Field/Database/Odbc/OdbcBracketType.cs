/*
 * Two-valued option with no members beyond None and Square, where None is the zero default.
 */
namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    internal enum BracketFormat
    {
        None,
        Square
    }
}
