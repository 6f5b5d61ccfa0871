/*
 * Reads ODBC schema rows and builds SQL SELECT text for a generic dialect. TableName and Field
 * turn schema-table rows into TableName and Field objects and return null for rows they reject.
 * FindString copies the case and bracket choices from a SqlFormat into instance fields, builds the
 * column list, the WHERE clause and the ORDER BY, and passes them to one of four SELECT builders
 * chosen by CountFormat. The WHERE helpers and Bracket read those instance fields, so they give
 * the configured quoting and case only after FindString has set them on this instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using CB_MetaTool.Rules.Validate.Field.Database.Odbc;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc.Formatter
{
    using Field = CB_MetaToolLib_3._3.Field;

    class OdbcGenericSqlFormatter : IOdbcFormatter
    {
        /// <summary>
        /// Overwritten at the start of every FindString call. With no brackets both strings are
        /// empty and names pass through unchanged.
        /// </summary>
        private string m_BracketIn;
        private string m_BracketOut;
        private CaseFormat m_CaseFormat;

        // Class interface

        internal static bool IsSupported(string driverName)
        {
            // Reports support for any driver name; the argument is not inspected.
            return true;
        }

        internal static string[] Description()
        {
            // A single label, also used as the prefix of the unsupported-type exception messages
            // below.
            return new string[]{"Generic SQL"};
        }

        /// <summary>
        /// Keeps the raw TABLE_NAME for queries and builds a display name with an optional schema
        /// prefix; rows of other types, or whose display name still holds an apostrophe, yield
        /// null.
        /// </summary>
        public TableName TableName(DataRow row)
        {
            string tableName = row["TABLE_NAME"] as string;
            string tableType = row["TABLE_TYPE"] as string;
            // Only these three TABLE_TYPE values pass; a type column that is not a string gives
            // null and is rejected as well.
            if (tableType != "SYSTEM TABLE" && tableType != "TABLE" && tableType != "VIEW")
            {
                return null;
            }
            string name = Displayable(tableName);
            string schema = string.Empty;
            // The schema is read from column 1 by position. If it is not a string or is empty, no
            // prefix is added. Example: schema "dbo" and table "Orders" display as "dbo.Orders".
            if (row[1] is string)
            {
                schema = row[1] as string;
                if (!string.IsNullOrEmpty(schema))
                {
                    name = Displayable(schema) + "." + name;
                }
            }
            // Checked after Displayable has stripped and undoubled apostrophes, so any apostrophe
            // left in the table or schema text rejects the table.
            if (-1 != name.IndexOfAny(new char[] { '\''}))
            {
                return null;
            }
            return new TableName(tableName, name, schema, true);
        }

        /// <summary>
        /// Strips one pair of enclosing apostrophes (only when the name is longer than two
        /// characters), then one trailing '$' (only when longer than one), then undoubles
        /// apostrophes. Example: 'Sheet1$' becomes Sheet1, and 'It''s' becomes It's.
        /// </summary>
        private string Displayable(string name)
        {
            if (2 < name.Length && '\'' == name[0] && '\'' == name[name.Length - 1])
            {
                name = name.Substring(1, name.Length - 2);
            }
            if (1 < name.Length && '$' == name[name.Length - 1])
            {
                name = name.Substring(0, name.Length - 1);
            }
            name = name.Replace("''", "'");
            return name;
        }

        /// <summary>
        /// Matches the row's TYPE_NAME, lowercased, against the Name of each supplied DataType and
        /// builds a Field from the first match; unknown type names, unlisted system types and
        /// unusable column names give null.
        /// </summary>
        public Field Field(DataType[] dataTypes, DataRow row)
        {
            string name = (row["TYPE_NAME"] as string).ToLower();
            foreach (DataType dataType in dataTypes)
            {
                if (dataType.Name == name)
                {
                    string dataTypeString = dataType.SystemType.ToString();
                    // Only string, date, boolean and the listed numeric system types go on to
                    // become fields.
                    if (
                        dataTypeString != "System.String" &&
                        dataTypeString != "System.DateTime" &&
                        dataTypeString != "System.Boolean" &&
                        dataTypeString != "System.Single" && dataTypeString != "System.Double" && dataTypeString != "System.Decimal" &&
                        dataTypeString != "System.Byte" && dataTypeString != "System.Int16" && dataTypeString != "System.Int32" && dataTypeString != "System.Int64" &&
                        dataTypeString != "System.UInt16" && dataTypeString != "System.UInt32" && dataTypeString != "System.UInt64")
                    {
                        return null;
                    }
                    bool isBlob = dataTypeString == "System.Byte[]";
                    string fieldName = row["COLUMN_NAME"] as string;
                    // Blank names, and names holding a double quote, question mark or curly brace,
                    // yield null; accepted names reach the SQL text wrapped only by Bracket.
                    if (string.IsNullOrEmpty(fieldName.Trim()) || -1 != fieldName.IndexOfAny(new char[] { '"', '?', '{', '}' }))
                    {
                        return null;
                    }
                    // COLUMN_SIZE is converted through its string form to Int64.
                    return new Field(fieldName, dataType.SystemType, dataType.Name, Convert.ToInt64(row["COLUMN_SIZE"].ToString()), isBlob);
                }
            }
            return null;
        }

        /// <summary>
        /// Example: square brackets, Top count, Default qualify and case, table Emp, fields [Name],
        /// record field Name, value "Sm" and maxiRecords 10 give SELECT TOP 10 [Name] FROM [Emp]
        /// WHERE ([Name] LIKE 'Sm%') ORDER BY [Name].
        /// </summary>
        public string FindString(SqlFormat sqlFormat, TableName table, bool filter, Field[] filterFields, int[] filterTypes, string[] filterValues, Field recordField, Field recordToField, string recordValue, int maxiRecords, Field[] fields)
        {
            // Instantiate our case format in a readable class variable
            m_CaseFormat = sqlFormat.CaseFormat;

            // Instantiate our bracket case in a readable class variable
            if (sqlFormat.BracketFormat == BracketFormat.Square)
            {
                m_BracketIn = "[";
                m_BracketOut = "]";
            }
            else
            {
                m_BracketIn = string.Empty;
                m_BracketOut = string.Empty;
            }

            // Runs after the bracket and case fields are set, because FieldNames, Bracket and the
            // WHERE helpers all read them.
            string[] fieldNames = FieldNames(fields);
            string tableName = Bracket(table.Name);
            // The bracketed schema prefix is added only in OrderBySchema mode, e.g. [dbo].[Emp];
            // this qualified name is also the one ORDER BY prefixes with.
            if (!string.IsNullOrEmpty( table.Schema) && QualifyFormat.OrderBySchema == sqlFormat.QualifyFormat)
            {
                tableName = Bracket(table.Schema) + "." + tableName;
            }

            // With maxiRecords of zero or less, neither filter nor record condition is applied and
            // every row matches. Otherwise the filter terms (only when filter is true) and the
            // record start term are ANDed.
            string where = "WHERE 1=1 ";
            if (0 < maxiRecords)
            {
                where = WhereFilter(filter ? filterFields : null, filterTypes, filterValues, WhereStarts(recordField, recordToField, recordValue));
            }

            string orderBy = string.Empty;
            // In any qualify mode other than Default, the sort column is prefixed with the table
            // name and a dot, e.g. ORDER BY [Emp].[Name].
            if (null != recordField)
            {
                orderBy = string.Format("ORDER BY {1}{0}", null == recordField ? string.Empty : EscapeName(recordField.Name), QualifyFormat.Default == sqlFormat.QualifyFormat ? "" : string.Format("{0}.", tableName));
            }

            // Create the appropriate search, depending on the count format
            string searchString;
            // CountFormat decides where the row limit goes; any value other than Limit, RowNum or
            // Top falls to FetchString, which puts no limit in the SQL.
            switch (sqlFormat.CountFormat)
            {
                case CountFormat.Limit:
                    searchString = LimitString(tableName, where, maxiRecords, orderBy, fieldNames);
                    break;
                case CountFormat.RowNum:
                    searchString = RowNumString(tableName, where, maxiRecords, orderBy, fieldNames);
                    break;
                case CountFormat.Top:
                    searchString = TopString(tableName, where, maxiRecords, orderBy, fieldNames);
                    break;
                default:
                    searchString = FetchString(tableName, where, maxiRecords, orderBy, fieldNames);
                    break;
            }

            // Only the Semicolon terminator appends ';'.
            if (TerminatorFormat.Semicolon == sqlFormat.TerminatorFormat)
            {
                searchString = searchString + ";";
            }

            return searchString;
        }

        /// <summary>
        /// LIMIT goes last: SELECT f FROM t WHERE (...) ORDER BY x LIMIT 10.
        /// </summary>
        private string LimitString(string tableName, string where, int maxiRecords, string orderBy, string[] fieldNames)
        {
            return string.Format("SELECT {3} FROM {0} {2}{4}{1}",  tableName, 0 < maxiRecords ? string.Format(" LIMIT {0}", maxiRecords) : "",    where, string.Join(",", fieldNames), orderBy);
        }

        /// <summary>
        /// ROWNUM becomes an extra AND term between the WHERE text and ORDER BY, e.g. WHERE (x) AND
        /// ROWNUM &lt;= 10 ORDER BY x. This depends on the where text starting with WHERE and
        /// ending with a space, as both WhereFilter and the "WHERE 1=1 " default do.
        /// </summary>
        private string RowNumString(string tableName, string where, int maxiRecords, string orderBy, string[] fieldNames)
        {
            return string.Format("SELECT {3} FROM {0} {2}{1}{4}",  tableName, 0 < maxiRecords ? string.Format("AND ROWNUM <= {0} ", maxiRecords) : "",    where, string.Join(",", fieldNames), orderBy);
        }

        /// <summary>
        /// TOP n sits right after SELECT and is left out when maxiRecords is zero or less.
        /// </summary>
        private string TopString(string tableName, string where, int maxiRecords, string orderBy, string[] fieldNames)
        {
            return string.Format("SELECT{1} {3} FROM {0} {2}{4}", tableName, 0 < maxiRecords ? string.Format(" TOP {0}", maxiRecords) : "", where, string.Join(",", fieldNames), orderBy);
        }

        private string FetchString(string tableName, string where, int maxiRecords, string orderBy, string[] fieldNames)
        {
            // maxiRecords is not used here; the limit placeholder is always empty.
            return string.Format("SELECT {3} FROM {0} {2}{4}{1}", tableName, "",    where, string.Join(",", fieldNames), orderBy);
        }

        /// <summary>
        /// Each non-empty filter value adds a term, and the given where term comes last; each term
        /// is parenthesised, the first after WHERE and the rest after AND. Example: an exact filter
        /// on Dept with "HR" plus the record term 1=1 gives WHERE ([Dept] = 'HR') AND (1=1) .
        /// </summary>
        private string WhereFilter(Field[] filterFields, int[] filterTypes, string[] filterValues, string where)
        {
            List<string> wheres = new List<string>();
            if (null != filterFields)
            {
                for (int i = 0; i < filterFields.Length; ++i)
                {
                    // filterValues and filterTypes are indexed in step with filterFields, so they
                    // must be at least as long; type 0 means exact match and any other type means
                    // starts with.
                    if (!string.IsNullOrEmpty(filterValues[i]))
                    {
                        wheres.Add(0 == filterTypes[i] ? WhereExact(filterFields[i], filterValues[i]) : WhereStarts(filterFields[i], null, filterValues[i]));
                    }
                }
            }
            wheres.Add(where);
            string conditioner = "WHERE";
            string result = string.Empty;
            foreach (string w in wheres)
            {
                result += string.Format("{0} ({1}) ", conditioner, w.Trim());
                conditioner = "AND";
            }
            return result;
        }

        /// <summary>
        /// A null field or empty value gives 1=1, which matches every row; a field type not listed
        /// below throws.
        /// </summary>
        private string WhereExact(Field field, string value)
        {
            if (null == field || string.IsNullOrEmpty(value))
            {
                return "1=1 ";
            }
            switch (field.DataType.ToString())
            {
                case "System.String":
                    // The upper-case modes wrap the column in UCASE or UPPER and uppercase the
                    // value in .NET, so the comparison ignores case; the default mode compares
                    // both as they are.
                    switch(m_CaseFormat)
                    {
                        case CaseFormat.UCase:
                            return string.Format("UCASE({0}) = {1} ", EscapeName(field.Name), EscapeValue(field, value.ToUpper(), true));
                        case CaseFormat.Upper:
                            return string.Format("UPPER({0}) = {1} ", EscapeName(field.Name), EscapeValue(field, value.ToUpper(), true));
                        default:
                            return string.Format("{0} = {1} ", EscapeName(field.Name), EscapeValue(field, value, true));
                    }
                case "System.DateTime":
                    return string.Format("{0} = {1} ", EscapeName(field.Name), EscapeValue(field, value, true));
                case "System.Boolean":
                    // Any prefix of "true" (t, tr, TRUE) maps to 1 and any prefix of "false" to 0;
                    // other text gives 1=0, which matches no row.
                    if ("true".StartsWith(value.ToLower()))
                    {
                        return string.Format("{0} = {1} ", EscapeName(field.Name), "1");
                    }
                    if ("false".StartsWith(value.ToLower()))
                    {
                        return string.Format("{0} = {1} ", EscapeName(field.Name), "0");
                    }
                    return "1=0 ";
                case "System.Single":
                case "System.Double":
                case "System.Decimal":
                    // Parsed with the current culture and rewritten in invariant form, so "1,5"
                    // under a comma-decimal culture becomes 1.5; text that cannot be parsed
                    // throws.
                    value = Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                    return string.Format("{0} = {1} ", EscapeName(field.Name), EscapeValue(field, value, true));
                case "System.Byte":
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                case "System.UInt16":
                case "System.UInt32":
                case "System.UInt64":
                    // Parsed to Int64 and rewritten in invariant form; text with a fraction, or
                    // outside the Int64 range, throws.
                    value = Convert.ToInt64(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                    return string.Format("{0} = {1} ", EscapeName(field.Name), EscapeValue(field, value, true));
                default:
                    throw new Exception(string.Format("{0} Formatter does not handle field type {1}", Description()[0], field.DataType));
            }
        }

        /// <summary>
        /// Builds a "starts with" term: a LIKE prefix for one string column, a range between two
        /// columns when toField is given, and sign or digit-prefix ranges for numbers. Booleans
        /// behave as in WhereExact, and a null field or empty value gives 1=1.
        /// </summary>
        private string WhereStarts(Field field, Field toField, string value)
        {
            if (null == field || string.IsNullOrEmpty(value))
            {
                return "1=1 ";
            }
            string dataType = field.DataType.ToString();
            switch (dataType)
            {
                case "System.String":
                    if (null == toField)
                    {
                        switch(m_CaseFormat)
                        {
                            case CaseFormat.UCase:
                                return string.Format("UCASE({0}) LIKE {1} ", EscapeName(field.Name), EscapeValue(field, value.ToUpper(), false));
                            case CaseFormat.Upper:
                                return string.Format("UPPER({0}) LIKE {1} ", EscapeName(field.Name), EscapeValue(field, value.ToUpper(), false));
                            default:
                                return string.Format("{0} LIKE {1} ", EscapeName(field.Name), EscapeValue(field, value, false));
                        }
                    }
                    // With toField set, the value must lie between the two columns, e.g. ([From]
                    // <= 'K' AND [To] >= 'K'); the value is quoted without LIKE escaping because
                    // equal is true.
                    switch(m_CaseFormat)
                    {
                        case CaseFormat.UCase:
                            return string.Format("(UCASE({0}) <= {2} AND UCASE({1}) >= {2}) ", EscapeName(field.Name), EscapeName(toField.Name), EscapeValue(field, value.ToUpper(), true));
                        case CaseFormat.Upper:
                            return string.Format("(UPPER({0}) <= {2} AND UPPER({1}) >= {2}) ", EscapeName(field.Name), EscapeName(toField.Name), EscapeValue(field, value.ToUpper(), true));
                        default:
                            return string.Format("({0} <= {2} AND {1} >= {2}) ", EscapeName(field.Name), EscapeName(toField.Name), EscapeValue(field, value, true));
                    }
                case "System.Boolean":
                    if ("true".StartsWith(value.ToLower()))
                    {
                        return string.Format("{0} = {1} ", EscapeName(field.Name), "1");
                    }
                    if ("false".StartsWith(value.ToLower()))
                    {
                        return string.Format("{0} = {1} ", EscapeName(field.Name), "0");
                    }
                    return "1=0 ";
                case "System.Single":
                case "System.Double":
                case "System.Decimal":
                    return StartsNumber(field, value, true);
                case "System.Byte":
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                case "System.UInt16":
                case "System.UInt32":
                case "System.UInt64":
                    return StartsNumber(field, value, false);
                default:
                    throw new Exception(string.Format("{0} Formatter does not handle field type {1}", Description()[0], field.DataType));
            }
        }

        /// <summary>
        /// Turns a typed numeric prefix into value ranges, so that numbers whose text starts with
        /// that prefix match; a lone '-' or '+' selects by sign instead.
        /// </summary>
        private string StartsNumber(Field field, string value, bool withDecimals)
        {
            string n = EscapeName(field.Name);
            List<string> list = new List<string>();
            if ("-" == value)
            {
                return string.Format("({0} < 0) ", n);
            }
            if ("+" == value)
            {
                return string.Format("({0} >= 0) ", n);
            }
            // Parsed with the current culture; the separator search below also uses that culture's
            // decimal separator.
            decimal original = Convert.ToDecimal(value);
            CultureInfo culture = new CultureInfo(CultureInfo.CurrentCulture.Name);
            int index = value.IndexOf(culture.NumberFormat.NumberDecimalSeparator);
            if(withDecimals && -1 != index)
            {
                // Example: "1.5" with '.' as separator has one digit after it, so the multiplier
                // is 10, the truncated value is 15 and the range is ((1.5 <= n) AND (n < 1.6));
                // "-1.5" gives ((-1.6 < n) AND (n <= -1.5)).
                int decimalCount = value.Length - index - 1;
                if (0 < decimalCount)
                {
                    // The multiplier is 10 to the power of decimalCount, taken from the front of
                    // the digit string, e.g. 100 for two decimals.
                    decimal zeros = Convert.ToDecimal("10000000000".Substring(0, 1 + decimalCount));
                    if (value.Contains("-"))
                    {
                        decimal left = decimal.Truncate(original*zeros);
                        decimal right = left - decimal.One;
                        right = right/zeros;
                        left = left/zeros;
                        string format = "000000000".Substring(0, decimalCount);
                        list.Add(string.Format(CultureInfo.InvariantCulture, string.Format("(({{1:0.{0}}} < {{0}}) AND ({{0}} <= {{2:0.{0}}}))", format), n, right, left));

                    }
                    else
                    {
                        decimal left = decimal.Truncate(original*zeros);
                        decimal right = left + decimal.One;
                        left = left/zeros;
                        right = right/zeros;
                        string format = "000000000".Substring(0, decimalCount);
                        list.Add(string.Format(CultureInfo.InvariantCulture, string.Format("(({{1:0.{0}}} <= {{0}}) AND ({{0}} < {{2:0.{0}}}))", format), n, left, right));
                    }
                }
                else
                {
                    // A separator with no digits after it: "1." gives ((1.0 <= n) AND (n < 2.0)),
                    // and "-1." gives ((-2.0 < n) AND (n <= -1.0)).
                    if (value.Contains("-"))
                    {
                        list.Add(string.Format(CultureInfo.InvariantCulture, "(({1:0.0} < {0}) AND ({0} <= {2:0.0}))", n, original - decimal.One, original));
                    }
                    else
                    {
                        list.Add(string.Format(CultureInfo.InvariantCulture, "(({1:0.0} <= {0}) AND ({0} < {2:0.0}))", n, original, original + decimal.One));
                    }
                }
            }
            else
            {
                // Integer prefixes, and decimal values typed without a separator, add one range
                // per extra digit. Example: "12" with field size 5 yields 12 to 13, 120 to 130 and
                // 1200 to 1300, ORed together; 12000 reaches five characters and ends the loop.
                long initial = (long)original;
                if (value.Contains("-"))
                {
                    // The bound on final keeps final*10 inside the Int64 range. For negative
                    // values the '-' counts toward the length compared with the field size.
                    for (long final = initial - 1; long.MinValue / 10 < final; final *= 10)
                    {
                        if (initial.ToString().Length >= field.Size || final.ToString().Length >= field.Size)
                        {
                            break;
                        }
                        list.Add(string.Format("(({2} < {0}) AND ({0} <= {1}))", n, initial, final));
                        initial *= 10;
                    }
                }
                else
                {
                    for (long final = initial + 1; final < long.MaxValue / 10; final *= 10)
                    {
                        if (initial.ToString().Length >= field.Size || final.ToString().Length >= field.Size)
                        {
                            break;
                        }
                        list.Add(string.Format("(({1} <= {0}) AND ({0} < {2}))", n, initial, final));
                        initial *= 10;
                    }
                }
            }
            // The ranges are ORed; WhereFilter wraps the whole term in parentheses.
            return string.Format("{0} ", string.Join(" OR ", list.ToArray()));
        }

        /// <summary>
        /// Brackets each field name in order; FindString joins the results with commas.
        /// </summary>
        private string[] FieldNames(Field[] fields)
        {
            List<string> fieldNames = new List<string>();
            foreach (Field field in fields)
            {
                fieldNames.Add(EscapeName(field.Name));
            }
            return fieldNames.ToArray();
        }

        private string EscapeName(string fieldName)
        {
            return Bracket(fieldName);
        }

        /// <summary>
        /// Strings are quoted, and for LIKE (equal false) first escaped and given a trailing %.
        /// Dates are quoted as given, numbers pass through unquoted, and any other type throws. The
        /// method is static and ignores FindString's settings.
        /// </summary>
        private static string EscapeValue(Field field, string value, bool equal)
        {
            if ("System.String" == field.DataType.ToString())
            {
                return Quote(equal ? value : Like(value));
            }
            if ("System.DateTime" == field.DataType.ToString())
            {
                return Quote(value);
            }
            if (new string[] { "System.Single", "System.Double", "System.Decimal", "System.Byte", "System.Int16", "System.Int32", "System.Int64", "System.UInt16", "System.UInt32", "System.UInt64" }.Contains(field.DataType.ToString()))
            {
                return value;
            }
            throw new Exception(string.Format("{0} Formatter does not handle field type {1}", Description()[0], field.DataType));
        }

        /// <summary>
        /// Adds the brackets chosen in FindString; the name itself is not altered.
        /// </summary>
        private string Bracket(string value)
        {
            return m_BracketIn + value + m_BracketOut;
        }

        /// <summary>
        /// Doubles each apostrophe and wraps the result in apostrophes, so O'Neil becomes
        /// 'O''Neil'.
        /// </summary>
        private static string Quote(string value)
        {
            value = value.Replace("'", "''");
            return "'" + value + "'";
        }

        /// <summary>
        /// Wraps LIKE wildcard characters in square brackets so they match literally, then appends
        /// % for a prefix match. '[' is replaced first so that the brackets added afterwards are
        /// not escaped again. Example: a_b becomes a[_]b%.
        /// </summary>
        private static string Like(string value)
        {
            return value.Replace("[", "[[]").Replace("?", "[?]").Replace("^", "[^]").Replace("*", "[*]").Replace("_", "[_]").Replace("%", "[%]").Replace("#", "[#]") + "%";
        }
    }
}
