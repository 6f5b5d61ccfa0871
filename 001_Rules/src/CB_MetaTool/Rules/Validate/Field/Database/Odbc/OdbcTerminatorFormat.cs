/*
 * Two-valued option; None is the zero value any unset field takes.
 */
namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    internal enum TerminatorFormat
    {
        None,
        Semicolon
    }
}
