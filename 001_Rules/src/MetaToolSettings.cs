using System;
using System.IO;
using CB_MetaTool.Rules.Validate;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;

namespace VellaRel._3
{
    /// <summary>
    /// The settings of a MetaTool export connector, kept by Kofax Express with the job
    /// </summary>
    internal partial class MetaToolSettings : ISerializable
    {
        /// <summary>
        /// Which side of a separator sheet is deleted with it
        /// </summary>
        internal enum DeleteSeparatorSide
        {
            /// <summary>Front only</summary>
            Front,
            /// <summary>Back only</summary>
            Back,
            /// <summary>Both</summary>
            Both
        }

        /// <summary>What is done with the pages before the rules (RuleSettings.Processing)</summary>
        internal int Processing = RuleSettings.Processing.NoSplitting;
        /// <summary>Index field that decides whether a page is deleted</summary>
        internal string DeletePageField = string.Empty;
        /// <summary>0: delete the page if the field is not blank, 1: if it is blank</summary>
        internal int DeletePageFieldCondition = 0;
        /// <summary>Id of the ISeparateMethod</summary>
        internal Guid SeparateMethod = new Guid("{13ADDC53-62C5-4480-8A26-97C9C490358A}");
        /// <summary>Rules run on every page before deleting pages or separating documents</summary>
        internal IExtractRule[] SeparateRules = new IExtractRule[0];
        /// <summary>Index field that marks a separator page</summary>
        internal string SeparateField = string.Empty;
        /// <summary>The separator sheet is deleted</summary>
        internal bool DeleteSeparator = false;
        /// <summary>Side of the separator sheet deleted</summary>
        internal DeleteSeparatorSide SeparatorSide = DeleteSeparatorSide.Both;
        /// <summary>The documents of Kofax Express stay separate</summary>
        internal bool KeepExpressDocuments = false;
        /// <summary>A document ends with its separator page instead of starting with it</summary>
        internal bool SeparateAfter = false;
        /// <summary>Edit rules</summary>
        internal IEditRule[] EditRules = new IEditRule[0];
        /// <summary>Extract rules</summary>
        internal IExtractRule[] ExtractRules = new IExtractRule[0];
        /// <summary>Joins the lines of a multi-line index value for the downstream connectors</summary>
        internal string LineSeparator = ";";
        /// <summary>Validate rules</summary>
        internal IValidateRule[] ValidateRules = new IValidateRule[0];
        /// <summary>Invalid documents go to their own connector instead of holding the batch</summary>
        internal bool ValidateExportInvalidBatches = false;
        /// <summary>Width in % of the index panel of the validation dialog</summary>
        internal int ValidatePanelWidth = 30;
        /// <summary>Index field that receives the validation errors</summary>
        internal string InvalidErrorField = string.Empty;
        /// <summary>Format rules</summary>
        internal IFormatRule[] FormatRules = new IFormatRule[0];
        /// <summary>Documents with the same value of MergeField are merged</summary>
        internal bool MergeDocuments = false;
        /// <summary>Index field of the merge</summary>
        internal string MergeField = string.Empty;
        /// <summary>Index values of a merged document: 0 from its first document, 1 from its last</summary>
        internal int IndexDocumentIndex = 0;
        /// <summary>Downstream connectors: all documents, valid documents, invalid documents</summary>
        internal Connector[] Connector = { new Connector(), new Connector(), new Connector() };
        /// <summary>A batch whose export failed is saved and exported again</summary>
        internal bool Retry = false;
        /// <summary>The operator confirms the export after the validation</summary>
        internal bool ConfirmExport = false;
        /// <summary>Validation errors are shown in a message</summary>
        internal bool ShowErrorMessage = false;
        /// <summary>Progress window</summary>
        internal ProgressSettings ProgressSettings = new ProgressSettings();

        #region Rules by Id

