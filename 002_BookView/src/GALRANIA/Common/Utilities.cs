/*
 * Resolves data, log, temp, documents and short-path names. It also reads the installed host
 * application's version and deletes directories. GetSpecialName builds several paths from its
 * other cases, and creates the directory it returns for the connector file, log, temp and
 * documents cases. The version helpers form a chain. ExpressVersion locates the executable through
 * RegistryValue and reads its product version. ExpressVer cuts that down to major.minor for folder
 * names. IsExpectedKofaxExpressVersion compares the split version with two accepted prefixes.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace GALRANIA.Common
{
    //===================================================================================================
    internal partial class Utilities
    {
        internal enum SpecialName
        {
            ExpressAppProfileName,
            ExpressDataDirectory,
            ConnectorDataDirectory,
            ConnectorDataFileName,
            ExportLogDirectory,
            ExportTempDirectory,
            MyDocuments,
            ShortPathName
        }
        //---------------------------------------------------------------------------------------------------
        internal const string ExpressVersions = "3.1 or 3.2";
        //---------------------------------------------------------------------------------------------------
        internal static string GetSpecialName(SpecialName folder, string param)
        {
            switch (folder)
            {
                case SpecialName.ExpressAppProfileName:
                    // The profile path sits in the data directory, whose name embeds major.minor
                    // from ExpressVer.
                    return Path.Combine(Utilities.GetSpecialName(SpecialName.ExpressDataDirectory, ""),
                                        "App.AppProfile");

                case SpecialName.ExpressDataDirectory:
                    //			        E3.1 - C:\ProgramData\Kofax\Kofax Express 3.1
                    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                        Path.Combine("Kofax", "Kofax Express " + Utilities.ExpressVer()));

                case SpecialName.ConnectorDataDirectory:
                    // C:\ProgramData\DorreNia\Express\ExportConnectors\<connector name>
                    return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                       Path.Combine("DorreNia", "Express", "ExportConnectors")), param);

                case SpecialName.ConnectorDataFileName:
                    // The file is named after param and placed inside that connector's own
                    // directory, e.g. param "X" gives ...\X\X.CBConnector. The directory is
                    // created so callers can write the file directly.
                    string connectorDataFileName = Path.Combine(GetSpecialName(SpecialName.ConnectorDataDirectory, param),
                                                                string.Format("{0}.CBConnector", param));
                    Directory.CreateDirectory(Path.GetDirectoryName(connectorDataFileName));
                    return connectorDataFileName;

                case SpecialName.ExportLogDirectory:
                    string exportLogDirectory = Path.Combine(GetSpecialName(SpecialName.ConnectorDataDirectory, param), "Log");
                    // CreateDirectory does nothing when the folder already exists, so this is safe
                    // to repeat on every call.
                    Directory.CreateDirectory(exportLogDirectory);
                    return exportLogDirectory;

                case SpecialName.ExportTempDirectory:
                    // Same subfolder layout as the connector data directory, but rooted at the
                    // user's temp path.
                    string exportTempDirectory = Path.Combine(
                                                     Path.Combine(Path.GetTempPath(),
                                                                  Path.Combine("DorreNia", "Express", "ExportConnectors")), param);
                    Directory.CreateDirectory(exportTempDirectory);
                    return exportTempDirectory;

                case SpecialName.MyDocuments:
                    string myDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    Directory.CreateDirectory(myDocumentsPath);
                    return myDocumentsPath;

                case SpecialName.ShortPathName:
                    // Paths of three characters or fewer, such as "C:\", and any run on Mono are
                    // returned unchanged, without calling the Windows API.
                    if (3 >= param.Length || null != Type.GetType("Mono.Runtime"))
                    {
                        return param;
                    }

                    StringBuilder buffer = new StringBuilder(256);
                    // GetShortPathName returns 0 on failure. The parameterless Win32Exception then
                    // picks up the last error, which the import records through SetLastError.
                    if (0 == GetShortPathName(param, buffer, buffer.Capacity))
                    {
                        throw new Win32Exception();
                    }
                    return buffer.ToString();

            }
            // Reached only for enum values that no case handles.
            throw new ArgumentException("GetSpecialName " + folder.ToString() + ".");
        }
        //---------------------------------------------------------------------------------------------------
        internal static bool IsExpectedKofaxExpressVersion()
        {
            string[] actualVersion = ExpressVersion().Split('.');
            return VersionsMatch(actualVersion, "3.1".Split('.')) ||
                   VersionsMatch(actualVersion, "3.2".Split('.'));
        }

        internal static string ExpressVer()
        {
            string[] versionNumbers = Utilities.ExpressVersion().Split('.');
            // Needs at least two dot-separated parts. An empty version from ExpressVersion splits
            // into one part, and indexing element 1 then throws.
            return string.Format("{0}.{1}", versionNumbers[0], versionNumbers[1]);
        }

        private static string ExpressVersion()
        {
            try
            {
                // The install folder comes from the registry. Any exception during the lookup,
                // such as a missing key or file, is turned into an empty string.
                return FileVersionInfo.GetVersionInfo(Path.Combine(RegistryValue("SOFTWARE\\Kofax\\Kofax Express",
                                                                                 "ApplicationPath"),
                                                                   "KofaxExpress.exe")).ProductVersion;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static bool VersionsMatch(string[] productVersion, string[] expectedVersion)
        {
            if (productVersion != null)
            {
                for (int i = 0; i < productVersion.Length; ++i)
                {
                    if (i >= expectedVersion.Length)
                    {
                        // this is so 3.4.1.2 can match just 3.4
                        return true;
                    }
                    if (productVersion[i] != expectedVersion[i])
                    {
                        return false;
                    }
                }
            }

            return false;
        }
        //---------------------------------------------------------------------------------------------------
        internal static string RegistryValue(string keyName, string valueName)
        {
            try
            {
                // OpenSubKey returns null for a missing key, so GetValue throws and the catch
                // returns an empty string. A missing or non-string value returns null through the
                // as cast.
                using (RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(keyName))
                {
                    return registryKey.GetValue(valueName) as string;
                }
            }
            catch (Exception)
            {
            }

            return string.Empty;
        }
        //---------------------------------------------------------------------------------------------------
        internal static void DeleteDirectory(string directory)
        {
            // Guards against deleting roots or near-root paths: anything of four characters or
            // fewer, e.g. "C:\a", throws before anything is removed.
            if (4 >= directory.Length)
            {
                throw new Exception(string.Format("Trying to delete a directory with a very short path: {0}", directory));
            }

            if (Directory.Exists(directory))
            {
                // Recursive delete. Lock and permission failures are ignored, so the directory may
                // still exist after the call.
                try
                {
                    Directory.Delete(directory, true);
                }
                catch (IOException)          // locked out
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
        //---------------------------------------------------------------------------------------------------
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)]
            string lpszLongPath,
            [MarshalAs(UnmanagedType.LPTStr)]
            StringBuilder lpszShortPath,
            int cchBuffer);
        //---------------------------------------------------------------------------------------------------
    }
}
