/*
 * Copies chosen lines from one index field's values into another (or the same) field on each page,
 * with options to append to, keep or clear the target and to drop repeated values. Setup fills the
 * settings from a modal dialog. Serialize writes them in the version 4 layout, and the
 * deserializing constructor reads versions 0 to 4. Apply reads the settings on every page and
 * replaces the target field's values in the indexInfo array it is given.
 */
using Common = GALRANIA.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;



namespace CB_MetaTool.Rules.Extract.Find.LineLineNumber
{
  internal class  CRuleFindLineLineNumber : CB_MetaToolLib_3._3.IExtractRule
  {
    #region Rule properties
    /// <summary>
    /// Backs the Enabled property, so a rule restored from storage keeps its on/off state.
    /// </summary>
    internal bool    On;
    internal string  IndexFieldName;
    internal string  SourceFieldName;
    /// <summary>
    /// Line-number list text, evaluated in Apply against the source field's value count; numbering
    /// starts at 1.
    /// </summary>
    internal string? LineNumbers;
    internal bool    AppendToField;
    /// <summary>
    /// When true, the target field is emptied if no lines were found; when false, its existing
    /// values are kept in that case.
    /// </summary>
    internal bool    ClearIfBlank;
    internal bool    DeleteDuplicates;
    internal bool    CaseSensitive;
    #endregion

    #region CRule: required to implement IRule interface

    internal string m_Description = string.Empty;

    public Guid Id => new ("7D5C2D93-C57F-4915-BCD5-11080D39AE30");
    public string Name => "Find line with line number";
    public bool Enabled
    {
      get { return On; }
      set { On = value; }
    }
    public string Description
    {
      get { return m_Description; }
      set { m_Description = value; }
    }

    /// <summary>
    /// Builds the summary "index - source[list]"; for example, target "Title", source "Body" and
    /// list "1,3" give "Title - Body[1,3]".
    /// </summary>
    public string Settings( CB_MetaToolLib_3._3.BrowseMode browseMode, List<string> indexFieldNames )
    {
      return  string.Format( "{0} - {1}", IndexFieldName, SourceFieldName )
             +
              string.Format( "[{0}]", LineNumbers );
    }
    #endregion CRule: required to implement IRule interface

    #region CRuleFindLineLineNumber object model

    /// <summary>
    /// These defaults also cover settings missing from older stored versions and are used as a
    /// fallback when deserialization fails.
    /// </summary>
    internal CRuleFindLineLineNumber() 
    {
      On = true;
      IndexFieldName = string.Empty;
      SourceFieldName = string.Empty;
      LineNumbers = string.Empty;
      AppendToField = false;
      ClearIfBlank = true;
      DeleteDuplicates = false;
      CaseSensitive = false;

      Description = string.Empty;
    }

