using System;

namespace CB_MetaTool.Ocr.Format.None
	{
  /// <summary>
  /// Pass-through formatter. Apply returns the input as is, there is no setup, and nothing is
  /// written after its Id.
  /// </summary>
  public class OcrFormatterNone : IOcrFormatter
    {
    // Constructors

    public OcrFormatterNone()
      {
      }


    /// <summary>
    /// Reads nothing, because Serialize writes nothing. Reading here would consume bytes belonging
    /// to the next record.
    /// </summary>
    public OcrFormatterNone(CB_MetaToolLib_3._3.Deserializer reader)
      {
      }
    

    // Members

    public Guid Id
      {
      // DeserializeOcrFormat matches saved data to this type by this Id.
      get { return new Guid("{E0EEBCB4-B855-49b7-B734-904D3655C926}"); }
      }


    public string Name
      {
      get { return "None"; }
      }


    public string Settings()
      {
      return Name;
      }


    public void Serialize(CB_MetaToolLib_3._3.Serializer writer)
      {
      }


    public override string ToString()
      {
      return Name;
      }


    public bool HasSetup()
      {
      return false;
      }


    public bool Setup()
      {
      return false;
      }


    public string Apply(string value, bool useDefault)
      {
      return value;
      }
    }
  }
