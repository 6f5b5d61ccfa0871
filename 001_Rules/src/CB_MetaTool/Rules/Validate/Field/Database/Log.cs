/*
 * Writes text logs into a new numbered subdirectory under a given root, one timestamped file per
 * write. The constructor chooses that subdirectory once, and both Write overloads use it; when the
 * root is null or empty, nothing is created and every Write does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CB_MetaTool.Rules.Validate.Field.Database
{
    class Log
    {
        internal readonly bool Enabled;
        readonly string m_LogDir = string.Empty;
        internal Log(string root)
        {
            // A null or empty root turns logging off and leaves m_LogDir empty.
            Enabled = !string.IsNullOrEmpty(root);
            if(Enabled == true)
            {
                // Special case: Create the directory if it does not exist
                Directory.CreateDirectory(root);

                // Create a new unique directory
                for (int i = 0; true; i++)
                {
                    // Stops at the first free three-digit name: with "000" and "001" present under
                    // root "logs", this creates "logs/002".
                    m_LogDir = Path.Combine(root, string.Format("{0:D3}", i));
                    if (Directory.Exists(m_LogDir) == false)
                    {
                        Directory.CreateDirectory(m_LogDir);
                        break;
                    }
                }
            } 
        }

        string FileName(string functionName)
        {
            // The timestamp has millisecond precision, so two writes for the same function within
            // one millisecond append to the same file.
            return Path.Combine(m_LogDir, string.Format("{0} {1}.txt", DateTime.Now.ToString("MM-dd-yyyy HH.mm.ss.fff"), functionName));
        }

        internal void Write(string functionName, string content)
        {
            if (Enabled == true)
            {
                StreamWriter logFile = File.AppendText(FileName(functionName));
                logFile.WriteLine(content);
                logFile.Close();
            }
        }

        internal void Write(string functionName, List<string> content)
        {
            if (Enabled == true)
            {
                StreamWriter logFile = File.AppendText(FileName(functionName));
                foreach (string line in content)
                    logFile.WriteLine(line);

                logFile.Close();
            }
        }
    }
}
