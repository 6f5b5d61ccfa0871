/*
 * An edit rule that, for chosen documents in a batch, turns a folder expression into a path,
 * collects the .tif files found at the top of that folder in file-name order, and wraps each
 * document so those images are added to it. Its settings (on flag, folder, error mode, selection,
 * index field name, description) come from a setup dialog or a versioned stream, and are always
 * written back in the newest layout. Batch rebuilds the batch, appending every document, wrapped
 * or not, in its original order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GALRANIA;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Edit.AddFolder
{
	class ERuleAddFolder : IEditRule
	{
		public Guid Id { get { return new Guid("{CE044331-4656-484e-8BFB-42D489768BAF}"); } }
		public string Name { get { return "Add Folder"; } }
		internal bool On;
		public bool Enabled
		{
			get { return On; }
			set { On    = value; }
		}
		internal string Folder      = string.Empty;
		internal enum ErrorMode { Continue, Abort }
		internal ErrorMode Error;
		internal int Selection;
		internal string IndexFieldName = string.Empty;
		internal string m_Description = string.Empty;
		public string Description
		{
			get { return m_Description; }
			set { m_Description    = value; }
		}
		public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
		{
			try
			{
				EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
				// Only a Selection of exactly 1 reads as the first document here; any other value
				// is shown as all documents.
				return string.Format("Append {0} to {1}", EvaluateDocumentCopyFile.Instance.Localize(Folder), (1 == Selection) ? "the first document" :  "all documents"); 
			}
			catch (Exception) { return "Error"; }
		}

		internal ERuleAddFolder()
		{
			On            = true;
			Folder        = string.Empty;
			Error         = ErrorMode.Continue;
			Selection     = 0;
			IndexFieldName= string.Empty;
			m_Description = "Appends all single-page tif images in the selected folder to the selected documents"; 
		}
		/// <summary>
		/// Chains to the default constructor so the default description and On flag are set before
		/// the given values overwrite the rest.
		/// </summary>
		internal ERuleAddFolder(string folder, ErrorMode error, int selection, string indexFieldName):this()
		{
			Folder       = folder;
			Error        = error;
			Selection    = selection;
			IndexFieldName= indexFieldName;
		}
		internal ERuleAddFolder(Deserializer reader)
		{
			try
			{
				IndexFieldName = string.Empty;
				// Leading version tag: version 0 stored the folder without quotes, so quotes are
				// added around it; versions 0 and 1 have no error mode and get Continue; only
				// version 3 stores IndexFieldName.
				switch (reader.ReadInt32())
				{
				case 0:	On          = reader.ReadBoolean();
					Folder      = "\"" + reader.ReadString() + "\"";
					Error       = ErrorMode.Continue;
					Selection   = reader.ReadInt32();
					m_Description = reader.ReadString();
					break;
				case 1:	On          = reader.ReadBoolean();
					Folder      = reader.ReadString();
					Error       = ErrorMode.Continue;
					Selection   = reader.ReadInt32();
					m_Description = reader.ReadString();
					break;
				case 2:	On          = reader.ReadBoolean();
					Folder      = reader.ReadString();
					Error       = (ErrorMode) reader.ReadInt32();
					Selection   = reader.ReadInt32();
					m_Description = reader.ReadString();
					break;
				case 3:	On          = reader.ReadBoolean();
					Folder      = reader.ReadString();
					Error       = (ErrorMode) reader.ReadInt32();
					Selection   = reader.ReadInt32();
					IndexFieldName = reader.ReadString();
					m_Description = reader.ReadString();
					break;
				default:
					throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception) 
			{ 
				// Any read failure or unknown version falls back to the default values instead of
				// throwing to the caller.
				ERuleAddFolder defaultValues = new ERuleAddFolder();
				On          = defaultValues.On;
				Folder      = defaultValues.Folder;
				Error       = defaultValues.Error;
				Selection   = defaultValues.Selection;
				IndexFieldName = defaultValues.IndexFieldName;
				m_Description = defaultValues.Description;
			}
		}
		public void Serialize(Serializer writer)
		{
			// Always writes the version 3 layout, in the exact field order that case 3 reads back.
			writer.Write(3);
			writer.Write(On);
			writer.Write(Folder);
			writer.Write((int) Error);
			writer.Write(Selection);
			writer.Write(IndexFieldName);
			writer.Write(m_Description);
		}
		public override string ToString() { return Name; }

		public bool Setup(DateTime setupStart, IList<IExporter> exporters, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
		{
			// The settings change only when the dialog closes with OK; on cancel they stay as they
			// were and false is returned.
			using (ERuleAddFolderSetupDialog setupDialog = new ERuleAddFolderSetupDialog(exporters, documents, indexFieldNames, this))
			{
				if (DialogResult.OK == setupDialog.ShowDialog())
				{
					Folder      = setupDialog.Folder;
					Error       = setupDialog.Error;
					Selection   = setupDialog.Selection;
					IndexFieldName = setupDialog.IndexFieldName; 
					return true;
				}
			}
			return false;
		}

		public ICbBatch Batch(string connectorStringId, string jobName, ICbBatch batch, IList<IExporter> exporters)
		{
			VellaRel._3.Batch resultBatch = new VellaRel._3.Batch(batch);

			// Passed by ref to each wrapper so sheet numbering carries on from one wrapped
			// document to the next.
			int sheetNumber = Utilities.BatchSheetCount(batch);

			// Searches labels from last to first, ignoring case, so the last match wins on
			// duplicates; with no match indexNumber ends at -1.
			int indexNumber = batch.IndexFieldCount - 1;	
			while(0 <= indexNumber) 
			{ 
				if(string.Compare(IndexFieldName, batch.GetIndexField(indexNumber).Label, StringComparison.CurrentCultureIgnoreCase) == 0)
					break;
				indexNumber--;
			}

			for(int i = 0; i < batch.DocumentCount; i++)
			{
				// GetDocument is called with i + 1, one above the zero-based loop counter.
				ICbDocument document = batch.GetDocument(i + 1);
				// Selection 0 handles every document; any other value handles only the first (i ==
				// 0).
				if (0 == Selection || 0 == i)
				{
					var indexFieldValues = new List<string>();
					for (int j = 0; j < document.IndexDataCount; j++)
					{
						indexFieldValues.Add(document.GetIndexDataValue(j));
					}

					string folder = EvaluateDocumentCopyFile.Instance.Evaluate(Folder, batch.Name, DateTime.Now, document.Number, document.PageCount, indexFieldValues).Replace('\\', Path.DirectorySeparatorChar);
					if (!Directory.Exists(folder))
					{
						// In Continue mode a missing folder leaves the document unchanged; Abort
						// throws and stops the whole batch.
						if (ErrorMode.Continue != Error) throw new Exception("'Append Kofax Images': Folder not found: " + folder);
					}
					else
					{
						var sortedTifsInFolder = new SortedList<string, string>();
						// Subfolders are not searched.
						var tifFilesInFolder = Directory.GetFiles(folder, "*.tif", SearchOption.TopDirectoryOnly);
						foreach (var tifFileInFolder in tifFilesInFolder)
						{
							sortedTifsInFolder.Add(Path.GetFileName(tifFileInFolder), tifFileInFolder);
						}

						// A folder with no .tif files leaves the document unchanged.
						if (0 < sortedTifsInFolder.Count)
						{
							document = new DocumentWithCopyOfImages(document, sortedTifsInFolder, indexNumber, ref sheetNumber);
						}
					}
				}
				// Documents that were not selected or not wrapped are still appended, so the
				// document count and order stay the same.
				resultBatch.AppendDocument(document);
			}

			return resultBatch;
		}
	}
}
