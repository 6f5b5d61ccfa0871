/*
 * Implements an extraction rule that, on each page, picks lines out of a source index field and
 * writes them into a target index field. Apply sets the comparison mode, filters the source values
 * through FilterMaskOrWords, and merges the result into the target according to the append,
 * clear-if-blank and duplicate settings. FilterMaskOrWords accepts a line when it passes the
 * accept mask or an accept word and fails both reject tests, keeps all, the first or the last such
 * line, and then maps each hit to the same, next, both or custom-offset lines. Settings come from
 * the setup dialog, from CRuleFindLineWords, or from the versioned reader, whose newest layout
 * must mirror Serialize.
 */
namespace CB_MetaTool.Rules.Extract.Find.LineMask
{
    using GALRANIA.Common;
    using Kofax.Eclipse.Base;
    using System;
    using System.Collections.Generic;
    using CB_MetaToolLib_3._3;
    using VellaRel._3;
    using System.Windows.Forms;

    /// <summary>
    /// The extraction rule class.
    /// </summary>
    /// <remarks>
    /// Versions: 0: Initial
    ///           1: MatchFirst flag, e.g. Match first/Match last
    ///           2: Serialize description if difference from name
    ///           3: Use CustomCharacterMask instead of boolean.
    ///           4: Add the properties: Append to field, Clear if blank.
    ///           5: Add the property: Delete duplicated index values.
    ///           6: Add the property: CaseSensitive.
    ///           7: Use Words to add the Mask line to the same value.
    /// </remarks>
    internal class CRuleFindLineMask : IExtractRule
    {
        /// <summary>
        /// The rule identifier.
        /// </summary>
        public Guid Id => new Guid("68818D70-027D-47ea-84FF-FFECEE378A56");

        /// <summary>
        /// Backs Enabled; a new or reset rule starts switched on.
        /// </summary>
        internal bool On;
        internal string IndexFieldName;
        internal string SourceFieldName;
        /// <summary>
        /// When set, mask and word matches must start and end on positions in the line's word
        /// separator list; when clear, words match as plain substrings.
        /// </summary>
        internal bool WholeWord;
        internal bool CaseSensitive;
        internal bool AppendToField;
        internal bool ClearIfBlank;
        internal bool DeleteDuplicates;
        internal string AcceptMask;
        /// <summary>
        /// Minimum number of characters a mask match must cover; Apply throws when AcceptMask is
        /// non-empty and this is 0 or less.
        /// </summary>
        internal int AcceptLength;
        internal string RejectMask;
        /// <summary>
        /// Same minimum as AcceptLength, for the reject mask, and checked the same way in Apply.
        /// </summary>
        internal int RejectLength;
        internal bool Required;
        /// <summary>
        /// All keeps every matching line; First stops at the first hit; Last keeps overwriting so
        /// only the final hit survives.
        /// </summary>
        internal enum Match { All, First, Last };
        internal Match MatchType;
        internal CustomCharacterMask AcceptCustomCharacterMask;
        internal CustomCharacterMask RejectCustomCharacterMask;

        /// <summary>
        /// The accept words.
        /// </summary>
        internal string[] AcceptWords;
        /// <summary>
        /// The reject words.
        /// </summary>
        internal string[] RejectWords;

        /// <summary>
        /// Chooses which lines are returned for each hit: the hit itself, the line after it, both,
        /// or offsets read from CustomSelection.
        /// </summary>
        internal enum LineSelection
        {
            First,
            Second,
            FirstAndSecond,
            CustomList
        }
        internal LineSelection Lines;
        /// <summary>
        /// Offset list for CustomList, read by NumberList.Evaluate; entry 1 is the hit itself, 2
        /// the line after, 0 the line before.
        /// </summary>
        internal string CustomSelection;
        internal string m_Description = string.Empty;

        /// <summary>
        /// Set at the start of each Apply and read by both Contains overloads and the duplicate
        /// check, so it must be assigned before any filtering runs.
        /// </summary>
        private StringComparison m_Comparison;
        /// <summary>
        /// The rule name.
        /// </summary>
        public string Name
        {
            // Fixed display name, also returned by ToString.
            get { return "Find line with Mask / Words"; }
        }

        /// <summary>
        /// Is the rule enabled?
        /// </summary>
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

