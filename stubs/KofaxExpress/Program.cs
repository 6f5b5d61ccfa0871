// Stand-in for Kofax Express 3.3 (KofaxExpress.exe), the host of export connectors. It does the host's part only:
//   KofaxExpress.exe setup  <job folder>   runs the job's export connector's Setup and saves its settings;
//   KofaxExpress.exe export <job folder>   exports the job's batch through that connector.
// Connectors (IReleaseScript2) and exporters (IExporter) are the public classes in the DLLs beside this program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Kofax.Eclipse.Base;
using Microsoft.Win32;

namespace KofaxExpress
{
    /// <summary>
    /// Kofax Express host stand-in.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string applicationPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Kofax\\Kofax Express"))
            {
                key.SetValue("ApplicationPath", applicationPath);
            }
            if (args.Length != 2 || (args[0] != "setup" && args[0] != "export"))
            {
                Console.Error.WriteLine("Usage: KofaxExpress.exe setup|export <job folder>");
                return 2;
            }

            Job job = Job.Load(args[1]);
            IApplication application = new ExpressApplication();
            List<IExporter> exporters = new List<IExporter>();
            IReleaseScript2 script = null;
            foreach (string dll in Directory.GetFiles(applicationPath, "*.dll"))
            {
                foreach (Type type in PublicClasses(dll))
                {
                    if (typeof(IExporter).IsAssignableFrom(type))
                    {
                        exporters.Add((IExporter)Activator.CreateInstance(type));
                    }
                    else if (typeof(IReleaseScript2).IsAssignableFrom(type) && script == null)
                    {
                        IReleaseScript2 connector = (IReleaseScript2)Activator.CreateInstance(type);
                        script = connector.Id == job.Connector ? connector : null;
                    }
                }
            }
            if (script == null)
            {
                Console.Error.WriteLine("Export connector {0} not found in {1}.", job.Connector.ToString("B"), applicationPath);
                return 1;
            }

            string settingsFile = Path.Combine(job.JobPath, "connector.settings");
            using (Stream input = File.Exists(settingsFile) ? File.OpenRead(settingsFile) : (Stream)new MemoryStream())
            {
                script.DeserializeSettings(input);
            }

            if (args[0] == "setup")
            {
                Dictionary<string, string> releaseData = new Dictionary<string, string>();
                if (job.Batch != null)
                {
                    releaseData["CurrentBatchName"] = job.Batch.Name;
                    releaseData["CurrentDocumentNumber"] = "1";
                }
                script.Setup(exporters, job, releaseData, application);
                using (Stream output = File.Create(settingsFile))
                {
                    script.SerializeSettings(output);
                }
                Console.WriteLine("Settings of {0} saved: {1}", script.Name, settingsFile);
                return 0;
            }

            try
            {
                Export(script, exporters, job, application);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Export of batch {0} with {1} failed: {2}", job.Batch?.Name, script.Name, e);
                return 1;
            }
            return 0;
        }

        /// <summary> Exports the job's batch as Kofax Express does </summary>
        static void Export(IReleaseScript2 script, IList<IExporter> exporters, Job job, IApplication application)
        {
            Batch batch = job.Batch ?? throw new Exception("The job has no batch.");
            script.CustomizeSettings(exporters, job, application);
            object releaseHandle = script.StartRelease(exporters, job.IndexFields, new Dictionary<string, string>(), application);
            ReleaseResult releaseResult = ReleaseResult.Failure;
            try
            {
                object batchHandle = script.StartBatch(batch);
                ReleaseResult batchResult = ReleaseResult.Failure;
                try
                {
                    for (int i = batch.FirstDocumentNumber; i <= batch.LastDocumentNumber; i++)
                    {
                        IDocument document = batch.GetDocument(i);
                        if (script.WorkingMode == ReleaseMode.MultiPage)
                        {
                            script.Release(document);
                        }
                        else
                        {
                            ReleaseResult result = ReleaseResult.Failure;
                            object documentHandle = script.StartDocument(document);
                            try
                            {
                                for (int j = 1; j <= document.PageCount; j++)
                                {
                                    script.Release(document.GetPage(j));
                                }
                                result = ReleaseResult.Success;
                            }
                            finally
                            {
                                script.EndDocument(document, documentHandle, result);
                            }
                        }
                        Console.WriteLine("Document {0}: {1} page(s) released", document.Number, document.PageCount);
                    }
                    batchResult = ReleaseResult.Success;
                }
                finally
                {
                    script.EndBatch(batch, batchHandle, batchResult);
                }
                releaseResult = ReleaseResult.Success;
            }
            finally
            {
                script.EndRelease(releaseHandle, releaseResult);
            }
            Console.WriteLine("Exported batch {0} of job {1} with {2}: {3} document(s), {4} page(s)", batch.Name, job.Name, script.Name, batch.DocumentCount, batch.TotalPagesCount);
        }

        /// <summary> Public classes with a public constructor of an assembly; none if it is not a .NET assembly </summary>
        static IEnumerable<Type> PublicClasses(string file)
        {
            Type[] types;
            try
            {
                types = Assembly.LoadFrom(file).GetTypes();
            }
            catch (BadImageFormatException)
            {
                return new Type[0];
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(type => type != null).ToArray();
            }
            try
            {
                return types.Where(type => type.IsPublic && type.IsClass && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null).ToArray();
            }
            catch (FileNotFoundException)
            {
                return new Type[0]; // its types need assemblies that aren't here (zxing.presentation.dll: WPF)
            }
        }
    }
}
