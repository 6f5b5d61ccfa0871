// Stand-in for the job, batch, document, page, index field and application objects that Kofax Express 3.3
// hands to an export connector. A job is a folder holding job.xml (see Job.Load) and the page images.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Kofax.Eclipse.Base;
using Kofax.Eclipse.EclipseStorage.Metadata;

namespace KofaxExpress
{
    /// <summary>
    /// A job read from &lt;folder&gt;\job.xml:
    /// &lt;Job Name Connector DeleteFirstPageWhenReleasing&gt;
    ///   &lt;IndexField Label Default Format Id MinimumLength ReadOnly Required Sticky/&gt;...
    ///   &lt;Batch Name Created&gt; &lt;Document&gt; &lt;Value Label&gt;text&lt;/Value&gt;... &lt;Page File Sheet/&gt;... &lt;/Document&gt;... &lt;/Batch&gt;
    /// &lt;/Job&gt;
    /// </summary>
    public class Job : IJob
    {
        /// <summary> Job name </summary>
        public string Name { get; private set; }

        /// <summary> Job profile </summary>
        public JobProfile Profile { get; private set; }

        /// <summary> Job folder </summary>
        public string JobPath { get; private set; }

        /// <summary> Index fields </summary>
        public IIndexField[] IndexFields { get; private set; }

        /// <summary> The batch of that name, or null </summary>
        public IBatch GetBatch(string name)
        {
            return Batch != null && Batch.Name == name ? Batch : null;
        }

        /// <summary> Id of the export connector chosen </summary>
        internal Guid Connector;

        /// <summary> The job's batch (null if none) </summary>
        internal Batch Batch;

        /// <summary> Reads &lt;folder&gt;\job.xml </summary>
        internal static Job Load(string folder)
        {
            Job job = new Job { JobPath = Path.GetFullPath(folder) };
            string jobFile = Path.Combine(job.JobPath, "job.xml");
            XmlDocument xml = new XmlDocument();
            xml.Load(jobFile);
            XmlElement root = xml.DocumentElement;
            job.Name = Attribute(root, "Name", Path.GetFileName(job.JobPath));
            job.Connector = new Guid(root.GetAttribute("Connector"));
            job.Profile = new JobProfile { DeleteFirstPageWhenReleasing = bool.Parse(Attribute(root, "DeleteFirstPageWhenReleasing", "false")) };
            job.IndexFields = root.SelectNodes("IndexField").Cast<XmlElement>().Select(field => new IndexField(field)).ToArray();
            XmlElement batch = (XmlElement)root.SelectSingleNode("Batch");
            if (batch != null)
            {
                job.Batch = new Batch(job, batch, File.GetLastWriteTime(jobFile));
            }
            return job;
        }

        /// <summary> Attribute value, or a default when the attribute is missing </summary>
        internal static string Attribute(XmlElement element, string name, string defaultValue)
        {
            return element.HasAttribute(name) ? element.GetAttribute(name) : defaultValue;
        }
    }