    /// <summary>
    /// The version number written first selects the field layout. Version 0 has no append, clear,
    /// duplicate or case flags. Version 1 adds AppendToField and ClearIfBlank, version 2 adds
    /// DeleteDuplicates and version 3 adds CaseSensitive. Versions 0 to 3 store a single integer
    /// line number, and version 4 stores the list text.
    /// </summary>
    internal CRuleFindLineLineNumber( CB_MetaToolLib_3._3.Deserializer reader )
    {
      try
      {
        Int32 version = reader.ReadInt32() ;
        switch( version )
        {
          case 0: 
            On              = reader.ReadBoolean(); 
            IndexFieldName  = reader.ReadString();
            SourceFieldName = reader.ReadString();
            // This version-0 boolean is read and discarded so that the reads after it stay aligned
            // with the stream.
            reader.ReadBoolean();
            LineNumbers     = ReadLineNumber( reader ); 
            AppendToField   = false;
            ClearIfBlank    = true;
            DeleteDuplicates = false;
            CaseSensitive   = false;
            Description     = reader.ReadString();
            break ;

          case 1:
            On              = reader.ReadBoolean(); 
            IndexFieldName  = reader.ReadString();
            SourceFieldName = reader.ReadString();
            LineNumbers     = ReadLineNumber( reader ); 
            AppendToField   = reader.ReadBoolean();
            ClearIfBlank    = reader.ReadBoolean();
            DeleteDuplicates = false;
            CaseSensitive    = false;
            Description     = reader.ReadString();
            break ;

          case 2:
            On              = reader.ReadBoolean(); 
            IndexFieldName  = reader.ReadString();
            SourceFieldName = reader.ReadString();
            LineNumbers     = ReadLineNumber( reader ); 
            AppendToField   = reader.ReadBoolean();
            ClearIfBlank    = reader.ReadBoolean();
            DeleteDuplicates = reader.ReadBoolean();
            CaseSensitive    = false;
            Description     = reader.ReadString();
            break ;

          case 3:
            On              = reader.ReadBoolean(); 
            IndexFieldName  = reader.ReadString();
            SourceFieldName = reader.ReadString();
            LineNumbers     = ReadLineNumber( reader ); 
            AppendToField   = reader.ReadBoolean();
            ClearIfBlank    = reader.ReadBoolean();
            DeleteDuplicates = reader.ReadBoolean();
            CaseSensitive    = reader.ReadBoolean();
            Description     = reader.ReadString();
            break ;

          case 4:
            On              = reader.ReadBoolean(); 
            IndexFieldName  = reader.ReadString();
            SourceFieldName = reader.ReadString();
            LineNumbers     = reader.ReadString(); 
            AppendToField   = reader.ReadBoolean();
            ClearIfBlank    = reader.ReadBoolean();
            DeleteDuplicates = reader.ReadBoolean();
            CaseSensitive    = reader.ReadBoolean();
            Description     = reader.ReadString();
            break ;

          default:
            throw new System.Exception( "Deserialization: Unexpected version.") ;
        }
      }
      catch( System.Exception )
      {
        // Any failure, including an unknown version, resets every setting to the parameterless
        // constructor's defaults, so the rule stays usable but loses its stored configuration.
        CRuleFindLineLineNumber localInstance = new () ;

        On                   = localInstance.On;
        IndexFieldName       = localInstance.IndexFieldName;
        SourceFieldName      = localInstance.SourceFieldName;
        LineNumbers          = localInstance.LineNumbers;
        AppendToField        = localInstance.AppendToField;
        ClearIfBlank         = localInstance.ClearIfBlank;
        DeleteDuplicates     = localInstance.DeleteDuplicates;
        CaseSensitive        = localInstance.CaseSensitive;
        m_Description        = localInstance.Description;
      }
    }

    /// <summary>
    /// Turns the single stored integer into list text, adding one to non-negative values to match
    /// the 1-based numbering in Apply: 0 becomes "1" and 4 becomes "5", while a negative value such
    /// as -1 stays "-1".
    /// </summary>
    string ReadLineNumber( CB_MetaToolLib_3._3.Deserializer reader )
    {
      Int32 lineNumber = reader.ReadInt32() ;
      return  Convert.ToString( 0 <= lineNumber ? lineNumber + 1 : lineNumber ) ;
    }

    /// <summary>
    /// The write order must match the reads in the version 4 case of the deserializing constructor
    /// exactly.
    /// </summary>
    public void Serialize( CB_MetaToolLib_3._3.Serializer writer )
    {
      writer.Write(4);  // write version number

      writer.Write( On );
      writer.Write( IndexFieldName );
      writer.Write( SourceFieldName );
      writer.Write( LineNumbers );
      writer.Write( AppendToField );
      writer.Write( ClearIfBlank );
      writer.Write( DeleteDuplicates );
      writer.Write( CaseSensitive );

      writer.Write( m_Description );
    }

    #endregion CRuleFindLineLineNumber object model

    #region Interface implementations

        #region ToString override
        public override string ToString()
        {
          return Name;
        }
        #endregion ToString override

    #region IRule implementations

    /// <summary>
    /// The dialog is built around this rule. Settings are copied back and true is returned only
    /// when the user confirms with OK, and Enabled is never changed here.
    /// </summary>
    public bool Setup( DateTime setupStart, IList<Kofax.Eclipse.Base.IExporter> exporters, GALRANIA.Common.ProgressSettings progressSettings
                     , CB_MetaToolLib_3._3.BrowseMode browseMode, string? jobName, string? batchName
                     , CB_MetaToolLib_3._3.ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames )
    {
      bool result = false ;
      using( CRuleFindLineLineNumberSetupDialog setupDialog = new ( exporters, documents, indexFieldNames, this ) )
      {
        if( DialogResult.OK == setupDialog.ShowDialog() )
        {
          IndexFieldName    = setupDialog.IndexFieldName;
          SourceFieldName   = setupDialog.SourceFieldName;
          LineNumbers       = setupDialog.LineNumbers;
          AppendToField     = setupDialog.AppendToField;
          ClearIfBlank      = setupDialog.ClearIfBlank;
          DeleteDuplicates  = setupDialog.DeleteDuplicates;
          CaseSensitive     = setupDialog.CaseSensitive;

          Description       = setupDialog.Description;

          result = true ;
        }
      }

      return result ;
    }

