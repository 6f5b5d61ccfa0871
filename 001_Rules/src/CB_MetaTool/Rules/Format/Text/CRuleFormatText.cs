/*
 * Reformats every value of one named index field through a text output format and a horizontal
 * alignment. Setup fills the settings from a modal dialog, Serialize and the Deserializer
 * constructor store and restore them in one fixed versioned order, and Apply rewrites the field's
 * values in the shared index array. Settings builds a one-line summary, and the static Format is
 * the single call into the text evaluator.
 */
using System;
using System.Windows.Forms;
using Kofax.Eclipse.Base;
using GALRANIA.Common;
using CB_MetaTool.Rules.Extract;
using CB_MetaToolLib_3._3;
using VellaRel._3;
using DevExpress.XtraBars;
using System.Collections.Generic;

namespace CB_MetaTool.Rules.Format.Text
{
    internal class CRuleFormatText : IExtractRule, IRule, IFormatRule
    {
        /// <summary>
        /// Stored as its integer value; Settings shows Near as "Left" and Far as "Right".
        /// </summary>
        internal enum Alignment { Near, Far };

        /// <summary>
        /// Backing value for Enabled; Setup never changes it, so a rule stays enabled or disabled
        /// across setup.
        /// </summary>
        internal bool      On;
        internal string    IndexFieldName; // IndexFieldName for extraction
        internal string    OutputFormat;    // Output format for extracted text
        internal Alignment HAlignment;
        /// <summary>
        /// Filled from the setup dialog and persisted, but Apply and Settings never read it.
        /// </summary>
        internal string    Example;
        /// <summary>
        /// Defaults: enabled, empty field name, format, example and description, Near alignment.
        /// The reading constructor also copies these when a stream cannot be read.
        /// </summary>
        internal CRuleFormatText()
        {
            On = true;
            IndexFieldName = string.Empty;
            OutputFormat = string.Empty;
            HAlignment = Alignment.Near;
            Example = string.Empty;
            m_Description = string.Empty;
        }
        /// <summary>
        /// Reads the version 0 layout in exactly the order Serialize writes it; any other version,
        /// or any exception while reading, resets every field to the defaults instead of
        /// propagating.
        /// </summary>
        internal CRuleFormatText(Deserializer reader)
        {
            try
            {
                if (0 == reader.ReadInt32()) // Version
                {
                    On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    OutputFormat = reader.ReadString();
                    HAlignment = (Alignment)reader.ReadInt32();
                    Example = reader.ReadString();
                    m_Description = reader.ReadString();
                }
                else
                {
                    throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // Copying from a fresh default instance keeps the fallback values in one place,
                // the parameterless constructor.
                CRuleFormatText defaultInstance = new CRuleFormatText();
                On = defaultInstance.On;
                IndexFieldName = defaultInstance.IndexFieldName;
                OutputFormat = defaultInstance.OutputFormat;
                HAlignment = defaultInstance.HAlignment;
                Example = defaultInstance.Example;
                m_Description = defaultInstance.Description;
            }
        }

        public System.Guid Id
        {
            get
            {
                // The Guid is parsed from the same constant on every call, so every instance
                // reports the same Id.
                return new Guid("33034BF0-E9DD-4d27-96F8-2A99896B57CC");
            }
        }
        public string Name
        {
            get
            {
                return string.Format("Format text");
            }
        }
        public bool Enabled
        {
            get
            {
                return On;
            }
            set
            {
                On = value;
            }
        }
        internal string m_Description = string.Empty;
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }
        /// <summary>
        /// Summary text of the form "field: format, side". Example: field "Date", OutputFormat
        /// localizing to "X", HAlignment Far gives "Date: X, Right"; if the evaluator throws, the
        /// format part is dropped and the result is "Date:, Right".
        /// </summary>
        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            string settings = string.Format("{0}:", IndexFieldName);
            try
            {
                // The shared evaluator's menu is refreshed with the current field names before the
                // format is localized.
                VellaRel._3.EvaluateTextOutputFormat.Instance.UpdateMenu(null, null, indexFieldNames);
                settings = settings + " " + EvaluateTextOutputFormat.Instance.Localize(OutputFormat);
            }
            catch (Exception) { }