        /// <summary>
        /// Description of the rule.
        /// </summary>
        /// <example>
        /// str = string.Format("Y = {0}", 10);
        /// </example>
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
        /// Rule settings
        /// </summary>
        /// <returns>Description of the current rule settings.</returns>
        /// <example>
        /// return string.Format("Index:{0}, Field:{1}", m_IndexFieldName, m_SourceField);
        /// </example>
        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            // Builds a one-line summary for the rule list, for example index "Total", source
            // "Text", accept mask of length 2 gives "Total - Text: + mask (2)", with the mask
            // passed through ValidateMask.Localize; words and line selection are not shown.
            string desc = string.Format("{0} - {1}:", IndexFieldName, SourceFieldName);
            if (!string.IsNullOrEmpty(AcceptMask) || AcceptLength != 0)
            {
                desc += string.Format(" +"); // Accept
                if (!string.IsNullOrEmpty(AcceptMask))
                    desc += string.Format(" {0}", ValidateMask.Instance.Localize(AcceptMask));
                if (AcceptLength != 0)
                    desc += string.Format(" ({0})", AcceptLength);
            }
            // The reject part is added only when a reject mask or length is set, after any accept
            // part, marked with a minus sign.
            if (!string.IsNullOrEmpty(RejectMask) || RejectLength != 0)
            {
                desc += string.Format(" -"); // Reject
                if (!string.IsNullOrEmpty(RejectMask))
                    desc += string.Format(" {0}", ValidateMask.Instance.Localize(RejectMask));
                if (RejectLength != 0)
                    desc += string.Format(" ({0})", RejectLength);
            }
            return desc;
        }

        /// <summary>
        /// Defaults for a new rule: enabled, whole-word matching, case-insensitive, replace rather
        /// than append, clear the target when nothing is found, keep all hits on the matching line
        /// itself.
        /// </summary>
        internal CRuleFindLineMask()
        {
            On = true;
            IndexFieldName = string.Empty;
            SourceFieldName = string.Empty;
            WholeWord = true;
            CaseSensitive = false;
            AppendToField = false;
            ClearIfBlank = true;
            DeleteDuplicates = false;
            AcceptMask = string.Empty;
            AcceptLength = 0;
            RejectMask = string.Empty;
            RejectLength = 0;
            Required = false;
            MatchType = Match.All;
            AcceptCustomCharacterMask = new CustomCharacterMask();
            RejectCustomCharacterMask = new CustomCharacterMask();
            AcceptWords = new string[0];
            RejectWords = new string[0];
            Lines = LineSelection.First;
            CustomSelection = string.Empty;
            m_Description = string.Empty;
        }

        /// <summary>
        /// Converts a word-only rule into this rule, keeping its masks empty and its line selection
        /// at First from the chained constructor.
        /// </summary>
        internal CRuleFindLineMask(LineWords.CRuleFindLineWords lineWords) : this()
        {
            On = lineWords.On;
            IndexFieldName = lineWords.IndexFieldName;
            SourceFieldName = lineWords.SourceFieldName;
            WholeWord = lineWords.WholeWord;
            CaseSensitive = lineWords.CaseSensitive;
            AppendToField = lineWords.AppendToField;
            ClearIfBlank = lineWords.ClearIfBlank;
            DeleteDuplicates = lineWords.DeleteDuplicates;
            Required = lineWords.Required;
            // The cast goes by numeric value, so the other class's match enum must list All, First
            // and Last in this order.
            MatchType = (Match)lineWords.MatchType;
            AcceptWords = lineWords.AcceptWords;
            RejectWords = lineWords.RejectWords;
            m_Description = lineWords.m_Description;
        }

