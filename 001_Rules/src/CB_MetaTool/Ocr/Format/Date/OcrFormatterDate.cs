/*
 * Reformats a recognised date string by parsing it with a configurable source format and rewriting
 * it with an output format, both evaluated by the VellaRel date evaluators. The settings are
 * edited in a setup dialog and stored as a version number followed by three strings, which the
 * reader constructor reads back in the same order. Any failure while reading or formatting falls
 * back quietly, to empty settings or to the unchanged input.
 */
using System;

namespace CB_MetaTool.Ocr.Format.Date
	{
  public class OcrFormatterDate : IOcrFormatter
    {
    private String SourceFormat;
    private String OutputFormat;
    private String Example;

    // Constructors

    public OcrFormatterDate()
      {
      SourceFormat = string.Empty;
      OutputFormat = string.Empty;
      Example = string.Empty;
      }


    /// <summary>
    /// Expects the layout Serialize writes: an Int32 version of 0, then the source format, output
    /// format and example. An unexpected version or any read error is caught, and all three
    /// settings are taken from a fresh default instance, so they end up empty and the constructor
    /// itself does not throw.
    /// </summary>
    public OcrFormatterDate(CB_MetaToolLib_3._3.Deserializer reader)
      {
      try
        {
        Int32 Version = reader.ReadInt32();

        if (Version == 0)
          {
          SourceFormat = reader.ReadString();
          OutputFormat = reader.ReadString();
          Example = reader.ReadString();
          }
        else
          {
          throw new Exception("Deserialization: Unexpected version.");
          }
        }
      catch (Exception)
        {
        OcrFormatterDate defaultFormatter = new OcrFormatterDate();

        SourceFormat = defaultFormatter.SourceFormat;
        OutputFormat = defaultFormatter.OutputFormat;
        Example = defaultFormatter.Example;
        }
      }
    

    // Members

    public Guid Id
      {
      // This GUID is written ahead of the formatter's data and matched by
      // TocrSettings.DeserializeOcrFormat, so changing it stops saved settings from loading.
      get { return new Guid("{A3FFC3B6-5803-44cc-8400-588EBEFA3732}"); }
      }


    public string Name
      {
      get { return "Date"; }
      }


    public string Settings()
      {
      return Name;
      }


    public void Serialize(CB_MetaToolLib_3._3.Serializer writer)
      {
      writer.Write(0);
      writer.Write(SourceFormat);
      writer.Write(OutputFormat);
      writer.Write(Example);
      }


    public override string ToString()
      {
      return Name;
      }


    public bool HasSetup()
      {
      return true;
      }


    public bool Setup()
      {
      using (OcrFormatterDateSetupDialog setupDialog = new OcrFormatterDateSetupDialog())
        {
        setupDialog.SourceFormat = SourceFormat;
        setupDialog.OutputFormat = OutputFormat;
        setupDialog.Example = Example;

        // The dialog's values are copied back only when it closes with OK; on cancel the formatter
        // keeps its previous settings and Setup returns false.
        if (System.Windows.Forms.DialogResult.OK == setupDialog.ShowDialog())
          {
          SourceFormat = setupDialog.SourceFormat;
          OutputFormat = setupDialog.OutputFormat;
          Example = setupDialog.Example;
          return true;
          }
        }
      return false;
      }


    public string Apply(string value, bool useDefault)
      {
      try
        {
        // if we cannot format the date, go ahead and return the value so the user does not
        // see some dumb error.  The validation output can point out what is wrong with the
        // format string.
        String formattedDate = Format(value, SourceFormat, OutputFormat);
        // A null or empty result counts as a failure, just like an exception, and the input value
        // is returned unchanged.
        if (false == string.IsNullOrEmpty(formattedDate))
          {
          value = formattedDate;
          }
        }
      catch (Exception)
        {
        }
      return value;
      }


    internal static string Format(string value, string sourceFormat, string outputFormat)
      {
      Int32 x;
      DateTime date = VellaRel._3.EvaluateDateInputFormat.Instance.Evaluate(sourceFormat, value, out x);
      return VellaRel._3.EvaluateDateOutputFormat.Instance.Evaluate(outputFormat, date);
      }
    }
  }
