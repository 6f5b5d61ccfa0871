/*
 * Saves a batch to a file named Batch.CBBatch in a given directory and reads it back as a detached
 * batch held in public fields. Serialize writes a version number 0, then the name, creation date,
 * index fields, first and last document numbers, the documents, and finally the seven image and
 * page counters. Deserialize reads the same fields in the same order, so a change to one method
 * has to be mirrored in the other. Index fields and documents are each handled by their own
 * FromDisk types, which share the serializer and the directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;

namespace VellaRel._3
{
    class BatchFromDisk : ICbBatch
    {

	internal static void Serialize(ICbBatch batch, string batchFailedDirectory)
	{
	    // Creates the directory if needed; FileMode.Create then overwrites any earlier batch file
	    // in it.
	    Directory.CreateDirectory(batchFailedDirectory);
	    using (Stream stream = new FileStream(Path.Combine(batchFailedDirectory, "Batch.CBBatch"), FileMode.Create, FileAccess.Write))
	    {
		using (Serializer serializer = new Serializer(stream))
		{
		    // Format version; Deserialize throws for any other value.
		    serializer.Write(0);
		    serializer.Write(batch.Name);
		    serializer.Write(batch.CreationDateTime);
		    // The count comes before the fields because DeserializeIndexFields reads it to size
		    // its array.
		    serializer.Write(batch.IndexFieldCount);
		    for (int i = 0; i < batch.IndexFieldCount; i++)
		    {
			IndexFieldFromDisk.Serialize(serializer, batch.GetIndexField(i));
		    }
		    serializer.Write(batch.FirstDocumentNumber);
		    serializer.Write(batch.LastDocumentNumber);
		    // DeserializeDocuments reads this back as its array length, so the loop below must
		    // write exactly this many documents, numbered from 1.
		    serializer.Write(batch.DocumentCount);
		    // A running counter passed by ref through each document's Serialize call, so each
		    // document continues from the value the previous one left.
		    int num = 0;
		    for (int i = 1; i <= batch.DocumentCount; i++)
		    {
			DocumentFromDisk.Serialize(serializer, batch.GetDocument(i), batchFailedDirectory, ref num);
		    }
		    serializer.Write(batch.BitonalImagesCount);
		    serializer.Write(batch.ColorImagesCount);
		    serializer.Write(batch.GrayscaleImagesCount);
		    serializer.Write(batch.ManuallyDeletedPagesCount);
		    serializer.Write(batch.TotalImagesCount);
		    serializer.Write(batch.TotalPagesCount);
		    serializer.Write(batch.VRSDeletedPagesCount);
		}
	    }
	}

	internal static ICbBatch Deserialize(string batchFailedDirectory)
	{
	    BatchFromDisk batchFromDisk = new BatchFromDisk();
	    // The directory is created if it is missing, but opening with FileMode.Open still throws
	    // FileNotFoundException when no batch file exists.
	    Directory.CreateDirectory(batchFailedDirectory);
	    using (Stream stream = new FileStream(Path.Combine(batchFailedDirectory, "Batch.CBBatch"), FileMode.Open, FileAccess.Read))
	    {
		using (Deserializer deserializer = new Deserializer(stream))
		{
		    if (0 != deserializer.ReadInt32())
		    {
			throw new Exception();
		    }
		    // Release data is not stored in the file; each loaded batch starts with an empty
		    // dictionary.
		    batchFromDisk.m_ReleaseData = new Dictionary<string, string>();
		    batchFromDisk.m_Name = deserializer.ReadString();
		    batchFromDisk.m_CreationDateTime = deserializer.ReadDate();
		    batchFromDisk.m_IndexField = BatchFromDisk.DeserializeIndexFields(deserializer);
		    batchFromDisk.m_FirstDocumentNumber = deserializer.ReadInt32();
		    // Kept in the field only; the LastDocumentNumber property recomputes the value from
		    // the first number and the loaded document count.
		    batchFromDisk.m_LastDocumentNumber = deserializer.ReadInt32();
		    batchFromDisk.m_Document = BatchFromDisk.DeserializeDocuments(deserializer, batchFailedDirectory);
		    batchFromDisk.m_BitonalImages = deserializer.ReadInt32();
		    batchFromDisk.m_ColorImages = deserializer.ReadInt32();
		    batchFromDisk.m_GrayscaleImages = deserializer.ReadInt32();
		    batchFromDisk.m_ManuallyDeletedPages = deserializer.ReadInt32();
		    batchFromDisk.m_TotalImages = deserializer.ReadInt32();
		    batchFromDisk.m_TotalPages = deserializer.ReadInt32();
		    batchFromDisk.m_VrsDeletedPages = deserializer.ReadInt32();
		}
	    }
	    return batchFromDisk;
	}

	private static IIndexField[] DeserializeIndexFields(Deserializer reader)
	{
	    IIndexField[] array = new IIndexField[reader.ReadInt32()];
	    for (int i = 0; i < array.Length; i++)
	    {
		array[i] = IndexFieldFromDisk.Deserialize(reader);
	    }
	    return array;
	}

	private static ICbDocument[] DeserializeDocuments(Deserializer reader, string batchFailedDirectory)
	{
	    // The count prefix written by Serialize sizes the array; documents are stored in position
	    // order, so GetDocument(1) returns element 0.
	    ICbDocument[] array = new ICbDocument[reader.ReadInt32()];
	    for (int i = 0; i < array.Length; i++)
	    {
		array[i] = DocumentFromDisk.Deserialize(reader, batchFailedDirectory);
	    }
	    return array;
	}

	public string Name
	{
	    get
	    {
		return this.m_Name;
	    }
	}

	public System.DateTime CreationDateTime
	{
	    get
	    {
		return this.m_CreationDateTime;
	    }
	}

	public int IndexFieldCount
	{
	    get
	    {
		return this.m_IndexField.Length;
	    }
	}

	public IIndexField GetIndexField(int position)
	{
	    return this.m_IndexField[position];
	}

	public int DocumentCount
	{
	    get
	    {
		return this.m_Document.Length;
	    }
	}

	public int FirstDocumentNumber
	{
	    get
	    {
		return this.m_FirstDocumentNumber;
	    }
	}

	public int LastDocumentNumber
	{
	    get
	    {
		return this.m_FirstDocumentNumber + this.DocumentCount - 1;
	    }
	}

	public ICbDocument GetDocument(int docNumber)
	{
	    return this.m_Document[docNumber - 1];
	}

	public int BitonalImagesCount
	{
	    get
	    {
		return this.m_BitonalImages;
	    }
	}

	public int ColorImagesCount
	{
	    get
	    {
		return this.m_ColorImages;
	    }
	}

	public int GrayscaleImagesCount
	{
	    get
	    {
		return this.m_GrayscaleImages;
	    }
	}

	public int ManuallyDeletedPagesCount
	{
	    get
	    {
		return this.m_ManuallyDeletedPages;
	    }
	}

	public int TotalImagesCount
	{
	    get
	    {
		return this.m_TotalImages;
	    }
	}

	public int TotalPagesCount
	{
	    get
	    {
		return this.m_TotalPages;
	    }
	}

	public int VRSDeletedPagesCount
	{
	    get
	    {
		return this.m_VrsDeletedPages;
	    }
	}



	public System.Collections.Generic.IDictionary<string, string> m_ReleaseData;

	public string m_Name;

	public System.DateTime m_CreationDateTime;

	public IIndexField[] m_IndexField;

	public int m_FirstDocumentNumber;

	public int m_LastDocumentNumber;

	public ICbDocument[] m_Document;

	public int m_BitonalImages;

	public int m_ColorImages;

	public int m_GrayscaleImages;

	public int m_ManuallyDeletedPages;

	public int m_TotalImages;

	public int m_TotalPages;

	public int m_VrsDeletedPages;
    }
}
