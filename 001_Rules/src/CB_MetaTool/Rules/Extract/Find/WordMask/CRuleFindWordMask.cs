/*
 * Scans the values of a source index field for words that match an accept mask or a validated text
 * type, or that appear in a list of accept words. It drops any hit caught by a reject mask or by
 * reject words, and writes the result into a target index field. Settings come from defaults, from
 * a versioned binary stream or from a setup dialog, and Serialize always writes the newest layout.
 * StartExtract must run before Apply because it builds the effective accept-word list, optionally
 * adding words read from a database table. Apply sets the comparison mode that every private
 * search helper uses, and FilterMaskOrWords merges the hits of the mask-or-check search with those
 * of the word-list search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_MetaTool.Rules.Validate.Field.Database;
using CB_MetaToolLib_3._3;
using CB_MetaTool.Rules.Validate.Field.Text;
using VellaRel._3;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Find.WordMask
{
    /// <summary>
    /// One configured rule instance; the public fields hold persisted settings, and the private
    /// fields further down hold state that exists only during an extraction run.
    /// </summary>
    internal class CRuleFindWordMask : IExtractRule
    {
        /// <summary>
        /// All keeps every accepted hit of every source value; First returns the first accepted hit
        /// of all values and stops scanning; Last throws away earlier results at each accepted hit,
        /// so only the last hit of the last value that had one survives.
        /// </summary>
        internal enum Match {
            All,
            First,
            Last,
        }

        /// <summary>
        /// Backing value of Enabled.
        /// </summary>
        internal bool On;

        /// <summary>
        /// Target field that Apply writes; it may be the same field as SourceFieldName, which
        /// changes how existing values are kept.
        /// </summary>
        internal string IndexFieldName;
        internal string SourceFieldName;
        /// <summary>
        /// When set, searches start only at word-separator positions, each hit must end at a
        /// separator, and scanning resumes at the next separator.
        /// </summary>
        internal bool WholeWord;
        internal bool CaseSensitive;
        internal bool AppendToField;
        internal bool ClearIfBlank;
        internal bool DeleteDuplicates;

        /// <summary>
        /// When its Id differs from that of a plain TextTypeFormat, hits come from its valid
        /// lengths and IsValid check instead of from AcceptMask.
        /// </summary>
        internal ITextType CheckType;

        internal string AcceptMask;
        /// <summary>
        /// Minimum trimmed length a mask match must reach; Apply refuses to run with a non-empty
        /// AcceptMask and a length below 1.
        /// </summary>
        internal int AcceptLength;
        internal string RejectMask;
        /// <summary>
        /// Same as AcceptLength but for RejectMask, and Apply enforces it whatever the check type.
        /// </summary>
        internal int RejectLength;
        internal bool Required;
        internal Match MatchType;
        internal CustomCharacterMask AcceptCustomCharacterMask;
        internal CustomCharacterMask RejectCustomCharacterMask;

        /// <summary>
        /// Words entered by hand; StartExtract copies them, plus any database words, into
        /// ExportAcceptWords, which is the list that is actually searched.
        /// </summary>
        internal string[] AcceptWords;
        internal bool AcceptFromDatabase;
        internal DatabaseSettings AcceptDatabase;
        /// <summary>
        /// Only this list is used for rejection; database words never reach it.
        /// </summary>
        internal string[] RejectWords;

        internal string m_Description = string.Empty;

        /// <summary>
        /// Defaults for a new rule; the deserializing constructor also copies these when reading
        /// fails, so changing them changes the fallback as well.
        /// </summary>
        internal CRuleFindWordMask()
        {
            On = true;

            IndexFieldName = string.Empty;
            SourceFieldName = string.Empty;
            WholeWord = true;
            CaseSensitive = false;
            AppendToField = false;
            ClearIfBlank = true;
            DeleteDuplicates = false;

            CheckType = new TextTypeFormat("Mask");

            AcceptMask = string.Empty;
            AcceptLength = 0;
            RejectMask = string.Empty;
            RejectLength = 0;
            Required = false;
            MatchType = Match.All;
            AcceptCustomCharacterMask = new CustomCharacterMask();
            RejectCustomCharacterMask = new CustomCharacterMask();

            AcceptWords = new string[0];
            AcceptFromDatabase = false;
            AcceptDatabase = new DatabaseSettings();
            RejectWords = new string[0];

            m_Description = string.Empty;
        }

        /// <summary>
        /// Reads a version number, then the fields in exactly the order that version wrote them;
        /// each newer version adds fields, and fields missing from older versions get fixed values.
        /// Note that old versions get ClearIfBlank false, while a new rule defaults to true. Any
        /// exception, including an unknown version, ends in the catch block, which loads the
        /// defaults.
        /// </summary>
        internal CRuleFindWordMask(Deserializer reader)
        {
            try
            {
                // Set before the switch because only version 7 stores them, so every older case
                // depends on these values.
                AcceptFromDatabase = false;
                AcceptDatabase = new DatabaseSettings();
                switch (reader.ReadInt32())
                {
                    case 0:// CRuleFindWordMask
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        SourceFieldName = reader.ReadString();
                        WholeWord = reader.ReadBoolean();
                        // Version 0 stores none of these flags, so they get fixed values instead
                        // of reads, and the stream position stays aligned with what was written.
                        CaseSensitive = false;
                        AppendToField = false;
                        ClearIfBlank = false;
                        DeleteDuplicates = false;

                        // Before version 6 no text type is stored, so the rule is always a plain
                        // mask search.
                        CheckType = new TextTypeFormat("Mask");

                        AcceptMask = reader.ReadString();
                        AcceptLength = reader.ReadInt32();
                        RejectMask = reader.ReadString();
                        RejectLength = reader.ReadInt32();
                        Required = reader.ReadBoolean();
                        MatchType = (Match)reader.ReadInt32();
                        // Version 0 has no character-mask data in the stream, so empty masks are
                        // built without reading.
                        AcceptCustomCharacterMask = new CustomCharacterMask();
                        RejectCustomCharacterMask = new CustomCharacterMask();
                        AcceptWords = new string[0];
                        RejectWords = new string[0];
                        m_Description = reader.ReadString();
                        break;
                    case 1:// CRuleFindWordMask: new: _CustomCharacterMask
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        SourceFieldName = reader.ReadString();
                        WholeWord = reader.ReadBoolean();
                        CaseSensitive = false;
                        AppendToField = false;
                        ClearIfBlank = false;
                        DeleteDuplicates = false;

                        CheckType = new TextTypeFormat("Mask");

                        AcceptMask = reader.ReadString();
                        AcceptLength = reader.ReadInt32();
                        RejectMask = reader.ReadString();
                        RejectLength = reader.ReadInt32();
                        Required = reader.ReadBoolean();
                        MatchType = (Match)reader.ReadInt32();
                        // From version 1 each custom mask reads its own data at this point, which
                        // matches where Serialize writes them.
                        AcceptCustomCharacterMask = new CustomCharacterMask(reader);
                        RejectCustomCharacterMask = new CustomCharacterMask(reader);
                        AcceptWords = new string[0];
                        RejectWords = new string[0];
                        m_Description = reader.ReadString();
                        break;
                    case 2:// CRuleFindWordMask: new: AppendToField, ClearIfBlank
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        SourceFieldName = reader.ReadString();
                        WholeWord = reader.ReadBoolean();
                        CaseSensitive = false;
                        // Version 2 inserts these two flags after WholeWord, shifting every later
                        // field.
                        AppendToField = reader.ReadBoolean();
                        ClearIfBlank = reader.ReadBoolean();
                        DeleteDuplicates = false;

                        CheckType = new TextTypeFormat("Mask");

                        AcceptMask = reader.ReadString();
                        AcceptLength = reader.ReadInt32();
                        RejectMask = reader.ReadString();
                        RejectLength = reader.ReadInt32();
                        Required = reader.ReadBoolean();
                        MatchType = (Match)reader.ReadInt32();
                        AcceptCustomCharacterMask = new CustomCharacterMask(reader);
                        RejectCustomCharacterMask = new CustomCharacterMask(reader);
                        AcceptWords = new string[0];
                        RejectWords = new string[0];
                        m_Description = reader.ReadString();
                        break;
                    case 3:// CRuleFindWordMask: new: DeleteDuplicates
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        SourceFieldName = reader.ReadString();
                        WholeWord = reader.ReadBoolean();
                        CaseSensitive = false;
                        AppendToField = reader.ReadBoolean();
                        ClearIfBlank = reader.ReadBoolean();
                        // Version 3 adds DeleteDuplicates right after ClearIfBlank.
                        DeleteDuplicates = reader.ReadBoolean();

                        CheckType = new TextTypeFormat("Mask");

                        AcceptMask = reader.ReadString();
                        AcceptLength = reader.ReadInt32();
                        RejectMask = reader.ReadString();
                        RejectLength = reader.ReadInt32();
                        Required = reader.ReadBoolean();
                        MatchType = (Match)reader.ReadInt32();
                        AcceptCustomCharacterMask = new CustomCharacterMask(reader);
                        RejectCustomCharacterMask = new CustomCharacterMask(reader);
                        AcceptWords = new string[0];
                        RejectWords = new string[0];
                        m_Description = reader.ReadString();
                        break;
                    case 4:// CRuleFindWordMask: new: Words
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        SourceFieldName = reader.ReadString();
                        WholeWord = reader.ReadBoolean();
                        CaseSensitive = false;
                        AppendToField = reader.ReadBoolean();
                        ClearIfBlank = reader.ReadBoolean();
                        DeleteDuplicates = reader.ReadBoolean();

                        CheckType = new TextTypeFormat("Mask");

                        AcceptMask = reader.ReadString();
                        AcceptLength = reader.ReadInt32();
                        RejectMask = reader.ReadString();
                        RejectLength = reader.ReadInt32();
                        Required = reader.ReadBoolean();
                        MatchType = (Match)reader.ReadInt32();
                        AcceptCustomCharacterMask = new CustomCharacterMask(reader);
                        RejectCustomCharacterMask = new CustomCharacterMask(reader);
                        // Version 4 adds both word lists just before the description.
                        AcceptWords = reader.ReadArrayString();
                        RejectWords = reader.ReadArrayString();
                        m_Description = reader.ReadString();
                        break;
                    case 5:// CRuleFindWordMask: new: CaseSensitive
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        SourceFieldName = reader.ReadString();
                        WholeWord = reader.ReadBoolean();
                        // Version 5 inserts CaseSensitive between WholeWord and AppendToField.
                        CaseSensitive = reader.ReadBoolean();
                        AppendToField = reader.ReadBoolean();
                        ClearIfBlank = reader.ReadBoolean();
                        DeleteDuplicates = reader.ReadBoolean();

                        CheckType = new TextTypeFormat("Mask");

                        AcceptMask = reader.ReadString();
                        AcceptLength = reader.ReadInt32();
                        RejectMask = reader.ReadString();
                        RejectLength = reader.ReadInt32();
                        Required = reader.ReadBoolean();
                        MatchType = (Match)reader.ReadInt32();
                        AcceptCustomCharacterMask = new CustomCharacterMask(reader);
                        RejectCustomCharacterMask = new CustomCharacterMask(reader);
                        AcceptWords = reader.ReadArrayString();
                        RejectWords = reader.ReadArrayString();
                        m_Description = reader.ReadString();
                        break;
                    case 6:
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        SourceFieldName = reader.ReadString();
                        WholeWord = reader.ReadBoolean();
                        CaseSensitive = reader.ReadBoolean();
                        AppendToField = reader.ReadBoolean();
                        ClearIfBlank = reader.ReadBoolean();
                        DeleteDuplicates = reader.ReadBoolean();

                        // From version 6 the text type is stored as an id followed by its own
                        // data; DeserializeTextType picks the class from that id.
                        CheckType = DeserializeTextType(reader);

                        AcceptMask = reader.ReadString();
                        AcceptLength = reader.ReadInt32();
                        RejectMask = reader.ReadString();
                        RejectLength = reader.ReadInt32();
                        Required = reader.ReadBoolean();
                        MatchType = (Match)reader.ReadInt32();
                        AcceptCustomCharacterMask = new CustomCharacterMask(reader);
                        RejectCustomCharacterMask = new CustomCharacterMask(reader);
                        AcceptWords = reader.ReadArrayString();
                        RejectWords = reader.ReadArrayString();
                        m_Description = reader.ReadString();
                        break;
                    case 7:
                        On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        SourceFieldName = reader.ReadString();
                        WholeWord = reader.ReadBoolean();
                        CaseSensitive = reader.ReadBoolean();
                        AppendToField = reader.ReadBoolean();
                        ClearIfBlank = reader.ReadBoolean();
                        DeleteDuplicates = reader.ReadBoolean();

                        CheckType = DeserializeTextType(reader);

                        AcceptMask = reader.ReadString();
                        AcceptLength = reader.ReadInt32();
                        RejectMask = reader.ReadString();
                        RejectLength = reader.ReadInt32();
                        Required = reader.ReadBoolean();
                        MatchType = (Match)reader.ReadInt32();
                        AcceptCustomCharacterMask = new CustomCharacterMask(reader);
                        RejectCustomCharacterMask = new CustomCharacterMask(reader);
                        AcceptWords = reader.ReadArrayString();
                        // Version 7 places the database flag and settings between the accept and
                        // reject word lists, in the same order as Serialize.
                        AcceptFromDatabase = reader.ReadBoolean();
                        AcceptDatabase = new DatabaseSettings(reader);
                        RejectWords = reader.ReadArrayString();
                        m_Description = reader.ReadString();
                        break;
                    default:
                        // Caught just below, so an unknown version produces a default rule instead
                        // of a failure.
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {// Deserialization failed. Most likely because of a corrupt file. Use default values.
                // Each value is taken from a fresh default rule, so a partly read rule never keeps
                // a mix of stream and default values.
                CRuleFindWordMask CopyRule = new CRuleFindWordMask();

                On = CopyRule.On;
                IndexFieldName = CopyRule.IndexFieldName;
                SourceFieldName = CopyRule.SourceFieldName;
                WholeWord = CopyRule.WholeWord;
                AppendToField = CopyRule.AppendToField;
                ClearIfBlank = CopyRule.ClearIfBlank;
                DeleteDuplicates = CopyRule.DeleteDuplicates;

                CheckType = CopyRule.CheckType;

                AcceptMask = CopyRule.AcceptMask;
                AcceptLength = CopyRule.AcceptLength;
                RejectMask = CopyRule.RejectMask;
                RejectLength = CopyRule.RejectLength;
                Required = CopyRule.Required;
                MatchType = CopyRule.MatchType;
                AcceptCustomCharacterMask = CopyRule.AcceptCustomCharacterMask;
                RejectCustomCharacterMask = CopyRule.RejectCustomCharacterMask;

                AcceptWords = CopyRule.AcceptWords;
                AcceptFromDatabase = CopyRule.AcceptFromDatabase;
                AcceptDatabase = CopyRule.AcceptDatabase;
                RejectWords = CopyRule.RejectWords;

                m_Description = CopyRule.Description;
            }
        }

        /// <summary>
        /// Reads a type id, then compares it in turn with the Id of a freshly built instance of
        /// each known text type, and constructs the matching type from the rest of the stream. An
        /// exception from a type's constructor is swallowed, and, like an unknown id, ends in an
        /// exception naming the id, which the constructor's catch then turns into defaults. A new
        /// text type needs its own branch here, or rules saved with it cannot be loaded.
        /// </summary>
        internal static ITextType DeserializeTextType(Deserializer reader)
        {
            Guid textTypeId = reader.ReadGuid();
            try
            {
                if (textTypeId.Equals(new TextTypeFormat().Id))
                {
                    // Rebuilt with the same "Mask" argument that the defaults use for the format
                    // type.
                    return new TextTypeFormat("Mask", reader);
                }
                else if (textTypeId.Equals(new TextTypeAbn().Id))
                {
                    return new TextTypeAbn(reader);
                }
                else if (textTypeId.Equals(new TextTypeNationalNumberBe().Id))
                {
                    return new TextTypeNationalNumberBe(reader);
                }
                else if (textTypeId.Equals(new TextTypeVcsBe().Id))
                {
                    return new TextTypeVcsBe(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatBe().Id))
                {
                    return new TextTypeVatBe(reader);
                }
                else if (textTypeId.Equals(new TextTypeBoletoBancario().Id))
                {
                    return new TextTypeBoletoBancario(reader);
                }
                else if (textTypeId.Equals(new TextTypeBsn().Id))
                {
                    return new TextTypeBsn(reader);
                }
                else if (textTypeId.Equals(new TextTypeCpf().Id))
                {
                    return new TextTypeCpf(reader);
                }
                else if (textTypeId.Equals(new TextTypeCnpj().Id))
                {
                    return new TextTypeCnpj(reader);
                }
                else if (textTypeId.Equals(new TextTypeDanfe().Id))
                {
                    return new TextTypeDanfe(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatNl().Id))
                {
                    return new TextTypeVatNl(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatFr().Id))
                {
                    return new TextTypeVatFr(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatDe().Id))
                {
                    return new TextTypeVatDe(reader);
                }
                else if (textTypeId.Equals(new TextTypeInamiRiziv().Id))
                {
                    return new TextTypeInamiRiziv(reader);
                }
                else if (textTypeId.Equals(new TextTypeGreekInsert().Id))
                {
                    return new TextTypeGreekInsert(reader);
                }
                else if (textTypeId.Equals(new TextTypeNorvotor().Id))
                {
                    return new TextTypeNorvotor(reader);
                }
                else if (textTypeId.Equals(new TextTypeLuhn().Id))
                {
                    return new TextTypeLuhn(reader);
                }
                else if (textTypeId.Equals(new TextTypeOysterCard().Id))
                {
                    return new TextTypeOysterCard(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatPl().Id))
                {
                    return new TextTypeVatPl(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatPt().Id))
                {
                    return new TextTypeVatPt(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatZa().Id))
                {
                    return new TextTypeVatZa(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatEs().Id))
                {
                    return new TextTypeVatEs(reader);
                }
                else if (textTypeId.Equals(new TextTypeVatUk().Id))
                {
                    return new TextTypeVatUk(reader);
                }
                else if (textTypeId.Equals(new TextTypeWeightedMod11().Id))
                {
                    return new TextTypeWeightedMod11(reader);
                }
            }
            catch (Exception) // Deserialization failed. Most likely because of a corrupt file.
            { }
            throw new Exception(string.Format("Unable to deserialize text type with Id: {0}", textTypeId));
        }

        /// <summary>
        /// Fixed identity of this rule type; it must not change between builds, or saved rules
        /// would not be recognised as this type.
        /// </summary>
        public Guid Id
        {
            get { return new Guid("{75330F19-EDBC-4478-9F53-A07010B5558D}"); }
        }

        /// <summary>
        /// Writes the version 7 layout; every write must stay in the order that case 7 of the
        /// deserializing constructor reads, and a new field needs a new version number and a new
        /// case there.
        /// </summary>
        public void Serialize(Serializer writer)
        {
            writer.Write(7);
            writer.Write(On);
            writer.Write(IndexFieldName);
            writer.Write(SourceFieldName);
            writer.Write(WholeWord);
            writer.Write(CaseSensitive);
            writer.Write(AppendToField);
            writer.Write(ClearIfBlank);
            writer.Write(DeleteDuplicates);

            // The id is written before the type's own data so that DeserializeTextType can choose
            // the class before reading that data.
            writer.Write(CheckType.Id);
            CheckType.Serialize(writer);

            writer.Write(AcceptMask);
            writer.Write(AcceptLength);
            writer.Write(RejectMask);
            writer.Write(RejectLength);
            writer.Write(Required);
            writer.Write((int)MatchType);
            AcceptCustomCharacterMask.Serialize(writer);
            RejectCustomCharacterMask.Serialize(writer);
            // Writes the hand-entered AcceptWords, not ExportAcceptWords, so database words are
            // never saved with the rule.
            writer.Write(AcceptWords);
            writer.Write(AcceptFromDatabase);
            AcceptDatabase.Serialize(writer);
            writer.Write(RejectWords);

            writer.Write(m_Description);
        }

        /// <summary>
        /// Constant display name, also returned by ToString.
        /// </summary>
        public string Name
        {
            get { return "Find word with Mask / Words"; }
        }

        public override string ToString()
        {
            return Name;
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
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        /// <summary>
        /// Builds a one-line summary: target and source fields, then either the check type's
        /// settings or the localized accept mask with its length, then the reject mask, the accept
        /// words and the reject words. Example: IndexFieldName "Ref", SourceFieldName "Text", a
        /// plain format type with an empty mask, and AcceptWords {"A","B"} give "Ref - Text:  + A,
        /// B".
        /// </summary>
        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            string settings = string.Format("{0} - {1}:", IndexFieldName, SourceFieldName);
            // A non-format check type replaces the accept mask in the summary, just as it does
            // during the search.
            if (CheckType.Id != new TextTypeFormat().Id)
            {
                settings += string.Format(" + ");
                settings += CheckType.Settings();
            }
            else if (!string.IsNullOrEmpty(AcceptMask))
            {
                settings += string.Format(" +");
                settings += string.Format(" {0}", ValidateMask.Instance.Localize(AcceptMask));
                settings += string.Format(" ({0})", AcceptLength);
            }
            if (!string.IsNullOrEmpty(RejectMask))
            {
                settings += string.Format(" -");
                settings += string.Format(" {0}", ValidateMask.Instance.Localize(RejectMask));
                settings += string.Format(" ({0})", RejectLength);
            }
            if (AcceptWords.Length != 0)
            {
                // The first word follows a two-space " + " marker and later words follow a comma;
                // the reject list uses the same pattern with " - ".
                string sep = "  + ";
                foreach (string word in AcceptWords)
                {
                    settings += string.Format("{0}{1}", sep, word);
                    sep = ", ";
                }
            }
            if (RejectWords.Length != 0)
            {
                string sep = " - ";
                foreach (string word in RejectWords)
                {
                    settings += string.Format("{0}{1}", sep, word);
                    sep = ", ";
                }
            }
            return settings;
        }

        /// <summary>
        /// Opens the setup dialog seeded with this rule; on OK it copies every edited setting back
        /// and returns true, and on any other result it leaves the rule untouched and returns
        /// false. The Enabled state is not taken from the dialog.
        /// </summary>
        public bool Setup(DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
        {
            using (CRuleFindWordMaskSetupDialog setupDialog = new CRuleFindWordMaskSetupDialog(exporters, documents, indexFieldNames, this))
            {
                if (DialogResult.OK == setupDialog.ShowDialog())
                {
                    IndexFieldName = setupDialog.IndexFieldName;
                    SourceFieldName = setupDialog.SourceFieldName;
                    WholeWord = setupDialog.WholeWord;
                    CaseSensitive = setupDialog.CaseSensitive;
                    AppendToField = setupDialog.AppendToField;
                    ClearIfBlank = setupDialog.ClearIfBlank;
                    DeleteDuplicates = setupDialog.DeleteDuplicates;

                    CheckType = setupDialog.CheckType;

                    AcceptMask = setupDialog.AcceptMask;
                    AcceptLength = setupDialog.AcceptLength;
                    RejectMask = setupDialog.RejectMask;
                    RejectLength = setupDialog.RejectLength;
                    Required = setupDialog.Required;
                    MatchType = setupDialog.MatchType;
                    AcceptCustomCharacterMask = setupDialog.AcceptCustomCharacterMask;
                    RejectCustomCharacterMask = setupDialog.RejectCustomCharacterMask;

                    AcceptWords = setupDialog.AcceptWords;
                    AcceptFromDatabase = setupDialog.AcceptFromDatabase;
                    AcceptDatabase = setupDialog.AcceptDatabase;
                    RejectWords = setupDialog.RejectWords;

                    Description = setupDialog.Description;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Run-time state set by StartExtract and Apply; none of it is serialized.
        /// </summary>
        private StringComparison m_Comparison;
        /// <summary>
        /// Null until StartExtract runs, and the accept-side search helpers read its Length, so
        /// StartExtract must come before Apply.
        /// </summary>
        private string[] ExportAcceptWords;
        /// <summary>
        /// Open only within StartExtract; Close disconnects it and clears it.
        /// </summary>
        private IDbConnector m_Db;
        private Field[] m_FilterFld;
        private Field m_LookupFld;

        /// <summary>
        /// Columns requested from the table: the lookup field first, then three filter fields.
        /// </summary>
        private Field[] m_Fields = new Field[0];

        /// <summary>
        /// Closes any connection left over from before, then starts from the hand-entered words. If
        /// database words are enabled, it connects, resolves the table and the lookup field, reads
        /// every returned line and appends each non-empty first column that is not already listed.
        /// The connection is closed on success and on failure, so none outlives this call.
        /// </summary>
        public void StartExtract()
        {
            Close();
            ExportAcceptWords = AcceptWords;
            if (AcceptFromDatabase)
            {
                if (string.IsNullOrEmpty(AcceptDatabase.Table.Name))
                {
                    // A database lookup without a table cannot run, so extraction stops here
                    // before any connection is made.
                    throw new Exception("No table selected.");
                }
                try
                {
                    List<object> options = new List<object>();
                    // The options list is passed by reference as the connector requires; its
                    // contents are not used afterwards.
                    m_Db = VRuleDatabase.GetDbType(AcceptDatabase.DbTypeId).Connect(string.Empty, AcceptDatabase.Dsn, AcceptDatabase.UserName, AcceptDatabase.Password, AcceptDatabase.Timeout, ref options);
                    VRuleDatabase.GetTable(AcceptDatabase.Table, m_Db.GetTables());
                    Field[] QueryFields = m_Db.GetQueryFields(AcceptDatabase.Table);
                    m_LookupFld = VRuleDatabase.GetField(AcceptDatabase.Table, QueryFields, AcceptDatabase.LookupField);

                    List<Field> FilterFldList = new List<Field>();
                    FilterFldList.Add(m_LookupFld);
                    // Starts as three copies of the lookup field; with FilterTable, each non-empty
                    // filter name replaces its slot, up to three, so missing filters fall back to
                    // the lookup field.
                    m_FilterFld = new Field[] { m_LookupFld, m_LookupFld, m_LookupFld };
                    if (AcceptDatabase.FilterTable)
                    {
                        for (int ii = 0; ii < m_FilterFld.Length && ii < AcceptDatabase.FilterField.Length; ii++)
                        {
                            if (!string.IsNullOrEmpty(AcceptDatabase.FilterField[ii]))
                            {
                                m_FilterFld[ii] = VRuleDatabase.GetField(AcceptDatabase.Table, QueryFields, AcceptDatabase.FilterField[ii]);
                            }
                        }
                    }
                    // Together with the lookup field added first, this gives four columns; without
                    // filtering, all four are the lookup field.
                    for (int ii = 0; ii < m_FilterFld.Length; ii++)
                    {
                        FilterFldList.Add(m_FilterFld[ii]);
                    }

                    m_Fields = FilterFldList.ToArray();

                    List<string> ExportAcceptWordsList = new List<string>(AcceptWords);
                    // Only column 0, the lookup field, is used from each line.
                    string[][] FoundLines = m_Db.FindAll(AcceptDatabase.Table, m_Fields, false).Lines;
                    foreach (string[] Line in FoundLines)
                    {
                        // List.Contains compares exactly, so "ABC" and "abc" are both kept even
                        // when CaseSensitive is off.
                        if (!string.IsNullOrEmpty(Line[0]) && !ExportAcceptWordsList.Contains(Line[0]))
                        {
                            ExportAcceptWordsList.Add(Line[0]);
                        }
                    }
                    ExportAcceptWords = ExportAcceptWordsList.ToArray();
                }
                catch (Exception)
                {
                    Close();
                    throw;
                }
                Close();
            }
        }

        /// <summary>
        /// Ends a run by releasing any connection that is still open.
        /// </summary>
        public void EndExtract()
        {
            Close();
        }

        /// <summary>
        /// Safe to call repeatedly: the field is cleared after disconnecting, so a second call does
        /// nothing.
        /// </summary>
        private void Close()
        {
            if (m_Db != null)
            {
                m_Db.Disconnect();
                m_Db = null;
            }
        }

        /// <summary>
        /// Checks the length settings, picks the comparison mode, filters the source field's values
        /// down to accepted hits, and then rebuilds the target field from those hits plus, in some
        /// cases, its previous values. It changes only indexInfo[idxIndex].Values.
        /// </summary>
        public void Apply(
            bool exporting,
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
            ref IndexInfo[] indexInfo
        )
        {
            // The accept length matters only for a plain mask search with a mask set. Example:
            // AcceptMask set with AcceptLength 0 throws, while an empty AcceptMask with length 0
            // passes.
            if (CheckType.Id == new TextTypeFormat().Id && 0 < AcceptMask.Length && 0 >= AcceptLength)
            {
                throw new Exception("The Accept minimum length must be at least 1.");
            }
            if (0 < RejectMask.Length && 0 >= RejectLength)
            {
                throw new Exception("The Reject minimum length must be at least 1.");
            }
            // Find indices
            m_Comparison = CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            // Both names resolve to positions in indexInfo; the comparison mode set just above is
            // stored in a field because Index, ContainsMask and ContainsWords all read it.
            int idxIndex = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
            int idxSource = ExtractUtilities.GetIndex(indexInfo, SourceFieldName);
            string[] sourceValues = FilterMaskOrWords(batchName, document, indexInfo[idxSource].Values);
            List<string> values = new List<string>();

            // Decides whether the target's existing values stay in front of the new hits. If the
            // target is also the source, old values stay only when nothing was found and
            // ClearIfBlank is off, since the hits replace the text they came from. Otherwise,
            // without hits, they stay unless ClearIfBlank is on, and with hits, only if
            // AppendToField is on. Example: target ["X"], no hits, ClearIfBlank true: the target
            // becomes empty.
            bool keepValues;
            if (idxIndex == idxSource)
            {
                keepValues = !ClearIfBlank && sourceValues.Length == 0;
            }
            else if (sourceValues.Length == 0)
            {
                keepValues = !ClearIfBlank;
            }
            else
            {
                keepValues = AppendToField;
            }
            if (keepValues)
            {
                values.AddRange(indexInfo[idxIndex].Values);
            }
            // Removes repeated hits ignoring case, whatever CaseSensitive says, and keeps the
            // first spelling: {"ab","AB","c"} becomes {"ab","c"}. Kept old values are not compared
            // against the hits.
            if (DeleteDuplicates)
            {
                List<string> NewSourceValues = new List<string>();
                foreach (string srcVal in sourceValues)
                {
                    bool duplicate = false;
                    foreach (string sv in NewSourceValues)
                    {
                        if (string.Compare(sv, srcVal, StringComparison.CurrentCultureIgnoreCase) == 0)
                        {
                            duplicate = true;
                            break;
                        }
                    }
                    if (!duplicate)
                    {
                        NewSourceValues.Add(srcVal);
                    }
                }
                sourceValues = NewSourceValues.ToArray();
            }

            // Old values, if kept, come first, followed by the hits in the order they were found.
            values.AddRange(sourceValues);
            indexInfo[idxIndex].Values = values.ToArray();
        }

        /// <summary>
        /// For each value it keeps two candidate slots: slot 0 from the mask or check search and
        /// slot 1 from the accept-word search. Indices hold each candidate's end position, or -1
        /// when there is none. Each pass takes the candidate that ends first, checks it against the
        /// reject settings, and resumes after it. The unchosen candidate stays cached and is not
        /// searched again until it is used or overtaken.
        /// </summary>
        private string[] FilterMaskOrWords(string batchName, ICbDocument document, IEnumerable<string> sourceValues)
        {
            List<string> filteredValues = new List<string>();
            foreach (string value in sourceValues)
            {
                List<string> foundWords = new List<string>();
                // Find inidices of separators
                List<int> wordSeparators = ExtractUtilities.WordSeparators(value);
                string[] Word = new string[2];
                int[] Indices = new int[2] { -1, -1 };
                int index = 0;
                while (index < value.Length)
                {
                    // A slot is searched only when empty, so a candidate that lost the previous
                    // comparison is reused without being searched again.
                    if (Word[0] == null)
                    {
                        Word[0] = NextWordCheckOrMask(batchName, document, value, index, wordSeparators);
                        Indices[0] = Index(value, index, Word[0]);
                    }
                    if (Word[1] == null)
                    {
                        Word[1] = NextWordWords(value, index, wordSeparators);
                        Indices[1] = Index(value, index, Word[1]);
                    }
                    // Slot 0 wins when slot 1 has no hit, ends earlier, or ends at the same place
                    // with a shorter word; otherwise slot 1 wins, including when slot 0 has no
                    // hit.
                    int selected = 1;
                    if (-1 == Indices[0])
                    {
                        if (-1 == Indices[1])
                        {
                            // Neither search found anything from here on, so this value is
                            // finished.
                            break;
                        }
                    }
                    else if (-1 == Indices[1] || Indices[0] < Indices[1] || (Indices[0] == Indices[1] && Word[0].Length < Word[1].Length))
                    {
                        selected = 0;
                    }
                    string selectedWord = Word[selected];
                    // When both candidates end at the same position, the other one is dropped too,
                    // so the same text is not reported twice.
                    if (Indices[selected] == Indices[1 - selected])
                    {
                        Word[1 - selected] = null;
                    }
                    Word[selected] = null;

                    // Reject checks look at the chosen word on its own; a rejected word is
                    // skipped, but scanning still moves past it.
                    if (string.IsNullOrEmpty(RejectedMask(selectedWord)) && string.IsNullOrEmpty(RejectedWords(selectedWord)))
                    {
                        switch (MatchType)
                        {
                            case Match.All:
                                {
                                    foundWords.Add(selectedWord);
                                    break;
                                }
                            case Match.First:
                                {
                                    filteredValues.Add(selectedWord);
                                    // Returns at once, so the remaining source values are not
                                    // scanned at all.
                                    return filteredValues.ToArray();
                                }
                            case Match.Last:
                                {
                                    // Clears the results of earlier values as well, so only the
                                    // latest accepted hit survives.
                                    filteredValues = new List<string>();
                                    foundWords = new List<string>(new string[] { selectedWord });
                                    break;
                                }
                            default:
                                {
                                    throw new Exception("Unexpected match type");
                                }
                        }
                    }

                    // Scanning resumes at the chosen word's end, as computed by Index.
                    index = Indices[selected];

                    // Moves to the first separator at or after that end, so the next search starts
                    // on a word boundary.
                    if (WholeWord)
                    {
                        foreach (int sep in wordSeparators)
                        {
                            if (sep >= index)
                            {
                                index = sep;
                                break;
                            }
                        }
                    }
                }
                filteredValues.AddRange(foundWords);
            }
            return filteredValues.ToArray();
        }

        /// <summary>
        /// Returns the exclusive end of the first occurrence of word at or after index, using the
        /// current comparison mode, or -1 for a missing word. Example: value "ab 123 cd", index 0,
        /// word "123": IndexOf gives 3, and the result is 6.
        /// </summary>
        private int Index(string value, int index, string word)
        {
            if (string.IsNullOrEmpty(word))
            {
                return -1;
            }
            return value.IndexOf(word, index, m_Comparison) + word.Length;
        }

        /// <summary>
        /// Calls the check search or the mask search depending on CheckType; an empty result ends
        /// the search, and a whitespace-only hit makes it try again one character later.
        /// </summary>
        private string NextWordCheckOrMask(string batchName, ICbDocument document, string value, int index, List<int> wordSeparators)
        {
            while (index < value.Length)
            {
                string word = CheckType.Id != new TextTypeFormat().Id
                    ? ContainsCheck(batchName, document, value, index, wordSeparators)
                    : AcceptedMask(value, index, wordSeparators);
                if (string.IsNullOrEmpty(word))
                {
                    break;
                }
                if (!string.IsNullOrEmpty(word.Trim()))
                {
                    return word;
                }
                index += 1;
            }
            return string.Empty;
        }

        /// <summary>
        /// Without an accept mask, the mask side gives nothing when accept words exist, leaving the
        /// word list in charge; without words either, it returns the text from index up to the next
        /// separator, so every word is accepted. Example: with separators that include 2, "ab cd"
        /// at index 0 gives "ab". A mask longer than the value cannot match.
        /// </summary>
        private string AcceptedMask(string value, int index, List<int> wordSeparators)
        {
            if (string.IsNullOrEmpty(AcceptMask))
            {
                if (ExportAcceptWords.Length != 0)
                {
                    return string.Empty;
                }
                foreach (int sep in wordSeparators)
                {
                    if (sep > index)
                    {
                        return value.Substring(index, sep - index);
                    }
                }
            }

            if (AcceptLength > value.Length)
            {
                return string.Empty;
            }
            return ContainsMask(value, index, AcceptMask, AcceptLength, AcceptCustomCharacterMask, wordSeparators);
        }

        /// <summary>
        /// An empty result means not rejected; the mask is applied to the single word from its
        /// start, using separators computed for that word alone.
        /// </summary>
        private string RejectedMask(string value)
        {
            if (value.Length < RejectLength || string.IsNullOrEmpty(RejectMask))
            {
                return string.Empty;
            }
            return ContainsMask(value, 0, RejectMask, RejectLength, RejectCustomCharacterMask, ExtractUtilities.WordSeparators(value));
        }

        /// <summary>
        /// Finds the first substring that the check type validates; IsValid returning empty means
        /// valid. Without WholeWord it tries every position from index; with WholeWord only
        /// non-space separator positions, and the length must end on a separator. Earlier start
        /// positions win, and at the same start the first length in ValidLengths wins.
        /// </summary>
        private string ContainsCheck(string batchName, ICbDocument document, string line, int index, List<int> wordSeparators)
        {
            int minLen = 0;
            if (!WholeWord)
            {
                for (int position = index; position <= line.Length - minLen; ++position)
                {
                    foreach (int length in CheckType.ValidLengths())
                    {
                        // Skips lengths that would run past the end of the line.
                        if (position + length - 1 < line.Length)
                        {
                            string word = line.Substring(position, length);
                            if (string.IsNullOrEmpty(CheckType.IsValid(batchName, document, string.Empty, word)))
                            {
                                return word;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (int position in wordSeparators)
                {
                    if (position >= index && position < line.Length && ' ' != line[position])
                    {
                        foreach (int length in CheckType.ValidLengths())
                        {
                            if (position + length - 1 <= line.Length)
                            {
                                if (wordSeparators.Contains(position + length))
                                {
                                    string word = line.Substring(position, length);
                                    if (string.IsNullOrEmpty(CheckType.IsValid(batchName, document, string.Empty, word)))
                                    {
                                        return word;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Without WholeWord, it tests each non-space position and widens a long enough match to
        /// the enclosing separators. Example: a mask matching "123" at position 2 of "ab123 cd",
        /// with separators 0 and 5, returns "ab123". With WholeWord, a match must start and end on
        /// separators and may cross a space only where the mask itself has a separator.
        /// </summary>
        private string ContainsMask(string line, int index, string mask, int minimumLength, CustomCharacterMask customCharacterMask, List<int> wordSeparators)
        {
            ExpandedMask expandedMask = new ExpandedMask(mask);

            if (!WholeWord)
            {// Every possible index
                // Stops where fewer than minimumLength characters remain, since no match from
                // there could be long enough.
                for (int position = index; position <= line.Length - minimumLength; ++position)
                {
                    if (' ' == line[position])
                    {
                        continue;
                    }
                    int matchLength = expandedMask.Validate(line.Substring(position), minimumLength, customCharacterMask, m_Comparison);
                    // Surrounding spaces do not count towards the minimum length.
                    if (line.Substring(position, matchLength).Trim().Length >= minimumLength)
                    {
                        int start = 0;
                        foreach (int sep in wordSeparators)
                        {
                            if (sep <= position)
                            {
                                start = sep;
                            }
                            if (sep >= position + matchLength)
                            {
                                return line.Substring(start, sep - start);
                            }
                        }
                    }
                }
            }
            else
            {// Only beginning of words
                foreach (int position in wordSeparators)
                {
                    if (position >= index && position < line.Length && ' ' != line[position])
                    {
                        int matchLength = expandedMask.ValidateWholeWord(line.Substring(position), minimumLength, customCharacterMask, m_Comparison);
                        if (line.Substring(position, matchLength).Trim().Length >= minimumLength)
                        {
                            if (wordSeparators.Contains(position + matchLength))
                            {
                                bool valid = true;
                                // Looks at the separators after the match start; an inner space
                                // that the mask does not mark as a separator means the match spans
                                // two words, and it is refused.
                                for (int idx = 1 + wordSeparators.IndexOf(position); idx < wordSeparators.Count; ++idx)
                                {
                                    int sep = wordSeparators[idx];
                                    if (position < sep && sep < position + matchLength - 1 && ' ' == line[sep] && !expandedMask.IsSeparator(sep - position))
                                    {
                                        valid = false;
                                        break;
                                    }
                                }
                                if (valid)
                                {
                                    return line.Substring(position, matchLength);
                                }
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Same retry rule as NextWordCheckOrMask, but drawing on the accept-word list.
        /// </summary>
        private string NextWordWords(string value, int index, List<int> wordSeparators)
        {
            while (index < value.Length)
            {
                string word = AcceptedWords(value, index, wordSeparators);
                if (string.IsNullOrEmpty(word))
                {
                    break;
                }
                if (!string.IsNullOrEmpty(word.Trim()))
                {
                    return word;
                }
                index += 1;
            }
            return string.Empty;
        }

        /// <summary>
        /// Searches ExportAcceptWords, the hand-entered words plus any loaded from the database;
        /// with an empty list this side never proposes a candidate.
        /// </summary>
        private string AcceptedWords(string value, int index, List<int> wordSeparators)
        {
            if (ExportAcceptWords.Length == 0)
            {
                return string.Empty;
            }
            return ContainsWords(value, index, ExportAcceptWords, wordSeparators);
        }

        /// <summary>
        /// Only the hand-entered reject words are used, checked inside the single chosen word.
        /// </summary>
        private string RejectedWords(string value)
        {
            if (RejectWords.Length == 0)
            {
                return string.Empty;
            }
            return ContainsWords(value, 0, RejectWords, ExtractUtilities.WordSeparators(value));
        }

        /// <summary>
        /// Without WholeWord, any word from the list may start at any non-space position, and the
        /// hit is widened to the surrounding separators. With WholeWord, the word must start and
        /// end on separators, and the text is returned in the line's own casing. Earlier positions
        /// win, and list order decides between words at the same position. Example: with WholeWord,
        /// list {"in","inv"} and line "inv 5", "in" fails unless 2 is a separator, so "inv"
        /// matches.
        /// </summary>
        private string ContainsWords(string line, int index, string[] words, List<int> wordSeparators)
        {
            if (!WholeWord)
            {// Every possible index
                for (int position = index; position < line.Length; ++position)
                {
                    if (' ' == line[position])
                    {
                        continue;
                    }
                    string testline = line.Substring(position);
                    foreach (string testword in words)
                    {
                        if (testline.StartsWith(testword, m_Comparison))
                        {
                            int start = 0;
                            int wordLen = testword.Length;
                            foreach (int sep in wordSeparators)
                            {
                                if (sep <= position)
                                {
                                    start = sep;
                                }
                                if (sep >= position + wordLen)
                                {
                                    // Returns the whole text between the enclosing separators, not
                                    // just the listed word.
                                    return line.Substring(start, sep - start);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (int position in wordSeparators)
                {
                    if (position >= index && position < line.Length && ' ' != line[position])
                    {
                        string testline = line.Substring(position);
                        foreach (string testword in words)
                        {
                            if (testline.StartsWith(testword, m_Comparison) && wordSeparators.Contains(position + testword.Length))
                            {
                                return testline.Substring(0, testword.Length);
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }
    }
}