    /// <summary>
    /// An index field of the job.
    /// </summary>
    public class IndexField : IIndexField
    {
        internal IndexField(XmlElement field)
        {
            Label = field.GetAttribute("Label");
            Default = Job.Attribute(field, "Default", string.Empty);
            Format = Job.Attribute(field, "Format", string.Empty);
            Id = field.HasAttribute("Id") ? new Guid(field.GetAttribute("Id")) : new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Label)));
            MinimumLength = int.Parse(Job.Attribute(field, "MinimumLength", "0"), CultureInfo.InvariantCulture);
            ReadOnly = bool.Parse(Job.Attribute(field, "ReadOnly", "false"));
            Required = bool.Parse(Job.Attribute(field, "Required", "false"));
            Sticky = bool.Parse(Job.Attribute(field, "Sticky", "false"));
        }

        /// <summary> Default value </summary>
        public string Default { get; }
        /// <summary> Format </summary>
        public string Format { get; }
        /// <summary> Id (from the label unless given) </summary>
        public Guid Id { get; }
        /// <summary> Label </summary>
        public string Label { get; }
        /// <summary> Minimum length </summary>
        public int MinimumLength { get; }
        /// <summary> Read only </summary>
        public bool ReadOnly { get; }
        /// <summary> Required </summary>
        public bool Required { get; }
        /// <summary> Sticky </summary>
        public bool Sticky { get; }
    }

    /// <summary>
    /// The batch of a job: documents numbered from 1.
    /// </summary>
    public class Batch : IBatchEx
    {
        internal Batch(Job job, XmlElement batch, DateTime created)
        {
            m_Job = job;
            Name = batch.GetAttribute("Name");
            CreationDateTime = batch.HasAttribute("Created") ? DateTime.Parse(batch.GetAttribute("Created"), CultureInfo.InvariantCulture) : created;
            int sheet = 0;
            foreach (XmlElement document in batch.SelectNodes("Document"))
            {
                m_Documents.Add(new Document(job, m_Documents.Count + 1, CreationDateTime, document, ref sheet));
            }
        }

        /// <summary> Name </summary>
        public string Name { get; }
        /// <summary> Creation time </summary>
        public DateTime CreationDateTime { get; }
        /// <summary> Number of index fields of the job </summary>
        public int IndexFieldCount => m_Job.IndexFields.Length;
        /// <summary> Index field at a position </summary>
        public IIndexField GetIndexField(int position) => m_Job.IndexFields[position];
        /// <summary> Number of documents </summary>
        public int DocumentCount => m_Documents.Count;
        /// <summary> Bitonal images </summary>
        public int BitonalImagesCount => CountImages(ImageKind.Bitonal);
        /// <summary> Grayscale images </summary>
        public int GrayscaleImagesCount => CountImages(ImageKind.Grayscale);
        /// <summary> Color images </summary>
        public int ColorImagesCount => CountImages(ImageKind.Color);
        /// <summary> Pages deleted by the operator: this host deletes none </summary>
        public int ManuallyDeletedPagesCount => 0;
        /// <summary> Pages deleted by VRS: this host deletes none </summary>
        public int VRSDeletedPagesCount => 0;
        /// <summary> All images </summary>
        public int TotalImagesCount => TotalPagesCount;
        /// <summary> All pages </summary>
        public int TotalPagesCount => m_Documents.Sum(document => document.PageCount);
        /// <summary> First document number </summary>
        public int FirstDocumentNumber => 1;
        /// <summary> Last document number </summary>
        public int LastDocumentNumber => DocumentCount;
        /// <summary> Document by number </summary>
        public IDocument GetDocument(int docNumber) => m_Documents[docNumber - 1];

        enum ImageKind { Bitonal, Grayscale, Color }

        /// <summary> Number of page images of a kind: 1 bit per sample is bitonal, 1 sample (TIFF) or a gray colour space is grayscale </summary>
        int CountImages(ImageKind kind)
        {
            int count = 0;
            foreach (Document document in m_Documents)
            {
                for (int i = 1; i <= document.PageCount; i++)
                {
                    using (Image image = Image.FromFile(document.GetPage(i).OutputFileName))
                    {
                        int bits = image.PropertyIdList.Contains(258) ? BitConverter.ToInt16(image.GetPropertyItem(258).Value, 0) : Image.GetPixelFormatSize(image.PixelFormat);
                        bool gray = image.PropertyIdList.Contains(277) ? BitConverter.ToInt16(image.GetPropertyItem(277).Value, 0) == 1 : (image.Flags & (int)ImageFlags.ColorSpaceGray) != 0;
                        count += kind == (bits == 1 ? ImageKind.Bitonal : gray ? ImageKind.Grayscale : ImageKind.Color) ? 1 : 0;
                    }
                }
            }
            return count;
        }

        readonly Job m_Job;
        readonly List<Document> m_Documents = new List<Document>();
    }

    /// <summary>
    /// A document: the job's index fields with their values (or defaults), and pages numbered from 1.
    /// </summary>
    public class Document : IDocument
    {
        internal Document(Job job, int number, DateTime created, XmlElement document, ref int sheet)
        {
            m_Job = job;
            Number = number;
            CreationDateTime = created;
            foreach (XmlElement value in document.SelectNodes("Value"))
            {
                m_Values[value.GetAttribute("Label")] = value.InnerText;
            }
            foreach (XmlElement page in document.SelectNodes("Page"))
            {
                sheet = page.HasAttribute("Sheet") ? int.Parse(page.GetAttribute("Sheet"), CultureInfo.InvariantCulture) : sheet + 1;
                m_Pages.Add(new Page(m_Pages.Count + 1, sheet, Path.Combine(job.JobPath, page.GetAttribute("File"))));
            }
        }

        /// <summary> Number in the batch </summary>
        public int Number { get; }
        /// <summary> Creation time </summary>
        public DateTime CreationDateTime { get; }
        /// <summary> Number of index values </summary>
        public int IndexDataCount => m_Job.IndexFields.Length;
        /// <summary> Index field Id </summary>
        public Guid GetIndexDataId(int position) => m_Job.IndexFields[position].Id;
        /// <summary> Index field label </summary>
        public string GetIndexDataLabel(int position) => m_Job.IndexFields[position].Label;
        /// <summary> Index value at a position </summary>
        public string GetIndexDataValue(int position) => GetIndexDataValue(GetIndexDataLabel(position));
        /// <summary> Index value of a label </summary>
        public string GetIndexDataValue(string label)
        {
            string value;
            return m_Values.TryGetValue(label, out value) ? value : m_Job.IndexFields.FirstOrDefault(field => field.Label == label)?.Default ?? string.Empty;
        }
        /// <summary> Number of pages </summary>
        public int PageCount => m_Pages.Count;
        /// <summary> Page by number </summary>
        public IPage GetPage(int pageNumber) => m_Pages[pageNumber - 1];

        readonly Job m_Job;
        readonly Dictionary<string, string> m_Values = new Dictionary<string, string>();
        readonly List<Page> m_Pages = new List<Page>();
    }

    /// <summary>
    /// A page: its image file, also given as property "InputFileName".
    /// </summary>
    public class Page : IPageEx
    {
        internal Page(int number, int sheetNumber, string file)
        {
            Number = number;
            SheetNumber = sheetNumber;
            OutputFileName = Path.GetFullPath(file);
            CreationDateTime = File.GetLastWriteTime(OutputFileName);
            Properties = new Dictionary<string, string> { { "InputFileName", OutputFileName } };
        }

        /// <summary> Number in the document </summary>
        public int Number { get; }
        /// <summary> Sheet number in the batch </summary>
        public int SheetNumber { get; }
        /// <summary> Creation time (of the image file) </summary>
        public DateTime CreationDateTime { get; }
        /// <summary> Image file </summary>
        public string OutputFileName { get; }
        /// <summary> Properties </summary>
        public IDictionary<string, string> Properties { get; }
    }

    /// <summary>
    /// The Kofax Express installation: a fixed test serial number, for which no activation code exists.
    /// </summary>
    public class ExpressApplication : IApplication
    {
        /// <summary> Serial number </summary>
        public string SerialNumber => "KE33-TEST-0000-0001";
    }
}
