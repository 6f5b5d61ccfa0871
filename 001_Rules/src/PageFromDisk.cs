using System;
using System.Collections.Generic;
using System.IO;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace VellaRel._3
{
    /// <summary>
    /// A page of a batch saved to disk (BatchFromDisk): its data in the batch file, its image copied into the batch folder
    /// </summary>
    internal class PageFromDisk
    {
        /// <summary>
        /// Writes a page and copies its image into the batch folder
        /// </summary>
        /// <param name="writer">Batch file</param>
        /// <param name="page">Page</param>
        /// <param name="batchFailedDirectory">Batch folder</param>
        /// <param name="imageNumber">Number of the last image copied</param>
        internal static void Serialize(Serializer writer, IPage page, string batchFailedDirectory, ref int imageNumber)
        {
            // Pre-increment, so the first page gets Image000001. D6 pads to six digits, e.g. 42
            // gives "Image000042.tif" for a .tif source.
            string imageFileName = string.Format("Image{0:D6}{1}", ++imageNumber, Path.GetExtension(page.OutputFileName));
            // Overwrite is on, so a rerun into the same folder replaces earlier images.
            File.Copy(page.OutputFileName, Path.Combine(batchFailedDirectory, imageFileName), true);

            // Pages without IPageEx are written with zero properties.
            IDictionary<string, string> properties = (page as IPageEx)?.Properties ?? new Dictionary<string, string>();
            // Deserialize rejects any version but 0. The fields below must stay in the order
            // Deserialize reads them.
            writer.Write(0); // version
            writer.Write(page.Number);
            writer.Write(page.SheetNumber);
            writer.Write(page.CreationDateTime);
            // Only the file name is stored, so the batch folder can move; Deserialize joins it
            // with the folder it is given.
            writer.Write(imageFileName);
            writer.Write(properties.Count);
            foreach (KeyValuePair<string, string> property in properties)
            {
                writer.Write(property.Key);
                writer.Write(property.Value);
            }
        }

        /// <summary>
        /// Reads a page written by Serialize
        /// </summary>
        /// <param name="reader">Batch file</param>
        /// <param name="batchFailedDirectory">Batch folder</param>
        /// <returns>The page, its image in the batch folder</returns>
        internal static IPageEx Deserialize(Deserializer reader, string batchFailedDirectory)
        {
            if (0 != reader.ReadInt32())
                throw new Exception("Deserialization: Unexpected version.");
            int number = reader.ReadInt32();
            int sheetNumber = reader.ReadInt32();
            DateTime creationDateTime = reader.ReadDate();
            string imageFileName = Path.Combine(batchFailedDirectory, reader.ReadString());
            IDictionary<string, string> properties = new Dictionary<string, string>();
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
                properties.Add(reader.ReadString(), reader.ReadString());
            return new GALRANIA.Common.Page(number, sheetNumber, creationDateTime, imageFileName, properties);
        }
    }
}
