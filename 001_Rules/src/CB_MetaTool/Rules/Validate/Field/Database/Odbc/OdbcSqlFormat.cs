using CB_MetaTool.Rules.Validate.Field.Database.Odbc.Formatter;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    /// <summary>
    /// Class that wraps parameters that provide a mechanism to adapt and configure the connector
    /// Bracket format
    /// Case format
    /// Qualify format
    /// Terminator
    /// How to obtain RecordCount
    /// </summary>
    internal class SqlFormat
    {
        // Expected parameters and how the different drivers are going to format them. Here "r" is the "row" column source and "R" the formatted "Row" column source:
        // Bracket----------------- Alternative: "[r]" or none
        readonly internal BracketFormat BracketFormat;
        // Case-------------------- Alternative: UCase or Upper
        readonly internal CaseFormat CaseFormat;
        // Qualify----------------- Alternative: the ORDER BY column gets a "Table." prefix
        readonly internal QualifyFormat QualifyFormat;
        // Terminator-------------- Alternative: Searches end with a ";"
        readonly internal TerminatorFormat TerminatorFormat;
        // RecordCount------------- How the number of records is limited. Alternatives: Limit, RowNum, Top or none
        readonly internal CountFormat CountFormat;

        /// <summary>
        /// Holds one driver's SQL dialect options. All fields are readonly and are set only here,
        /// so an instance never changes after it is built.
        /// </summary>
        internal SqlFormat(BracketFormat bracketFormat, CaseFormat caseFormat, QualifyFormat qualifyFormat, TerminatorFormat terminatorFormat, CountFormat countFormat)
        {
            BracketFormat = bracketFormat;
            CaseFormat = caseFormat;
            QualifyFormat = qualifyFormat;
            TerminatorFormat = terminatorFormat;
            CountFormat = countFormat;
        }
    }
}