    #endregion IRule implementations

    #region IExtractRule implementations

    // StartExtract() is called immediately before the call to Apply() for the first page of the first document. Note that when
    // only a single document is selected, StartExtract() is called before the call to Apply() for the first page of the first 
    // document in the batch and not before the call to Apply for the selected document page.
    public void StartExtract()
    {
    }
    /// <summary>
    /// Empty, like StartExtract, because the rule keeps no state across pages.
    /// </summary>
    public void EndExtract()
    {
    }


    // Apply() is called once for each document page regardless of whether any document is selected. If a document is selected,
    // Apply() is called only for pages in that document.
    public void Apply( bool exporting, IList<Kofax.Eclipse.Base.IExporter> exporters, GALRANIA.Common.ProgressSettings progressSettings, string progressLevel, CB_MetaToolLib_3._3.BrowseMode browseMode
                     , string? jobName, string? batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber
                     , CB_MetaToolLib_3._3.ICbDocument document, DateTime documentExportTime, int pageNumber, ref CB_MetaToolLib_3._3.IndexInfo[] indexInfo )
    {
      // The fields in the indexInfo parameter are not necessarily in the same order as the
      // configured field names, so the array indices are located by name.

      int indexFieldIndex = ExtractUtilities.GetIndex( indexInfo, IndexFieldName );
      int sourceFieldIndex = ExtractUtilities.GetIndex( indexInfo, SourceFieldName );

      // The source field's values are treated as the lines that the line numbers refer to.
      var sourceValues = indexInfo[ sourceFieldIndex ].Values ;
      List<int> lineNumbers = new () ;
      // If the list text is invalid, the exception is swallowed and the list stays empty, so the
      // page behaves as if no lines were found.
      try
      {
        lineNumbers = Common.NumberList.Evaluate( LineNumbers, sourceValues.Length );
      }
      catch( Common.InvalidListException ){}
      var lines = new List <string>() ;
      foreach( var lineNumber in lineNumbers )
      {
        if( Common.Utilities.In( lineNumber, 1, sourceValues.Length ) ) 
        {
          lines.Add( sourceValues[ lineNumber - 1 ] ) ;
        }
      }

      // Save existing
      //
      var values = new List <string>() ;
      // When the source is also the target, AppendToField has no effect. Old values survive only
      // when nothing was found and ClearIfBlank is off; otherwise the found lines replace them.
      if( indexFieldIndex == sourceFieldIndex)
      {
        if( (! ClearIfBlank) && 0 >= lines.Count )
        {
          values.AddRange( indexInfo[ indexFieldIndex ].Values );
        }
      }
      else
      {
        // For a separate target field, existing values are kept when nothing was found and
        // ClearIfBlank is off, or when lines were found and AppendToField is on.
        if( 0 >= lines.Count )
        {
          if( ! ClearIfBlank )
          {
            values.AddRange( indexInfo[ indexFieldIndex ].Values );
          }
        }
        else
        {
          if( AppendToField ) 
          {
            values.AddRange( indexInfo[ indexFieldIndex ].Values );
          }
        }
      }

      // Delete duplicates in the lines
      //
      if( DeleteDuplicates ) 
      {
        // Each line is compared against the values collected so far, including lines added earlier
        // in this loop. This drops repeats both among the found lines and against the kept
        // existing values. For example, with values ["A"], lines ["a","B","b"] and CaseSensitive
        // off, the result is ["A","B"].
        foreach( string line in lines )
        {
          bool duplicates = false ;
          foreach( string value in values )
          {
            if( 0 == string.Compare( value, line, CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase ) )
            {
              duplicates = true ;
              break ;
            }
          }
          if( ! duplicates )
          {
            values.Add( line ) ;
          }
        }
        // The lines were already merged into values above, so clearing them keeps the AddRange
        // below from adding them a second time.
        lines = new () ;
      }

      values.AddRange( lines ) ;

      // The target field's values are replaced outright. With no lines found and ClearIfBlank on,
      // this leaves the field as an empty array.
      indexInfo[ indexFieldIndex ].Values = values.ToArray() ;
    }

    #endregion IExtractRule implementations

    #endregion Interface implementatios

  }
}
