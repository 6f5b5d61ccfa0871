/*
 * Three-valued option; NotApplicable is zero, so an unset field holds it.
 */
namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    internal enum CaseFormat
    {
        NotApplicable,
        UCase,
        Upper,
    }
}
