using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using VellaRel._3;
using CB_MetaTool.Rules.Extract;

namespace CB_MetaTool.Rules.Format.Date
{
  #region Public interface
  /// <summary>
  /// Format date rule.
  /// </summary>
  internal class CRuleFormatDate : IExtractRule, IFormatRule
  {
    #region Public properties
    /// <summary>
    /// Get the rule identifier.
    /// </summary>
    public Guid Id
    {
      // A new Guid is built on each call, but it always has the same value, so the rule's identity
      // stays stable across calls.
      get { return new Guid("2EF83DCC-AA70-4c41-803E-6AB791AF6F97"); }
    }

    /// <summary>
    /// Get the rule name.
    /// </summary>
    public string Name
    {
      get { return "Format date"; }
    }

    /// <summary>
    /// Is this rule enabled?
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
    /// Description of rule.
    /// </summary>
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
    /// Return a setup message.
    /// </summary>
    /// <param name="browseMode">Browse mode for rules (index fields are known or not known).</param>
    /// <param name="indexFieldNames">Index field names.</param>
    /// <returns>Summary of the rule's settings.</returns>
    public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
    {
      // Each part is localized in its own try, so if one fails the other can still be shown. If
      // both fail, the result is just the field name and a colon.
      string result = string.Format("{0}:", IndexFieldName);

      try
      {
        // The menu is updated with the current index field names before Localize is called on the
        // stored format.
        EvaluateDateInputFormat.Instance.UpdateMenu(null, null, indexFieldNames);
        result = result + " " + EvaluateDateInputFormat.Instance.Localize(SourceFormat);
      }
      catch (Exception)
      {
      }

      try
      {
        EvaluateDateOutputFormat.Instance.UpdateMenu(null, null, indexFieldNames);
        result = result + " to " + EvaluateDateOutputFormat.Instance.Localize(OutputFormat);
      }
      catch (Exception)
      {
      }

      return result;
    }
    #endregion

    #region Private data
    internal bool On;
    internal string IndexFieldName;
    internal string SourceFormat;
    internal string OutputFormat;
    internal string Example;

    internal string m_Description = string.Empty;
    #endregion

    #region Constructors
    /// <summary>
    /// Create a rule instance.
    /// </summary>
    internal CRuleFormatDate()
    {
      // Initialize variables.
      On = true;
      IndexFieldName = string.Empty;
      SourceFormat = string.Empty;
      OutputFormat = string.Empty;
      Example = string.Empty;
      m_Description = string.Empty;
    }

    /// <summary>
    /// Create a rule instance from deserialization.
    /// </summary>
    internal CRuleFormatDate(CB_MetaToolLib_3._3.Deserializer reader)
    {
      try
      {
        int version = reader.ReadInt32();
        // Versions 0 and 1 predate the description, which stays empty for them. Only version 2
        // reads it.
        switch (version)
        {
          case 0:
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            // Version 0 stored an extra string after the index field name. It is read and
            // discarded so the later fields stay aligned with the stream.
            reader.ReadString();
            SourceFormat = reader.ReadString();
            OutputFormat = reader.ReadString();
            Example = reader.ReadString();
            m_Description = string.Empty;
            break;

          case 1:
            // Deserialize data.
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            SourceFormat = reader.ReadString();
            OutputFormat = reader.ReadString();
            Example = reader.ReadString();
            m_Description = string.Empty;
            break;

          case 2:
            // Deserialize data.
            On = reader.ReadBoolean();
            IndexFieldName = reader.ReadString();
            SourceFormat = reader.ReadString();
            OutputFormat = reader.ReadString();
            Example = reader.ReadString();
            m_Description = reader.ReadString();
            break;

          default:
            throw new Exception("Deserialization: Unexpected version.");
        }
      }
      catch (Exception)
      {
        // On an unknown version or any read failure, every field falls back to the defaults of the
        // parameterless constructor: enabled, with empty strings elsewhere.
        CRuleFormatDate rule = new CRuleFormatDate();
        On = rule.On;
        IndexFieldName = rule.IndexFieldName;
        SourceFormat = rule.SourceFormat;
        OutputFormat = rule.OutputFormat;
        Example = rule.Example;
        // A freshly constructed rule has an empty description, so this always resets it to empty.
        m_Description = rule.Description;
      }
    }

    /// <summary>
    /// Serialize data of rule.
    /// </summary>
    public void Serialize(CB_MetaToolLib_3._3.Serializer writer)
    {
      // The field order written here must match case 2 of the deserializing constructor. Changing
      // the layout needs a new version number and a matching case there, or older data will no
      // longer load.
      writer.Write(2); // Version number.
      writer.Write(On);
      writer.Write(IndexFieldName);
      writer.Write(SourceFormat);
      writer.Write(OutputFormat);
      writer.Write(Example);
      writer.Write(m_Description);
    }
    #endregion