        /// <summary>An extract rule read back by its Id (separation and extraction lists)</summary>
        internal static IExtractRule DeserializeExtractRule(Deserializer reader, Guid id)
        {
            switch (id.ToString().ToUpperInvariant())
            {
                case "5F0882D5-4D4E-46E5-BBFE-52EEF09CECC3": return new CB_MetaTool.Rules.Format.Arabic.CRuleFormatArabic(reader);
                case "308C194A-3B0A-4130-8A37-594BD1B64517": return new CB_MetaTool.Rules.Format.Case.CRuleFormatCase(reader);
                case "2EF83DCC-AA70-4C41-803E-6AB791AF6F97": return new CB_MetaTool.Rules.Format.Date.CRuleFormatDate(reader);
                case "8E894D10-2E42-4C2D-812F-9D6D055E5AB5": return new CB_MetaTool.Rules.Format.Number.CRuleFormatNumber(reader);
                case "33034BF0-E9DD-4D27-96F8-2A99896B57CC": return new CB_MetaTool.Rules.Format.Text.CRuleFormatText(reader);
                case "C0D53A38-F8AA-4E3C-A26B-B6134D1661FD": return new CB_MetaTool.Rules.Extract.Extract.Ocr.CRuleExtractOcr(reader);
                case "A9D37BC2-8A40-460E-AF48-26BF1BED0498": return new CB_MetaTool.Rules.Extract.Extract.AdvancedOcr.CRuleExtractAdvancedOcr(reader);
                case "6B8B7CB1-AE14-4234-9773-E0A0067336A3": return new CB_MetaTool.Rules.Extract.Extract.AdvancedBarcode.CRuleExtractAdvancedBarcode(reader);
                case "E81803D0-8DBA-4099-8E48-9DA397601307": return new CB_MetaTool.Rules.Extract.Extract.BlankDetection.CRuleExtractBlankDetection(reader);
                case "2181C10E-B79D-4176-BCA9-0404BF2A22F8": return new CB_MetaTool.Rules.Extract.Extract.MarkDetection.CRuleExtractMarkDetection(reader);
                case "B7FFE6DD-AEE3-4672-BDBB-30F2507675AC": return new CB_MetaTool.Rules.Extract.Edit.ReplaceText.CRuleEditReplaceText(reader);
                case "551666F3-B366-4CDA-89E3-7B938F43022E": return new CB_MetaTool.Rules.Extract.Edit.KeepCharacters.CRuleEditKeepCharacters(reader);
                case "AD931A7D-78FA-4BB2-AE12-BC77F44BE577": return new CB_MetaTool.Rules.Extract.Edit.RemoveCharacters.CRuleEditRemoveCharacters(reader);
                case "6087B293-0785-41A6-AC2B-75BA4E560900": return new CB_MetaTool.Rules.Extract.Edit.RemoveText.CRuleEditRemoveText(reader);
                case "E7767A95-52B7-4057-A701-05238A85EA6C": return new CB_MetaTool.Rules.Extract.Edit.SetFieldValue.CRuleEditSetFieldValue(reader);
                case "E1A2F202-8906-4C13-A4F3-8687436AC466": return new CB_MetaTool.Rules.Extract.Edit.CalcDate.CRuleEditCalcDate(reader);
                case "5853E00E-9740-4E98-AA7E-76C7C77769F2": return new CB_MetaTool.Rules.Extract.Edit.CalcNumber.CRuleEditCalcNumber(reader);
                case "08CA0226-EDB0-4FE7-981F-AB3C00D46501": return new CB_MetaTool.Rules.Extract.Message.ShowProgress.CRuleMessageShowProgress(reader);
                case "68818D70-027D-47EA-84FF-FFECEE378A56": return new CB_MetaTool.Rules.Extract.Find.LineMask.CRuleFindLineMask(reader);
                case "1F79440F-5009-4904-A5D3-2FD47BBF8DCD": return new CB_MetaTool.Rules.Extract.Find.LineMask.CRuleFindLineMask(new CB_MetaTool.Rules.Extract.Find.LineWords.CRuleFindLineWords(reader));
                case "7D5C2D93-C57F-4915-BCD5-11080D39AE30": return new CB_MetaTool.Rules.Extract.Find.LineLineNumber.CRuleFindLineLineNumber(reader);
                case "ACE0B9A0-043C-464F-B3F2-4A8AC3BCD424": return new CB_MetaTool.Rules.Extract.Find.Number.CRuleFindNumber(reader);
                case "75330F19-EDBC-4478-9F53-A07010B5558D": return new CB_MetaTool.Rules.Extract.Find.WordMask.CRuleFindWordMask(reader);
                default:
                    throw new Exception(string.Format("Unknown extract rule {0}.", id));
            }
        }

