/*
 * Stores an index field's settings and converts any IIndexField to and from a versioned stream
 * record. Serialize writes a version number of 0 and then eight values in a fixed order.
 * Deserialize reads the version and, for 0, reads the same eight values in the same order into a
 * new instance, which exposes them through read-only properties. The stream carries no field
 * names, so both methods must keep identical order and types.
 */
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using System;

namespace VellaRel._3
{
    class IndexFieldFromDisk : IIndexField
    {
        /// <summary>
        /// Deserialize fills these fields directly, and the properties below return them unchanged.
        /// </summary>
        public string m_Default;
        public string m_Format;
        public Guid m_Id;
        public string m_Label;
        public int m_MinimumLength;
        public bool m_ReadOnly;
        public bool m_Required;
        public bool m_Sticky;

        public string Default { get { return m_Default; } }
        public string Format { get { return m_Format; } }
        public Guid Id { get { return m_Id; } }
        public string Label { get { return m_Label; } }
        public int MinimumLength { get { return m_MinimumLength; } }
        public bool ReadOnly { get { return m_ReadOnly; } }
        public bool Required { get { return m_Required; } }
        public bool Sticky { get { return m_Sticky; } }

        internal static void Serialize(Serializer writer, IIndexField indexField)
        {
            // The leading 0 is the format version, which Deserialize checks before reading
            // anything else.
            writer.Write(0);
            writer.Write(indexField.Default);
            writer.Write(indexField.Format);
            writer.Write(indexField.Id);
            writer.Write(indexField.Label);
            writer.Write(indexField.MinimumLength);
            writer.Write(indexField.ReadOnly);
            writer.Write(indexField.Required);
            writer.Write(indexField.Sticky);
        }
        internal static IIndexField Deserialize(Deserializer reader)
        {
            IndexFieldFromDisk indexField = new IndexFieldFromDisk();

            // The version chooses the layout, and any value other than 0 throws before any field
            // is read.
            switch (reader.ReadInt32())
            {
                case 0:
                    indexField.m_Default = reader.ReadString();
                    indexField.m_Format = reader.ReadString();
                    indexField.m_Id = reader.ReadGuid();
                    indexField.m_Label = reader.ReadString();
                    indexField.m_MinimumLength = reader.ReadInt32();
                    indexField.m_ReadOnly = reader.ReadBoolean();
                    indexField.m_Required = reader.ReadBoolean();
                    indexField.m_Sticky = reader.ReadBoolean();
                    break;
                default:
                    throw new Exception();
            }

            return indexField;
        }
    }
}
