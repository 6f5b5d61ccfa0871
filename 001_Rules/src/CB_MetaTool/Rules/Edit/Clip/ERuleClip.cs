using System;
using System.Collections.Generic;
using System.Drawing;
using Kofax.Eclipse.Base;
using VellaRel._3;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Edit.Clip
{
    /// <summary>
    /// Document rule used to clip an area of the document image. The Settings method returns
    /// something like: "p.1, (0, 0.5) (2.1 x 5.2)".    
    /// </summary>
    internal class ERuleClip : IEditRule
    {
        internal bool On;
        internal int PageIndex;
        internal RectangleF ClipCm;

        /// <summary>
        /// Class-specific GUID that is not supposed to change. It is used to identify the rule when it is serialized.
        /// This member can not be declared constant since it is defined by its interface.
        /// </summary>
        public Guid Id
        {
            get { return new Guid("{14A0B4C6-F5B3-41ed-A3A7-882A572E0F5A}"); }
        }

        /// <summary>
        /// The name of this rule.
        /// This member can not be declared constant since it is defined by its interface.
        /// </summary>   
        public string Name
        {
            get
            {
                return "Clipping";
            }
        }

        /// <summary>
        /// If true, the rule will be executed in the rule sequence, false - the rule will be skipped.
        /// </summary>
        public bool Enabled
        {
            get { return On; }
            set { On = value; }
        }

        internal string m_Description = String.Empty;

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        /// <summary>
        /// A string describing this rule's settings.
        /// </summary>
        /// <returns>A string describing this rule's settings.</returns>
        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            var isMetric = System.Globalization.RegionInfo.CurrentRegion.IsMetric;
            float convert = isMetric ? 1f : 2.54f;
            int decimals = (int)convert;

            return string.Format("p.{0}, ({1}, {2}) ({3} x {4})",
                PageIndex < 0
                    ? PageIndex
                    : PageIndex + 1,
                System.Math.Round((double)(ClipCm.Left / convert), decimals),
                System.Math.Round((double)(ClipCm.Top / convert), decimals),
                System.Math.Round((double)(ClipCm.Width / convert), decimals),
                System.Math.Round((double)(ClipCm.Height / convert), decimals));
        }

        /// <summary>
        /// No public constructor available.
        /// </summary>
        internal ERuleClip()
        {
            On = true;
            PageIndex = 0;
            ClipCm = new RectangleF();
            m_Description = "Append the selected clip to each document";
        }


        /// <summary>
        /// Create a new instance of this rule with preselected values.
        /// </summary>
        /// <param name="pageIndex">Targeted page index. Zero based.</param>
        /// <param name="clipCm">The rule's rectangle machting the preselection in the main UI thumpnail control.</param>
        internal ERuleClip(int pageIndex, RectangleF clipCm)
            : this()
        {
            PageIndex = pageIndex;
            ClipCm = clipCm;
        }

        /// <summary>
        /// This constructor is executed when the rule is deserialized.
        /// It provides backward compatibility.
        /// </summary>
        /// <param name="reader">The deserializer reading the rule data.</param>
        internal ERuleClip(Deserializer reader)
        {
            try
            {
                int version = reader.ReadInt32();

                if (version == 0)
                {
                    On = reader.ReadBoolean();
                    PageIndex = reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    m_Description = reader.ReadString();
                }
                else
                    throw new Exception("Deserialization: Unexpected version.");
            }
            catch (Exception)
            {
                ERuleClip temp = new ERuleClip();

                On = temp.On;
                PageIndex = temp.PageIndex;
                ClipCm = temp.ClipCm;
                m_Description = temp.Description;
            }
        }


        /// <summary>
        /// Serializes this rule's settings.
        /// </summary>
        /// <param name="writer">The serializer receiving this rule's settings.</param>
        public void Serialize(CB_MetaToolLib_3._3.Serializer writer)
        {
            writer.Write(0); // Version 0

            writer.Write(On);
            writer.Write(PageIndex);
            writer.Write(ClipCm);
            writer.Write(m_Description);
        }

        /// <summary>
        /// Override ToString to return an easily identifiable name.
        /// </summary>
        /// <returns>The name of the rule.</returns>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Lets the user draw the clip rectangle on a document page.
        /// </summary>  
        /// <param name="setupStart">Timestamp for when the setup was called.</param>
        public bool Setup(DateTime setupStart, IList<IExporter> exporters, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
        {
            if (documents.Length == 0)
                DevExpress.XtraEditors.XtraMessageBox.Show("This rule requires that you first open a batch with a document to let you draw a rectangle around the image clip.", Name);
            else
            {
                using (ERuleClipSetupDialog clip = new ERuleClipSetupDialog(exporters, documents, currentDocument, indexFieldNames, this))
                {
                    if (System.Windows.Forms.DialogResult.OK == clip.ShowDialog())
                    {
                        PageIndex = clip.PageIndex;
                        ClipCm = clip.ClipCm;
                        return true;
                    }
                }
            }
            return false;
        }

        public ICbBatch Batch(string connectorStringId, string jobName, ICbBatch batch, IList<IExporter> exporters)
        {
            Batch clippedBatch = new Batch(batch);

            for (int d = batch.FirstDocumentNumber; d <= batch.LastDocumentNumber; ++d)
                clippedBatch.AppendDocument(new DocumentWithClip(batch.GetDocument(d), PageIndex, ClipCm));

            return clippedBatch;
        }
    }
}
