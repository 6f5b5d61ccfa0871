/*
 * Declares the formatter contract for ODBC field checks. It reads a table name and a field
 * description from schema DataRows, then builds a lookup query string from a SQL format, table,
 * optional filter arrays, record field or range, row cap and returned fields.
 */
namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc.Formatter
{
    using CB_MetaToolLib_3._3;

    using System.Data;

    internal interface IOdbcFormatter
    {
        TableName TableName(DataRow row);

        Field Field(DataType[] dataTypes, DataRow row);


        string FindString(
            SqlFormat sqlFormat,
            TableName tableName,
            bool filter,
            Field[] filterFields,
            int[] filterTypes,
            string[] filterValues,
            Field recordField,
            Field recordToField,
            string recordValue,
            int maxiRecords,
            Field[] fields
            );
    }
}
