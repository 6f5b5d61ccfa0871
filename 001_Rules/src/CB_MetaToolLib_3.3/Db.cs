using System;
using System.Collections.Generic;

namespace CB_MetaToolLib_3._3
{
    /// <summary>
    /// A kind of database that the database rules look values up in (ODBC, SharePoint list, ABN, Jobpac)
    /// </summary>
    public interface IDbType
    {
        /// <summary>Name of the kind</summary>
        string StringId { get; }
        /// <summary>Id of the kind</summary>
        Guid Id { get; }
        /// <summary>Label of the database field of the setup</summary>
        string DatabaseLabel { get; }
        /// <summary>Tool tip of the database field of the setup</summary>
        string DatabaseToolTip { get; }
        /// <summary>Label of the user name field of the setup</summary>
        string UserNameLabel { get; }
        /// <summary>Label of the password field of the setup</summary>
        string PasswordLabel { get; }
        /// <summary>The databases to choose from, null if the database is typed in</summary>
        string[] GetDatabases();
        /// <summary>Connects to a database</summary>
        IDbConnector Connect(string logDirectory, string database, string userName, string password, int timeout, ref List<object> connections);
    }

    /// <summary>
    /// A connection to a database
    /// </summary>
    public interface IDbConnector
    {
        /// <summary>The database finds a range of values (from a record field to another)</summary>
        bool AllowFindRange();
        /// <summary>Closes the connection</summary>
        void Disconnect();
        /// <summary>Tables</summary>
        TableName[] GetTables();
        /// <summary>Fields that can be looked up</summary>
        Field[] GetQueryFields(TableName table);
        /// <summary>Fields that can be mapped to index fields</summary>
        Field[] GetMapFields(TableName table);
        /// <summary>Records matching a value</summary>
        Records FindMultiple(TableName table, bool filter, Field[] filterFields, int[] filterTypes, string[] filterValues, Field recordField, Field recordToField, string recordValue, Field[] fields, bool alsoTime);
        /// <summary>Records matching a value, at most as many as the database gives at once</summary>
        Records FindMaxi(TableName table, bool filter, Field[] filterFields, int[] filterTypes, string[] filterValues, Field recordField, Field recordToField, string recordValue, Field[] fields, bool alsoTime);
        /// <summary>All the records of a table</summary>
        Records FindAll(TableName table, Field[] fields, bool alsoTime);
    }

    /// <summary>
    /// A table of a database
    /// </summary>
    public class TableName
    {
        /// <summary>Name in the database</summary>
        internal readonly string Name;
        /// <summary>Name shown</summary>
        internal readonly string DisplayName;
        /// <summary>Schema</summary>
        internal readonly string Schema;
        /// <summary>The records can be loaded before the validation</summary>
        internal readonly bool AllowPreload;

        /// <summary>No table</summary>
        internal TableName() : this(string.Empty, string.Empty, string.Empty, false)
        {
        }

        /// <summary>New instance</summary>
        internal TableName(string name, string displayName, string schema, bool allowPreload)
        {
            Name = name;
            DisplayName = displayName;
            Schema = schema;
            AllowPreload = allowPreload;
        }

        /// <summary>Reads what Serialize wrote; no table if it can't</summary>
        internal TableName(Deserializer reader) : this()
        {
            try
            {
                if (0 != reader.ReadInt32())
                    throw new Exception("Deserialization: Unexpected version.");
                Name = reader.ReadString();
                DisplayName = reader.ReadString();
                Schema = reader.ReadString();
                AllowPreload = reader.ReadBoolean();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Writes the table</summary>
        internal void Serialize(Serializer writer)
        {
            writer.Write(0); // version
            writer.Write(Name);
            writer.Write(DisplayName);
            writer.Write(Schema);
            writer.Write(AllowPreload);
        }

        /// <nodoc />
        public override string ToString()
        {
            return DisplayName;
        }
    }

    /// <summary>
    /// A field of a table
    /// </summary>
    public class Field
    {
        /// <summary>Name</summary>
        internal readonly string Name;
        /// <summary>Name inside the database (SharePoint)</summary>
        internal readonly string InternalName;
        /// <summary>.NET type of the values</summary>
        internal readonly Type DataType;
        /// <summary>Type name in the database</summary>
        internal readonly string DataTypeName;
        /// <summary>Size of the values</summary>
        internal readonly long Size;

        /// <summary>New instance</summary>
        internal Field(string name, Type dataType) : this(name, name, dataType)
        {
        }

        /// <summary>New instance, with its name inside the database</summary>
        internal Field(string name, string internalName, Type dataType)
        {
            Name = name;
            InternalName = internalName;
            DataType = dataType;
            DataTypeName = dataType.Name;
        }

        /// <summary>New instance, with the type and size in the database</summary>
        internal Field(string name, Type dataType, string dataTypeName, long size, bool isBlob) : this(name, dataType)
        {
            DataTypeName = dataTypeName;
            Size = size;
        }

        /// <nodoc />
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Records found: one line of values per record, one value per field
    /// </summary>
    public class Records
    {
        /// <summary>Fields of the values</summary>
        internal readonly Field[] Fields;
        /// <summary>Values of the records</summary>
        internal readonly string[][] Lines;

        /// <summary>New instance</summary>
        internal Records(Field[] fields, string[][] lines)
        {
            Fields = fields;
            Lines = lines;
        }
    }

    /// <summary>
    /// A kind of text that a validate or find rule checks (number with a check digit, file of values...)
    /// </summary>
    public interface ITextType
    {
        /// <summary>Id of the kind</summary>
        Guid Id { get; }
        /// <summary>Settings as shown</summary>
        string Settings();
        /// <summary>Writes the kind; the rule reads it back by Id</summary>
        void Serialize(Serializer writer);
        /// <summary>Options of the field control</summary>
        int Options();
        /// <summary>The operator clicks the button of the field</summary>
        void Click(string batchName, ICbDocument document);
        /// <summary>Setup dialog of the kind; true if the settings changed</summary>
        bool Setup(string[] fieldNames);
        /// <summary>Index values set before the validation, null if none</summary>
        string[] PreProcess(string batchName, ICbDocument document, int fieldIndex, string[] fieldValues);
        /// <summary>Error message, empty if the value is valid</summary>
        string IsValid(string batchName, ICbDocument document, string lastValue, string value);
        /// <summary>Lengths of a valid value</summary>
        int[] ValidLengths();
    }
}
