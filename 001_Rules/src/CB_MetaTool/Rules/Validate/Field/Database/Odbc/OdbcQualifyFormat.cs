/*
 * Three-valued option with Default as the zero, and thus default, value.
 */
namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    internal enum QualifyFormat
    {
        Default,
        OrderByTable,
        OrderBySchema
    }
}