        /// <summary>
        /// Reads the version number first and then exactly the fields that version wrote; settings
        /// a version did not store get fixed values instead.
        /// </summary>
        internal CRuleFindLineMask(Deserializer reader)
        {
            try
            {
                int version = reader.ReadInt32();
                switch (version)
                {
                    // Version 0 stored no match flag, whole-word flag or description, so matching
                    // is fixed to First and to substring words.
                    case 0:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = false;
        CaseSensitive = false;
        AppendToField = false;
        ClearIfBlank = true;
        DeleteDuplicates = false;
        AcceptMask = reader.ReadString();
        AcceptLength = reader.ReadInt32();
        RejectMask = reader.ReadString();
        RejectLength = reader.ReadInt32();
        Required = reader.ReadBoolean();
        MatchType = Match.First;
        AcceptCustomCharacterMask = new CustomCharacterMask();
        RejectCustomCharacterMask = new CustomCharacterMask();
        AcceptWords = new string[0];
        RejectWords = new string[0];
        Lines = LineSelection.First;
        CustomSelection = string.Empty;
        m_Description = string.Empty;
                        break;

                    // Version 1 stored the match choice as a boolean: true means All, false means
                    // First; Last cannot come from this version.
                    case 1:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = false;
        CaseSensitive = false;
        AppendToField = false;
        ClearIfBlank = true;
        DeleteDuplicates = false;
        AcceptMask = reader.ReadString();
        AcceptLength = reader.ReadInt32();
        RejectMask = reader.ReadString();
        RejectLength = reader.ReadInt32();
        Required = reader.ReadBoolean();
        MatchType = (reader.ReadBoolean()) ? Match.All : Match.First;
        AcceptCustomCharacterMask = new CustomCharacterMask();
        RejectCustomCharacterMask = new CustomCharacterMask();
        AcceptWords = new string[0];
        RejectWords = new string[0];
        Lines = LineSelection.First;
        CustomSelection = string.Empty;
        m_Description = string.Empty;
            break;

                    // From version 2 the whole-word flag, the match type as an integer and the
                    // description are read.
                    case 2:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = false;
        AppendToField = false;
        ClearIfBlank = true;
        DeleteDuplicates = false;
        AcceptMask = reader.ReadString();
        AcceptLength = reader.ReadInt32();
        RejectMask = reader.ReadString();
        RejectLength = reader.ReadInt32();
        Required = reader.ReadBoolean();
        MatchType = (Match)reader.ReadInt32();
        AcceptCustomCharacterMask = new CustomCharacterMask();
        RejectCustomCharacterMask = new CustomCharacterMask();
        AcceptWords = new string[0];
        RejectWords = new string[0];
        Lines = LineSelection.First;
        CustomSelection = string.Empty;
        m_Description = reader.ReadString();
                        break;

                    // From version 3 each custom character mask reads its own data from the
                    // reader, so both must be read in this position, accept first.
                    case 3:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = false;
        AppendToField = false;
        ClearIfBlank = true;
        DeleteDuplicates = false;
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
        Lines = LineSelection.First;
        CustomSelection = string.Empty;
        m_Description = reader.ReadString();
                        break;

                    // Version 4 adds the append and clear-if-blank flags, read right after
                    // WholeWord.
                    case 4:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = false;
        AppendToField = reader.ReadBoolean();
        ClearIfBlank = reader.ReadBoolean();
        DeleteDuplicates = false;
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
        Lines = LineSelection.First;
        CustomSelection = string.Empty;
        m_Description = reader.ReadString();
                        break;

                    // Version 5 adds the duplicate flag after ClearIfBlank.
                    case 5:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = false;
        AppendToField = reader.ReadBoolean();
        ClearIfBlank = reader.ReadBoolean();
        DeleteDuplicates = reader.ReadBoolean();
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
        Lines = LineSelection.First;
        CustomSelection = string.Empty;
        m_Description = reader.ReadString();
                        break;

                    // Version 6 adds CaseSensitive between WholeWord and AppendToField.
                    case 6:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = reader.ReadBoolean();
        AppendToField = reader.ReadBoolean();
        ClearIfBlank = reader.ReadBoolean();
        DeleteDuplicates = reader.ReadBoolean();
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
        Lines = LineSelection.First;
        CustomSelection = string.Empty;
        m_Description = reader.ReadString();
                        break;

                    // Version 7 is the layout Serialize writes; it adds the word arrays, the line
                    // selection and the custom offset list before the description.
                    case 7:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = reader.ReadBoolean();
        AppendToField = reader.ReadBoolean();
        ClearIfBlank = reader.ReadBoolean();
        DeleteDuplicates = reader.ReadBoolean();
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
        Lines = (LineSelection)reader.ReadInt32();
        CustomSelection = reader.ReadString();
        m_Description = reader.ReadString();
                        break;

                    default:
                        // An unknown version lands in the catch below like any read failure.
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // Any exception while reading resets every field to the parameterless
                // constructor's defaults, so a failed read yields an enabled rule with no field
                // names rather than a half-filled one.
                CRuleFindLineMask instance = new CRuleFindLineMask();
                On = instance.On;
                IndexFieldName = instance.IndexFieldName;
                SourceFieldName = instance.SourceFieldName;
                WholeWord = instance.WholeWord;
                CaseSensitive = instance.CaseSensitive;
                AppendToField = instance.AppendToField;
                ClearIfBlank = instance.ClearIfBlank;
                DeleteDuplicates = instance.DeleteDuplicates;
                AcceptMask = instance.AcceptMask;
                AcceptLength = instance.AcceptLength;
                RejectMask = instance.RejectMask;
                RejectLength = instance.RejectLength;
                Required = instance.Required;
                MatchType = instance.MatchType;
                AcceptCustomCharacterMask = instance.AcceptCustomCharacterMask;
                RejectCustomCharacterMask = instance.RejectCustomCharacterMask;
                AcceptWords = instance.AcceptWords;
                RejectWords = instance.RejectWords;
                Lines = instance.Lines;
                CustomSelection = instance.CustomSelection;
                m_Description = instance.Description;
            }
        }

        /// <summary>
        /// The write order must match case 7 of the reading constructor field for field; adding a
        /// setting needs a new version number here and a new case there.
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
            writer.Write(AcceptMask);
            writer.Write(AcceptLength);
            writer.Write(RejectMask);
            writer.Write(RejectLength);
            writer.Write(Required);
            writer.Write((int)MatchType);
            // Each custom character mask writes its own data, which its reading constructor
            // expects in this same accept-then-reject order.
            AcceptCustomCharacterMask.Serialize(writer);
            RejectCustomCharacterMask.Serialize(writer);
            writer.Write(AcceptWords);
            writer.Write(RejectWords);
            writer.Write((int)Lines);
            writer.Write(CustomSelection);
            writer.Write(m_Description);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Rule setup.
        /// </summary>
        /// <returns>True if the user clicked OK, False if the user clicked Cancel.</returns>
        /// <remarks>
        /// This method should be called on setting up the rule even if the browse mode isn't build.
        /// If the browse mode isn't build this isn't meant to change anything but the on/off state of the rule.
        /// It is important that the dialog always be called to provide a consistent interface between 
        /// CaptureFlow Designer.
        /// </remarks>
        public bool Setup(DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings,
            BrowseMode browseMode, string jobName, string batchName,
            ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
        {
            // The dialog gets this rule to show the current settings; only on OK are its values
            // copied back, and the enabled state is never changed here.
            using (var setup = new CRuleFindLineMaskSetupDialog(exporters, documents, indexFieldNames, this))
                if (DialogResult.OK == setup.ShowDialog())
                {
                    IndexFieldName = setup.IndexFieldName;
                    SourceFieldName = setup.SourceFieldName;
                    WholeWord = setup.WholeWord;
                    CaseSensitive = setup.CaseSensitive;
                    AppendToField = setup.AppendToField;
                    ClearIfBlank = setup.ClearIfBlank;
                    DeleteDuplicates = setup.DeleteDuplicates;
                    AcceptMask = setup.AcceptMask;
                    AcceptLength = setup.AcceptLength;
                    RejectMask = setup.RejectMask;
                    RejectLength = setup.RejectLength;
                    Required = setup.Required;
                    MatchType = setup.MatchType;
                    AcceptCustomCharacterMask = setup.AcceptCustomCharacterMask;
                    RejectCustomCharacterMask = setup.RejectCustomCharacterMask;
                    AcceptWords = setup.AcceptWords;
                    RejectWords = setup.RejectWords;
                    Lines = setup.Lines;
                    CustomSelection = setup.CustomSelection;
                    Description = setup.Description;

                    return true;
                }
            return false;
        }

        /// <summary>
        /// No per-run state is prepared; m_Comparison is set in each Apply instead.
        /// </summary>
        public void StartExtract()
        {
        }

        public void EndExtract()
        {
        }

        /// <summary>
        /// The rule apply method.
        /// </summary>
        /// <param name="exporting">True to export to the MIWA, False to not export to the MIWA.</param>
        /// <param name="exporters">The MIWAs.</param>
        /// <param name="progressSettings">The progress messages setup.</param>
        /// <param name="batchDocumentCount">The number of documents in the batch.</param>
        /// <param name="batchPageCount">The number of pages in the batch.</param>
        /// <param name="batchSheetCount">The number of sheets in the batch.</param>
        /// <param name="batchExportTime">The date/time of the export for the batch, default export time; this time doesn't change.</param>
        /// <param name="batchPageNumber">The batch page number; this number spans all the batch page document pages.</param>
        /// <param name="document">The CaptureFlow Designer document.</param>
        /// <param name="documentIndexInfo">The document index values.</param>
        /// <param name="documentExportTime">The date/time the document was exported.</param>
        /// <param name="pageNumber">The current page number.</param>
        /// <param name="indexInfo">The document index info for the current page.</param>
        /// <returns>False to skip, True to continue.</returns>
        /// <remarks>
        /// Apply is called for every page.
        /// 
        /// Example:
        /// int index = CustomCharIDs.GetIndex(indexInfo, "Vendor");
        /// System.Collections.Generic.List<string> values = new List<string>(indexInfo[index].Values);
        /// values.Add("N/A");
        /// indexInfo[index].Values = values.ToArray();
        /// </remarks>
        public void Apply(bool exporting,
                        IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel,
                        BrowseMode browseMode, string jobName, string batchName,
                        int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber,
                        ICbDocument document, DateTime documentExportTime, int pageNumber, ref IndexInfo[] indexInfo)
        {
            // A mask with a minimum length of 0 or less is rejected before any line is examined.
            if (0 < AcceptMask.Length && 0 >= AcceptLength)
                throw new Exception("The Accept minimum length must be at least 1.");
            if (0 < RejectMask.Length && 0 >= RejectLength)
                throw new Exception("The Reject minimum length must be at least 1.");

            // Picks the comparison used for words, masks and duplicate checks; with CaseSensitive
            // off "Total" and "TOTAL" count as equal.
            m_Comparison = CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;

            // Both field indexes are looked up by name in the page's index info; target and source
            // may be the same field.
            int indexField = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
            int sourceField = ExtractUtilities.GetIndex(indexInfo, SourceFieldName);

            // values holds the selected source lines, in source order.
            string[] values = FilterMaskOrWords(indexInfo[sourceField].Values);

            List<string> indexFieldValues = new List<string>();
            // Decides whether the target's current values are kept. Same field: kept only when
            // nothing was found and ClearIfBlank is off, so found lines replace the source even
            // with AppendToField set. Different fields: with nothing found, kept when ClearIfBlank
            // is off; with lines found, kept when AppendToField is on.
            if (indexField == sourceField
                ? (!ClearIfBlank && 0 == values.Length)
                : 0 == values.Length ? !ClearIfBlank
                : AppendToField)
                indexFieldValues.AddRange(indexInfo[indexField].Values);

            // Remove duplicates 
            if (DeleteDuplicates)
            {
                // Look for values that already exist.
                foreach (var value in values)
                {
                    // Each found value is compared with the kept values and with found values
                    // already added, so a repeat within the found lines is also dropped; for
                    // example found "A","a" with case-insensitive comparison adds only "A".
                    bool exists = false;
                    foreach (var indexValue in indexFieldValues)
                    {
                        if (0 == string.Compare(indexValue, value, m_Comparison))
                        {
                            exists = true;
                            break;
                        }
                    }
                    // New values go to the end, so existing values keep their order and position.
                    if (!exists)
                        indexFieldValues.Add(value);
                }
                // Delete all the words; they have been moved if they haven't already existed.
                values = new string[] { };
            }

            // When duplicates were removed, values was emptied above and this adds nothing;
            // otherwise every found line is appended, repeats included.
            indexFieldValues.AddRange(values);
            indexInfo[indexField].Values = indexFieldValues.ToArray();
        }

        private string[] FilterMaskOrWords(string[] sourceValues)
        {
            // Collects indexes of hit lines in ascending order; for First and Last it ends up
            // holding at most one index.
            List<int> wordLinesIndex = new List<int>();
            for (int sourceValueIndex = 0; sourceValueIndex < sourceValues.Length; ++sourceValueIndex)
            {
                var sourceValue = sourceValues[sourceValueIndex];
                // The separator list is always passed to the mask tests; the word tests get it
                // only in whole-word mode and get null otherwise, which makes them plain substring
                // searches.
                var wordSeparatorsAll = ExtractUtilities.WordSeparators(sourceValue);
                var wordSeparatorsWhole = WholeWord ? wordSeparatorsAll : null;

                // A line is a hit when it passes the accept mask or an accept word and fails both
                // reject tests. With no accept mask and no accept words, both accept tests return
                // true, so every line not rejected is a hit.
                if (AcceptedMask(sourceValue, wordSeparatorsAll) || AcceptedWords(sourceValue, wordSeparatorsWhole))
                    if (!RejectedMask(sourceValue, wordSeparatorsAll) && !RejectedWords(sourceValue, wordSeparatorsWhole))
                        if (Match.All == MatchType)
                            wordLinesIndex.Add(sourceValueIndex);
                        else
                        {
                            // For First and Last the list is rebuilt on each hit, so Last keeps
                            // only the latest hit and First breaks out after the first.
                            wordLinesIndex = new List<int>();
                            wordLinesIndex.Add(sourceValueIndex);
                            if (Match.First == MatchType)
                                break;
                        }
            }
            // wordLinesIndex contains the lines from sourceValues containing words.

            List<int> linesWithWordsIndex = new List<int>();
            switch (Lines)
            {
                // Hits are returned as they are.
                case LineSelection.First: linesWithWordsIndex = wordLinesIndex; break;

                // Each hit maps to the following line; a hit on the final line yields nothing
                // because its next index fails the range check against 0 and the last index.
                case LineSelection.Second:
                    foreach (int wordLineIndex in wordLinesIndex)
                    {
                        // Hit indexes are distinct, so their successors are distinct too and need
                        // no duplicate check.
                        int secondLineIndex = wordLineIndex + 1;
                        if (Utilities.In(secondLineIndex, 0, sourceValues.Length - 1))
                            linesWithWordsIndex.Add(secondLineIndex);
                    }
                    break;

                // Hits at 2 and 3 in a six-line field give 2, 3, then 3 is skipped and 4 added, so
                // the result is 2, 3, 4 with no repeats.
                case LineSelection.FirstAndSecond:
                    foreach (int wordLineIndex in wordLinesIndex)
                    {
                        if (!linesWithWordsIndex.Contains(wordLineIndex))
                            linesWithWordsIndex.Add(wordLineIndex);
                        int secondLineIndex = wordLineIndex + 1;
                        if (!linesWithWordsIndex.Contains(secondLineIndex)
                            && Utilities.In(secondLineIndex, 0, sourceValues.Length - 1))
                            linesWithWordsIndex.Add(secondLineIndex);
                    }
                    break;

                case LineSelection.CustomList:
                    try
                    {
                        // Each offset is applied relative to every hit; with hits at 5 and 8 and
                        // list 1,3 the candidates are 5, 7, 8, 10, and any outside the range check
                        // is dropped.
                        List<int> lines = NumberList.Evaluate(CustomSelection);
                        foreach (int wordLineIndex in wordLinesIndex)
                        {
                            foreach (int line in lines)
                            {
                                int relativeLineIndex = wordLineIndex + (line - 1);
                                if (!linesWithWordsIndex.Contains(relativeLineIndex)
                                    && Utilities.In(relativeLineIndex, 0, sourceValues.Length - 1))
                                    linesWithWordsIndex.Add(relativeLineIndex);
                            }
                        }
                    }
                    catch (InvalidListException)
                    { // Invalid list, don't add any lines.
                    }
                    // Offsets below 1 or hits processed in turn can add indexes out of order, so
                    // the list is sorted to keep the output in source order.
                    linesWithWordsIndex.Sort();
                    break;
            }

            // Selected indexes are turned back into the source strings.
            List<string> values = new List<string>();
            foreach (var index in linesWithWordsIndex)
                values.Add(sourceValues[index]);
            return values.ToArray();
        }

        private bool AcceptedMask(string value, List<int> wordSeparators)
        {
            // With no accept mask, this returns true only when there are no accept words either,
            // so an empty mask never blocks a line that the word test would judge.
            if (string.IsNullOrEmpty(AcceptMask))
                return 0 == AcceptWords.Length; // Accept mask will be used if there aren't any words.
            // A line shorter than the minimum length cannot hold a match.
            if (value.Length < AcceptLength)
                return false;
            return Contains(value, AcceptMask, AcceptLength, AcceptCustomCharacterMask, wordSeparators);
        }

        private bool RejectedMask(string value, List<int> wordSeparators)
        {
            // With no reject mask, or a line shorter than the reject minimum, the line is never
            // rejected by mask.
            if (value.Length < RejectLength || string.IsNullOrEmpty(RejectMask))
                return false;
            return Contains(value, RejectMask, RejectLength, RejectCustomCharacterMask, wordSeparators);
        }

        /// <summary>
        /// Returns true if the text line contains a masked field.
        /// </summary>
        /// <param name="line">The text line.</param>
        /// <param name="mask">The mask.</param>
        /// <param name="minimumLength">The minimum field length.</param>
        /// <param name="wordSeparators">The word separator positions in the line.</param>
        /// <param name="customCharacterMask">The custom character mask to use.</param>
        /// <returns>True if the line contains the masked field.</returns>
        private bool Contains(string line, string mask, int minimumLength, CustomCharacterMask customCharacterMask, List<int> wordSeparators)
        {
            // The mask is expanded once per call and reused for every start position tried below.
            ExpandedMask expandedMask = new ExpandedMask(mask);
            // Substring mode tries every non-space start from which at least minimumLength
            // characters remain; a start succeeds when the match covers the minimum and some
            // separator lies at or after the match end.
            if (!WholeWord)
            {
                for (int charIndex = 0; charIndex <= line.Length - minimumLength; ++charIndex)
                    if (' ' != line[charIndex])
                    {
                        var matchLength = expandedMask.Validate(line.Substring(charIndex), minimumLength, customCharacterMask, m_Comparison);
                        if (line.Substring(charIndex, matchLength).Length >= minimumLength)
                            foreach (var wordSeparator in wordSeparators)
                                if (wordSeparator >= charIndex + matchLength)
                                    return true;
                    }
            }
            else
            {
                // Whole-word mode tries only separator positions that are inside the line and not
                // a space, and needs the match to end exactly on another separator position.
                for (int wordSeparatorIndex = 0; wordSeparatorIndex < wordSeparators.Count; ++wordSeparatorIndex)
                {
                    int charIndex = wordSeparators[wordSeparatorIndex];
                    if (charIndex < line.Length && ' ' != line[charIndex])
                    {
                        var matchLength = expandedMask.ValidateWholeWord(line.Substring(charIndex), minimumLength, customCharacterMask, m_Comparison);
                        if (line.Substring(charIndex, matchLength).Length >= minimumLength)
                            if (wordSeparators.Contains(charIndex + matchLength))
                            {
                                // Inside an accepted match, a space separator that is not at the
                                // match's last character is allowed only where the expanded mask
                                // itself has a separator at that offset.
                                bool invalidConstantCharacter = false;
                                for (int wordSeparatorsIndex = 0; wordSeparatorsIndex < wordSeparators.Count; ++wordSeparatorsIndex)
                                {
                                    var wordSeparator = wordSeparators[wordSeparatorsIndex];
                                    // Disallow a constant character in the middle of a word, unless it's in the mask.
                                    if (charIndex < wordSeparator && wordSeparator < charIndex + matchLength - 1 
                                        && ' ' == line[wordSeparator] && !expandedMask.IsSeparator(wordSeparator - charIndex))
                                    {
                                        invalidConstantCharacter = true;
                                        break;
                                    }
                                }
                                if (!invalidConstantCharacter)
                                    return true;
                            }
                    }
                }
            }
            // No start position produced an acceptable match.
            return false;
        }

        private bool AcceptedWords(string value, List<int> wordSeparators)
        {
            // With no accept words, the word test passes only when there is no accept mask, so an
            // empty rule accepts every line.
            if (0 == AcceptWords.Length)
                return string.IsNullOrEmpty(AcceptMask); // Words will be used if there isn't an accept mask.
            foreach (var word in AcceptWords)
                if (Contains(value, word, wordSeparators))
                    return true;
            return false;
        }

        private bool RejectedWords(string value, List<int> wordSeparators)
        {
            // Any single reject word found in the line rejects it; with no reject words nothing is
            // rejected.
            foreach (var word in RejectWords)
                if (Contains(value, word, wordSeparators))
                    return true;
            return false;
        }

        /// <summary>
        /// Finds the word with m_Comparison; with null separators the first occurrence is enough,
        /// otherwise the occurrence must both start and end on separator positions.
        /// </summary>
        private bool Contains(string line, string word, List<int> wordSeparators)
        {
            for (int charIndex = 0; charIndex < line.Length; ++charIndex)
            {
                // Each search resumes one character after the previous occurrence, so overlapping
                // occurrences are tried in turn until one sits on separators or none remain.
                charIndex = line.IndexOf(word, charIndex, m_Comparison);
                if (-1 == charIndex)
                    break;
                if (null == wordSeparators)
                    return true;
                else if (wordSeparators.Contains(charIndex) && wordSeparators.Contains(charIndex + word.Length))
                    return true;
            }
            // An empty line, or a word never found on separator boundaries, gives false.
            return false;
        }
    }
}
