using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common
{
    /// <summary>
    /// The export connectors and exporters of Kofax Express that MetaTool hands its batch to: found in the
    /// assemblies of the host's folder, made by their Id, their settings kept by Id
    /// </summary>
    internal partial class Utilities
    {
        /// <summary>The export connectors of the host, except the one named connectorStringId</summary>
        internal static List<ConnectorInfo> LoadConnectorInfo(string connectorStringId)
        {
            List<ConnectorInfo> connectors = new List<ConnectorInfo>();
            foreach (Type type in HostTypes(typeof(IReleaseScript2)))
            {
                IReleaseScript2 script = (IReleaseScript2)Activator.CreateInstance(type);
                if (script.Name != connectorStringId)
                    connectors.Add(new ConnectorInfo(script.Name, script.Id));
            }
            connectors.Sort();
            return connectors;
        }

        /// <summary>New instance of the export connector of an Id, with its settings if there are</summary>
        internal static IReleaseScript2 DeserializeConnector(Guid id, IDictionary<Guid, byte[]> connectorSettings)
        {
            foreach (Type type in HostTypes(typeof(IReleaseScript2)))
            {
                IReleaseScript2 script = (IReleaseScript2)Activator.CreateInstance(type);
                if (script.Id == id)
                {
                    byte[] settings;
                    if (connectorSettings.TryGetValue(id, out settings))
                        script.DeserializeSettings(new MemoryStream(settings));
                    return script;
                }
            }
            throw new Exception(string.Format("Export connector {0} not found.", id));
        }

        /// <summary>Keeps the settings of an export connector</summary>
        internal static void SerializeConnector(IReleaseScript2 script, ref IDictionary<Guid, byte[]> connectorSettings)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                script.SerializeSettings(stream);
                connectorSettings = new Dictionary<Guid, byte[]> { { script.Id, stream.ToArray() } };
            }
        }

        /// <summary>New instances of the exporters of the host, with their settings if there are</summary>
        internal static IList<IExporter> DeserializeExporters(IDictionary<Guid, byte[]> exporterSettings)
        {
            IList<IExporter> exporters = new List<IExporter>();
            foreach (Type type in HostTypes(typeof(IExporter)))
            {
                IExporter exporter = (IExporter)Activator.CreateInstance(type);
                DeserializeExporter(exporter, exporterSettings);
                exporters.Add(exporter);
            }
            return exporters;
        }

        /// <summary>Gives an exporter its settings if there are</summary>
        internal static void DeserializeExporter(IExporter exporter, IDictionary<Guid, byte[]> exporterSettings)
        {
            byte[] settings;
            if (exporterSettings.TryGetValue(exporter.Id, out settings))
                exporter.DeserializeSettings(new MemoryStream(settings));
        }

        /// <summary>Keeps the settings of exporters</summary>
        internal static void SerializeExporters(IList<IExporter> exporters, IDictionary<Guid, byte[]> exporterSettings)
        {
            exporterSettings.Clear();
            foreach (IExporter exporter in exporters)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    exporter.SerializeSettings(stream);
                    exporterSettings[exporter.Id] = stream.ToArray();
                }
            }
        }

        /// <summary>Public classes with a public constructor without parameters that implement an interface, in the assemblies of the host's folder</summary>
        private static IEnumerable<Type> HostTypes(Type implemented)
        {
            List<Type> types = new List<Type>();
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)))
            {
                try
                {
                    types.AddRange(Assembly.LoadFrom(file).GetExportedTypes().Where(t => implemented.IsAssignableFrom(t) && t.IsClass && !t.IsAbstract && null != t.GetConstructor(Type.EmptyTypes)));
                }
                catch (Exception)
                {
                    // not a .NET assembly, or one that doesn't load here
                }
            }
            return types;
        }
    }
}
