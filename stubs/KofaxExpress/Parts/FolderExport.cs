// Stand-in for Kofax Express 3.3's own "export to folder" export connector (an IReleaseScript2, multi-page):
// copies each document's page images and writes its index values to a text file, in a folder named in its settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace KofaxExpress.Parts
{
    /// <summary>
    /// Export connector that writes the batch into a folder: &lt;folder&gt;\&lt;batch&gt;\&lt;document&gt;_&lt;page&gt;.&lt;ext&gt; and &lt;document&gt;.txt (Label=Value lines).
    /// </summary>
    public class FolderExport : IReleaseScript2
    {
        /// <summary> Id </summary>
        public Guid Id => new Guid("{6f0c8a52-3d4e-4b8f-9a61-2c7e5b1d9f30}");

        /// <summary> Name </summary>
        public string Name => "Export to Folder";

        /// <summary> Description </summary>
        public string Description => "Copies the page images and writes the index values of each document to a folder.";

        /// <summary> Release mode </summary>
        public ReleaseMode WorkingMode => ReleaseMode.MultiPage;

        /// <summary> Whether a mode is supported </summary>
        public bool IsSupported(ReleaseMode mode)
        {
            return mode == WorkingMode;
        }

        /// <summary> Reads the folder </summary>
        public void DeserializeSettings(Stream input)
        {
            m_Folder = new StreamReader(input, Encoding.UTF8).ReadToEnd().Trim();
        }

        /// <summary> Writes the folder </summary>
        public void SerializeSettings(Stream output)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(m_Folder);
            output.Write(bytes, 0, bytes.Length);
        }

        /// <summary> Setup window: the folder </summary>
        public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            Setup(exporters, job.IndexFields, releaseData);
        }

        /// <summary> Setup window: the folder (v1.0) </summary>
        public void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData)
        {
            using (FolderExportSetup dialog = new FolderExportSetup(m_Folder))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    m_Folder = dialog.Folder;
                }
            }
        }

        /// <summary> Nothing to customize </summary>
        public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData)
        {
        }

        /// <summary> Start of an export </summary>
        public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            return StartRelease(exporters, indexFields, releaseData);
        }

        /// <summary> Start of an export (v1.0) </summary>
        public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData)
        {
            if (string.IsNullOrEmpty(m_Folder))
            {
                throw new Exception("Export to Folder: no folder is set up.");
            }
            return null;
        }

        /// <summary> Creates the batch folder </summary>
        public object StartBatch(IBatch batch)
        {
            m_BatchFolder = Path.Combine(m_Folder, batch.Name);
            Directory.CreateDirectory(m_BatchFolder);
            m_DocumentCount = 0;
            return null;
        }

        /// <summary> Copies the pages and writes the index values of a document </summary>
        public void Release(IDocument doc)
        {
            string name = (++m_DocumentCount).ToString("D4");
            for (int i = 1; i <= doc.PageCount; i++)
            {
                string page = doc.GetPage(i).OutputFileName;
                File.Copy(page, Path.Combine(m_BatchFolder, string.Format("{0}_{1:D3}{2}", name, i, Path.GetExtension(page))), true);
            }
            StringBuilder values = new StringBuilder();
            for (int i = 0; i < doc.IndexDataCount; i++)
            {
                values.AppendLine(doc.GetIndexDataLabel(i) + "=" + doc.GetIndexDataValue(i));
            }
            File.WriteAllText(Path.Combine(m_BatchFolder, name + ".txt"), values.ToString());
        }

        /// <summary> Not used: multi-page connector </summary>
        public object StartDocument(IDocument doc)
        {
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        /// <summary> Not used: multi-page connector </summary>
        public void Release(IPage page)
        {
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        /// <summary> Not used: multi-page connector </summary>
        public void EndDocument(IDocument doc, object handle, ReleaseResult result)
        {
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        /// <summary> End of a batch </summary>
        public void EndBatch(IBatch batch, object handle, ReleaseResult result)
        {
        }

        /// <summary> End of an export </summary>
        public void EndRelease(object handle, ReleaseResult result)
        {
        }

        string m_Folder = string.Empty;
        string m_BatchFolder;
        int m_DocumentCount;
    }
}
