using System;
using System.Collections.Generic;
using System.IO;
using CB_MetaTool.Rules.Edit.AddFolder;
using CB_MetaToolLib_3._3;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Edit.AddFile
{
	/// <summary>
	/// Edit rule "Add File": appends one single-page tif image, named by a path with macros, to the selected documents.
	/// It keeps the settings, the setup dialog and the copy of the images of ERuleAddFolder; Folder holds the file here.
	/// </summary>
	class ERuleAddFile : ERuleAddFolder, IEditRule
	{
		/// <summary>Id of the rule, read back by MetaToolSettings</summary>
		public new Guid Id { get { return new Guid("{7B3E5A41-2C9D-4F08-B6E1-93A0D4C8F215}"); } }
		/// <summary>Name shown in the lists</summary>
		public new string Name { get { return "Add File"; } }

		internal ERuleAddFile()
		{
			m_Description = "Appends the selected single-page tif image to the selected documents";
		}

		internal ERuleAddFile(Deserializer reader) : base(reader)
		{
		}

		public override string ToString() { return Name; }

		/// <summary>The batch with the file appended to the first or every document</summary>
		public new ICbBatch Batch(string connectorStringId, string jobName, ICbBatch batch, IList<IExporter> exporters)
		{
			VellaRel._3.Batch resultBatch = new VellaRel._3.Batch(batch);
			int sheetNumber = Utilities.BatchSheetCount(batch);

			int indexNumber = batch.IndexFieldCount - 1;
			while (0 <= indexNumber && string.Compare(IndexFieldName, batch.GetIndexField(indexNumber).Label, StringComparison.CurrentCultureIgnoreCase) != 0)
				indexNumber--;

			for (int i = 0; i < batch.DocumentCount; i++)
			{
				ICbDocument document = batch.GetDocument(i + 1);
				if (0 == Selection || 0 == i)
				{
					var indexFieldValues = new List<string>();
					for (int j = 0; j < document.IndexDataCount; j++)
						indexFieldValues.Add(document.GetIndexDataValue(j));

					string file = EvaluateDocumentCopyFile.Instance.Evaluate(Folder, batch.Name, DateTime.Now, document.Number, document.PageCount, indexFieldValues)
						.Replace('\\', Path.DirectorySeparatorChar);
					if (!File.Exists(file))
					{
						if (ErrorMode.Continue != Error) throw new Exception("'Append Kofax Image': File not found: " + file);
					}
					else
						document = new DocumentWithCopyOfImages(document, new SortedList<string, string> { { Path.GetFileName(file), file } }, indexNumber, ref sheetNumber);
				}
				resultBatch.AppendDocument(document);
			}
			return resultBatch;
		}
	}
}
