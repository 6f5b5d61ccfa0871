/*
 * Four-valued option whose zero, and thus default, value is Limit.
 */
namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    internal enum CountFormat
    {
        Limit,
        RowNum,
        Top,
        Fetch
    }
}
