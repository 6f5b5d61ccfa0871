/*
 * Rewrites the values of one index field by applying an ordered list of search/replacement pairs,
 * and can limit the rewrite to lines chosen by accept/reject masks and words. Both sides of each
 * pair are formulas that are evaluated for every document, and for every line when needed. The two
 * constructors build default settings or read them from versioned data; Serialize writes the
 * latest layout, and Setup fills the fields from a dialog. Apply picks between a line-by-line pass
 * and a single pass over the joined text. Line selection goes through FilterMaskOrWords, which
 * sets the comparison mode that the private Contains helpers then read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Kofax.Eclipse.Base;
using GALRANIA.Common;
using CB_MetaTool.Rules.Extract.Find.LineMask;

namespace CB_MetaTool.Rules.Extract.Edit.ReplaceText {

  //---------------------------------------------------------------------------
  //
  //  CRuleEditReplaceText
  //
  //---------------------------------------------------------------------------
  class CRuleEditReplaceText : CB_MetaToolLib_3._3.IExtractRule {

    internal bool On;
    internal string IndexFieldName;
    internal TextBy[] TextBy;
    /// <summary>
    /// Cached result of ByUsesLineNumber(TextBy). It must be recomputed whenever TextBy changes, as
    /// the deserializing constructor and Setup do, because Apply uses it to choose the per-line
    /// path.
    /// </summary>
    private bool m_ByUsesLineNumber;
    internal bool WholeWord;
    internal bool CaseSensitive;
    internal string m_Description = string.Empty;

    internal bool ToSelectedLines;
    internal SelectLines SelectLines;

    /// <summary>
    /// Comparison mode read by both Contains helpers. It is assigned only at the start of
    /// FilterMaskOrWords, so it follows CaseSensitive as of the latest selection pass.
    /// </summary>
    private StringComparison m_Comparison;


    //-------------------------------------------------------------------------
    //
    //  IRule
    //
    //-------------------------------------------------------------------------
    public Guid Id {
      // Returns a new Guid object on each call, but always with the same value, so the value
      // identifies the rule type.
      get { return new Guid("B7FFE6DD-AEE3-4672-BDBB-30F2507675AC"); }
    }

    public string Name {
      get { return "Replace text"; }
    }

    public bool Enabled {
      get { return On; }
      set { On = value; }
    }

    public string Description {
      get { return m_Description; }
      set { m_Description = value; }
    }

    //-------------------------------------------------------------------------
    //
    //  IFormatRule
    //
    //-------------------------------------------------------------------------
    public string Settings(CB_MetaToolLib_3._3.BrowseMode browseMode, List<string> indexFieldNames) {
      // Builds a summary such as "Field: [a, b], [c, d]" from the localized pairs. c0 is a single
      // space before the first pair and ", " after it. With no pairs the result is just "Field:".
      string s  = string.Format("{0}:", IndexFieldName);
      string c0 = " ";
      foreach (TextBy textBy in TextBy) {
        // Called once per pair, before that pair is localized. With an empty TextBy it is never
        // called.
        VellaRel._3.EvaluateSetFieldValue.Instance.UpdateMenu(null, null, indexFieldNames);
        string text = string.Format("[{0}, {1}]",
          VellaRel._3.EvaluateSetFieldValue.Instance.Localize(textBy.Text),
          VellaRel._3.EvaluateSetFieldValue.Instance.Localize(textBy.By));
        s += string.Format("{0}{1}", c0, text);
        c0 = ", ";
      }
      return s;
    }

    //-------------------------------------------------------------------------
    //
    //  Init
    //
    //-------------------------------------------------------------------------
    internal CRuleEditReplaceText() {

      // These defaults are also what the deserializing constructor falls back to when reading
      // fails.
      On = true;
      IndexFieldName = string.Empty;
      TextBy = new TextBy[0];
      m_ByUsesLineNumber = false;
      WholeWord = false;
      CaseSensitive = false;
      ToSelectedLines = false;
      SelectLines = new SelectLines();
      m_Description = string.Empty;
    }

    //-------------------------------------------------------------------------
    //
    //  Deserialize
    //
    //-------------------------------------------------------------------------
    internal CRuleEditReplaceText(CB_MetaToolLib_3._3.Deserializer reader) {

      try {
        // Must equal the version number that Serialize writes first.
        const int TargetVersion = 4;

        // Set before the switch because versions 0 to 3 do not store a line selection, so those
        // records keep it switched off.
        ToSelectedLines = false;
        SelectLines = new SelectLines();

        // Each later version stores more fields in the same leading order. Fields that a version
        // lacks get the fixed values set in its case.
        int version = reader.ReadInt32();

        switch (version) {
          case 0: {
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            TextBy = new TextBy[reader.ReadInt32()];
            for (int i = 0; i < TextBy.Length; i++) {
              TextBy[i] = new TextBy(reader);
            }
            // Version 0 has no whole-word or case flags, so both are taken as true.
            WholeWord = true;
            CaseSensitive = true;
            m_Description = string.Empty;
            break;
          }
          case 1: {
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            TextBy = new TextBy[reader.ReadInt32()];
            for (int i = 0; i < TextBy.Length; i++) {
              TextBy[i] = new TextBy(reader);
            }
            // Version 1 adds WholeWord. CaseSensitive is still forced to true.
            WholeWord = reader.ReadBoolean();
            CaseSensitive = true;
            m_Description = string.Empty;
            break;
          }
          case 2: {
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            TextBy = new TextBy[reader.ReadInt32()];
            for (int i = 0; i < TextBy.Length; i++) {
              TextBy[i] = new TextBy(reader);
            }
            WholeWord = reader.ReadBoolean();
            CaseSensitive = true;
            // Version 2 adds the description after the pairs and the WholeWord flag.
            m_Description = reader.ReadString();
            break;
          }
          case 3: {
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            TextBy = new TextBy[reader.ReadInt32()];
            for (int i = 0; i < TextBy.Length; i++) {
              TextBy[i] = new TextBy(reader);
            }
            WholeWord = reader.ReadBoolean();
            // Version 3 adds CaseSensitive before the description.
            CaseSensitive = reader.ReadBoolean();
            m_Description = reader.ReadString();
            break;
          }
          case TargetVersion: {
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            TextBy = new TextBy[reader.ReadInt32()];
            for (int i = 0; i < TextBy.Length; i++) {
              TextBy[i] = new TextBy(reader);
            }
            WholeWord = reader.ReadBoolean();
            CaseSensitive = reader.ReadBoolean();
            // Version 4 places the selection flag and settings between the flags and the
            // description. This order must match Serialize exactly.
            ToSelectedLines = reader.ReadBoolean();
            SelectLines = new SelectLines(reader);
            m_Description = reader.ReadString();
            break;
          }
          default: {
            // Unknown versions land in the catch below like any other read failure.
            throw new Exception("Deserialization: Unexpected version.");
          }
        }
      }
      catch (Exception) {
        // Any failure replaces every field with the defaults of a fresh instance. A partly read
        // record therefore never leaves a mix of read and default values.
        CRuleEditReplaceText dummy = new CRuleEditReplaceText();
        On = dummy.On;
        IndexFieldName = dummy.IndexFieldName;
        TextBy = dummy.TextBy;
        WholeWord = dummy.WholeWord;
        CaseSensitive = dummy.CaseSensitive;
        m_Description = dummy.Description;
        ToSelectedLines = dummy.ToSelectedLines;
        SelectLines = dummy.SelectLines;
      }
      // Runs after the try/catch, so it covers both read and default pairs. An empty pair list
      // gives false.
      m_ByUsesLineNumber = ByUsesLineNumber(TextBy);
    }

    //-------------------------------------------------------------------------
    //
    //  ByUsesLineNumber
    //
    //-------------------------------------------------------------------------
    private static bool ByUsesLineNumber(TextBy[] textBy) {

      // Null entries are skipped. The scan stops at the first tag in a By formula that equals
      // "<LineNumber>" or begins with "<LineNumberWithZero", so any variant with that prefix
      // counts. An empty array gives false.
      foreach (TextBy item in textBy) {
        if (item != null) {
          string[] tags = VellaRel._3.EvaluateSetFieldValue.Instance.Tags(item.By);
          foreach (string tag in tags) {
            if ("<LineNumber>" == tag || tag.StartsWith("<LineNumberWithZero")) {
              return true;
            }
          }
        }
      }
      return false;
    }

    //-------------------------------------------------------------------------
    //
    //  Serialize
    //
    //-------------------------------------------------------------------------
    public void Serialize(CB_MetaToolLib_3._3.Serializer writer) {
      // Always writes version 4, followed by the fields in the order that the TargetVersion case
      // reads them.
      writer.Write(4);
      writer.Write(On);
      writer.Write(IndexFieldName);
      writer.Write(TextBy.Length);
      for (int i = 0; i < TextBy.Length; i++) {
        TextBy[i].Serialize(writer);
      }
      writer.Write(WholeWord);
      writer.Write(CaseSensitive);
      writer.Write(ToSelectedLines);
      SelectLines.Serialize(writer);
      writer.Write(m_Description);
    }

    //-------------------------------------------------------------------------
    //
    //  ToString
    //
    //-------------------------------------------------------------------------
    public override string ToString() {
      // Returns the fixed rule name.
      return Name;
    }


    //-------------------------------------------------------------------------
    //
    //  Setup
    //
    //-------------------------------------------------------------------------
    public bool Setup(
      DateTime setupStart,
      IList<IExporter> exporters,
      ProgressSettings progressSettings,
      CB_MetaToolLib_3._3.BrowseMode browseMode,
      string jobName,
      string batchName,
      CB_MetaToolLib_3._3.ICbDocument[] documents,
      int currentDocument,
      int currentPage,
      List<string> indexFieldNames)
    {

      // The dialog receives this rule so it can start from the current settings. Only an OK result
      // copies values back; any other result returns false and leaves the rule as it was. Enabled
      // is not touched.
      using (CRuleEditReplaceTextSetupDialog setupDialog = new CRuleEditReplaceTextSetupDialog(exporters, documents, indexFieldNames, this)) {
        if (DialogResult.OK == setupDialog.ShowDialog()) {
          IndexFieldName = setupDialog.IndexFieldName;
          TextBy = setupDialog.TextBy;
          // Recomputed right after TextBy is replaced, so Apply chooses its path from the new
          // pairs.
          m_ByUsesLineNumber = ByUsesLineNumber(TextBy);
          WholeWord = setupDialog.WholeWord;
          CaseSensitive = setupDialog.CaseSensitive;
          ToSelectedLines = setupDialog.ToSelectedLines;
          SelectLines = setupDialog.SelectLines;
          Description = setupDialog.Description;
          return true;
        }
      }
      return false;
    }

    //-------------------------------------------------------------------------
    //
    //  StartExtract
    //
    //-------------------------------------------------------------------------
    public void StartExtract() {
    }

    //-------------------------------------------------------------------------
    //
    //  EndExtract
    //
    //-------------------------------------------------------------------------
    public void EndExtract() {
    }

    //-------------------------------------------------------------------------
    //
    //  Apply
    //
    //-------------------------------------------------------------------------
    public void Apply(
     bool exporting,
     IList<IExporter> exporters,
     ProgressSettings progressSettings,
     string progressLevel,
     CB_MetaToolLib_3._3.BrowseMode browseMode,
     string jobName,
     string batchName,
     int batchDocumentCount,
     int batchPageCount,
     int batchSheetCount,
     DateTime batchExportTime,
     int batchPageNumber,
     CB_MetaToolLib_3._3.ICbDocument document,
     DateTime documentExportTime,
     int pageNumber,
     ref CB_MetaToolLib_3._3.IndexInfo[] indexInfo)
    {

      // Local to Apply and used only by Replace. The selection helpers use m_Comparison instead.
      StringComparison comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

      int index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);

      List<string> indexFieldValues = new List<string>();
      List<string> replacedValues = new List<string>();
      List<int> mask = new List<int>();

      // A snapshot of every field, each joined with "\n" and taken before this rule changes
      // anything. Formulas therefore see the values from before the rewrite.
      foreach (CB_MetaToolLib_3._3.IndexInfo indInfo in indexInfo) {
        indexFieldValues.Add(indInfo.AllValues("\n"));
      }

      //-------------------
      // To selected lines
      //
      if (ToSelectedLines) {
        // mask holds zero-based indexes of the selected lines.
        mask = FilterMaskOrWords(indexInfo[index].Values);
      }

      // Read once per document and shared by every formula evaluation below.
      string originalFileName = OriginalFileName(document);

      // The per-line path is needed when a replacement uses the line number, because each line
      // must be evaluated with its own number, or when only selected lines may change.
      if (m_ByUsesLineNumber || ToSelectedLines) {

        int lineNumber = 0;

        foreach (string s in indexInfo[index].Values) {

          // lineNumber is one-based while mask is zero-based. The third line therefore has
          // lineNumber 3 and is looked up as mask index 2.
          lineNumber++;

          //------------------
          // Lines not selected
          //
          if (ToSelectedLines && !mask.Contains(lineNumber-1)) {
            // Unselected lines are kept exactly as they were, untrimmed and even when empty.
            replacedValues.Add(s);
            continue;
          }

          string s2 = s;
          foreach (TextBy textBy in TextBy) {
            // Both sides are evaluated again for every pair on every line, with the current line
            // number.
            string aText = Evaluate(textBy.Text, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, document.Number, document.PageCount, GALRANIA.Common.Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), originalFileName);
            string aBy = Evaluate(textBy.By, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, document.Number, document.PageCount, GALRANIA.Common.Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), originalFileName);
            // An empty search text does not replace anything. It only fills a line whose original
            // value s is empty, for example turning "" into "N/A" for the pair ("", "N/A").
            // Because s is checked and not s2, changes made by earlier pairs do not affect this
            // test.
            if (string.IsNullOrEmpty(aText)) {
              if (string.IsNullOrEmpty(s)) {
                s2 = aBy;
              }
            }
            else {
              // Pairs are applied in order, each to the output of the previous one, so a later
              // pair can match text that an earlier pair produced.
              s2 = ExtractUtilities.Replace(s2, aText, aBy, WholeWord, comparison);
            }
          }
          // Changed lines are trimmed, and any that end up empty are dropped, so the field can
          // lose values.
          string trimmed = s2.Trim();
          if (!string.IsNullOrEmpty(trimmed)) {
            replacedValues.Add(trimmed);
          }
        }

        indexInfo[index].Values = replacedValues.ToArray();
      }
      else {
        // Without line numbers or a selection, the whole field is rewritten as one text. Formulas
        // get line number 1.
        string joinedLines = string.Join("\n", indexInfo[index].Values);
        foreach (TextBy textBy in TextBy) {
          string aText = Evaluate(textBy.Text, 1, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, document.Number, document.PageCount, GALRANIA.Common.Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), originalFileName);
          string aBy = Evaluate(textBy.By, 1, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, document.Number, document.PageCount, GALRANIA.Common.Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), originalFileName);
          // Here an empty search text only fills the field when the whole joined text is empty.
          if (string.IsNullOrEmpty(aText)) {
            if (string.IsNullOrEmpty(joinedLines)) {
              joinedLines = aBy;
            }
          }
          else {
            joinedLines = ExtractUtilities.Replace(joinedLines, aText, aBy, WholeWord, comparison);
          }
        }
        // The result is trimmed, split back into lines, and each line is trimmed, with empty lines
        // dropped. For example, [" x ", "", "y"] with no matches becomes ["x", "y"].
        joinedLines = joinedLines.Trim();
        if (!string.IsNullOrEmpty(joinedLines)) {
          string[] lines = joinedLines.Split(new char[] { '\n' });
          foreach (string line in lines) {
            string s2 = line.Trim();
            if (!string.IsNullOrEmpty(s2)) {
              replacedValues.Add(s2);
            }
          }
        }
        indexInfo[index].Values = replacedValues.ToArray();
      }
    }

    //-------------------------------------------------------------------------
    //
    //  OriginalFileName
    //
    //-------------------------------------------------------------------------
    private static string OriginalFileName(CB_MetaToolLib_3._3.ICbDocument document) {

      string originalFileName = string.Empty;

      // Gives an empty string when the document has no pages, when the page returned by GetPage(1)
      // is not an IPageEx, or when its "InputFileName" property is missing or null.
      if (0 < document.PageCount) {
        IPage page = document.GetPage(1);
        IPageEx pageEx = page as IPageEx;
        if (pageEx != null) {
          if (!pageEx.Properties.TryGetValue("InputFileName", out originalFileName) || (null == originalFileName)) {
            originalFileName = string.Empty;
          }
        }
      }
      return originalFileName;
    }

    //-------------------------------------------------------------------------
    //
    //  FilterMaskOrWords
    //
    //-------------------------------------------------------------------------
    private List<int> FilterMaskOrWords(string[] sourceValues) {

      // Must be set here, before the mask and word helpers below read it.
      m_Comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

      List<int> mask = new List<int>();

      for (int i = 0; i < sourceValues.Length; i++) {
        string line = sourceValues[i];
        // Separators are computed once per line. The mask checks always get them, but the word
        // checks get them only when WholeWord is set; null there means a plain substring match.
        List<int> lineSeparators = ExtractUtilities.WordSeparators(line);
        List<int> wordSeparators = WholeWord ? lineSeparators : null;
        // A line is a hit when it is accepted by its mask or by its words and rejected by neither.
        if (AcceptedMask(line, lineSeparators) || AcceptedWords(line, wordSeparators)) {
          if (!RejectedMask(line, lineSeparators) && !RejectedWords(line, wordSeparators)) {
            // Match.All collects every hit. Any other match type resets the list on each hit, so
            // only the latest hit remains; Match.First stops at the first one.
            if (CRuleFindLineMask.Match.All == SelectLines.MatchType) {
              mask.Add(i);
            }
            else {
              mask = new List<int>();
              mask.Add(i);
              if (CRuleFindLineMask.Match.First == SelectLines.MatchType) {
                break;
              }
            }
          }
        }
      }

      List<int> result = new List<int>();

      // Turns hits into line indexes. A Lines value not handled by these cases leaves the result
      // empty.
      switch (SelectLines.Lines) {
        case CRuleFindLineMask.LineSelection.First:
          result = mask;
          break;
        // Takes the line after each hit. With 5 lines and hits [1, 4], the candidates are 2 and 5;
        // 5 falls outside 0..4, so the result is [2].
        case CRuleFindLineMask.LineSelection.Second:
          foreach (int m in mask) {
            int candidate = m+1;
            if (GALRANIA.Common.Utilities.In(candidate, 0, sourceValues.Length-1)) {
              result.Add(candidate);
            }
          }
          break;
        // Takes each hit and the line after it, without duplicates. Hits [1, 2] give [1, 2, 3].
        case CRuleFindLineMask.LineSelection.FirstAndSecond:
          foreach (int m in mask) {
            if (!result.Contains(m)) {
              result.Add(m);
            }
            int candidate = m + 1;
            if (!result.Contains(candidate) && GALRANIA.Common.Utilities.In(candidate, 0, sourceValues.Length - 1)) {
              result.Add(candidate);
            }
          }
          break;
        // Custom numbers are one-based offsets from each hit: 1 is the hit itself and 2 the next
        // line. A hit at 3 with the list [1, 3] gives 3 and 5, and out-of-range lines are dropped.
        case CRuleFindLineMask.LineSelection.CustomList: {
            try {
              List<int> custom = NumberList.Evaluate(SelectLines.CustomSelection);
              foreach (int m in mask) {
                foreach (int c in custom) {
                  int candidate = m + c - 1;
                  if (!result.Contains(candidate) && GALRANIA.Common.Utilities.In(candidate, 0, sourceValues.Length - 1)) {
                    result.Add(candidate);
                  }
                }
              }
            }
            catch (InvalidListException) {
            }
            // An InvalidListException keeps whatever was added before it was thrown. The result is
            // sorted in either case.
            result.Sort();
            break;
          }
      }

      return result;
    }

    //-------------------------------------------------------------------------
    //
    //  AcceptedMask
    //
    //-------------------------------------------------------------------------
    private bool AcceptedMask(string value, List<int> wordSeparators) {

      // With no accept mask, this returns true only if there are no accept words either. When
      // neither is configured, every line passes, and AcceptedWords mirrors this rule.
      if (string.IsNullOrEmpty(SelectLines.AcceptMask)) {
        return 0 == SelectLines.AcceptWords.Length;
      }

      // A line shorter than the minimum length cannot match the mask.
      if (value.Length < SelectLines.AcceptLength) {
        return false;
      }

      return Contains(value, SelectLines.AcceptMask, SelectLines.AcceptLength, SelectLines.AcceptCustomCharacterMask, wordSeparators);
    }

    //-------------------------------------------------------------------------
    //
    //  RejectedMask
    //
    //-------------------------------------------------------------------------
    private bool RejectedMask(string value, List<int> wordSeparators) {

      // With no reject mask, or a line shorter than its minimum length, nothing is rejected by
      // mask.
      if (value.Length < SelectLines.RejectLength || string.IsNullOrEmpty(SelectLines.RejectMask)) {
        return false;
      }

      return Contains(value, SelectLines.RejectMask, SelectLines.RejectLength, SelectLines.RejectCustomCharacterMask, wordSeparators);
    }

    //-------------------------------------------------------------------------
    //
    //  Contains
    //
    //-------------------------------------------------------------------------
    private bool Contains(string line, string mask, int minimumLength, VellaRel._3.CustomCharacterMask customCharacterMask, List<int> wordSeparators) {

      VellaRel._3.ExpandedMask expandedMask = new VellaRel._3.ExpandedMask(mask);

      // Substring mode tries each start position that leaves at least minimumLength characters and
      // skips starts on a space. The number Validate returns is used as the match length. A match
      // counts when it is at least minimumLength long and some separator lies at or after its end.
      if (!WholeWord) {
        for (int start = 0; start <= line.Length - minimumLength; start++) {
          if (' ' != line[start]) {
            int match = expandedMask.Validate(line.Substring(start), minimumLength, customCharacterMask, m_Comparison);
            if (line.Substring(start, match).Length >= minimumLength) {
              foreach (int sep in wordSeparators) {
                if (sep >= start + match) {
                  return true;
                }
              }
            }
          }
        }
      }
      else {
        // Whole-word mode only tries starts at separator positions, and the match must end exactly
        // on a separator. wordSeparators must not be null here, and FilterMaskOrWords always
        // passes the line separators for mask checks.
        for (int i = 0; i < wordSeparators.Count; i++) {
          int start = wordSeparators[i];
          if (start < line.Length && ' ' != line[start]) {
            int match = expandedMask.ValidateWholeWord(line.Substring(start), minimumLength, customCharacterMask, m_Comparison);
            if (line.Substring(start, match).Length >= minimumLength) {
              if (wordSeparators.Contains(start + match)) {
                bool found = true;
                for (int j = i + 1; j < wordSeparators.Count; j++) {
                  int sep2 = wordSeparators[j];
                  // A later space separator inside the match, before its last character, voids the
                  // match unless the mask treats that offset as a separator.
                  if (start < sep2 && sep2 < start + match - 1 && ' ' == line[sep2] && !expandedMask.IsSeparator(sep2- start)) {
                    found = false;
                    break;
                  }
                }
                if (found) {
                  return true;
                }
              }
            }
          }
        }
      }
      return false;
    }

    //-------------------------------------------------------------------------
    //
    //  AcceptedWords
    //
    //-------------------------------------------------------------------------
    private bool AcceptedWords(string value, List<int> wordSeparators) {

      // With no accept words, this accepts only when no accept mask is set either, so a mask-only
      // setup is decided by the mask.
      if (0 == SelectLines.AcceptWords.Length) {
        return string.IsNullOrEmpty(SelectLines.AcceptMask);
      }

      foreach (string word in SelectLines.AcceptWords) {
        if (Contains(value, word, wordSeparators)) {
          return true;
        }
      }
      return false;
    }

    //-------------------------------------------------------------------------
    //
    //  RejectedWords
    //
    //-------------------------------------------------------------------------
    private bool RejectedWords(string value, List<int> wordSeparators) {

      // Any reject word found rejects the line. An empty list rejects nothing.
      foreach (string word in SelectLines.RejectWords) {
        if (Contains(value, word, wordSeparators)) {
          return true;
        }
      }
      return false;
    }

    //-------------------------------------------------------------------------
    //
    //  Contains
    //
    //-------------------------------------------------------------------------
    private bool Contains(string line, string word, List<int> wordSeparators) {

      for (int start = 0; start < line.Length; start++) {
        // The search resumes one position past the previous occurrence, because the loop's
        // increment follows this assignment.
        start = line.IndexOf(word, start, m_Comparison);
        if (-1 == start) {
          break;
        }
        // With null separators (WholeWord off), any occurrence counts.
        if (null == wordSeparators) {
          return true;
        }
        // In whole-word mode, an occurrence counts only if it both starts and ends on a separator.
        // Otherwise the search moves on to later occurrences.
        if (wordSeparators.Contains(start) && wordSeparators.Contains(start + word.Length)) {
          return true;
        }
      }
      return false;
    }

    //-------------------------------------------------------------------------
    //
    //  Evaluate
    //
    //-------------------------------------------------------------------------
    private static string Evaluate(
      string formula,
      int lineNumber,
      string jobName,
      string batchName,
      int batchDocumentCount,
      int batchPageCount,
      int batchSheetCount,
      DateTime batchExportTime,
      int documentNumber,
      int documentPageCount,
      int documentSheetCount,
      string[] indexFieldValues,
      string originalFileName) {

      // Any exception from the evaluator yields an empty string. In Apply, an empty search text
      // then only fills empty values, and an empty replacement substitutes matches with empty
      // text.
      string result = string.Empty;

      try {
        result = VellaRel._3.EvaluateSetFieldValue.Instance.Evaluate(
          formula, lineNumber, jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime, documentNumber, documentPageCount, documentSheetCount, indexFieldValues, originalFileName);
      }
      catch (Exception) {
      }
      return result;
    }
  }
}
