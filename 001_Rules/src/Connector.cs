/*
 * Stores a connector identifier, whether it is enabled, and two dictionaries of per-Guid byte
 * settings. It can be written with Serializer and rebuilt with Deserializer. The fields are
 * written as version 0, the Guid, the enabled flag, the connector settings, then the exporter
 * settings, and the reader expects the same order.
 */
using System;
using System.Collections.Generic;

using CB_MetaToolLib_3._3;

namespace VellaRel._3
{
  internal class Connector
  {
    internal bool Enabled = false;
    internal Guid Guid = new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
    internal IDictionary<Guid, byte[]> ConnectorSettings = new Dictionary<Guid, byte[]>();
    internal IDictionary<Guid, byte[]> ExporterSettings = new Dictionary<Guid, byte[]>();

    internal Connector()
    {
    }

    internal Connector(Guid guid, bool export)
    {
      Guid = guid;
      Enabled = export;
    }

    internal Connector(Guid guid, IDictionary<Guid, byte[]> connectorSettings)
    {
      Guid = guid;
      Enabled = true;
      ConnectorSettings = connectorSettings;
    }

    internal Connector(Guid guid, bool export, IDictionary<Guid, byte[]> connectorSettings, IDictionary<Guid, byte[]> exporterSettings)
    {
      Guid = guid;
      Enabled = export;
      ConnectorSettings = connectorSettings;
      ExporterSettings = exporterSettings;
    }

    internal Connector(Deserializer reader)
    {
      try
      {
        // Any version other than 0 throws, and so does any read failure, which is then caught
        // below.
        if (reader.ReadInt32() == 0)
        {
          Guid = reader.ReadGuid();
          Enabled = reader.ReadBoolean();
          ConnectorSettings = reader.ReadConnectorSettings();
          ExporterSettings = reader.ReadConnectorSettings();
        }
        else
        {
          throw new Exception("Deserialization: Unexpected version.");
        }
      }
      catch (Exception)
      {
        // On failure every field falls back to the same values the parameterless constructor uses,
        // so a bad stream yields a disabled default connector instead of an exception.
        Guid = new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
        Enabled = false;
        ConnectorSettings = new Dictionary<Guid, byte[]>();
        ExporterSettings = new Dictionary<Guid, byte[]>();
      }
    }

    internal void Serialize(Serializer writer)
    {
      // This version number must match the one checked by the Deserializer constructor.
      writer.Write(0);
      writer.Write(Guid);
      writer.Write(Enabled);
      writer.WriteConnectorSettings(ConnectorSettings);
      writer.WriteConnectorSettings(ExporterSettings);
    }
  }
}
