/*
 * Holds one configurable rule that overwrites an index field with the result of an expression. The
 * rule can be limited to the first document and gated by a condition on a field. Settings are
 * filled either from a setup dialog or from a versioned binary stream, and Serialize writes them
 * back in the newest layout. During extraction, Apply checks the condition and evaluates Value
 * with the batch or document evaluator, depending on the browse mode. It splits the result into
 * trimmed non-empty lines and replaces the target field's values with them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using VellaRel._3;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Edit.SetFieldValue
{
  /// <summary>
  /// Rule specialized to set index field value.
  /// </summary>
  class
    CRuleEditSetFieldValue : IExtractRule
  {
    #region Construction

    /// <summary>
    /// Sets the defaults for a new rule: enabled, with an empty field name and expression, no
    /// condition and a single evaluation per document. The deserializing constructor copies these
    /// same defaults when reading fails.
    /// </summary>
    internal
      CRuleEditSetFieldValue()
    {
      On = true;
      IndexFieldName = string.Empty;
      Value = string.Empty;
      MultiLine = false;
      OnlyFirstDocument = false;
      Condition = ApplyCondition.None;
      ConditionField = string.Empty;
      ConditionSetup = string.Empty;
      m_Description = string.Empty;
    }

    /// <summary>
    /// Restores settings written by Serialize or by earlier stream layouts; each layout is selected
    /// by the leading version number and read in its fixed field order.
    /// </summary>
    internal
      CRuleEditSetFieldValue
        (
          Deserializer reader
        )
    {
      try
      {
        // These four fields are preset because only some layouts store them; for example, a
        // version 2 stream never touches MultiLine or the condition fields, so they keep these
        // values.
        MultiLine = false;
        Condition = ApplyCondition.None;
        ConditionField = string.Empty;
        ConditionSetup = string.Empty;

        // Versions 0 to 6 are understood; any other number throws, which the catch below turns
        // into a reset to defaults.
        int version = reader.ReadInt32();
        switch (version)
        {
          case 0:
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            Value = reader.ReadString();
            OnlyFirstDocument = false;
            m_Description = string.Empty;
            break;
          case 1:
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            Value = reader.ReadString();
            OnlyFirstDocument = false;
            m_Description = reader.ReadString();
            break;
          case 2:
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            Value = reader.ReadString();
            OnlyFirstDocument = reader.ReadBoolean();
            m_Description = reader.ReadString();
            break;
          case 3:
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            Value = reader.ReadString();
            MultiLine = reader.ReadBoolean();
            OnlyFirstDocument = reader.ReadBoolean();
            // Layouts 3 to 5 store the condition as a position in OldCondition rather than as an
            // ApplyCondition value. A stored 3 therefore maps to 5, GreaterThan, and a stored
            // value outside 0 to 6 throws and triggers the reset. OldCondition is usable here
            // because field initializers run before the constructor body.
            Condition = (ApplyCondition)OldCondition[reader.ReadInt32()];
            m_Description = reader.ReadString();
            break;
          case 4:
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            Value = reader.ReadString();
            MultiLine = reader.ReadBoolean();
            OnlyFirstDocument = reader.ReadBoolean();
            Condition = (ApplyCondition)OldCondition[reader.ReadInt32()];
            ConditionSetup = reader.ReadString();
            m_Description = reader.ReadString();
            break;
          case 5:
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            Value = reader.ReadString();
            MultiLine = reader.ReadBoolean();
            OnlyFirstDocument = reader.ReadBoolean();
            Condition = (ApplyCondition)OldCondition[reader.ReadInt32()];
            ConditionField = reader.ReadString();
            ConditionSetup = reader.ReadString();
            m_Description = reader.ReadString();
            break;
          case 6:
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            Value = reader.ReadString();
            MultiLine = reader.ReadBoolean();
            OnlyFirstDocument = reader.ReadBoolean();
            // From version 6 the integer is the ApplyCondition value itself, matching what
            // Serialize writes.
            Condition = (ApplyCondition)reader.ReadInt32();
            ConditionField = reader.ReadString();
            ConditionSetup = reader.ReadString();
            m_Description = reader.ReadString();
            break;
          default:
            throw new Exception("Deserialization: Unexpected version.");
        }
      }
      catch (Exception)
      {
        // Any failure discards everything read so far and takes every setting from a freshly built
        // default rule, so a half-read stream never yields a partly filled rule.
        CRuleEditSetFieldValue instance = new CRuleEditSetFieldValue();
        On = instance.On;
        IndexFieldName = instance.IndexFieldName;
        Value = instance.Value;
        MultiLine = instance.MultiLine;
        OnlyFirstDocument = instance.OnlyFirstDocument;
        Condition = instance.Condition;
        ConditionField = instance.ConditionField;
        ConditionSetup = instance.ConditionSetup;
        m_Description = instance.Description;
      }
    }
    #endregion

    #region IRule member
    /// <summary>
    /// Rule universal identifier.
    /// </summary>
    public Guid Id
    {
      // Returns the same fixed identifier on every call, independent of the rule's settings.
      get
      {
        return new Guid("E7767A95-52B7-4057-A701-05238A85EA6C");
      }
    }

    /// <summary>
    /// Rule display name.
    /// </summary>
    public
      string
        Name
    {
      get
      {
        return "Set Field Value";
      }
    }

    /// <summary>
    /// Enabled or disabled rule.
    /// </summary>
    public
      bool
        Enabled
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
    /// Rule short description.
    /// </summary>
    public
      string
        Description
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
    /// Display setting details.
    /// </summary>
    /// <returns>description</returns>
    public
      string
        Settings
          (
            BrowseMode browseMode,
            List<string> indexFieldNames
          )
    {
      // Produces text of the form "Field: " followed by a space and the localized expression, e.g.
      // "Amount:  <localized value>" with two spaces.
      string rule = string.Format("{0}: ", IndexFieldName);
      try
      {
        // The menu is updated with the current field names before Localize is called. If either
        // call throws, only the "Field: " prefix is returned.
        EvaluateSetFieldBatchValue.Instance.UpdateMenu(null, null, indexFieldNames);
        rule = rule + " " + EvaluateSetFieldBatchValue.Instance.Localize(Value);
      }
      catch (Exception)
      {
        // ignored
      }
      return rule;
    }
    #endregion

    #region IFormatRule member

    /// <summary>
    /// Serialize setup data to external destination.
    /// </summary>
    /// <param name="writer"></param>
    public
      void
      Serialize
        (
          Serializer writer
        )
    {
      // The written version must match the case in the deserializing constructor that reads the
      // same fields in the same order; adding a field means writing a new version number and
      // adding a matching case.
      writer.Write(6);
      writer.Write(On);
      writer.Write(IndexFieldName);
      writer.Write(Value);
      writer.Write(MultiLine);
      writer.Write(OnlyFirstDocument);
      writer.Write((int)Condition);
      writer.Write(ConditionField);
      writer.Write(ConditionSetup);
      writer.Write(m_Description);
    }

    /// <summary>
    /// Translates condition positions stored by stream versions 3 to 5 into ApplyCondition values;
    /// position i holds the enum value that stored number i stands for.
    /// </summary>
    private readonly int[] OldCondition = new int[] { 0, 1, 2, 5, 6, 7, 8 };
    #endregion

    public override string ToString()
    {
      return Name;
    }

    #region  Configuring rule

    /// <summary>
    /// Set up the rule before running it
    /// </summary>
    /// <returns>True iff attempt to run rule</returns>
    public
      bool
      Setup
        (
          DateTime setupStart,
          IList<IExporter> exporters,
          ProgressSettings progressSettings,
          BrowseMode browseMode,
          string jobName,
          string batchName,
          ICbDocument[] documents,
          int currentDocument,
          int currentPage,
          List<string> indexFieldNames
        )
    {
      // The dialog is given the document at currentDocument and this rule, and it is disposed when
      // the block exits on either result.
      using (CRuleEditSetFieldValueSetupDialog setupDialog = new CRuleEditSetFieldValueSetupDialog(exporters, browseMode, jobName, batchName, documents[currentDocument], indexFieldNames, this))
      {
        // Settings are copied back only when the user confirms; on any other result the rule keeps
        // its previous settings and Setup returns false.
        if (System.Windows.Forms.DialogResult.OK == setupDialog.ShowDialog())
        {
          IndexFieldName = setupDialog.IndexFieldName;
          Value = setupDialog.Value;
          MultiLine = setupDialog.MultiLine;
          OnlyFirstDocument = setupDialog.OnlyFirstDocument;
          Condition = setupDialog.Condition;
          ConditionField = setupDialog.ConditionField;
          ConditionSetup = setupDialog.ConditionSetup;
          Description = setupDialog.Description;
          return true;
        }
      }
      return false;
    }

    public
      void
      StartExtract()
    {
    }

    public
      void
      EndExtract()
    {
    }
    #endregion

    #region Processing rule

    /// <summary>
    /// Run rule extensions.
    /// </summary>
    public
      void
      Apply
        (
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
      // Skip document if rule is about first document only
      if (!OnlyFirstDocument || 1 == document.Number)
      {
        // Retrieve the name of the file the document came from
        string fileName = OriginalFileName(document);

        // Retrieve rule index
        int index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);

        // Without a condition the result stays true and the value is always applied; each case
        // below may turn it off.
        bool result = true;
        // Snapshot of every field's values, joined by newlines and kept in indexInfo order, that
        // is handed to the evaluators; the MultiLine loop overwrites the target field's slot in
        // it.
        List<string> indexFieldValues = indexInfo.Select(idxInfo => idxInfo.AllValues("\n")).ToList();
        switch (Condition)
        {
          // Empty and NotEmpty test the target field named by IndexFieldName, while every
          // comparison case tests ConditionField.
          case ApplyCondition.Empty:
            result = string.IsNullOrEmpty(indexInfo[index].AllValues("\n"));
            break;
          case ApplyCondition.NotEmpty:
            result = !string.IsNullOrEmpty(indexInfo[index].AllValues("\n"));
            break;
          case ApplyCondition.EqualTo:
            // ConditionSetup is evaluated like Value, with line number 1; the batch evaluator also
            // receives batchPageNumber. The text is then compared exactly with ConditionField's
            // values joined by newlines.
            string equal = (BrowseMode.Batch == browseMode)
              ? EvaluateSetFieldBatchValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime, batchPageNumber,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName)
              : EvaluateSetFieldValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName);
            // ConvertToString throws when no ConditionField is chosen; that exception leaves Apply
            // without changing the field.
            result = (ConvertToString(indexInfo) == equal);
            break;
          case ApplyCondition.DifferentThan:
            string different = (BrowseMode.Batch == browseMode)
              ? EvaluateSetFieldBatchValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime, batchPageNumber,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName)
              : EvaluateSetFieldValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName);
            result = (ConvertToString(indexInfo) != different);
            break;
          case ApplyCondition.GreaterThan:
            // The numeric conditions refuse an empty ConditionSetup before evaluating it, whereas
            // EqualTo and DifferentThan accept one.
            if (string.IsNullOrEmpty(ConditionSetup))
            {
              throw new Exception("Condition Setup: Value is not defined.");
            }
            string greater = (BrowseMode.Batch == browseMode)
              ? EvaluateSetFieldBatchValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime, batchPageNumber,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName)
              : EvaluateSetFieldValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName);
            // Compares as doubles using only the first value of ConditionField. For example,
            // values "12" and "15" against a setup that evaluates to "10" give 12 > 10, true; a
            // field with no values counts as 0.
            result = (ConvertToDouble(indexInfo) > ConvertToDouble(greater));
            break;
          case ApplyCondition.GreaterThanOrEqualTo:
            if (string.IsNullOrEmpty(ConditionSetup))
            {
              throw new Exception("Condition Setup: Value is not defined.");
            }
            string greaterThanOrEqual = (BrowseMode.Batch == browseMode)
              ? EvaluateSetFieldBatchValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime, batchPageNumber,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName)
              : EvaluateSetFieldValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName);
            result = (ConvertToDouble(indexInfo) >= ConvertToDouble(greaterThanOrEqual));
            break;
          case ApplyCondition.LessThan:
            if (string.IsNullOrEmpty(ConditionSetup))
            {
              throw new Exception("Condition Setup: Value is not defined.");
            }
            string less = (BrowseMode.Batch == browseMode)
              ? EvaluateSetFieldBatchValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime, batchPageNumber,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName)
              : EvaluateSetFieldValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName);
            result = (ConvertToDouble(indexInfo) < ConvertToDouble(less));
            break;
          case ApplyCondition.LessThanOrEqualTo:
            if (string.IsNullOrEmpty(ConditionSetup))
            {
              throw new Exception("Condition Setup: Value is not defined.");
            }
            string lessThanOrEqualTo = (BrowseMode.Batch == browseMode)
              ? EvaluateSetFieldBatchValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime, batchPageNumber,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName)
              : EvaluateSetFieldValue.Instance.Evaluate(ConditionSetup, 1, jobName, batchName, batchDocumentCount,
                batchPageCount, batchSheetCount, batchExportTime,
                document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName);
            result = (ConvertToDouble(indexInfo) <= ConvertToDouble(lessThanOrEqualTo));
            break;
        }

        // When the condition fails, the target field keeps its existing values.
        if (result)
        {
          // Collect index field new values in list
          List<string> list = new List<string>();
          try
          {
            // In MultiLine mode the expression is evaluated once per existing value of the target
            // field, with a 1-based line number. Two values "a" and "b" give two evaluations,
            // numbered 1 and 2, whose lines are concatenated. A target with no values yields an
            // empty list.
            if (MultiLine)
            {
              // Evaluate for each field sub-value to better support Unnamed, Multiple Values arrays
              for (int lineIndex = 0; lineIndex < indexInfo[index].Values.Length; lineIndex++)
              {
                // The evaluator sees only the current value in the target field's slot, not all of
                // them joined; the slot keeps the last value after the loop.
                indexFieldValues[index] = indexInfo[index].Values[lineIndex];
                // Update lineIndex
                list.AddRange(Lines(((BrowseMode.Batch == browseMode)
                  ? EvaluateSetFieldBatchValue.Instance.Evaluate(Value, lineIndex + 1, jobName, batchName, batchDocumentCount,
                    batchPageCount, batchSheetCount, batchExportTime, batchPageNumber,
                    document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName)
                  : EvaluateSetFieldValue.Instance.Evaluate(Value, lineIndex + 1, jobName, batchName, batchDocumentCount,
                    batchPageCount, batchSheetCount, batchExportTime,
                    document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName))));
              }
            }
            else
            {
              // Update value
              list.AddRange(Lines(((BrowseMode.Batch == browseMode)

                ? EvaluateSetFieldBatchValue.Instance.Evaluate(Value, 1, jobName, batchName, batchDocumentCount,
                  batchPageCount, batchSheetCount, batchExportTime, batchPageNumber,
                  document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName)
                : EvaluateSetFieldValue.Instance.Evaluate(Value, 1, jobName, batchName, batchDocumentCount,
                  batchPageCount, batchSheetCount, batchExportTime,
                  document.Number, document.PageCount, Utilities.DocumentSheetCount(document), indexFieldValues.ToArray(), fileName))));
            }
          }
          catch (Exception)
          {
            // Any evaluation error, including a failure inside Lines, is replaced by this single
            // message, and the field is then left unchanged.
            throw new Exception("Value Setup: Value can't be evaluated.");
          }

          // Update value
          indexInfo[index].Values = list.ToArray();
        }
      }
    }

    /// <summary>
    /// Find original file name.
    /// </summary>
    /// <param name="document">document</param>
    /// <returns>original file name</returns>
    private static string OriginalFileName(ICbDocument document)
    {
      // Yields an empty string when the document has no pages, when page 1 is not an IPageEx, or
      // when the property is missing or null.
      string fileName = string.Empty;                                                             // Start with empty string
      if (0 < document.PageCount)
      {
        if (document.GetPage(1) is IPageEx page)
        {
          // TryGetValue may leave fileName null when it fails, so both outcomes are normalised to
          // an empty string.
          if (!page.Properties.TryGetValue("InputFileName", out fileName) || (null == fileName))  // Retrieve the name of the file the document came from
          {
            fileName = string.Empty;
          }
        }
      }
      return fileName;
    }

    private string ConvertToString(IndexInfo[] indexInfo)
    {
      // Both converters require a chosen ConditionField and look it up by name with the same
      // helper that Apply uses for the target field.
      if (string.IsNullOrEmpty(ConditionField))
      {
        throw new Exception("Condition Setup: No Index field selected.");
      }
      int index = ExtractUtilities.GetIndex(indexInfo, ConditionField);
      // Returns all values joined by newlines; for example, "x" and "y" give "x\ny", which EqualTo
      // only matches if the evaluated setup gives that exact text.
      return indexInfo[index].AllValues("\n");
    }

    private double ConvertToDouble(IndexInfo[] indexInfo)
    {
      if (string.IsNullOrEmpty(ConditionField))
      {
        throw new Exception("Condition Setup: No Index field selected.");
      }
      int index = ExtractUtilities.GetIndex(indexInfo, ConditionField);
      try
      {
        // An empty value list counts as 0. Otherwise only Values[0] is parsed, and any parse
        // failure is reported with the field's name.
        return (0 == indexInfo[index].Values.Length) ? 0 : ConvertToDouble(indexInfo[index].Values[0]); // if no value, it is zero
      }
      catch (Exception)
      {
        throw new Exception(string.Format("Condition Setup: Index field '{0}': Invalid value.", ConditionField));
      }
    }

    private double ConvertToDouble(string operand)
    {
      try
      {
        return string.IsNullOrEmpty(operand) ? 0 : Convert.ToDouble(operand);
      }
      catch (Exception)
      {
        throw new Exception("Condition Setup: Value: Invalid value.");
      }
    }

    /// <summary>
    /// Split text into lines and filter out empty ones.
    /// </summary>
    /// <param name="value">text</param>
    /// <returns>lines</returns>
    private static IEnumerable<string> Lines(string value)
    {
      List<string> interpretation = new List<string>();
      if (!string.IsNullOrEmpty(value))
      {
        // Splits only on '\n', and Trim removes a trailing '\r', so "  x \r\n\n y" becomes the two
        // lines "x" and "y". Blank lines are dropped, so an expression that yields only whitespace
        // empties the field.
        interpretation.AddRange(value.Split(new char[]{ '\n' }).Select(line => line.Trim()).Where(trimmedLine => !string.IsNullOrEmpty(trimmedLine)));
      }
      return interpretation;
    }
    #endregion

    #region Members

  /// <summary>
  /// The numeric value of each member is what Serialize stores and what OldCondition maps to, so
  /// reordering or inserting members would change the meaning of saved rules.
  /// </summary>
  internal enum
    ApplyCondition
  {
    None,                   // Under NO conditions. This must be first, do not change order of enumeration
    Empty,                  // Only index field is empty.
    NotEmpty,               // Only index field is not empty
    EqualTo,                // Index field == Value
    DifferentThan,          // Index field != Value
    GreaterThan,            // Index field > Value
    GreaterThanOrEqualTo,   // Index field >= Value
    LessThan,               // Index field < Value
    LessThanOrEqualTo,      // Index field <= Value
  }

    /// <summary>
    /// Backing value for Enabled; it is serialized first after the version number.
    /// </summary>
    internal
      bool
        On;

    /// <summary>
    /// Name of the index field that Apply overwrites and that Empty and NotEmpty test.
    /// </summary>
    internal
      string
        IndexFieldName;

    /// <summary>
    /// Expression handed to the evaluators; its result, split into lines, becomes the field's new
    /// values.
    /// </summary>
    internal
      string
        Value;

    /// <summary>
    /// When true, Apply evaluates Value once per existing value of the target field instead of once
    /// per document.
    /// </summary>
    internal
      bool
        MultiLine;

    /// <summary>
    /// When true, only the document whose Number is 1 is processed.
    /// </summary>
    internal
      bool
        OnlyFirstDocument;

    internal
      ApplyCondition
        Condition;

    /// <summary>
    /// Field whose values the comparison conditions read.
    /// </summary>
    internal
      string
        ConditionField;

    /// <summary>
    /// Expression evaluated to give the right-hand side of the comparison conditions.
    /// </summary>
    internal
      string
        ConditionSetup;

    /// <summary>
    /// Backing value for Description; it is serialized last.
    /// </summary>
    internal string m_Description = string.Empty;
    /// <summary>
    /// Rule setup time mark
    /// </summary>
    internal DateTime m_SetupStart = DateTime.Now;

    #endregion
  }
}