        /// <summary>A format rule read back by its Id</summary>
        internal static IFormatRule DeserializeFormatRule(Deserializer reader, Guid id)
        {
            switch (id.ToString().ToUpperInvariant())
            {
                default:
                    return DeserializeExtractRule(reader, id);
            }
        }

        /// <summary>An edit rule read back by its Id</summary>
        internal static IEditRule DeserializeEditRule(Deserializer reader, Guid id)
        {
            switch (id.ToString().ToUpperInvariant())
            {
                case "7B3E5A41-2C9D-4F08-B6E1-93A0D4C8F215": return new CB_MetaTool.Rules.Edit.AddFile.ERuleAddFile(reader);
                case "CE044331-4656-484E-8BFB-42D489768BAF": return new CB_MetaTool.Rules.Edit.AddFolder.ERuleAddFolder(reader);
                case "14A0B4C6-F5B3-41ED-A3A7-882A572E0F5A": return new CB_MetaTool.Rules.Edit.Clip.ERuleClip(reader);
                case "E8C925E4-D76C-4221-8934-ACC041F8406E": return new CB_MetaTool.Rules.Edit.ClipEditor.ERuleClipEditor(reader);
                case "1E08D6CA-7279-4834-97ED-BC294CE2C09D": return new CB_MetaTool.Rules.Edit.ImageEditor.ERuleImageEditor(reader);
                default:
                    throw new Exception(string.Format("Unknown edit rule {0}.", id));
            }
        }

        /// <summary>A validate rule read back by its Id</summary>
        internal static IValidateRule DeserializeValidateRule(Deserializer reader, Guid id)
        {
            switch (id.ToString().ToUpperInvariant())
            {
                case "6B2C77E0-83AF-40C4-8F09-B4EE97493585": return new CB_MetaTool.Rules.Validate.Field.Text.VRuleText(reader);
                case "F88F4F6F-A1E7-478C-B137-EDAF6A6D57E7": return new CB_MetaTool.Rules.Validate.Field.Number.VRuleNumber(reader);
                case "C8A08E23-6B23-4015-BC1C-3990707DD2B4": return new CB_MetaTool.Rules.Validate.Field.MultiLine.VRuleMultiLine(reader);
                case "C2646807-F6AF-4FD3-AD07-A1C53DBB9153": return new CB_MetaTool.Rules.Validate.Field.QuickChoice.VRuleQuickChoice(reader);
                case "3B9E6D14-C2A7-4F80-9D5B-E1A8C7F24063": return new CB_MetaTool.Rules.Validate.Field.Date.VRuleDate(reader);
                case "DAB152A6-5468-4F02-AED5-BBBE80CC1099": return new CB_MetaTool.Rules.Validate.Field.Database.VRuleDatabase(reader);
                default:
                    throw new Exception(string.Format("Unknown validate rule {0}.", id));
            }
        }

        #endregion

        #region ISerializable

        /// <nodoc />
        public Guid TypeId => new Guid("{5E1A8F0B-3C7D-4B52-9E61-2F4A7C9D0B13}");

        /// <nodoc />
        public string Label => "MetaTool Settings";

        /// <summary>Writes the settings as the job keeps them</summary>
        internal void Serialize(string connectorStringId, Stream output)
        {
            using (Serializer writer = new Serializer(output))
                Serialize(writer);
        }

