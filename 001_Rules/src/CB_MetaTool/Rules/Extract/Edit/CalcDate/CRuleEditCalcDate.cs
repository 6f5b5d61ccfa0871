/*
 * Fills one index field with dates computed by shifting every value of a date field by every day
 * count found in another field. Setup copies the dialog's choices into the rule's fields, and
 * Serialize and the reader constructor store and restore those fields in one fixed order under
 * version 0. Apply resolves the three configured field names in the index info, parses each day
 * count and hands every count and date pair to Format. Format parses the date with the source
 * format, moves it by the signed day count and renders it with the output format.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Kofax.Eclipse.Base;

using GALRANIA;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using VellaRel._3;

namespace CB_MetaTool.Rules.Extract.Edit.CalcDate
{
    internal class CRuleEditCalcDate : CB_MetaToolLib_3._3.IExtractRule, CB_MetaToolLib_3._3.IRule, CB_MetaToolLib_3._3.IFormatRule
    {
        /// <summary>
        /// A new Guid is built from the same constant on each call, so every instance reports an
        /// equal Id.
        /// </summary>
        public System.Guid Id
        {
            get
            {
                // Must be a unique constant!
                return new System.Guid("E1A2F202-8906-4c13-A4F3-8687436AC466");
            }
        }

        public string Name
        {
            get { return "Calculate date"; }
        }

        /// <summary>
        /// Backing field for Enabled; the default constructor sets it to true.
        /// </summary>
        internal bool On;
        public bool Enabled
        {
            get { return On; }
            set { On = value; }
        }

        internal string m_Description = string.Empty;
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        /// <summary>
        /// IndexFieldName, Date and Days hold index field names, not literal values, because Apply
        /// resolves each of them with GetIndex.
        /// </summary>
        internal string IndexFieldName;
        internal string Date;
        internal string DateSourceFormat;
        internal string DateOutputFormat;
        internal bool Add;
        internal string Days;

        /// <summary>
        /// For example, IndexFieldName "Due", Date "Invoice", Add true and Days "Terms" give "Due:
        /// Invoice + Terms", with a double space since the format already ends in a space.
        /// </summary>
        public string Settings(CB_MetaToolLib_3._3.BrowseMode browseMode, System.Collections.Generic.List<string> indexFieldNames)
        {
            // Show rule settings:
            string summary = string.Format("{0}: ", IndexFieldName);
            try
            {
                summary += " " + Date + " " + (Add ? "+" : "-") + " " + Days;
            }
            catch (System.Exception)
            {
            }
            return summary;
        }

        internal CRuleEditCalcDate()
        {
            On = true;
            IndexFieldName = string.Empty;
            Date = string.Empty;
            // Source and output formats start as the same pattern, so by default a date is written
            // back in the format it was read in.
            DateSourceFormat = "\"\"<XXXX>\"/\"<NN>\"/\"<EE>\"\"";
            DateOutputFormat = "\"\"<XXXX>\"/\"<NN>\"/\"<EE>\"\"";
            Add = true;
            Days = string.Empty;

            m_Description = string.Empty;
        }

        /// <summary>
        /// Reads the fields in exactly the order Serialize writes them.
        /// </summary>
        internal CRuleEditCalcDate(CB_MetaToolLib_3._3.Deserializer reader)
        {
            try
            {
                int version = reader.ReadInt32();
                if (version == 0)
                {
                    On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Date = reader.ReadString();
                    DateSourceFormat = reader.ReadString();
                    DateOutputFormat = reader.ReadString();
                    Add = reader.ReadBoolean();
                    Days = reader.ReadString();
                    m_Description = reader.ReadString();
                }
                else
                {
                    // Any version other than 0 lands in the catch below, like a failed read.
                    throw new System.Exception("Deserialization: Unexpected version.");
                }
            }
            catch (System.Exception)
            {
                // Reset to default:
                CRuleEditCalcDate dflt = new CRuleEditCalcDate();
                // All fields are overwritten from a fresh default instance, so values read before
                // a failure never survive.
                On = dflt.On;
                IndexFieldName = dflt.IndexFieldName;
                Date = dflt.Date;
                DateSourceFormat = dflt.DateSourceFormat;
                DateOutputFormat = dflt.DateOutputFormat;
                Add = dflt.Add;
                Days = dflt.Days;

                m_Description = dflt.Description;
            }
        }

        public void Serialize(CB_MetaToolLib_3._3.Serializer writer)
        {
            // The reader constructor accepts only version 0, so adding or reordering fields needs
            // a new version number and a matching branch there.
            writer.Write(/*version=*/0);
            {
                writer.Write(On);
                writer.Write(IndexFieldName);
                writer.Write(Date);
                writer.Write(DateSourceFormat);
                writer.Write(DateOutputFormat);
                writer.Write(Add);
                writer.Write(Days);
                writer.Write(m_Description);
            }
        }

        public override string ToString() { return Name; }

        public bool Setup(
            System.DateTime setupStart
        , System.Collections.Generic.IList<Kofax.Eclipse.Base.IExporter> exporters
        , GALRANIA.Common.ProgressSettings progressSettings
        , CB_MetaToolLib_3._3.BrowseMode browseMode
        , string jobName
        , string batchName
        , CB_MetaToolLib_3._3.ICbDocument[] documents
        , int currentDocument
        , int currentPage
        , System.Collections.Generic.List<string> indexFieldNames
        )
        {
            // Show rule settings:
            using (CRuleEditCalcDateSetupDialog dialog =
                        new CRuleEditCalcDateSetupDialog(
                                exporters
                              , documents
                              , indexFieldNames
                              , this
                )
            )
            {
                // Fields change only on OK; on cancel the rule keeps its previous settings and
                // Setup returns false.
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    IndexFieldName = dialog.IndexFieldName;
                    Date = dialog.Date;
                    DateSourceFormat = dialog.DateSourceFormat;
                    DateOutputFormat = dialog.DateOutputFormat;
                    Add = dialog.Add;
                    Days = dialog.Days;

                    // Goes through the Description property, which writes m_Description.
                    Description = dialog.Description;

                    return true;
                }
            }
            return false;
        }

        public void StartExtract()
        {
        }

        public void EndExtract()
        {
        }

        public void Apply(
            bool exporting
          , IList<IExporter> exporters
          , ProgressSettings progressSettings
          , string progressLevel
          , BrowseMode browseMode
          , string jobName
          , string batchName
          , int batchDocumentCount
          , int batchPageCount
          , int batchSheetCount
          , DateTime batchExportTime
          , int batchPageNumber
          , ICbDocument document
          , DateTime documentExportTime
          , int pageNumber
          , ref IndexInfo[] indexInfo
          )
        {
            int indexFieldIndex = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
            int dateIndex = ExtractUtilities.GetIndex(indexInfo, Date);
            int daysIndex = ExtractUtilities.GetIndex(indexInfo, Days);
            System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
            // The outer loop runs over day counts and the inner loop over dates, so results are
            // grouped by count. For example, counts {"10","x","5"} and dates {d1,d2} with Add true
            // give d1+10, d2+10, d1+5, d2+5, and "x" is skipped.
            foreach (string daysString in indexInfo[daysIndex].Values)
            {
                int days;
                try
                {
                    // A count that Convert.ToInt32 cannot parse as an integer throws and is
                    // skipped by the continue below.
                    days = Convert.ToInt32(daysString);
                }
                catch (System.Exception)
                {
                    continue;
                }
                foreach (string date in indexInfo[dateIndex].Values)
                {
                    // A date that fails to parse, or whose shifted value cannot be built or
                    // formatted, is dropped, as is an empty result.
                    try
                    {
                        string newDate = Format(date, days, DateSourceFormat, DateOutputFormat);
                        if (!string.IsNullOrEmpty(newDate))
                        {
                            values.Add(newDate);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            // Replaces the target field's values entirely; if no pair converted, the field ends up
            // with an empty array.
            indexInfo[indexFieldIndex].Values = values.ToArray();
        }

        internal string Format(string value, int days, string sourceFormat, string outputFormat)
        {
            int formatLength;
            // The sign comes from the Add field, not a parameter: with Add false a count of 30
            // moves the date back 30 days, and a negative count with Add true also moves it back.
            System.DateTime date =
                VellaRel._3.EvaluateDateInputFormat.Instance.Evaluate(sourceFormat, value, out formatLength)
              + new System.TimeSpan(Add ? days : -days, 0, 0, 0);
            // The result is the shifted date rendered through the output format.
            return VellaRel._3.EvaluateDateOutputFormat.Instance.Evaluate(outputFormat, date);
        }
    }
}
