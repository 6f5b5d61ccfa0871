/*
 * Holds OCR recognition and post-processing options, a TextBy list and an output formatter, and
 * converts them to and from a versioned binary stream. The default constructor sets baseline
 * values. The reading constructor picks a field layout by the stored version, gives fields that a
 * layout lacks fixed values, and on any failure falls back to the defaults through Copy. Serialize
 * always writes the newest layout, version 7. The formatter is stored as its GUID followed by its
 * own data, and DeserializeOcrFormat maps that GUID to the Amount, Date or None formatter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CB_MetaTool.Ocr.Format;

namespace CB_MetaTool.Ocr
	{
  // this class exists just for serialization.
  // be sure to maintain the serialized variables names so that
  // old job files can be read into the new settings in case they
  // are ever loaded
  internal class TocrSettings
    {
    /// <summary>
    /// Baseline settings for new instances, and also the fallback when deserialization fails.
    /// AvoidCharSet starts as 256 zero entries, TextBy starts empty and the formatter is the
    /// pass-through one, so Serialize can run on a fresh instance without null checks.
    /// </summary>
    internal TocrSettings()
      {
      Brightness = 75;
      DropOut = ColorDropOut.None;
      HorizontalThickness = 0;
      VerticalThickness = 0;
      AvoidCharSet = new Int16[256];
      Rotate = true;
      OrientationType = Orientation.Auto;
      SpeedType = Speed.Slow;
      InvertPage = false;
      Deskew = true;
      RemoveNoise = true;
      RemoveLines = true;
      RemoveShading = true;
      InvertZones = true;
      SectionPage = true;
      MergeBreakChars = true;
      RejectRubbish = true;
      RejectPoor = true;
      OcrB = false;
      LexType = Lex.On;
      Confidence = 0;
      FontSize = false;
      FontSizeMinimum = 8;
      FontSizeMaximum = 14;
      FontMatching = Matching.Line;
      RemoveSpacesBefore = false;
      RemoveSpacesBetween = false;
      RemoveSpacesAfter = false;
      DetectLongSpaces = false;
      // The default long-space length depends on whether the current region uses the metric
      // system, read from RegionInfo.CurrentRegion at construction time, so different machines can
      // produce different defaults.
      if (RegionInfo.CurrentRegion.IsMetric)
        {
        LongSpaceLength = 0.50f;
        }
      else
        {
        LongSpaceLength = 0.508f;
        }
      LongSpaceSymbol = " → ";
      Replace = false;
      WholeWord = false;
      CaseSensitive = false;
      TextBy = new Rules.Extract.TextBy[0];

      // none
      OcrFormatter = new Format.None.OcrFormatterNone();
      }

    /// <summary>
    /// Overwrites every field with the values from settings. AvoidCharSet is cloned, so the two
    /// instances do not share that array. TextBy and OcrFormatter are assigned by reference, so a
    /// formatter changed through Setup on one instance is also seen by the other. The reading
    /// constructor calls this with a new default instance to reset itself after a failure.
    /// </summary>
    public void Copy(TocrSettings settings)
      {
      Brightness = settings.Brightness;
      DropOut = settings.DropOut;
      HorizontalThickness = settings.HorizontalThickness;
      VerticalThickness = settings.VerticalThickness;
      AvoidCharSet = (Int16[])settings.AvoidCharSet.Clone();
      Rotate = settings.Rotate;
      OrientationType = settings.OrientationType;
      SpeedType = settings.SpeedType;
      InvertPage = settings.InvertPage;
      Deskew = settings.Deskew;
      RemoveNoise = settings.RemoveNoise;
      RemoveLines = settings.RemoveLines;
      RemoveShading = settings.RemoveShading;
      InvertZones = settings.InvertZones;
      SectionPage = settings.SectionPage;
      MergeBreakChars = settings.MergeBreakChars;
      RejectRubbish = settings.RejectRubbish;
      RejectPoor = settings.RejectPoor;
      OcrB = settings.OcrB;
      LexType = settings.LexType;
      Confidence = settings.Confidence;
      FontSize = settings.FontSize;
      FontSizeMinimum = settings.FontSizeMinimum;
      FontSizeMaximum = settings.FontSizeMaximum;
      FontMatching = settings.FontMatching;
      RemoveSpacesBefore = settings.RemoveSpacesBefore;
      RemoveSpacesBetween = settings.RemoveSpacesBetween;
      RemoveSpacesAfter = settings.RemoveSpacesAfter;
      DetectLongSpaces = settings.DetectLongSpaces;
      LongSpaceLength = settings.LongSpaceLength;
      LongSpaceSymbol = settings.LongSpaceSymbol;
      Replace = settings.Replace;
      WholeWord = settings.WholeWord;
      CaseSensitive = settings.CaseSensitive;
      TextBy = settings.TextBy;

      // none
      OcrFormatter = settings.OcrFormatter;
      }

    /// <summary>
    /// These enums are written and read as Int32, so their member order is part of the stored
    /// format, and inserting or reordering members changes what saved values mean. Reading casts
    /// the stored integer without a range check, so an out-of-range value becomes an undefined enum
    /// value rather than an error.
    /// </summary>
    internal enum ColorDropOut
      {
      None,
      Red,
      Green,
      Blue
      }

    /// <summary>
    /// The explicit values pin each orientation to the integer stored in the stream.
    /// </summary>
    internal enum Orientation
      {
      Auto = 0,
      Rotate90 = 1,
      Rotate180 = 2,
      Rotate270 = 3
      }


    internal enum Speed
      {
      Slow,
      Medium,
      Fast,
      Express
      }


    internal enum Lex
      {
      Auto,
      On,
      Off
      }


    internal enum Matching
      {
      Line,
      Word,
      Character
      }



    /// <summary>
    /// Reads an Int32 layout version, then exactly the fields that layout contains. Fields a layout
    /// lacks are set to fixed values instead of being read. Any exception, including an unknown
    /// version, ends in the catch, which resets every field to the defaults.
    /// </summary>
    internal TocrSettings(CB_MetaToolLib_3._3.Deserializer reader)
      {
      try
        {
        // The long-space settings are stored only in version 7, so they get their defaults before
        // the switch, and every other version keeps those defaults.
        DetectLongSpaces = false;
        if (RegionInfo.CurrentRegion.IsMetric)
          {
          LongSpaceLength = 0.50f;
          }
        else
          {
          LongSpaceLength = 0.508f;
          }
        LongSpaceSymbol = " → ";

        Int32 Version = reader.ReadInt32();

        switch (Version)
          {
          // 3.0.1.0 through 3.0.1.4
          case 0:
            Brightness = reader.ReadInt32();
            DropOut = (ColorDropOut)reader.ReadInt32();
            // The line thickness values are stored only from version 6 on; older layouts get 0.
            HorizontalThickness = 0;
            VerticalThickness = 0;
            // The avoid-character list keeps whatever length the stream holds; it is not padded to
            // the 256 entries that the default constructor creates.
            AvoidCharSet = reader.ReadListInt16().ToArray();
            Rotate = reader.ReadBoolean();
            OrientationType = (Orientation)reader.ReadInt32();
            SpeedType = (Speed)reader.ReadInt32();
            InvertPage = reader.ReadBoolean();
            Deskew = reader.ReadBoolean();
            RemoveNoise = reader.ReadBoolean();
            RemoveLines = reader.ReadBoolean();
            RemoveShading = reader.ReadBoolean();
            InvertZones = reader.ReadBoolean();
            SectionPage = reader.ReadBoolean();
            MergeBreakChars = reader.ReadBoolean();
            RejectRubbish = reader.ReadBoolean();
            RejectPoor = reader.ReadBoolean();
            OcrB = reader.ReadBoolean();
            LexType = (Lex)reader.ReadInt32();
            Confidence = reader.ReadInt32();
            FontSize = reader.ReadBoolean();
            FontSizeMinimum = reader.ReadInt32();
            FontSizeMaximum = reader.ReadInt32();
            FontMatching = Matching.Line;
            RemoveSpacesBefore = false;
            RemoveSpacesBetween = false;
            RemoveSpacesAfter = false;
            Replace = false;
            WholeWord = false;
            // Layouts before version 4 store no case flag and force CaseSensitive to true, whereas
            // the default constructor sets it to false.
            CaseSensitive = true;
            TextBy = new Rules.Extract.TextBy[0];
            // Formatters are stored only from version 5 on; older layouts get the pass-through
            // formatter.
            OcrFormatter = new Format.None.OcrFormatterNone();
            break;

          // 3.0.1.5 through 3.0.1.53
          case 1:
            Brightness = reader.ReadInt32();
            DropOut = (ColorDropOut)reader.ReadInt32();
            HorizontalThickness = 0;
            VerticalThickness = 0;
            AvoidCharSet = reader.ReadListInt16().ToArray();
            Rotate = reader.ReadBoolean();
            OrientationType = (Orientation)reader.ReadInt32();
            SpeedType = (Speed)reader.ReadInt32();
            InvertPage = reader.ReadBoolean();
            Deskew = reader.ReadBoolean();
            RemoveNoise = reader.ReadBoolean();
            RemoveLines = reader.ReadBoolean();
            RemoveShading = reader.ReadBoolean();
            InvertZones = reader.ReadBoolean();
            SectionPage = reader.ReadBoolean();
            MergeBreakChars = reader.ReadBoolean();
            RejectRubbish = reader.ReadBoolean();
            RejectPoor = reader.ReadBoolean();
            OcrB = reader.ReadBoolean();
            LexType = (Lex)reader.ReadInt32();
            Confidence = reader.ReadInt32();
            FontSize = reader.ReadBoolean();
            FontSizeMinimum = reader.ReadInt32();
            FontSizeMaximum = reader.ReadInt32();
            FontMatching = Matching.Line;
            RemoveSpacesBefore = false;
            RemoveSpacesBetween = false;
            RemoveSpacesAfter = false;
            // Version 1 adds Replace, WholeWord and the TextBy list. The list is stored as an
            // Int32 count followed by that many TextBy records, each read by its own constructor.
            Replace = reader.ReadBoolean();
            WholeWord = reader.ReadBoolean();
            CaseSensitive = true;
            // A negative count makes the array allocation throw, which sends the whole read to the
            // catch and restores the defaults.
            TextBy = new Rules.Extract.TextBy[reader.ReadInt32()];
            for (int index = 0; index < TextBy.Length; ++index)
              {
              TextBy[index] = new Rules.Extract.TextBy(reader);
              }
            OcrFormatter = new Format.None.OcrFormatterNone();
            break;

          // 3.0.1.54 through 3.0.1.55
          case 2:
            Brightness = reader.ReadInt32();
            DropOut = (ColorDropOut)reader.ReadInt32();
            HorizontalThickness = 0;
            VerticalThickness = 0;
            AvoidCharSet = reader.ReadListInt16().ToArray();
            Rotate = reader.ReadBoolean();
            OrientationType = (Orientation)reader.ReadInt32();
            SpeedType = (Speed)reader.ReadInt32();
            InvertPage = reader.ReadBoolean();
            Deskew = reader.ReadBoolean();
            RemoveNoise = reader.ReadBoolean();
            RemoveLines = reader.ReadBoolean();
            RemoveShading = reader.ReadBoolean();
            InvertZones = reader.ReadBoolean();
            SectionPage = reader.ReadBoolean();
            MergeBreakChars = reader.ReadBoolean();
            RejectRubbish = reader.ReadBoolean();
            RejectPoor = reader.ReadBoolean();
            OcrB = reader.ReadBoolean();
            LexType = (Lex)reader.ReadInt32();
            Confidence = reader.ReadInt32();
            FontSize = reader.ReadBoolean();
            FontSizeMinimum = reader.ReadInt32();
            FontSizeMaximum = reader.ReadInt32();
            FontMatching = Matching.Line;
            // Version 2 adds the three remove-spaces flags, read in the order before, between,
            // after.
            RemoveSpacesBefore = reader.ReadBoolean();
            RemoveSpacesBetween = reader.ReadBoolean();
            RemoveSpacesAfter = reader.ReadBoolean();
            Replace = reader.ReadBoolean();
            WholeWord = reader.ReadBoolean();
            CaseSensitive = true;
            TextBy = new Rules.Extract.TextBy[reader.ReadInt32()];
            for (int index = 0; index < TextBy.Length; ++index)
              {
              TextBy[index] = new Rules.Extract.TextBy(reader);
              }
            OcrFormatter = new Format.None.OcrFormatterNone();
            break;

          // 3.0.2.0 through 3.0.6.0
          case 3:
            Brightness = reader.ReadInt32();
            DropOut = (ColorDropOut)reader.ReadInt32();
            HorizontalThickness = 0;
            VerticalThickness = 0;
            AvoidCharSet = reader.ReadListInt16().ToArray();
            Rotate = reader.ReadBoolean();
            OrientationType = (Orientation)reader.ReadInt32();
            SpeedType = (Speed)reader.ReadInt32();
            InvertPage = reader.ReadBoolean();
            Deskew = reader.ReadBoolean();
            RemoveNoise = reader.ReadBoolean();
            RemoveLines = reader.ReadBoolean();
            RemoveShading = reader.ReadBoolean();
            InvertZones = reader.ReadBoolean();
            SectionPage = reader.ReadBoolean();
            MergeBreakChars = reader.ReadBoolean();
            RejectRubbish = reader.ReadBoolean();
            RejectPoor = reader.ReadBoolean();
            OcrB = reader.ReadBoolean();
            LexType = (Lex)reader.ReadInt32();
            Confidence = reader.ReadInt32();
            FontSize = reader.ReadBoolean();
            FontSizeMinimum = reader.ReadInt32();
            FontSizeMaximum = reader.ReadInt32();
            // Version 3 is the first layout that reads FontMatching from the stream instead of
            // fixing it to Line.
            FontMatching = (Matching)reader.ReadInt32();
            RemoveSpacesBefore = reader.ReadBoolean();
            RemoveSpacesBetween = reader.ReadBoolean();
            RemoveSpacesAfter = reader.ReadBoolean();
            Replace = reader.ReadBoolean();
            WholeWord = reader.ReadBoolean();
            CaseSensitive = true;
            TextBy = new Rules.Extract.TextBy[reader.ReadInt32()];
            for (int index = 0; index < TextBy.Length; ++index)
              {
              TextBy[index] = new Rules.Extract.TextBy(reader);
              }
            OcrFormatter = new Format.None.OcrFormatterNone();
            break;

          // 3.0.6.1 through 3.0.6.31, 3.0.7.0
          case 4:
            Brightness = reader.ReadInt32();
            DropOut = (ColorDropOut)reader.ReadInt32();
            HorizontalThickness = 0;
            VerticalThickness = 0;
            AvoidCharSet = reader.ReadListInt16().ToArray();
            Rotate = reader.ReadBoolean();
            OrientationType = (Orientation)reader.ReadInt32();
            SpeedType = (Speed)reader.ReadInt32();
            InvertPage = reader.ReadBoolean();
            Deskew = reader.ReadBoolean();
            RemoveNoise = reader.ReadBoolean();
            RemoveLines = reader.ReadBoolean();
            RemoveShading = reader.ReadBoolean();
            InvertZones = reader.ReadBoolean();
            SectionPage = reader.ReadBoolean();
            MergeBreakChars = reader.ReadBoolean();
            RejectRubbish = reader.ReadBoolean();
            RejectPoor = reader.ReadBoolean();
            OcrB = reader.ReadBoolean();
            LexType = (Lex)reader.ReadInt32();
            Confidence = reader.ReadInt32();
            FontSize = reader.ReadBoolean();
            FontSizeMinimum = reader.ReadInt32();
            FontSizeMaximum = reader.ReadInt32();
            FontMatching = (Matching)reader.ReadInt32();
            RemoveSpacesBefore = reader.ReadBoolean();
            RemoveSpacesBetween = reader.ReadBoolean();
            RemoveSpacesAfter = reader.ReadBoolean();
            Replace = reader.ReadBoolean();
            WholeWord = reader.ReadBoolean();
            // Version 4 is the first layout that reads CaseSensitive.
            CaseSensitive = reader.ReadBoolean();
            TextBy = new Rules.Extract.TextBy[reader.ReadInt32()];
            for (int index = 0; index < TextBy.Length; ++index)
              {
              TextBy[index] = new Rules.Extract.TextBy(reader);
              }
            OcrFormatter = new Format.None.OcrFormatterNone();
            break;

          // 3.0.7.1 and greater
          case 5:
            Brightness = reader.ReadInt32();
            DropOut = (ColorDropOut)reader.ReadInt32();
            HorizontalThickness = 0;
            VerticalThickness = 0;
            AvoidCharSet = reader.ReadListInt16().ToArray();
            Rotate = reader.ReadBoolean();
            OrientationType = (Orientation)reader.ReadInt32();
            SpeedType = (Speed)reader.ReadInt32();
            InvertPage = reader.ReadBoolean();
            Deskew = reader.ReadBoolean();
            RemoveNoise = reader.ReadBoolean();
            RemoveLines = reader.ReadBoolean();
            RemoveShading = reader.ReadBoolean();
            InvertZones = reader.ReadBoolean();
            SectionPage = reader.ReadBoolean();
            MergeBreakChars = reader.ReadBoolean();
            RejectRubbish = reader.ReadBoolean();
            RejectPoor = reader.ReadBoolean();
            OcrB = reader.ReadBoolean();
            LexType = (Lex)reader.ReadInt32();
            Confidence = reader.ReadInt32();
            FontSize = reader.ReadBoolean();
            FontSizeMinimum = reader.ReadInt32();
            FontSizeMaximum = reader.ReadInt32();
            FontMatching = (Matching)reader.ReadInt32();
            RemoveSpacesBefore = reader.ReadBoolean();
            RemoveSpacesBetween = reader.ReadBoolean();
            RemoveSpacesAfter = reader.ReadBoolean();
            Replace = reader.ReadBoolean();
            WholeWord = reader.ReadBoolean();
            CaseSensitive = reader.ReadBoolean();
            TextBy = new Rules.Extract.TextBy[reader.ReadInt32()];
            for (int index = 0; index < TextBy.Length; ++index)
              {
              // Each record is read as usual and then rebuilt from normalised Text and By values.
              // Only version 5 does this; versions 6 and 7 keep the records exactly as read.
              TextBy[index] = new Rules.Extract.TextBy(reader);

              // normalize all for [] in spec names, values, etc.
              TextBy[index] = new Rules.Extract.TextBy(Normalize(TextBy[index].Text), Normalize(TextBy[index].By));
              }
            // The formatter is read as a GUID followed by its own data; an unrecognised GUID
            // throws, which resets all settings.
            OcrFormatter = DeserializeOcrFormat(reader);
            break;

          // 3.0.9.3
          case 6:
            Brightness = reader.ReadInt32();
            DropOut = (ColorDropOut)reader.ReadInt32();
            // Version 6 reads the two thickness values right after DropOut, which shifts every
            // later field, so the layouts differ in position and not only in length.
            HorizontalThickness = reader.ReadInt32();
            VerticalThickness = reader.ReadInt32();
            AvoidCharSet = reader.ReadListInt16().ToArray();
            Rotate = reader.ReadBoolean();
            OrientationType = (Orientation)reader.ReadInt32();
            SpeedType = (Speed)reader.ReadInt32();
            InvertPage = reader.ReadBoolean();
            Deskew = reader.ReadBoolean();
            RemoveNoise = reader.ReadBoolean();
            RemoveLines = reader.ReadBoolean();
            RemoveShading = reader.ReadBoolean();
            InvertZones = reader.ReadBoolean();
            SectionPage = reader.ReadBoolean();
            MergeBreakChars = reader.ReadBoolean();
            RejectRubbish = reader.ReadBoolean();
            RejectPoor = reader.ReadBoolean();
            OcrB = reader.ReadBoolean();
            LexType = (Lex)reader.ReadInt32();
            Confidence = reader.ReadInt32();
            FontSize = reader.ReadBoolean();
            FontSizeMinimum = reader.ReadInt32();
            FontSizeMaximum = reader.ReadInt32();
            FontMatching = (Matching)reader.ReadInt32();
            RemoveSpacesBefore = reader.ReadBoolean();
            RemoveSpacesBetween = reader.ReadBoolean();
            RemoveSpacesAfter = reader.ReadBoolean();
            Replace = reader.ReadBoolean();
            WholeWord = reader.ReadBoolean();
            CaseSensitive = reader.ReadBoolean();
            TextBy = new Rules.Extract.TextBy[reader.ReadInt32()];
            for (int index = 0; index < TextBy.Length; ++index)
              {
              TextBy[index] = new Rules.Extract.TextBy(reader);
              }
            OcrFormatter = DeserializeOcrFormat(reader);
            break;

          // 3.0.9.4 and greater
          case 7:
            Brightness = reader.ReadInt32();
            DropOut = (ColorDropOut)reader.ReadInt32();
            HorizontalThickness = reader.ReadInt32();
            VerticalThickness = reader.ReadInt32();
            AvoidCharSet = reader.ReadListInt16().ToArray();
            Rotate = reader.ReadBoolean();
            OrientationType = (Orientation)reader.ReadInt32();
            SpeedType = (Speed)reader.ReadInt32();
            InvertPage = reader.ReadBoolean();
            Deskew = reader.ReadBoolean();
            RemoveNoise = reader.ReadBoolean();
            RemoveLines = reader.ReadBoolean();
            RemoveShading = reader.ReadBoolean();
            InvertZones = reader.ReadBoolean();
            SectionPage = reader.ReadBoolean();
            MergeBreakChars = reader.ReadBoolean();
            RejectRubbish = reader.ReadBoolean();
            RejectPoor = reader.ReadBoolean();

            OcrB = reader.ReadBoolean();
            LexType = (Lex)reader.ReadInt32();
            Confidence = reader.ReadInt32();
            FontSize = reader.ReadBoolean();
            FontSizeMinimum = reader.ReadInt32();
            FontSizeMaximum = reader.ReadInt32();
            FontMatching = (Matching)reader.ReadInt32();
            RemoveSpacesBefore = reader.ReadBoolean();
            RemoveSpacesBetween = reader.ReadBoolean();
            RemoveSpacesAfter = reader.ReadBoolean();
            // Version 7 inserts the long-space flag, length and symbol between the remove-spaces
            // flags and Replace; this is the layout Serialize writes.
            DetectLongSpaces = reader.ReadBoolean();
            LongSpaceLength = reader.ReadSingle();
            LongSpaceSymbol = reader.ReadString();
            Replace = reader.ReadBoolean();
            WholeWord = reader.ReadBoolean();
            CaseSensitive = reader.ReadBoolean();
            TextBy = new Rules.Extract.TextBy[reader.ReadInt32()];
            for (int index = 0; index < TextBy.Length; ++index)
              {
              TextBy[index] = new Rules.Extract.TextBy(reader);
              }
            OcrFormatter = DeserializeOcrFormat(reader);
            break;


          default:
            // An unknown version, including any number above 7, is rejected here and handled by
            // the catch below.
            throw new Exception("Deserialization: Unexpected version.");
          }
        }
      catch (Exception)
        {
        // Copying from a new default instance overwrites every field, including those already read
        // before the failure, so no mix of stored and default values survives.
        Copy(new TocrSettings());
        }
      }


    /// <summary>
    /// Returns null or empty text unchanged. Text that starts and ends with a double quote is also
    /// returned as is; anything else goes through EvaluateSetFieldValue.Normalize. For example,
    /// "abc" with its quotes stays as it is, while abc without quotes is normalised.
    /// </summary>
    static private String Normalize(string text)
      {
      if (false == string.IsNullOrEmpty(text))
        {
        // A one-character string has the same first and last character, so without the extra test
        // a lone quote would count as quoted; with it, a lone quote is normalised.
        if (text[0] != '\"' || text[text.Length - 1] != '\"' || text == "\"")
          {
          text = VellaRel._3.EvaluateSetFieldValue.Instance.Normalize(text);
          }
        }
      return text;
      }


    /// <summary>
    /// Reads a formatter GUID and builds the matching formatter, which then reads its own data from
    /// the same reader. The temporary instances exist only to obtain each type's Id. The GUID read
    /// sits outside the try, so a failure there propagates directly. A formatter constructor that
    /// throws is swallowed and, like an unmatched GUID, ends in the exception naming the id.
    /// </summary>
    internal static IOcrFormatter DeserializeOcrFormat(CB_MetaToolLib_3._3.Deserializer reader)
      {
      Guid id = reader.ReadGuid();

      try
        {
        if (id.Equals((new Format.Amount.OcrFormatterAmount()).Id))
          {
          return new Format.Amount.OcrFormatterAmount(reader);
          }
        else if (id.Equals((new Format.Date.OcrFormatterDate()).Id))
          {
          return new Format.Date.OcrFormatterDate(reader);
          }
        else if (id.Equals((new Format.None.OcrFormatterNone()).Id))
          {
          return new Format.None.OcrFormatterNone(reader);
          }
        }
      catch (Exception)
        {
        }

      throw new Exception(string.Format("Unable to deserialize ocr formatter with Id: {0}", id));
      }


    /// <summary>
    /// Always writes layout version 7. The field order must stay identical to case 7 in the reading
    /// constructor, because the stream carries no field names.
    /// </summary>
    public void Serialize(CB_MetaToolLib_3._3.Serializer writer)
      {
      writer.Write(7);
      writer.Write(Brightness);
      writer.Write((Int32)DropOut);
      writer.Write(HorizontalThickness);
      writer.Write(VerticalThickness);
      // The array is written as a list so that ReadListInt16 can read it back with its length.
      writer.Write(new List<Int16>(AvoidCharSet));
      writer.Write(Rotate);
      writer.Write((Int32)OrientationType);
      writer.Write((Int32)SpeedType);
      writer.Write(InvertPage);
      writer.Write(Deskew);
      writer.Write(RemoveNoise);
      writer.Write(RemoveLines);
      writer.Write(RemoveShading);
      writer.Write(InvertZones);
      writer.Write(SectionPage);
      writer.Write(MergeBreakChars);
      writer.Write(RejectRubbish);
      writer.Write(RejectPoor);
      writer.Write(OcrB);
      writer.Write((Int32)LexType);
      writer.Write(Confidence);
      writer.Write(FontSize);
      writer.Write(FontSizeMinimum);
      writer.Write(FontSizeMaximum);
      writer.Write((Int32)FontMatching);
      writer.Write(RemoveSpacesBefore);
      writer.Write(RemoveSpacesBetween);
      writer.Write(RemoveSpacesAfter);
      writer.Write(DetectLongSpaces);
      writer.Write(LongSpaceLength);
      writer.Write(LongSpaceSymbol);
      writer.Write(Replace);
      writer.Write(WholeWord);
      writer.Write(CaseSensitive);
      // TextBy is written as a count followed by each record, and OcrFormatter as its Id followed
      // by its own data, matching what DeserializeOcrFormat reads.
      writer.Write(TextBy.Length);
      for (int index = 0; index < TextBy.Length; ++index)
        {
        TextBy[index].Serialize(writer);
        }
      writer.Write(OcrFormatter.Id);
      OcrFormatter.Serialize(writer);
      }


    /// <summary>
    /// Any field added here must also be set in the default constructor and Copy, written in
    /// Serialize and read in a new version case; otherwise it will not survive a copy or a round
    /// trip.
    /// </summary>
    internal Int32 Brightness;
    internal ColorDropOut DropOut;
    internal Int32 HorizontalThickness;
    internal Int32 VerticalThickness;
    internal Int16[] AvoidCharSet;
    internal Boolean Rotate;
    internal Orientation OrientationType;
    internal Speed SpeedType;
    internal Boolean InvertPage;
    internal Boolean Deskew;
    internal Boolean RemoveNoise;
    internal Boolean RemoveLines;
    internal Boolean RemoveShading;
    internal Boolean InvertZones;
    internal Boolean SectionPage;
    internal Boolean MergeBreakChars;
    internal Boolean RejectRubbish;
    internal Boolean RejectPoor;
    internal Boolean OcrB;
    internal Lex LexType;
    internal Int32 Confidence;
    internal Boolean FontSize;
    internal Int32 FontSizeMinimum;
    internal Int32 FontSizeMaximum;
    internal Matching FontMatching;
    internal Boolean RemoveSpacesBefore;
    internal Boolean RemoveSpacesBetween;
    internal Boolean RemoveSpacesAfter;
    internal Boolean DetectLongSpaces;
    internal float LongSpaceLength;
    internal String LongSpaceSymbol;
    internal Boolean Replace;
    internal Boolean WholeWord;
    internal Boolean CaseSensitive;
    /// <summary>
    /// The initializer gives TextBy an empty array before any constructor body runs, so it is never
    /// null during reading.
    /// </summary>
    internal Rules.Extract.TextBy[] TextBy = new Rules.Extract.TextBy[0];
    /// <summary>
    /// Not null once either constructor returns: each version case or the fallback through Copy
    /// assigns a formatter, and DeserializeOcrFormat either returns one or throws.
    /// </summary>
    internal Format.IOcrFormatter OcrFormatter;
    }
  } // namespace CB_MetaTool.Ocr
