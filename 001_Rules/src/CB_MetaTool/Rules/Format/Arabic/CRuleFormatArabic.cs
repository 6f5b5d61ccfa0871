/*
 * Defines a format rule that rewrites the values of one chosen index field. It reorders runs of
 * digits and non-digits in any value that holds at least one code point accepted by IsLeftToRight,
 * and returns other values unchanged. Its settings are the enabled flag, the field name and a
 * description; they are edited through the setup dialog and stored with a versioned serializer.
 * During conversion, Apply finds the field by label, passes each value through Format and keeps
 * the results in their original order.
 */
using System;
using System.Collections.Generic;
using System.Text;

using GALRANIA.Common;

using CB_MetaToolLib_3._3;

using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Format.Arabic
{
    internal class CRuleFormatArabic : IExtractRule, IRule, IFormatRule
    {
        #region Const/Destruct
        internal CRuleFormatArabic()
        {
            On = true;
            IndexFieldName = string.Empty;
            m_Description = string.Empty;
        }

        /// <summary>
        /// Reads the layout written by Serialize: version 0, then the enabled flag, field name and
        /// description. Any other version or any read failure falls back to the defaults of the
        /// parameterless constructor (enabled, empty field and description) instead of throwing.
        /// </summary>
        internal CRuleFormatArabic(Deserializer reader)
        {
            try
            {
                int version = reader.ReadInt32();
                if (0 == version)
                {
                    On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    m_Description = reader.ReadString();
                }
                else { throw new Exception("Deserialization: Unexpected version."); };
            }
            catch (Exception)
            {
                CRuleFormatArabic ruleDefault = new CRuleFormatArabic();
                On = ruleDefault.On;
                IndexFieldName = ruleDefault.IndexFieldName;
                m_Description = ruleDefault.Description;
            }
        }

        public void Serialize(Serializer writer)
        {
            // Version marker checked by the deserializing constructor. The three fields after it
            // must stay in the order they are read there.
            writer.Write(0);

            writer.Write(On);
            writer.Write(IndexFieldName);
            writer.Write(m_Description);
        }
        #endregion Const/Destruct

        #region Implementation of IRule
        /// <summary>
        /// Builds a new Guid from the same constant on every call, so all instances report the same
        /// Id.
        /// </summary>
        public Guid Id => new Guid("{5F0882D5-4D4E-46E5-BBFE-52EEF09CECC3}");
        public string Name => "Arabic";

        #region Properties
        internal bool On;
        internal string IndexFieldName;
        public bool Enabled { get => On; set => On = value; }

        internal string m_Description = string.Empty;
        public string Description { get => m_Description; set => m_Description = value; }
        #endregion Properties

        #region Actions
        public override string ToString() { return Name; }

        public string Settings(
            BrowseMode browseMode,
            List<string> indexFieldNames
            )
        {
            // Shows only the configured field name followed by a colon; browse mode and the field
            // list play no part.
            return string.Format("{0}:", IndexFieldName);
        }

        public bool Setup(
            DateTime setupStart,
            IList<IExporter> exporters,
            ProgressSettings progressSettings,
            BrowseMode browseMode,
            string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage,
            List<string> indexFieldNames
            )
        {
            // The dialog is disposed when the block ends. The rule's field and description change
            // only when the user confirms with OK, and the return value reports whether that
            // happened. The enabled flag is never changed here.
            using (CRuleFormatArabicSetupDialog dialog = new CRuleFormatArabicSetupDialog(exporters, documents, indexFieldNames, this))
            {
                if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                {
                    IndexFieldName = dialog.IndexFieldName;
                    Description = dialog.Description;
                    return true;
                }
            }
            return false;
        }
        #endregion Actions
        #endregion Implementation of IRule

        #region Implementation of IExtractRule
        /// <summary>
        /// The rule holds no state across documents, so there is nothing to prepare or release.
        /// </summary>
        public void StartExtract()
        { }

        public void EndExtract()
        { }

        public void Apply(
            bool exporting,
            IList<IExporter> exporters,
            ProgressSettings progressSettings,
            string progressLevel,
            BrowseMode browseMode,
            string jobName, string batchName,
            int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber,
            ICbDocument document, DateTime documentExportTime, int pageNumber,
            ref IndexInfo[] indexInfo)
        {
            // Throws when no index entry has the configured label; DocumentConverted turns that
            // into a message naming the document and the rule.
            int index = CB_MetaTool.Rules.Extract.ExtractUtilities.GetIndex(indexInfo, IndexFieldName);

            List<string> values = new List<string>();
            foreach (string indexValue in indexInfo[index].Values)
            {
                // A value is dropped when its formatting throws, e.g. on an unpaired surrogate
                // that ConvertToUtf32 rejects, or when it formats to empty. The field can
                // therefore end up with fewer values than it started with.
                try
                {
                    string convertedValue = Format(indexValue);
                    if (!string.IsNullOrEmpty(convertedValue))
                        values.Add(convertedValue);
                }
                catch (Exception)
                { }
            }
            // The field's values are replaced as a whole, keeping the order of the surviving
            // values.
            indexInfo[index].Values = values.ToArray();
        }

        internal enum Case
        {
            Upper, Lower, Word
        }
        #endregion Implementation of IExtractRule

        #region Rule implementation
        /// <summary>
        /// Splits the value into runs of digits (char.IsNumber) and runs of everything else. It
        /// builds the result by prepending each finished run, so the run order is reversed while
        /// the characters inside a run keep their order. Non-digit runs pass through
        /// AdjustWordEnds, except the last run, which is prepended as is. Example, where X and Y
        /// are characters from the IsLeftToRight set: "X 12 Y" gives the runs "X ", "12" and " Y".
        /// "X " becomes " X", "12" is prepended, then " Y", giving " Y12 X".
        /// </summary>
        internal static string Format(string value)
        {
            if (AnyLeftToRight(value))
            {
                string converted = string.Empty;
                StringBuilder part = new StringBuilder();
                bool isNumber = false;
                foreach (char ch in value)
                {
                    if (char.IsNumber(ch))
                    {
                        // On a switch from text to digits the pending text run is closed; when the
                        // value starts with a digit, that run is empty and adds nothing.
                        if (!isNumber)
                        {
                            converted = AdjustWordEnds(part.ToString()) + converted;
                            part = new StringBuilder();
                        }
                        isNumber = true;
                        part.Append(ch);
                    }
                    else
                    {
                        if (isNumber)
                        {
                            converted = part.ToString() + converted;
                            part = new StringBuilder();
                        }
                        isNumber = false;
                        part.Append(ch);
                    }
                }
                converted = part.ToString() + converted;
                return converted;
            }
            return value;
        }

        /// <summary>
        /// Moves a one-sided space to the other side to match the reversed run order: "ab " becomes
        /// " ab" and " ab" becomes "ab ". With spaces on both sides, trailing spaces collapse to
        /// one and the leading ones stay, so " ab  " becomes " ab ".
        /// </summary>
        private static string AdjustWordEnds(string part)
        {
            if (part.StartsWith(" "))
                return (part.EndsWith(" ") ? part.TrimEnd() : part.TrimStart()) + " ";
            if (part.EndsWith(" "))
                return " " + part.TrimEnd();
            return part;
        }

        /// <summary>
        /// Walks the string by code point, stepping two chars over a surrogate pair so that code
        /// points above 0xFFFF are tested whole. It returns true at the first accepted code point
        /// and false for an empty string.
        /// </summary>
        private static bool AnyLeftToRight(string value)
        {
            int index = 0;
            while (index < value.Length)
            {
                if (IsLeftToRight(char.ConvertToUtf32(value, index)))
                    return true;
                index += char.IsSurrogatePair(value, index) ? 2 : 1;
            }
            return false;
        }
        /// <summary>
        /// https://www.unicode.org/charts/
        /// </summary>
        private static bool IsLeftToRight(int ch)
        {
            if (0x05BE <= ch && ch <= 0x10B7F)
            {
                if (ch <= 0x085E)
                {
                    switch (ch)
                    {
                        case 0x05BE:
                        case 0x05C0:
                        case 0x05C3:
                        case 0x05C6:
                            return true;
                        default:
                            if (0x05D0 <= ch && ch <= 0x05EA) return true;
                            if (0x05F0 <= ch && ch <= 0x05F4) return true;
                            if (0x0608 == ch || 0x060B == ch || 0x060D == ch || 0x061B == ch) return true;
                            if (0x061E <= ch && ch <= 0x064A) return true;
                            if (0x066D <= ch && ch <= 0x066F) return true;
                            if (0x0671 <= ch && ch <= 0x06D5) return true;
                            if (0x06E5 <= ch && ch <= 0x06E6) return true;
                            if (0x06EE <= ch && ch <= 0x06EF) return true;
                            if (0x06FA <= ch && ch <= 0x070D) return true;
                            if (0x0710 == ch) return true;
                            if (0x0712 <= ch && ch <= 0x072F) return true;
                            if (0x074D <= ch && ch <= 0x07A5) return true;
                            if (0x07B1 == ch) return true;
                            if (0x07C0 <= ch && ch <= 0x07EA) return true;
                            if (0x07F4 <= ch && ch <= 0x07F5) return true;
                            if (0x07FA == ch) return true;
                            if (0x0800 <= ch && ch <= 0x0815) return true;
                            if (0x081A == ch || 0x0824 == ch || 0x0828 == ch) return true;
                            if (0x0830 <= ch && ch <= 0x083E) return true;
                            if (0x0840 <= ch && ch <= 0x0858) return true;
                            if (0x085E == ch) return true;
                            break;
                    }
                    return false;
                }
                if (0x200F == ch) return true;
                if (0xFB1D <= ch)
                {
                    if (0xFB1D == ch) return true;
                    if (0xFB1F <= ch && ch <= 0xFB28) return true;
                    if (0xFB2A <= ch && ch <= 0xFB36) return true;
                    if (0xFB38 <= ch && ch <= 0xFB3C) return true;
                    if (0xFB3E == ch) return true;
                    if (0xFB40 <= ch && ch <= 0xFB41) return true;
                    if (0xFB43 <= ch && ch <= 0xFB44) return true;
                    if (0xFB46 <= ch && ch <= 0xFBC1) return true;
                    if (0xFBD3 <= ch && ch <= 0xFD3D) return true;
                    if (0xFD50 <= ch && ch <= 0xFD8F) return true;
                    if (0xFD92 <= ch && ch <= 0xFDC7) return true;
                    if (0xFDF0 <= ch && ch <= 0xFDFC) return true;
                    if (0xFE70 <= ch && ch <= 0xFE74) return true;
                    if (0xFE76 <= ch && ch <= 0xFEFC) return true;
                    if (0x10800 <= ch && ch <= 0x10805) return true;
                    if (0x10808 == ch) return true;
                    if (0x1080A <= ch && ch <= 0x10835) return true;
                    if (0x10837 <= ch && ch <= 0x10838) return true;
                    if (0x1083C == ch) return true;
                    if (0x1083F <= ch && ch <= 0x10855) return true;
                    if (0x10857 <= ch && ch <= 0x1085F) return true;
                    if (0x10900 <= ch && ch <= 0x1091B) return true;
                    if (0x10920 <= ch && ch <= 0x10939) return true;
                    if (0x1093F == ch) return true;
                    if (0x10A00 == ch) return true;
                    if (0x10A10 <= ch && ch <= 0x10A13) return true;
                    if (0x10A15 <= ch && ch <= 0x10A17) return true;
                    if (0x10A19 <= ch && ch <= 0x10A33) return true;
                    if (0x10A40 <= ch && ch <= 0x10A47) return true;
                    if (0x10A50 <= ch && ch <= 0x10A58) return true;
                    if (0x10A60 <= ch && ch <= 0x10A7F) return true;
                    if (0x10B00 <= ch && ch <= 0x10B35) return true;
                    if (0x10B40 <= ch && ch <= 0x10B55) return true;
                    if (0x10B58 <= ch && ch <= 0x10B72) return true;
                    if (0x10B78 <= ch && ch <= 0x10B7F) return true;
                }
            }
            return false;
        }
        #endregion Rule implementation
    }
}
