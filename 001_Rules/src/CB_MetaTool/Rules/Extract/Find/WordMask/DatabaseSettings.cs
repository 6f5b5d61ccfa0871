/*
 * Holds the settings for a database connection and a table lookup, with optional filters. It can
 * start from fixed defaults, be read back from a Deserializer, or be written to a Serializer.
 * Serialize writes a version number and then every field in a fixed order. The reading constructor
 * expects that same order. If reading fails, the reading constructor falls back to the defaults.
 */
using CB_MetaToolLib_3._3;
using CB_MetaTool.Rules.Validate.Field.Database.Odbc;
using System;

namespace CB_MetaTool.Rules.Extract.Find.WordMask
{
  public class DatabaseSettings
  {
    internal Guid DbTypeId;
    internal string Dsn;
    internal bool Connected;
    internal string UserName;
    internal string Password;
    internal int Timeout;
    internal bool Log;
    internal TableName Table;
    internal bool FilterTable;
    internal string[] FilterField;
    internal int[] FilterType;
    internal string[] FilterValue;
    internal string LookupField;
    internal bool Preload;

    internal DatabaseSettings()
    {
      // The default database type is the Id of a freshly created OdbcDb.
      DbTypeId = new OdbcDb().Id;
      Dsn = string.Empty;
      Connected = false;
      UserName = string.Empty;
      Password = string.Empty;
      Timeout = 30;
      Log = false;
      Table = new TableName();
      FilterTable = false;
      FilterField = new string[0];
      FilterType = new int[0];
      FilterValue = new string[0];
      LookupField = string.Empty;
      Preload = true;
    }

    internal DatabaseSettings(Deserializer reader)
    {
      try
      {
        // Only version 0 is accepted. The exception is caught below, so any other version gives
        // default settings instead of an error reaching the caller.
        if (reader.ReadInt32() != 0) throw new Exception("Deserialization: Unexpected version.");
        // These reads must match the order of the writes in Serialize exactly, or every later
        // field is misread.
        DbTypeId = reader.ReadGuid();
        Dsn = reader.ReadString();
        Connected = reader.ReadBoolean();
        UserName = reader.ReadString();
        Password = reader.ReadString();
        Timeout = reader.ReadInt32();
        Log = reader.ReadBoolean();
        Table = new TableName(reader);
        FilterTable = reader.ReadBoolean();
        FilterField = reader.ReadArrayString();
        FilterType = reader.ReadArrayInt32();
        FilterValue = reader.ReadArrayString();
        LookupField = reader.ReadString();
        Preload = reader.ReadBoolean();
      }
      catch (Exception)
      {
        // Any failed read, even partway through, replaces every field with the defaults, so no
        // partly read values are kept.
        DatabaseSettings df = new DatabaseSettings();
        DbTypeId = df.DbTypeId;
        Dsn = df.Dsn;
        Connected = df.Connected;
        UserName = df.UserName;
        Password = df.Password;
        Timeout = df.Timeout;
        Log = df.Log;
        Table = df.Table;
        FilterTable = df.FilterTable;
        FilterField = df.FilterField;
        FilterType = df.FilterType;
        FilterValue = df.FilterValue;
        LookupField = df.LookupField;
        Preload = df.Preload;
      }
    }

    public void Serialize(Serializer writer)
    {
      writer.Write(0);  // Version no.
      writer.Write(DbTypeId);
      writer.Write(Dsn);
      writer.Write(Connected);
      writer.Write(UserName);
      writer.Write(Password);
      writer.Write(Timeout);
      writer.Write(Log);
      // The Table data sits between Log and FilterTable, which is where TableName(reader) reads it
      // back.
      Table.Serialize(writer);
      writer.Write(FilterTable);
      writer.Write(FilterField);
      writer.Write(FilterType);
      writer.Write(FilterValue);
      writer.Write(LookupField);
      writer.Write(Preload);
    }
  }
}
