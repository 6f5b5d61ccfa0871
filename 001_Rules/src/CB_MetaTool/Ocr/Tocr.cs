/*
 * Runs a native OCR engine, inherited through TocrDeclares, on a TIFF file and turns its
 * per-character results into text, or into the lowest text edge on the page, and prepares cropped
 * and thickened TIFF snippets to feed it. The private OcrFile initialises the engine, builds a job
 * from TocrSettings, waits for it, copies the results buffer out, and walks the characters. The
 * walk groups characters into lines, and NewLine filters each line by character height, cleans
 * spaces, applies replacements and the formatter, then stores a Paragraph. Paragraph.SortedText
 * then orders all lines into the returned strings. Each OCR call opens and shuts down its own
 * engine handle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using GALRANIA.Common;
using GALRANIA.Common.PdfLib;
using Convert = System.Convert;
using CB_MetaTool.Ocr.Format;
using CB_MetaTool.Rules.Extract;
using VellaRel._3;

namespace CB_MetaTool.Ocr
{
   /// <summary>
   /// Static OCR helpers; the TOCR* calls and Tocr* structures come from the TocrDeclares base.
   /// </summary>
   internal class Tocr : TocrDeclares
   {
      /// <summary>
      /// Plain text extraction: setCharacterSize is false, so the confidence and size statistics
      /// are neither gathered nor returned, and the formatter is applied with useDefault false.
      /// </summary>
      internal static string[] OcrFile( string tifFileName, int resolution, TocrSettings settings, TextBy[] replace, CB_MetaTool.Ocr.Format.IOcrFormatter formatter )
      {
         int mc, ms, mx;
         return OcrFile( tifFileName, resolution, settings, false, out mc, out ms, out mx, replace, formatter, false );
      }

      /// <summary>
      /// Same as the short overload but with setCharacterSize true, so letter and digit heights are
      /// gathered even when font-size filtering is off, and the lowest confidence and the character
      /// size range are returned in points.
      /// </summary>
      internal static string[] OcrFile( string tifFileName, int resolution, TocrSettings settings, out int minimumConfidence, out int minimumCharacterSize, out int maximumCharacterSize, TextBy[] replace, CB_MetaTool.Ocr.Format.IOcrFormatter formatter, bool useDefault )
      {
         return OcrFile( tifFileName, resolution, settings, true, out minimumConfidence, out minimumCharacterSize, out maximumCharacterSize, replace, formatter, useDefault );
      }
      #region ocr implementation

      /// <summary>
      /// Shared implementation. Any failure after the engine starts, including failures thrown
      /// inside, is rethrown wrapped with the image name, and the engine handle is always shut down
      /// on the way out.
      /// </summary>
      static string[] OcrFile( string tifFileName, int resolution, TocrSettings settings, bool setCharacterSize, out int minimumConfidence, out int minimumCharacterSize, out int maximumCharacterSize, TextBy[] replace, CB_MetaTool.Ocr.Format.IOcrFormatter formatter, bool useDefault )
      {
         // Sentinel start values: any accepted confidence is below 12345, and any accepted height
         // is below 0xffff or above 0. They are tested at the end to see whether anything was
         // recorded.
         float miniConfidence = 12345f;
         int miniCharacterSize = 0xffff;
         int maxiCharacterSize = 0;
         // The outputs stay 0 unless setCharacterSize is true and some value was actually
         // recorded.
         minimumConfidence = 0;
         minimumCharacterSize = 0;
         maximumCharacterSize = 0;

         TOCRSetConfig( -1, 0, 0 );

         int objectHandle = 0;
         ulong licenceKey = 0UL; // licence key placeholder
         // A failed initialise throws before the try block, so TOCRShutdown is not called for a
         // handle that never opened.
         int status = TOCRInitialise( ref objectHandle, ref licenceKey );

         if ( status != 0 )
         {
            throw new Exception( string.Format( "Failed to initialize OCR engine (image {0})", tifFileName ) );
         }
         try
         {
            TocrJobInfo2 job = new TocrJobInfo2();
            job.StructId = 0;
            job.JobType = 0;
            job.InputFile = tifFileName;
            job.ProcessOptions.StructId = 0;
            // ProcessOptions.StructId is built up as a bit set of TocrOptions flags.
            job.ProcessOptions.StructId |= ( int ) TocrOptions.NoRotateFeatures;

            if ( settings.OcrB )
            {
               job.ProcessOptions.StructId |= ( int ) TocrOptions.OcrBEnable;
            }

            if ( settings.LexType == TocrSettings.Lex.Off )
            {
               job.ProcessOptions.StructId |= ( int ) TocrOptions.TurnOffLex;

            }
            // The accuracy flag is scaled by SpeedType rather than just set, so SpeedType 2 adds
            // twice the AccuracyOptions value.
            job.ProcessOptions.StructId |= ( int ) TocrOptions.AccuracyOptions * ( int ) settings.SpeedType;
            // Convert.ToInt16(bool) gives 1 for true and 0 for false, which is why the settings
            // behind the "Off" fields are negated.
            job.ProcessOptions.InvertWholePage = Convert.ToInt16( settings.InvertPage );
            job.ProcessOptions.DeskewOff = Convert.ToInt16( !settings.Deskew );
            // With Rotate on, OrientationType picks one of 0 to 3 from the table, and a value
            // outside that range throws an index error. With Rotate off, 0xff is sent.
            job.ProcessOptions.Orientation = settings.Rotate ? new byte[] { 0, 1, 2, 3 }[(int)settings.OrientationType] : ( byte ) 0xff;
            job.ProcessOptions.NoiseRemoveOff = Convert.ToInt16( !settings.RemoveNoise );
            job.ProcessOptions.LineRemoveOff = Convert.ToInt16( !settings.RemoveLines );
            job.ProcessOptions.DeshadeOff = Convert.ToInt16( !settings.RemoveShading );
            job.ProcessOptions.InvertOff = Convert.ToInt16( !settings.InvertZones );
            job.ProcessOptions.SectioningOn = Convert.ToInt16( settings.SectionPage );
            job.ProcessOptions.MergeBreakOff = Convert.ToInt16( !settings.MergeBreakChars );
            job.ProcessOptions.LineRejectOff = Convert.ToInt16( !settings.RejectRubbish );
            job.ProcessOptions.CharacterRejectOff = Convert.ToInt16( !settings.RejectPoor );
            job.ProcessOptions.LexOff = Convert.ToInt16( TocrSettings.Lex.Off == settings.LexType );
            job.ProcessOptions.DisableCharacter = settings.AvoidCharSet;

            // The job is submitted, then awaited; the job must report status 1, and any other
            // value is thrown as an error.
            status = TOCRDoJob2( objectHandle, ref job );
            if ( status == 0 )
            {
               int jobStatus = 0;
               status = TOCRWaitForJob( objectHandle, ref jobStatus );
               if ( status == 0 )
               {
                  if ( jobStatus != 1 )
                  {
                     throw new Exception( "Job status error: " + jobStatus.ToString() );
                  }

                  int size = 0;
                  // The first call passes a null buffer only to learn the result size; the second
                  // call, below, fills a buffer of that size.
                  status = TOCRGetJobResults( objectHandle, ref size, IntPtr.Zero );
                  if ( status == 0 )
                  {
                     if ( 0 < size )
                     {
                        // byte array to marshal entire results to
                        byte[] arrayMem = new byte[size];

                        // pin it in memory...
                        GCHandle pinnedArray = GCHandle.Alloc( arrayMem, GCHandleType.Pinned );

                        // The array stays pinned while native code writes into it and while
                        // structures are read from it; the finally block releases the pin on every
                        // path.
                        try
                        {
                           // marshal to our pinned array...
                           status = TOCRGetJobResults( objectHandle, ref size, pinnedArray.AddrOfPinnedObject() );
                           if ( status == 0 )
                           {
                              TocrResults results = new TocrResults();
                              // The header sits at the very start of the buffer.
                              results.Hdr = ( TocrResultsHeader ) Marshal.PtrToStructure( pinnedArray.AddrOfPinnedObject(), typeof( TocrResultsHeader ) );

                              if ( 0 < results.Hdr.NumItems )
                              {
                                 results.Item = new TocrResultsItem[results.Hdr.NumItems];

                                 // need to get item pointers from results record
                                 int ptrMem = Marshal.SizeOf( typeof( TocrResultsHeader ) );
                                 // Items follow the header back to back, so item i starts at the
                                 // header size plus i times the item size.
                                 for ( int item = 0; item <= results.Hdr.NumItems - 1; item++ )
                                 {
                                    IntPtr ptrItm = Marshal.UnsafeAddrOfPinnedArrayElement( arrayMem, ptrMem );
                                    results.Item[item] = ( TocrResultsItem ) Marshal.PtrToStructure( ptrItm, typeof( TocrResultsItem ) );
                                    ptrMem = ptrMem + Marshal.SizeOf( typeof( TocrResultsItem ) );
                                 }
                              }

                              // The header and first item carry a StructId of 0 when the layout is
                              // the expected one; anything else aborts.
                              if ( results.Hdr.StructId != 0 )
                              {
                                 throw new Exception( "Wrong results header structure: " + results.Hdr.StructId.ToString() );
                              }

                              else if ( 0 < results.Hdr.NumItems && results.Item[0].StructId != 0 )
                              {
                                 throw new Exception( "Wrong results item structure Id: " + results.Item[0].StructId.ToString() );
                              }

                              List<Paragraph> paragraphs = new List<Paragraph>();
                              // originPoint marks "no accepted character yet on the current line";
                              // it is never a real position.
                              Point originPoint = new Point( -12345678, 12345678 );
                              Point location = originPoint;
                              int right = 0;

                              // settings.Confidence is a percentage compared against the engine's
                              // per-item confidence, e.g. 60 becomes 0.6.
                              float confidence = settings.Confidence / 100.0f;

                              int computedMinimumFontSize = 0;
                              int computedMaximumFontSize = 0;
                              // Pixels per point; at 300 dpi this is 3.0, so 12 pt corresponds to
                              // 36 px.
                              float uppersScale = UppercaseScale( resolution );

                              // LongSpaceLength is in centimetres; at 300 dpi, 1 cm gives
                              // (int)(300 / 2.54) = 118 px.
                              int spaceLength = ( int ) ( resolution * ( settings.LongSpaceLength / 2.54f ) );

                              // Pixel bounds are needed either to filter by font size or, when
                              // only reporting sizes, so NewLine can still compare against
                              // something.
                              if ( settings.FontSize || setCharacterSize )
                              {
                                 if ( settings.FontSize )
                                 {
                                    computedMinimumFontSize = PointsToPixels( uppersScale, settings.FontSizeMinimum );
                                    computedMaximumFontSize = PointsToPixels( uppersScale, settings.FontSizeMaximum );
                                 }
                                 else
                                 {
                                    // Without filtering, the bounds span 0 to 100 pt, which
                                    // ValidFontSize ignores anyway because settings.FontSize is
                                    // false.
                                    computedMinimumFontSize = PointsToPixels( uppersScale, 0 );
                                    computedMaximumFontSize = PointsToPixels( uppersScale, 100 );
                                 }
                                 // get the actual pixel value associated with the mini and maxi points font size
                                 int round = PixelsToPoints( uppersScale, computedMinimumFontSize );
                                 // The minimum bound is widened down to the smallest pixel height
                                 // that still rounds to the same point size. At scale 3, 12 pt
                                 // gives 36 px; 35 px still rounds to 12 but 34 px rounds to 11,
                                 // so the bound becomes 35. A bound of 0 skips the loop.
                                 int actual = computedMinimumFontSize;
                                 while ( 0 < --actual )
                                 {
                                    int test = PixelsToPoints( uppersScale, actual );
                                    if ( round != test )
                                    {
                                       break;
                                    }
                                    computedMinimumFontSize = actual;
                                 }
                                 round = PixelsToPoints( uppersScale, computedMaximumFontSize );
                                 actual = computedMaximumFontSize;
                                 // The maximum bound is widened up the same way and capped below
                                 // 1000 px. At scale 3, 24 pt gives 72 px; 73 px still rounds to
                                 // 24 but 74 px gives 25, so the bound becomes 73.
                                 while ( 1000 > ++actual )
                                 {
                                    int test = PixelsToPoints( uppersScale, actual );
                                    if ( round != test )
                                    {
                                       break;
                                    }
                                    computedMaximumFontSize = actual;
                                 }
                              }

                              if ( 0 < results.Hdr.NumItems )
                              {
                                 StringBuilder text = new StringBuilder();
                                 int minimumFontSize = 0xffff;
                                 int maximumFontSize = 0;

                                 // Code page 1252 maps the engine's one-byte character code to a
                                 // .NET char.
                                 Encoding encoding = Encoding.GetEncoding( 1252 );

                                 for ( int item = 0; item < results.Hdr.NumItems; item++ )
                                 {
                                    // A carriage return closes the current line and resets
                                    // position, right edge and the height range for the next line.
                                    if ( ( int ) TocrCharacters.CarriageReturn == results.Item[item].OCRCha )
                                    {
                                       NewLine( settings, location, right, text.ToString(), paragraphs, computedMinimumFontSize, computedMaximumFontSize, minimumFontSize, maximumFontSize, setCharacterSize, ref miniCharacterSize, ref maxiCharacterSize, replace, formatter, useDefault );
                                       location = originPoint;
                                       right = 0;
                                       text = new StringBuilder();
                                       minimumFontSize = 0xffff;
                                       maximumFontSize = 0;
                                    }
                                    else if ( ( int ) TocrCharacters.Space == results.Item[item].OCRCha )
                                    {
                                       // A space is appended only after some text, so lines never
                                       // start with one; any trailing space is trimmed later in
                                       // NewLine.
                                       if ( 0 < text.Length )
                                       {
                                          text.Append( " " );
                                       }
                                       // In word matching mode, each space also closes the line,
                                       // so every word is height-checked and stored on its own.
                                       if ( settings.FontSize && settings.FontMatching == TocrSettings.Matching.Word )
                                       {
                                          NewLine( settings, location, right, text.ToString(), paragraphs, computedMinimumFontSize, computedMaximumFontSize, minimumFontSize, maximumFontSize, setCharacterSize, ref miniCharacterSize, ref maxiCharacterSize, replace, formatter, useDefault );
                                          location = originPoint;
                                          right = 0;
                                          text = new StringBuilder();
                                          minimumFontSize = 0xffff;
                                          maximumFontSize = 0;
                                       }
                                    }
                                    else if ( confidence <= results.Item[item].Confidence )
                                    {
                                       // The cast to byte keeps only the low 8 bits of the
                                       // character code.
                                       char c = encoding.GetChars( new byte[] { (byte) results.Item[item].OCRCha } )[0];

                                       // only if confidence > 0 abd >= confidence can this loop proceed
                                       // therefore valid
                                       if ( ( settings.FontSize || setCharacterSize ) && Char.IsLetterOrDigit( c ) )
                                       {
                                          int charHeight = results.Item[item].YDim;
                                          if ( minimumFontSize > charHeight )
                                          {
                                             minimumFontSize = charHeight;
                                          }
                                          if ( maximumFontSize < charHeight )
                                          {
                                             maximumFontSize = charHeight;
                                          }
                                       }
                                       // The lowest confidence is tracked over every accepted
                                       // character, including those later rejected by character
                                       // height matching.
                                       if ( miniConfidence > results.Item[item].Confidence )
                                       {
                                          miniConfidence = results.Item[item].Confidence;
                                       }

                                       if ( originPoint == location )
                                       {
                                          // The first accepted character fixes the line origin: X
                                          // is its left edge, and Y is its bottom edge (YPos plus
                                          // YDim) negated, so lines lower on the page get smaller
                                          // Y.
                                          location = new Point( ( int ) results.Item[item].XPos, -( results.Item[item].YPos + results.Item[item].YDim ) );
                                          right = 0;
                                       }

                                       bool doAppend = true;
                                       // In character matching mode, each character is
                                       // height-checked on its own. A rejected character is not
                                       // appended, but it has already updated the height range and
                                       // the origin above.
                                       if ( settings.FontSize && settings.FontMatching == TocrSettings.Matching.Character )
                                       {
                                          int charHeight = results.Item[item].YDim;
                                          doAppend = ValidFontSize( settings.FontSize, computedMinimumFontSize, computedMaximumFontSize, charHeight, charHeight );
                                       }
                                       if ( doAppend )
                                       {
                                          // With long space detection on, a gap of at least
                                          // spaceLength between the previous character's right
                                          // edge and this one splits the line. For example, at 300
                                          // dpi with 1 cm that is 118 px. A positive right ensures
                                          // a character is already on the line.
                                          if ( 0 < right && settings.DetectLongSpaces && spaceLength <= results.Item[item].XPos - right )
                                          {
                                             NewLine( settings, location, right, text.ToString(), paragraphs, computedMinimumFontSize, computedMaximumFontSize, minimumFontSize, maximumFontSize, setCharacterSize, ref miniCharacterSize, ref maxiCharacterSize, replace, formatter, useDefault );
                                             location = new Point( ( int ) results.Item[item].XPos, -( results.Item[item].YPos + results.Item[item].YDim ) );
                                             right = 0;
                                             text = new StringBuilder();
                                             minimumFontSize = 0xffff;
                                             maximumFontSize = 0;
                                          }

                                          text.Append( c );
                                          // right holds the right edge of the last appended
                                          // character, for the gap test and for the Paragraph.
                                          right = results.Item[item].XPos + results.Item[item].XDim;
                                       }
                                    }
                                 }
                                 // Flushes the last line, since the results need not end with a
                                 // carriage return.
                                 NewLine( settings, location, right, text.ToString(), paragraphs, computedMinimumFontSize, computedMaximumFontSize, minimumFontSize, maximumFontSize, setCharacterSize, ref miniCharacterSize, ref maxiCharacterSize, replace, formatter, useDefault );
                              }
                              // Maximum line spacing for sorting grows with vertical resolution;
                              // at 300 dpi it is 2 + 3 × 3.5 = 12.5.
                              float maximumLeading = 2f + ( results.Hdr.YPixelsPerInch / 100f ) * 3.5f;
                              if ( setCharacterSize )
                              {
                                 // Confidence goes back to a percentage, and pixel sizes go back
                                 // to points, only when something was recorded.
                                 if ( 12345f > miniConfidence )
                                 {
                                    minimumConfidence = ( int ) ( miniConfidence * 100 );
                                 }
                                 if ( 0xffff > miniCharacterSize )
                                 {
                                    minimumCharacterSize = PixelsToPoints( uppersScale, miniCharacterSize );
                                    maximumCharacterSize = PixelsToPoints( uppersScale, maxiCharacterSize );
                                 }
                              }
                              // Returns from inside the try, so the finally blocks still free the
                              // pinned buffer and shut down the engine.
                              return Paragraph.SortedText( paragraphs.ToArray(), maximumLeading, settings.DetectLongSpaces, spaceLength, settings.LongSpaceSymbol );
                           }
                        }
                        finally
                        {
                           pinnedArray.Free();
                        }
                     }
                  }
               }
            }
            // Reached when any status is non-zero, or when the result size is 0, so this method
            // never returns normally without text. Depending on what TOCRGetConfig puts in j,
            // either the engine's job status message or the last status code is thrown.
            int j = 0;
            TOCRGetConfig( objectHandle, 0, ref j );
            if ( 0 == j )
            {
               // Get error
               StringBuilder errStr = new StringBuilder( 512 );
               TOCRGetJobStatusMsg( objectHandle, errStr );

               throw new Exception( errStr.ToString() );
            }
            else
            {
               throw new Exception( "Status error: " + status.ToString() );
            }
         }
         catch (Exception e)
         {
            // Wraps every failure, including the ones thrown above, with the image name and keeps
            // the original as the inner exception.
            throw new Exception( string.Format( "An error occurred when applying ocr on image {0}", tifFileName ), e );
         }
         finally
         {
            // tidy up
            TOCRShutdown( objectHandle );
         }
      }

      // use this to determine whether the previous lines overlaps the new line, which is why we need the end position
      public static int EoText( string tifFileName, TocrSettings settings )
      {
         // Engine setup and job options are built exactly as in OcrFile, so this result comes from
         // the same engine configuration as the text.
         TOCRSetConfig( -1, 0, 0 );

         int objectHandle = 0;
         ulong licenceKey = 0UL; // licence key placeholder
         int status = TOCRInitialise( ref objectHandle, ref licenceKey );

         if ( status != 0 )
         {
            throw new Exception( string.Format( "Failed to initialize OCR engine (image {0})", tifFileName ) );
         }
         try
         {
            TocrJobInfo2 job = new TocrJobInfo2();
            job.StructId = 0;
            job.JobType = 0;
            job.InputFile = tifFileName;
            job.ProcessOptions.StructId = 0;
            job.ProcessOptions.StructId |= ( int )TocrOptions.NoRotateFeatures;

            if ( settings.OcrB )
            {
               job.ProcessOptions.StructId |= ( int )TocrOptions.OcrBEnable;
            }

            if ( settings.LexType == TocrSettings.Lex.Off )
            {
               job.ProcessOptions.StructId |= ( int )TocrOptions.TurnOffLex;

            }
            job.ProcessOptions.StructId |= ( int )TocrOptions.AccuracyOptions * ( int )settings.SpeedType;
            job.ProcessOptions.InvertWholePage = Convert.ToInt16( settings.InvertPage );
            job.ProcessOptions.DeskewOff = Convert.ToInt16( !settings.Deskew );
            job.ProcessOptions.Orientation = settings.Rotate ? new byte[] { 0, 1, 2, 3 }[(int)settings.OrientationType] : ( byte )0xff;
            job.ProcessOptions.NoiseRemoveOff = Convert.ToInt16( !settings.RemoveNoise );
            job.ProcessOptions.LineRemoveOff = Convert.ToInt16( !settings.RemoveLines );
            job.ProcessOptions.DeshadeOff = Convert.ToInt16( !settings.RemoveShading );
            job.ProcessOptions.InvertOff = Convert.ToInt16( !settings.InvertZones );
            job.ProcessOptions.SectioningOn = Convert.ToInt16( settings.SectionPage );
            job.ProcessOptions.MergeBreakOff = Convert.ToInt16( !settings.MergeBreakChars );
            job.ProcessOptions.LineRejectOff = Convert.ToInt16( !settings.RejectRubbish );
            job.ProcessOptions.CharacterRejectOff = Convert.ToInt16( !settings.RejectPoor );
            job.ProcessOptions.LexOff = Convert.ToInt16( TocrSettings.Lex.Off == settings.LexType );
            job.ProcessOptions.DisableCharacter = settings.AvoidCharSet;

            status = TOCRDoJob2( objectHandle, ref job );
            if ( status == 0 )
            {
               int jobStatus = 0;
               status = TOCRWaitForJob( objectHandle, ref jobStatus );
               if ( status == 0 )
               {
                  if ( jobStatus != 1 )
                  {
                     throw new Exception( "Job status error: " + jobStatus.ToString() );
                  }

                  int size = 0;
                  status = TOCRGetJobResults( objectHandle, ref size, IntPtr.Zero );
                  if ( status == 0 )
                  {
                     if ( 0 < size )
                     {
                        // byte array to marshal entire results to
                        byte[] arrayMem = new byte[size];

                        // pin it in memory...
                        GCHandle pinnedArray = GCHandle.Alloc( arrayMem, GCHandleType.Pinned );

                        try
                        {
                           // marshal to our pinned array...
                           status = TOCRGetJobResults( objectHandle, ref size, pinnedArray.AddrOfPinnedObject() );
                           if ( status == 0 )
                           {
                              TocrResults results = new TocrResults();
                              results.Hdr = ( TocrResultsHeader ) Marshal.PtrToStructure( pinnedArray.AddrOfPinnedObject(), typeof( TocrResultsHeader ) );

                              if ( 0 < results.Hdr.NumItems )
                              {
                                 results.Item = new TocrResultsItem[results.Hdr.NumItems];

                                 // need to get item pointers from results record
                                 int ptrMem = Marshal.SizeOf( typeof( TocrResultsHeader ) );
                                 for ( int item = 0; item <= results.Hdr.NumItems - 1; item++ )
                                 {
                                    IntPtr ptrItm = Marshal.UnsafeAddrOfPinnedArrayElement( arrayMem, ptrMem );
                                    results.Item[item] = ( TocrResultsItem ) Marshal.PtrToStructure( ptrItm, typeof( TocrResultsItem ) );
                                    ptrMem = ptrMem + Marshal.SizeOf( typeof( TocrResultsItem ) );
                                 }
                              }

                              if ( results.Hdr.StructId != 0 )
                              {
                                 throw new Exception( "Wrong results header structure: " + results.Hdr.StructId.ToString() );
                              }

                              else if ( 0 < results.Hdr.NumItems && results.Item[0].StructId != 0 )
                              {
                                 throw new Exception( "Wrong results item structure Id: " + results.Item[0].StructId.ToString() );
                              }

                              // Largest bottom edge (YPos plus YDim) over all characters other
                              // than spaces and carriage returns, in engine pixels. No confidence
                              // or size filtering is applied, and the value is 0 when there are no
                              // items.
                              int bottom = 0;
                              if ( 0 < results.Hdr.NumItems )
                              {
                                 for ( int item = 0; item < results.Hdr.NumItems; item++ )
                                 {
                                    if ( ( int ) TocrCharacters.CarriageReturn != results.Item[item].OCRCha && ( int ) TocrCharacters.Space != results.Item[item].OCRCha )
                                    {
                                       int itemBottom = results.Item[item].YPos + results.Item[item].YDim;
                                       if ( bottom < itemBottom )
                                       {
                                          bottom = itemBottom;
                                       }
                                    }
                                 }
                              }
                              return bottom;
                           }
                        }
                        finally
                        {
                           pinnedArray.Free();
                        }
                     }
                  }
               }
            }
            // Same failure path as in OcrFile: a non-zero status or an empty result always ends in
            // an exception.
            int j = 0;
            TOCRGetConfig( objectHandle, 0, ref j );
            if ( 0 == j )
            {
               // Get error
               StringBuilder errStr = new StringBuilder( 512 );
               TOCRGetJobStatusMsg( objectHandle, errStr );

               throw new Exception( errStr.ToString() );
            }
            else
            {
               throw new Exception( "Status error: " + status.ToString() );
            }
         }
         catch ( Exception e )
         {
            throw new Exception( string.Format( "An error occurred when applying ocr on image {0}", tifFileName ), e );
         }
         finally
         {
            // tidy up
            TOCRShutdown( objectHandle );
         }
      }
      #endregion

      #region size conversion
      /// <summary>
      /// Rounds to the nearest point for positive sizes; at scale 3, 37 px gives 12.33 + 0.5, which
      /// becomes 12.
      /// </summary>
      static int PixelsToPoints( float scale, int characterSize )
      {
         // get the point value for this pixel value
         return ( int ) ( characterSize / scale + 0.5 );
      }

      /// <summary>
      /// Rounds to the nearest pixel; at scale 3, 12 pt gives 36.5, which becomes 36.
      /// </summary>
      static int PointsToPixels( float scale, int characterSize )
      {
         // get the pixel value for this point value
         return ( int ) ( characterSize * scale + 0.5 );
      }

      /// <summary>
      /// Equal to resolution / 100, e.g. 3.0 at 300 dpi and 2.0 at 200 dpi.
      /// </summary>
      static float UppercaseScale( int resolution ) // puts us in 'points', so if we ask for 12 through 24, we get points
      {
         return resolution / 72f * 0.72f; // -ish.
      }

      /// <summary>
      /// Drops the whole line when its height range fails the font-size check. Only lines that pass
      /// widen the running character-size range reported to callers.
      /// </summary>
      static void NewLine( TocrSettings settings, Point location, int right, string line, List<Paragraph> paragraphs, int minimumFontSize, int maximumFontSize, int lineMinimumFontSize, int lineMaximumFontSize, bool setCharacterSize, ref int miniCharacterSize, ref int maxiCharacterSize, TextBy[] replace, CB_MetaTool.Ocr.Format.IOcrFormatter formatter, bool useDefault )
      {
         if ( ValidFontSize( settings.FontSize, minimumFontSize, maximumFontSize, lineMinimumFontSize, lineMaximumFontSize ) )
         {
            if ( setCharacterSize )
            {
               if ( miniCharacterSize > lineMinimumFontSize )
               {
                  miniCharacterSize = lineMinimumFontSize;
               }
               if ( maxiCharacterSize < lineMaximumFontSize )
               {
                  maxiCharacterSize = lineMaximumFontSize;
               }
            }
            NewLine( settings, location, right, line, paragraphs, replace, formatter, useDefault );
         }
      }

      /// <summary>
      /// When checking is on, a line whose range is inverted is rejected. That is the case when no
      /// letter or digit was seen, leaving 0xffff and 0. Otherwise the line passes if its range
      /// overlaps the bounds at all: with bounds 35 to 73, heights 30 to 40 pass but 80 to 90 fail.
      /// </summary>
      static bool ValidFontSize( bool checkFontSize, int minimumFontSize, int maximumFontSize, int lineMinimumFontSize, int lineMaximumFontSize )
      {
         if ( checkFontSize )
         {
            if ( lineMaximumFontSize < lineMinimumFontSize )
            {
               return false;
            }
            if ( lineMinimumFontSize > maximumFontSize || lineMaximumFontSize < minimumFontSize )
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Cleans one line and stores it as a Paragraph; lines that are empty at the start or after
      /// cleaning are discarded.
      /// </summary>
      static void NewLine( TocrSettings settings, Point location, int right, string line, List<Paragraph> paragraphs, TextBy[] replace, CB_MetaTool.Ocr.Format.IOcrFormatter formatter, bool useDefault )
      {
         if ( 0 < line.Length )
         {
            if ( settings.RemoveSpacesBefore )
            {
               // Removes whitespace in front of a digit, e.g. "No 5" becomes "No5".
               line = Regex.Replace( line, @"\s(\d)", "$1" );
            }
            if ( settings.RemoveSpacesBetween )
            {
               // Runs twice because matches cannot overlap: "1 2 3" becomes "12 3" after the first
               // pass and "123" after the second.
               line = Regex.Replace( line, @"(\d)\s(\d)", "$1$2" );
               line = Regex.Replace( line, @"(\d)\s(\d)", "$1$2" );
            }
            if ( settings.RemoveSpacesAfter )
            {
               // Removes whitespace following a digit, e.g. "5 kg" becomes "5kg".
               line = Regex.Replace( line, @"(\d)\s", "$1" );
            }
            if ( settings.Replace )
            {
               foreach ( TextBy text in replace )
               {
                  // An entry with empty Text only supplies By when earlier replacements have
                  // emptied the line.
                  if ( String.IsNullOrEmpty( text.Text ) )
                  {
                     if ( String.IsNullOrEmpty( line ) )
                     {
                        line = text.By;
                     }
                  }
                  else
                  {
                     // The line is padded with a space on each side before replacing and trimmed
                     // afterwards, so text at either end has a space neighbour like text in the
                     // middle. Replacements run in array order, each seeing the previous one's
                     // output.
                     line = ExtractUtilities.Replace( " " + line + " ", text.Text, text.By, settings.WholeWord, settings.CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase ).Trim();
                  }
               }
            }
            line = line.Trim();
            if ( 0 < line.Length )
            {
               // The formatter is optional and may return an empty string, which is checked again
               // before storing.
               if ( null != formatter )
               {
                  line = formatter.Apply( line, useDefault );
               }
                  if (0 < line.Length)
                  {
                     // The Paragraph keeps the line's origin and right edge for sorting in
                     // Paragraph.SortedText.
                     paragraphs.Add(new Paragraph(location, right, line));
                  }
            }
         }
      }
      #endregion
      
      /// <summary>
      /// alignTop picks top-left alignment for the clip; otherwise bottom-left is used.
      /// </summary>
      internal static string OcrSnippet( string tifFileName, bool fullPage, RectangleF clipCm, System.Drawing.SizeF imageSizeCm, bool alignTop, TocrSettings ocrSettings, out BitmapExt.ColorMode colorMode )
      {
         return OcrSnippet( tifFileName, fullPage, clipCm, imageSizeCm, alignTop ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft, ocrSettings, out colorMode );
      }

      /// <summary>
      /// Crops and thickens a TIFF, saves it to a new temporary .tif and returns that path. Nothing
      /// here deletes the file. The original colour mode is returned separately.
      /// </summary>
      internal static string OcrSnippet( string tifFileName, bool fullPage, RectangleF clipCm, System.Drawing.SizeF imageSizeCm, ContentAlignment alignment, TocrSettings ocrSettings, out BitmapExt.ColorMode colorMode )
      {
         Tiff tiff = new Tiff( tifFileName );
         colorMode = tiff.ColorMode; // as the process to get the snippet will make it colored, we need to know the original
         if ( !fullPage )
         {
            RectangleF clip = clipCm;
            // For right alignments the clip X is measured from the image's right edge. For
            // example, with a 21 cm wide TIFF, a 20 cm reference width and X = 5, the clip starts
            // at 6 cm.
            if ( ContentAlignment.TopRight == alignment || ContentAlignment.MiddleRight == alignment || ContentAlignment.BottomRight == alignment )
            {
               clip.X = tiff.SizeCm.Width - imageSizeCm.Width + clipCm.X;
            }
            // Bottom alignments shift Y the same way from the bottom edge; centre and middle
            // alignments leave the clip unchanged.
            if ( ContentAlignment.BottomLeft == alignment || ContentAlignment.BottomCenter == alignment || ContentAlignment.BottomRight == alignment )
            {
               clip.Y = tiff.SizeCm.Height - imageSizeCm.Height + clipCm.Y;
            }
            // Converts the centimetre clip into a pixel rectangle using the TIFF's pixel size and
            // resolution.
            ClipCoordinates clipCoords = new ClipCoordinates( tiff.SizePx, tiff.Resolution, clip );
            // Brightness is inverted before being passed, e.g. 200 becomes 55.
            tiff.Bitmap = tiff.Bitmap.Snippet( clipCoords.Rectangle, true, 255 - ocrSettings.Brightness, ocrSettings.DropOut );
         }
         else
         {
            // On a full page the rectangle starts 8 px in from the left and top, is 16 px
            // narrower, and its height minus 8 makes it end at the bottom edge.
            tiff.Bitmap = tiff.Bitmap.Snippet( new Rectangle( new Point( 8, 8 ), new Size( tiff.SizePx.Width - 16, tiff.SizePx.Height - 8 ) ), true, 255 - ocrSettings.Brightness, ocrSettings.DropOut );
         }
         tiff.Bitmap = tiff.Bitmap.Thicken( ocrSettings.HorizontalThickness, ocrSettings.VerticalThickness, null );
         // The bitmap is saved to a fresh temporary name and then disposed, so the Tiff object is
         // not reused after this.
         string snippetFileName = TempDirectory.NewFileName( ".tif" );
         tiff.Save( snippetFileName );
         tiff.DisposeBitmap();
         return snippetFileName;
      }
   }
}