        /// <nodoc />
        public void Serialize(Serializer writer)
        {
            writer.Write(0); // version
            writer.Write(Processing);
            writer.Write(DeletePageField);
            writer.Write(DeletePageFieldCondition);
            writer.Write(SeparateMethod);
            WriteRules(writer, SeparateRules);
            writer.Write(SeparateField);
            writer.Write(DeleteSeparator);
            writer.Write((int)SeparatorSide);
            writer.Write(KeepExpressDocuments);
            writer.Write(SeparateAfter);
            WriteRules(writer, EditRules);
            WriteRules(writer, ExtractRules);
            writer.Write(LineSeparator);
            WriteRules(writer, ValidateRules);
            writer.Write(ValidateExportInvalidBatches);
            writer.Write(ValidatePanelWidth);
            writer.Write(InvalidErrorField);
            WriteRules(writer, FormatRules);
            writer.Write(MergeDocuments);
            writer.Write(MergeField);
            writer.Write(IndexDocumentIndex);
            writer.Write(Connector.Length);
            foreach (Connector connector in Connector)
                connector.Serialize(writer);
            writer.Write(Retry);
            writer.Write(ConfirmExport);
            writer.Write(ShowErrorMessage);
            writer.Write(ProgressSettings.Settings);
        }

        /// <summary>Reads the settings into this instance; an empty or bad stream leaves the defaults</summary>
        public ISerializable Deserialize(Deserializer reader)
        {
            try
            {
                if (0 != reader.ReadInt32())
                    throw new Exception("Deserialization: Unexpected version.");
                MetaToolSettings s = new MetaToolSettings();
                s.Processing = reader.ReadInt32();
                s.DeletePageField = reader.ReadString();
                s.DeletePageFieldCondition = reader.ReadInt32();
                s.SeparateMethod = reader.ReadGuid();
                s.SeparateRules = ReadRules(reader, DeserializeExtractRule);
                s.SeparateField = reader.ReadString();
                s.DeleteSeparator = reader.ReadBoolean();
                s.SeparatorSide = (DeleteSeparatorSide)reader.ReadInt32();
                s.KeepExpressDocuments = reader.ReadBoolean();
                s.SeparateAfter = reader.ReadBoolean();
                s.EditRules = ReadRules(reader, DeserializeEditRule);
                s.ExtractRules = ReadRules(reader, DeserializeExtractRule);
                s.LineSeparator = reader.ReadString();
                s.ValidateRules = ReadRules(reader, DeserializeValidateRule);
                s.ValidateExportInvalidBatches = reader.ReadBoolean();
                s.ValidatePanelWidth = reader.ReadInt32();
                s.InvalidErrorField = reader.ReadString();
                s.FormatRules = ReadRules(reader, DeserializeFormatRule);
                s.MergeDocuments = reader.ReadBoolean();
                s.MergeField = reader.ReadString();
                s.IndexDocumentIndex = reader.ReadInt32();
                s.Connector = new Connector[reader.ReadInt32()];
                for (int i = 0; i < s.Connector.Length; i++)
                    s.Connector[i] = new Connector(reader);
                s.Retry = reader.ReadBoolean();
                s.ConfirmExport = reader.ReadBoolean();
                s.ShowErrorMessage = reader.ReadBoolean();
                s.ProgressSettings.Settings = reader.ReadString();
                Copy(s, this);
            }
            catch (Exception)
            {
                Copy(new MetaToolSettings(), this);
            }
            return this;
        }

        #endregion

        private static void Copy(MetaToolSettings from, MetaToolSettings to)
        {
            foreach (System.Reflection.FieldInfo field in typeof(MetaToolSettings).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                field.SetValue(to, field.GetValue(from));
        }

        /// <summary>Writes each rule with its Id, in its own block so that a rule never reads into the next one</summary>
        private static void WriteRules<T>(Serializer writer, T[] rules) where T : IRule
        {
            writer.Write(rules.Length);
            foreach (T rule in rules)
            {
                writer.Write(rule.Id);
                using (MemoryStream stream = new MemoryStream())
                {
                    using (Serializer ruleWriter = new Serializer(stream))
                        rule.Serialize(ruleWriter);
                    writer.Write(Convert.ToBase64String(stream.ToArray()));
                }
            }
        }

        private static T[] ReadRules<T>(Deserializer reader, Func<Deserializer, Guid, T> deserialize)
        {
            T[] rules = new T[reader.ReadInt32()];
            for (int i = 0; i < rules.Length; i++)
            {
                Guid id = reader.ReadGuid();
                using (Deserializer ruleReader = new Deserializer(new MemoryStream(Convert.FromBase64String(reader.ReadString()))))
                    rules[i] = deserialize(ruleReader, id);
            }
            return rules;
        }
    }
}
