/*
 * Filters each value of one index field down to the characters listed in the rule, trims the
 * outcome, and drops values that end up empty. Setup edits the rule through
 * CRuleEditKeepCharactersSetupDialog and copies back the accepted field, characters, case flag and
 * description. Serialize and the Deserializer constructor store the same settings in a versioned
 * layout that must change together. Apply has no document filter and rewrites the field's value
 * list for every document it is given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GALRANIA;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Edit.KeepCharacters
{
    internal class CRuleEditKeepCharacters : IExtractRule 
    {
	    #region IRule Members

        public Guid Id
        {
            // A constant parsed on every call, so all instances report the same Id.
            get { return new Guid("551666F3-B366-4cda-89E3-7B938F43022E"); }
        }
        public string Name
        {
            get { return "Keep characters"; }
        }

        /// <summary>
        /// Thin wrapper over the On field, which is what gets serialized.
        /// </summary>
        public bool Enabled
        {
            get { return On; }
            set { On = value; }
        }
        public string Description
        {
            get { return m_Description; }
            set { m_Description= value; }
        }
        
        /// <summary>
        /// Summary of the form "field: characters", e.g. "Phone: 0123456789".
        /// </summary>
        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            return string.Format("{0}: {1}", IndexFieldName, Characters);
        }

        #endregion

        #region Fields
        internal bool On;
        internal string IndexFieldName;
        internal string Characters;
        /// <summary>
        /// False by default and for records stored before version 2; in that case both cases of
        /// each listed character are kept.
        /// </summary>
        internal bool CaseSensitive;
        internal string m_Description = string.Empty;

        #endregion

        #region Constructors

        internal CRuleEditKeepCharacters()
        {
            On = true;
            IndexFieldName = string.Empty;
            Characters = string.Empty;
            CaseSensitive = false;
            m_Description = string.Empty;
        }

        /// <summary>
        /// Version 0 stores only On, the field and the characters; version 1 adds the description;
        /// version 2 inserts CaseSensitive before it. Items a version lacks take defaults, and any
        /// read error or unknown version resets every field to the parameterless constructor's
        /// values.
        /// </summary>
        internal CRuleEditKeepCharacters(Deserializer reader)
        {
            try
            {
                int version = reader.ReadInt32();
                switch (version)
                {
                    case 0:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            Characters = reader.ReadString();
                            CaseSensitive = false;
                            m_Description = string.Empty;
                        }
                        break;
                    case 1:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            Characters = reader.ReadString();
                            CaseSensitive = false;
                            m_Description = reader.ReadString();
                        }
                        break;
                    case 2:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            Characters = reader.ReadString();
                            CaseSensitive = reader.ReadBoolean();
                            m_Description = reader.ReadString();
                        }
                        break;
                    default:
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // in case of error or in case the storage doesn't even have the version number, fallback to constructor
                CRuleEditKeepCharacters temp = new CRuleEditKeepCharacters();
                On = temp.On;
                IndexFieldName = temp.IndexFieldName;
                Characters = temp.Characters;
                CaseSensitive = temp.CaseSensitive;
                m_Description = temp.Description;
            }
        }

        /// <summary>
        /// Always writes version 2 in the order that case 2 of the reading constructor expects.
        /// </summary>
        public void Serialize(Serializer writer)
        {
            writer.Write(2);    // version
            writer.Write(On);
            writer.Write(IndexFieldName);
            writer.Write(Characters);
            writer.Write(CaseSensitive);
            writer.Write(m_Description);
        }

        #endregion

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Opens the dialog seeded with this rule. Only OK copies the settings back and returns
        /// true; Enabled is never changed here.
        /// </summary>
        public bool Setup(DateTime setupStart,
                                           IList<IExporter> exporters,
                                           ProgressSettings progressSettings,
                                           BrowseMode browseMode,
                                           string jobName,
                                           string batchName,
                                           ICbDocument[] documents,
                                           int currentDocument,
                                           int currentPage,
                                           List<string> indexFieldNames)
        {
            using (var dialog = new CRuleEditKeepCharactersSetupDialog(exporters, documents, indexFieldNames, this))
            {
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    IndexFieldName = dialog.IndexFieldName;
                    Characters = dialog.Characters;
                    CaseSensitive = dialog.CaseSensitive;
                    Description = dialog.Description;
                    return true;
                }
            }
            return false;            
        }

        #region Extraction

        public void StartExtract()
        {
        }

        public void EndExtract()
        {
        }

        /// <summary>
        /// Only indexInfo is read; document and the other parameters are unused, so every document
        /// is processed alike.
        /// </summary>
        public void Apply(bool exporting,
                                           IList<IExporter> exporters, 
                                           ProgressSettings progressSettings,
                                           string progressLevel,
                                           BrowseMode browseMode,
                                           string jobName,
                                           string batchName, 
                                           int batchDocumentCount, 
                                           int batchPageCount, 
                                           int batchSheetCount, 
                                           DateTime batchExportTime, 
                                           int batchPageNumber, 
                                           ICbDocument document, 
                                           DateTime documentExportTime, 
                                           int pageNumber,
                                           ref IndexInfo[] indexInfo)
        {
            // Case-insensitive matching works by listing both forms: Characters "ab" becomes
            // "abAB". ToLower and ToUpper use the current culture.
            string validChars = (CaseSensitive) ? Characters : Characters.ToLower() + Characters.ToUpper();
            // The field's value list is read and later written back at this same index.
            int index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
            List<string> keptValues = new List<string>();
            foreach (string value in indexInfo[index].Values)
            {
                string kept = string.Empty;
                // Kept characters stay in their original order and repeats are kept: with
                // Characters "0123456789", "Tel. 555-12 34" becomes "5551234".
                foreach (char c in value)
                {
                    // if char is in validChars
                    if (validChars.Contains(c.ToString()))
                    {
                        // add to new string
                        kept += c.ToString();
                    }
                }
                // Trim removes leading and trailing white space even when it is one of the kept
                // characters. With Characters "12 ", the value "a 1 2 " keeps " 1 2 " and is
                // stored as "1 2".
                kept = kept.Trim();
                // Values with nothing left are dropped, so the field can end with fewer values, or
                // none.
                if (!string.IsNullOrEmpty(kept))
                {
                    keptValues.Add(kept);
                }
            }
            // The whole value array is replaced, not edited entry by entry.
            indexInfo[index].Values = keptValues.ToArray();
        }

        #endregion
    }
}