            settings = settings + ", " + (Alignment.Far == HAlignment ? "Right" : "Left");
            return settings;
        }

        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Shows the dialog seeded with this rule; on OK it copies five values back and returns
        /// true, and on any other result it leaves the rule unchanged and returns false.
        /// </summary>
        public bool Setup(
                DateTime                    setupStart,
                IList<IExporter>            /* IN     */  exporters,
                ProgressSettings            /* IN     */  progressSettings,
                BrowseMode                  /* IN     */  browseMode,
                string                      /* IN     */  jobName,
                string                      /* IN     */  batchName,
                ICbDocument[]               /* IN     */  documents,
                int                         /* IN     */  currentDocument,
                int                         /* IN     */  currentPage,
                List<string>                /* IN     */  indexFieldNames)
        {
            using (CRuleFormatTextSetupDialog setup = new CRuleFormatTextSetupDialog(exporters, documents, indexFieldNames, this))
            {
                if (DialogResult.OK == setup.ShowDialog())
                {
                    IndexFieldName = setup.IndexFieldName;
                    OutputFormat = setup.OutputFormat;
                    HAlignment = setup.HAlignment;
                    Example = setup.Example;
                    Description = setup.Description;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Writes version 0 and then six values; the reading constructor must read the same types
        /// in the same order, so any new field needs both sides and a new version.
        /// </summary>
        public void Serialize(Serializer writer)
        {
            writer.Write(0);

            writer.Write(On);
            writer.Write(IndexFieldName);
            writer.Write(OutputFormat);
            writer.Write((int)HAlignment);
            writer.Write(Example);
            writer.Write(m_Description);
        }
        public void StartExtract()
        {
        }
        public void EndExtract()
        {
        }
        /// <summary>
        /// Of all the parameters only indexInfo is read. Each value of the named field is
        /// formatted; results that are null or empty, and values whose formatting throws, are
        /// dropped. Example: three values, one of which formats to an empty string, leave an array
        /// of two.
        /// </summary>
        public void Apply(bool exporting, 
                          IList<IExporter>                    /* IN   */  exporters,
                          ProgressSettings                    /* IN   */  progressSettings,
                          string                              /* IN   */  progressLevel,
                          BrowseMode                          /* IN   */  browseMode,
                          string                              /* IN   */  jobName,
                          string                              /* IN   */  batchName,
                          int                                 /* IN   */  batchDocumentCount,
                          int                                 /* IN   */  batchPageCount,
                          int                                 /* IN   */  batchSheetCount,
                          DateTime                            /* IN   */  batchExportTime,
                          int                                 /* IN   */  batchPageNumber,
                          ICbDocument /* IN/OUT   */  document,
                          DateTime                            /* IN   */  documentExportTime,
                          int                                 /* IN   */  pageNumber,
                          ref CB_MetaToolLib_3._3.IndexInfo[] /* IN/OUT   */  indexInfo)
        {
            int index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);

            List<string> formattedValues = new List<string>();
            foreach (string value in indexInfo[index].Values)
            {
                try
                {
                    string formattedValue = Format(value, OutputFormat, HAlignment);
                    if (!string.IsNullOrEmpty(formattedValue))
                    {
                        formattedValues.Add(formattedValue);
                    }
                }
                catch (Exception) { }
            }
            // The whole array is replaced, so the field can end up with fewer values, or none,
            // than it had before.
            indexInfo[index].Values = formattedValues.ToArray();
        }

        /// <summary>
        /// Static so it can be called without a rule instance; the arguments are passed to the
        /// evaluator in the order format, alignment, value.
        /// </summary>
        internal static string Format(string value, string outputFormat, Alignment hAlignment)
        {
            return EvaluateTextOutputFormat.Evaluate(outputFormat, hAlignment, value);
        }
    }
}