    #region To support lists
    /// <summary>
    /// Override ToString.
    /// </summary>
    public override string ToString()
    {
      return Name;
    }
    #endregion
    #region Setup
    /// <summary>
    /// Interactive setup.
    /// </summary>
    /// <param name="setupStart">Start time of setup session.</param>
    /// <param name="exporters">Exporters about to export the batch.</param>
    /// <param name="progressSettings">Progress dialog size and position.</param>
    /// <param name="jobName">Name of job about to be exported.</param>
    /// <param name="browseMode">Index field names are known or not known.</param>
    /// <param name="batchName">Name of batch about to be exported.</param>
    /// <param name="documents">Documents about to be exported.</param>
    /// <param name="currentDocument">Index of the current document.</param>
    /// <param name="currentPage">Index of the current page.</param>
    /// <param name="indexFieldNames">List of index field names.</param>
    /// <returns>False if the user presses Cancel.</returns>
    public bool Setup(System.DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents,
      int currentDocument, int currentPage, List<string> indexFieldNames)
    {
      // Instantiate dialog.
      using (CRuleFormatDateSetupDialog setupDialog = new CRuleFormatDateSetupDialog(exporters, documents, indexFieldNames, this))
      {
        // Show dialog.
        if (DialogResult.OK == setupDialog.ShowDialog())
        {
          // Extract data from dialog.
          IndexFieldName = setupDialog.IndexFieldName;
          // The enabled state is not taken from the dialog, so setup leaves Enabled as it was.
          SourceFormat = setupDialog.SourceFormat;
          OutputFormat = setupDialog.OutputFormat;
          Example = setupDialog.Example;
          Description = setupDialog.Description;

          // Keep data.
          return true;
        }
        else
        {
          // No change.
          return false;
        }
      }
    }
    #endregion
    #region Extraction
    /// <summary>
    /// Optional steps to take before extraction.
    /// </summary>
    public void StartExtract()
    {
    }

    /// <summary>
    /// Optional steps to take after extraction.
    /// </summary>
    public void EndExtract()
    {
    }

    /// <summary>
    /// Rule executor.
    /// </summary>
    /// <param name="exporting">Are we exporting to one of the configured exporters?</param>
    /// <param name="exporters">List of exporters.</param>
    /// <param name="progressSettings">Progress dialog settings.</param>
    /// <param name="progressLevel">MetaTool batch progress level.</param>
    /// <param name="browseMode">Index field names are known or not known.</param>
    /// <param name="jobName">Name of job associated with batch.</param>
    /// <param name="batchName">Name of batch.</param>
    /// <param name="batchDocumentCount">Number of documents in batch.</param>
    /// <param name="batchPageCount">Number of pages in batch.</param>
    /// <param name="batchSheetCount">Number of sheets in batch.</param>
    /// <param name="batchExportTime">The time recorded when the entire export session started.</param>
    /// <param name="batchPageNumber">Current page number counted from the start of the batch.</param>
    /// <param name="document">Current document.</param>
    /// <param name="documentExportTime">The time recorded when export of the document to MetaTool started.</param>
    /// <param name="pageNumber">Current page number.</param>
    /// <param name="indexInfo">Information about extracted values.</param>
    public void Apply(bool exporting, IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel, BrowseMode browseMode, string jobName, string batchName,
      int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber, ICbDocument document, DateTime documentExportTime, int pageNumber,
      ref IndexInfo[] indexInfo)
    {
      // Find values of indexed field this rule is going to change.
      int index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);

      // Convert all values of index field.
      List<string> output = new List<string>();
      // Values that throw or convert to null or empty are dropped rather than kept unchanged. The
      // field can therefore end up with fewer values than it started with, or with none.
      foreach (string value in indexInfo[index].Values)
      {
        try
        {
          string convertedValue = Format(value, SourceFormat, OutputFormat);
          if (!string.IsNullOrEmpty(convertedValue))
          {
            output.Add(convertedValue);
          }
        }
        catch (Exception)
        {
          // Couldn't change format of this value - its format is unexpected.
        }
      }
      // The field's values are replaced as a whole, so they keep only the successfully converted
      // ones in their original order.
      indexInfo[index].Values = output.ToArray();
    }
    #endregion

    #region Private support functions
    /// <summary>
    /// Format a date value.
    /// </summary>
    /// <param name="value">Date value.</param>
    /// <param name="sourceFormat">Source format.</param>
    /// <param name="outputFormat">Output format.</param>
    /// <returns>Formatted value.</returns>
    internal static string Format(string value, string sourceFormat, string outputFormat)
    {
      int position;
      // The parsed position is not used. An exception from either evaluation reaches the caller,
      // and Apply then drops that value.
      DateTime date = EvaluateDateInputFormat.Instance.Evaluate(sourceFormat, value, out position);
      return EvaluateDateOutputFormat.Instance.Evaluate(outputFormat, date);
    }
    #endregion
  }
  #endregion
}
