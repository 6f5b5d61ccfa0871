/*
 * Defines an extract rule that edits one index field by removing texts from each of its lines.
 * Apply takes every line of the chosen field in turn. For each line it evaluates each stored text
 * with the set field value macro evaluator, removes the result from the line, trims the line and
 * drops it if nothing is left. Setup opens the setup dialog pre-filled from this rule and copies
 * the dialog's values back only on OK. Serialize and the deserializing constructor write and read
 * the same fields in the same order, under version 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using VellaRel._3;

namespace CB_MetaTool.Rules.Extract.Edit.RemoveText
{
    /// <summary>
    /// Removes texts (with the macros of the set field value rule) from each line of an index value
    /// </summary>
    internal class CRuleEditRemoveText : IExtractRule
    {
        /// <summary>
        /// Backs Enabled; the default constructor sets it to true.
        /// </summary>
        internal bool On;
        internal string IndexFieldName;
        /// <summary>Texts removed (normalized)</summary>
        internal string[] Texts;
        internal bool WholeWord;
        internal bool CaseSensitive;
        internal string m_Description = string.Empty;

        #region IRule Members

        public Guid Id
        {
            // A fixed Guid, returned unchanged on every call.
            get { return new Guid("6087B293-0785-41A6-AC2B-75BA4E560900"); }
        }

        public string Name
        {
            get { return "Remove text"; }
        }

        public bool Enabled
        {
            get { return On; }
            set { On = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            // The evaluator is updated with the current index field names before the texts are
            // localized; with a null menu there is nothing to fill, only the names. Example: field
            // "Total" with texts "abc" and "def" gives "Total: [abc], [def]".
            EvaluateSetFieldValue.Instance.UpdateMenu(null, null, indexFieldNames);
            return string.Format("{0}: [{1}]", IndexFieldName, string.Join("], [", Array.ConvertAll(Texts, text => EvaluateSetFieldValue.Instance.Localize(text))));
        }

        #endregion

        /// <summary>
        /// These defaults are also what the deserializing constructor falls back to.
        /// </summary>
        internal CRuleEditRemoveText()
        {
            On = true;
            IndexFieldName = string.Empty;
            Texts = new string[0];
            WholeWord = false;
            CaseSensitive = false;
        }

        internal CRuleEditRemoveText(Deserializer reader)
        {
            try
            {
                // Only version 0 is accepted; any other number throws and lands in the fallback
                // below.
                if (0 != reader.ReadInt32())
                    throw new Exception("Deserialization: Unexpected version.");
                On = reader.ReadBoolean();
                IndexFieldName = reader.ReadString();
                Texts = reader.ReadArrayString();
                WholeWord = reader.ReadBoolean();
                CaseSensitive = reader.ReadBoolean();
                m_Description = reader.ReadString();
            }
            catch (Exception)
            {
                // in case of error, fallback to constructor
                CRuleEditRemoveText temp = new CRuleEditRemoveText();
                On = temp.On;
                IndexFieldName = temp.IndexFieldName;
                Texts = temp.Texts;
                WholeWord = temp.WholeWord;
                CaseSensitive = temp.CaseSensitive;
                m_Description = temp.m_Description;
            }
        }

        public void Serialize(Serializer writer)
        {
            // Fields must be written in exactly the order the deserializing constructor reads
            // them.
            writer.Write(0);    // version
            writer.Write(On);
            writer.Write(IndexFieldName);
            writer.Write(Texts);
            writer.Write(WholeWord);
            writer.Write(CaseSensitive);
            writer.Write(m_Description);
        }

        public override string ToString()
        {
            return Name;
        }

        public bool Setup(DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode, string jobName, string batchName,
                          ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
        {
            // The dialog reads this rule's current values when it is built. Its properties are
            // read inside the using block, while its controls still exist.
            using (CRuleEditRemoveTextSetupDialog dialog = new CRuleEditRemoveTextSetupDialog(indexFieldNames, this))
            {
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    IndexFieldName = dialog.IndexFieldName;
                    Texts = dialog.Texts;
                    WholeWord = dialog.WholeWord;
                    CaseSensitive = dialog.CaseSensitive;
                    Description = dialog.Description;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Apply keeps no state on the rule between calls, so there is nothing to prepare or
        /// release around an extraction.
        /// </summary>
        public void StartExtract()
        {
        }

        public void EndExtract()
        {
        }

        /// <summary>Removes the texts, evaluated for each line, from each line; blank lines are dropped</summary>
        public void Apply(bool exporting, IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel, BrowseMode browseMode,
                          string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber,
                          ICbDocument document, DateTime documentExportTime, int pageNumber, ref IndexInfo[] indexInfo)
        {
            // CaseSensitive picks ordinal comparison; otherwise the comparison is ordinal and
            // ignores case.
            StringComparison comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
            // Every field's values are joined with "\n" before the loop. Macros that refer to
            // index fields therefore see this field's lines as they were before any removal.
            string[] indexValues = Array.ConvertAll(indexInfo, info => info.AllValues("\n"));
            string originalFileName = string.Empty;
            // The original file name comes from the first page's "InputFileName" property. It
            // stays empty if the document has no pages, the page is not an IPageEx, or the
            // property is missing or null.
            if (0 < document.PageCount && document.GetPage(1) is IPageEx page && page.Properties.TryGetValue("InputFileName", out string name) && null != name)
                originalFileName = name;

            List<string> values = new List<string>();
            // Lines are counted from 0 here; the evaluator receives line + 1, a 1-based line
            // number.
            for (int line = 0; line < indexInfo[index].Values.Length; line++)
            {
                string value = indexInfo[index].Values[line];
                foreach (string text in Texts)
                {
                    // The text is evaluated again for every line, so a macro based on the line
                    // number can remove different text on different lines.
                    string evaluated = EvaluateSetFieldValue.Instance.Evaluate(text, line + 1, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime,
                        document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexValues, originalFileName);
                    // A text that evaluates to null or empty is skipped rather than passed on as
                    // the text to replace.
                    if (!string.IsNullOrEmpty(evaluated))
                        value = ExtractUtilities.Replace(value, evaluated, string.Empty, WholeWord, comparison);
                }
                // Example: lines "Invoice 12" and "12" with the text "12" become "Invoice " and
                // "", then "Invoice" after trimming; the empty line is dropped.
                value = value.Trim();
                if (!string.IsNullOrEmpty(value))
                    values.Add(value);
            }
            // The field's values are replaced as a whole, so the field can end up with fewer lines
            // than before, or none.
            indexInfo[index].Values = values.ToArray();
        }
    }
}
