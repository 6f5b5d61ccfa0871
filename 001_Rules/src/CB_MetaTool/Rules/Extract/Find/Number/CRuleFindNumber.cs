/*
 * Extracts numbers from the values of one index field and writes them into another index field as
 * a configurable extract rule. Apply looks up both fields and passes the source values to
 * FindNumber. FindNumber builds regular expressions for each decimal separator and number shape,
 * repeatedly takes the earliest, longest match in each value, converts it with Decimal, and
 * filters or picks results by range and match type. Settings come from the default constructor,
 * the deserializing constructor or the Setup dialog, and Serialize writes them in the order the
 * version 1 reader expects.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Kofax.Eclipse.Base;
using System.Globalization;

namespace CB_MetaTool.Rules.Extract.Find.Number {
  class CRuleFindNumber : CB_MetaToolLib_3._3.IExtractRule {
    #region Members
    internal bool On;
    internal string IndexFieldName;
    internal string SourceFieldName;
    internal bool WholeWord;
    /// <summary>
    /// Each entry is placed as the first character of a pattern key and escaped with one backslash,
    /// so entries are expected to be single characters such as "." or ",".
    /// </summary>
    internal string[] DecimalSeparator;
    /// <summary>
    /// A value of zero or less makes the decimal part optional or absent; see the pattern building
    /// in FindNumber.
    /// </summary>
    internal int MinimumDecimals;
    internal int MaximumDecimals;
    /// <summary>
    /// When false, MinimumValue and MaximumValue are ignored.
    /// </summary>
    internal bool Range;
    internal decimal MinimumValue;
    internal decimal MaximumValue;
    /// <summary>
    /// Selects which in-range numbers are kept; inside this class the name shadows the regex Match
    /// type.
    /// </summary>
    internal enum Match : int { All, Highest, Lowest, First, Last, HighestOrLowest };
    internal Match MatchType;
    #endregion Members

    #region IRule Methods
    /// <summary>
    /// A new Guid is built on each call, but always with the same value.
    /// </summary>
    public Guid Id { get { return new Guid ("{ACE0B9A0-043C-464f-B3F2-4A8AC3BCD424}"); } }
    public string Name { get { return "Find number"; } }
    public bool Enabled { get { return On; } set { On = value; } }
    internal string m_Description = string.Empty;
    public string Description { get { return m_Description; } set { m_Description = value; } }
    /// <summary>
    /// Both parameters are unused; the summary shows only the target and source field names.
    /// </summary>
    public string Settings (CB_MetaToolLib_3._3.BrowseMode browseMode, List<string> indexFieldNames) {
      return string.Format ("{0} - {1}:", IndexFieldName, SourceFieldName);
    }
    #endregion IRule Methods

    /// <summary>
    /// Defaults follow the current culture, so with "." and two decimal digits, numbers like 12.50
    /// are found.
    /// </summary>
    internal CRuleFindNumber () {
      this.On = true;
      this.IndexFieldName = string.Empty;
      this.SourceFieldName = string.Empty;
      this.WholeWord = true;
      this.DecimalSeparator = new string[] { CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator };
      this.MinimumDecimals = this.MaximumDecimals = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
      this.Range = false;
      this.MinimumValue = 0;
      this.MaximumValue = 10000;
      this.MatchType = Match.All;
      m_Description = string.Empty;
    }

    /// <summary>
    /// Version 0 stored one decimal count used as both minimum and maximum, while version 1 stores
    /// them separately. Any read failure or unknown version leaves the rule with the same values as
    /// the parameterless constructor.
    /// </summary>
    internal CRuleFindNumber (CB_MetaToolLib_3._3.Deserializer reader) {
      try {
        int version = reader.ReadInt32 ();
        switch (version) {
        case 0:
          this.On = reader.ReadBoolean ();
          this.IndexFieldName = reader.ReadString ();
          this.SourceFieldName = reader.ReadString ();
          this.WholeWord = reader.ReadBoolean ();
          this.DecimalSeparator = reader.ReadArrayString ();
          this.MinimumDecimals = this.MaximumDecimals = reader.ReadInt32 ();
          this.Range = reader.ReadBoolean ();
          this.MinimumValue = reader.ReadDecimal ();
          this.MaximumValue = reader.ReadDecimal ();
          this.MatchType = (Match)reader.ReadInt32 ();
          m_Description = reader.ReadString ();
          break;
        case 1:
          this.On = reader.ReadBoolean ();
          this.IndexFieldName = reader.ReadString ();
          this.SourceFieldName = reader.ReadString ();
          this.WholeWord = reader.ReadBoolean ();
          this.DecimalSeparator = reader.ReadArrayString ();
          this.MinimumDecimals = reader.ReadInt32 ();
          this.MaximumDecimals = reader.ReadInt32 ();
          this.Range = reader.ReadBoolean ();
          this.MinimumValue = reader.ReadDecimal ();
          this.MaximumValue = reader.ReadDecimal ();
          this.MatchType = (Match)reader.ReadInt32 ();
          m_Description = reader.ReadString ();
          break;
        default:
          throw new Exception ("Deserialization: Unexpected version.");
        }
      } catch (Exception) {
        CRuleFindNumber Defaults = new CRuleFindNumber ();
        this.On = Defaults.On;
        this.IndexFieldName = Defaults.IndexFieldName;
        this.SourceFieldName = Defaults.SourceFieldName;
        this.WholeWord = Defaults.WholeWord;
        this.DecimalSeparator = Defaults.DecimalSeparator;
        this.MinimumDecimals = Defaults.MinimumDecimals;
        this.MaximumDecimals = Defaults.MaximumDecimals;
        this.Range = Defaults.Range;
        this.MinimumValue = Defaults.MinimumValue;
        this.MaximumValue = Defaults.MaximumValue;
        this.MatchType = Defaults.MatchType;
        m_Description = Defaults.Description;
      }
    }

    /// <summary>
    /// Always writes version 1, and the field order must match case 1 of the deserializing
    /// constructor.
    /// </summary>
    public void Serialize (CB_MetaToolLib_3._3.Serializer writer) {
      writer.Write (1);
      writer.Write (this.On);
      writer.Write (this.IndexFieldName);
      writer.Write (this.SourceFieldName);
      writer.Write (this.WholeWord);
      writer.Write (this.DecimalSeparator);
      writer.Write (this.MinimumDecimals);
      writer.Write (this.MaximumDecimals);
      writer.Write (this.Range);
      writer.Write (this.MinimumValue);
      writer.Write (this.MaximumValue);
      writer.Write ((int)this.MatchType);
      writer.Write (m_Description);
    }

    public override string ToString () { return Name; }

    /// <summary>
    /// Copies the dialog's values only when the user confirms with OK and returns whether they did;
    /// Enabled is not taken from the dialog.
    /// </summary>
    public bool Setup (
      DateTime setupStart,
      IList<IExporter> exporters,
      GALRANIA.Common.ProgressSettings progressSettings,
      CB_MetaToolLib_3._3.BrowseMode browseMode,
      string jobName,
      string batchName,
      CB_MetaToolLib_3._3.ICbDocument[] documents,
      int currentDocument,
      int currentPage,
      List<string> indexFieldNames) {
      using (CRuleFindNumberSetupDialog dialog = new CRuleFindNumberSetupDialog (exporters, documents, indexFieldNames, this)) {
        if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog ()) {
          this.IndexFieldName = dialog.IndexFieldName;
          this.SourceFieldName = dialog.SourceFieldName;
          this.WholeWord = dialog.WholeWord;
          this.DecimalSeparator = dialog.DecimalSeparator;
          this.MinimumDecimals = dialog.MinimumDecimals;
          this.MaximumDecimals = dialog.MaximumDecimals;
          this.Range = dialog.Range;
          this.MinimumValue = dialog.MinimumValue;
          this.MaximumValue = dialog.MaximumValue;
          this.MatchType = dialog.MatchType;
          this.Description = dialog.Description;
          return true;
        }
      }
      return false;
    }

    public void StartExtract () { }

    public void EndExtract () { }

    /// <summary>
    /// Replaces the target field's values with the numbers found in the source field's values; both
    /// names may refer to the same field.
    /// </summary>
    public void Apply (
      bool exporting,
      IList<IExporter> exporters,
      GALRANIA.Common.ProgressSettings progressSettings,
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
      ref CB_MetaToolLib_3._3.IndexInfo[] indexInfo) {
      int index = ExtractUtilities.GetIndex (indexInfo, this.IndexFieldName);
      int sourceIndex = ExtractUtilities.GetIndex (indexInfo, this.SourceFieldName);

      indexInfo[index].Values = FindNumber (indexInfo[sourceIndex].Values);
    }

    private string[] FindNumber (string[] sourceValues) {
      List<string> retvalues = new List<string> ();
      decimal? compareValue = null;
      // With WholeWord, each pattern requires whitespace on both sides, which is why each value is
      // padded with spaces below and matches are trimmed.
      string left = (this.WholeWord ? "\\s" : string.Empty);
      List<string> expressions = new List<string> ();
      foreach (string sep in this.DecimalSeparator) {
        // Builds the decimal part: with ".", min 2 and max 2 give "\.\d{2,2}", min 0 and max 2
        // give an optional "(\.\d{0,2})?", and zero for both gives no decimal part.
        string postExpression = string.Format ((0 < this.MinimumDecimals ? (0 < this.MaximumDecimals ? "\\{0}\\d{{{1},{2}}}" : "\\{0}\\d{{{1},}}") : (0 < this.MaximumDecimals ? "(\\{0}\\d{{{1},{2}}})?" : "")), sep, this.MinimumDecimals, this.MaximumDecimals);
        List<string> others = new List<string> (new string[] { ".", ",", "'" });
        others.Remove (sep);
        // Two shapes per separator: plain digits, and digits in groups of three split by one of
        // the other two characters, so with "." the second also accepts "1,234" or "1'234".
        foreach (string preExpression in new string[] { "[-+]?\\d+", string.Format ("[-+]?(\\d{{1,3}}([\\{0}]\\d{{3}})*)", string.Join ("\\", others.ToArray ())) }) {
          // The separator is prefixed as a key, so the loop below strips it with Substring(1) and
          // recovers it with Substring(0, 1); duplicate patterns are skipped.
          string expression = sep + left + preExpression + postExpression + left;
          if (!expressions.Contains (expression)) { expressions.Add (expression); }
        }
      }

      foreach (string value in sourceValues) {
        string findValue = " " + value + " ";
        while (true) {
          System.Text.RegularExpressions.Match match = null;
          string separator = string.Empty;
          // Every pattern is tried on the rest of the value; the earliest match wins, and on an
          // equal start the longer one, so "1,234.5" beats "1" found by plain digits.
          foreach (string expression in expressions) {
            System.Text.RegularExpressions.Match m = Regex.Match (findValue, expression.Substring (1));
            if (m.Success) {
              if (match == null || (match.Index > m.Index || (match.Index == m.Index && match.Value.Length < m.Value.Length))) {
                match = m;
                separator = expression.Substring (0, 1);
              }
            }
          }
          // No pattern matches the rest of this value, so move on to the next source value.
          if (match == null) { break; }

          string remaining = findValue.Substring (match.Index);
          decimal dvalue = Decimal (match.Value, separator);
          string trimValue = match.Value.Trim ();

          // A number outside the range is skipped but still consumed, so the search continues
          // after it.
          if (!this.Range || GALRANIA.Common.Utilities.In (dvalue, this.MinimumValue, this.MaximumValue)) {
            switch (this.MatchType) {
            case Match.All:
              retvalues.Add (trimValue);
              break;
            // Returns on the first in-range number across all source values, ignoring the rest.
            case Match.First:
              retvalues = new List<string> ();
              retvalues.Add (trimValue);
              return retvalues.ToArray ();
            // Each later in-range number replaces the kept one, so the last one found across all
            // values remains.
            case Match.Last:
              retvalues = new List<string> ();
              retvalues.Add (trimValue);
              break;
            // compareValue is shared across all source values, and on ties the earlier number is
            // kept.
            case Match.Highest:
              if (!compareValue.HasValue || compareValue < dvalue) {
                retvalues = new List<string> ();
                retvalues.Add (trimValue);
                compareValue = dvalue;
              }
              break;
            case Match.Lowest:
              if (!compareValue.HasValue || dvalue < compareValue) {
                retvalues = new List<string> ();
                retvalues.Add (trimValue);
                compareValue = dvalue;
              }
              break;
            // Keeps the number with the largest absolute value; on equal magnitude a negative
            // replaces a positive, so 5 then -5 yields -5, while -5 then 5 stays -5.
            case Match.HighestOrLowest:
              if (!compareValue.HasValue || Math.Abs (compareValue.Value) < Math.Abs (dvalue) || (Math.Abs (compareValue.Value) == Math.Abs (dvalue) && dvalue < 0)) {
                retvalues = new List<string> ();
                retvalues.Add (trimValue);
                compareValue = dvalue;
              }
              break;
            }
          }

          // get the remaining part for the next search.
          findValue = remaining.Substring (match.Value.Length - (this.WholeWord ? 1 : 0));
        }
      }

      // Empty when no number was found, which clears the target field.
      return retvalues.ToArray ();
    }

    /// <summary>
    /// The parts before and after the first separator keep only digits and minus signs and are
    /// joined with "." for invariant parsing; " 1,234.56 " with "." becomes 1234.56, and "1'234"
    /// without a separator becomes 1234.
    /// </summary>
    private static decimal Decimal (string value, string separator) {
      int pos = value.IndexOf (separator);
      if (-1 == pos) {
        value = Regex.Replace (value, "[^-0-9]", "");
      } else {
        value = Regex.Replace (value.Substring (0, pos), "[^-0-9]", "")
          + CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator
          + Regex.Replace (value.Substring (pos + 1), "[^-0-9]", "");
      }
      return Convert.ToDecimal (value, CultureInfo.InvariantCulture);
    }
  }
}
