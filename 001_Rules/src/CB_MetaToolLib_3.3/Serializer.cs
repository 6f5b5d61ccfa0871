/*
 * Serializer and Deserializer form matched pairs: each Read must be called in the same order and
 * with the same type as the Write that produced the data, because the stream holds no names or
 * type tags. Both wrap a caller's stream with UTF-8 and leave it open. Strings carry a presence
 * flag so null survives a round trip, arrays and lists are preceded by an Int32 count, and
 * composite values are written as their parts in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace CB_MetaToolLib_3._3
{
    /// <summary>
    /// Writes settings and batches in MetaTool's binary format; each Write is read back by a Read of Deserializer.
    /// Writes go straight to the stream, which stays open.
    /// </summary>
    public class Serializer : IDisposable
    {
        private readonly BinaryWriter m_Writer;

        /// <summary>New instance writing to a stream</summary>
        internal Serializer(Stream stream)
        {
            // leaveOpen is true, so the caller keeps ownership of the stream and must close it.
            m_Writer = new BinaryWriter(stream, Encoding.UTF8, true);
        }

        /// <nodoc />
        public void Dispose()
        {
            // Only flushes, so buffered bytes reach the stream before the caller uses it; the
            // stream stays open.
            m_Writer.Flush();
        }

        /// <nodoc />
        internal void Write(int value) { m_Writer.Write(value); }
        /// <nodoc />
        internal void Write(bool value) { m_Writer.Write(value); }
        /// <nodoc />
        internal void Write(float value) { m_Writer.Write(value); }
        /// <nodoc />
        internal void Write(decimal value) { m_Writer.Write(value); }
        /// <nodoc />
        internal void Write(Guid value) { m_Writer.Write(value.ToByteArray()); }
        /// <nodoc />
        internal void Write(DateTime value) { m_Writer.Write(value.ToBinary()); }

        /// <summary>Writes a string; null is allowed</summary>
        internal void Write(string value)
        {
            // Example: null writes the single byte 0; an empty string writes 1 then a zero length
            // byte, so null and "" read back distinctly.
            m_Writer.Write(null != value);
            if (null != value)
                m_Writer.Write(value);
        }

        /// <summary>Writes a string as base64 of its UTF-8 bytes</summary>
        internal void WriteBase64(string value)
        {
            // Example: "ab" becomes "YWI="; null passes through as a null string flag.
            Write(null == value ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(value)));
        }

        /// <nodoc />
        internal void Write(RectangleF value)
        {
            // X, Y, Width, Height as four floats, 16 bytes, in the order ReadRectangleF reads
            // them.
            Write(value.X); Write(value.Y); Write(value.Width); Write(value.Height);
        }
        /// <nodoc />
        internal void Write(Rectangle value)
        {
            Write(value.X); Write(value.Y); Write(value.Width); Write(value.Height);
        }
        /// <nodoc />
        internal void Write(SizeF value)
        {
            Write(value.Width); Write(value.Height);
        }

        /// <nodoc />
        internal void Write(string[] values)
        {
            // A null array throws here; null elements are allowed through the string overload.
            Write(values.Length);
            foreach (string value in values)
                Write(value);
        }
        /// <nodoc />
        internal void Write(List<string> values) { Write(values.ToArray()); }
        /// <nodoc />
        internal void Write(int[] values)
        {
            Write(values.Length);
            foreach (int value in values)
                Write(value);
        }
        /// <nodoc />
        internal void Write(List<short> values)
        {
            // Elements are written as raw Int16, two bytes each, not through the int overload, so
            // they must be read with ReadListInt16.
            Write(values.Count);
            foreach (short value in values)
                m_Writer.Write(value);
        }

        /// <summary>Writes the currency format</summary>
        internal void Write(NumberFormatInfo value)
        {
            Write(value.CurrencySymbol);
            Write(value.CurrencyDecimalDigits);
            Write(value.CurrencyDecimalSeparator);
            Write(value.CurrencyGroupSeparator);
            // Group sizes go through the int array overload: a count, then each size.
            Write(value.CurrencyGroupSizes);
            Write(value.CurrencyPositivePattern);
            Write(value.CurrencyNegativePattern);
            Write(value.NegativeSign);
        }

        /// <summary>Writes the settings of export connectors or exporters, by Id</summary>
        internal void WriteConnectorSettings(IDictionary<Guid, byte[]> settings)
        {
            // Each entry is a 16-byte Guid, the byte count, then the raw bytes; a null byte array
            // throws.
            Write(settings.Count);
            foreach (KeyValuePair<Guid, byte[]> item in settings)
            {
                Write(item.Key);
                Write(item.Value.Length);
                m_Writer.Write(item.Value);
            }
        }
    }

    /// <summary>
    /// Reads what Serializer wrote.
    /// </summary>
    public class Deserializer : IDisposable
    {
        private readonly BinaryReader m_Reader;

        /// <summary>New instance reading from a stream</summary>
        internal Deserializer(Stream stream)
        {
            // Same encoding as Serializer, and leaveOpen is true, so the stream stays the
            // caller's.
            m_Reader = new BinaryReader(stream, Encoding.UTF8, true);
        }

        /// <nodoc />
        public void Dispose()
        {
        }

        /// <nodoc />
        internal int ReadInt32() { return m_Reader.ReadInt32(); }
        /// <nodoc />
        internal bool ReadBoolean() { return m_Reader.ReadBoolean(); }
        /// <nodoc />
        internal float ReadSingle() { return m_Reader.ReadSingle(); }
        /// <nodoc />
        internal decimal ReadDecimal() { return m_Reader.ReadDecimal(); }
        /// <nodoc />
        internal Guid ReadGuid() { return new Guid(m_Reader.ReadBytes(16)); }
        /// <nodoc />
        internal DateTime ReadDate() { return DateTime.FromBinary(m_Reader.ReadInt64()); }

        /// <summary>Reads a string, or null</summary>
        internal string ReadString()
        {
            // A false flag returns null without reading further bytes.
            return m_Reader.ReadBoolean() ? m_Reader.ReadString() : null;
        }

        /// <summary>Reads a string written by WriteBase64</summary>
        internal string ReadBase64()
        {
            string value = ReadString();
            // Text that is not valid base64 makes Convert.FromBase64String throw FormatException.
            return null == value ? null : Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }

        /// <nodoc />
        internal RectangleF ReadRectangleF()
        {
            // C# evaluates arguments left to right, so the four reads fill X, Y, Width, Height in
            // the order Write used.
            return new RectangleF(ReadSingle(), ReadSingle(), ReadSingle(), ReadSingle());
        }
        /// <nodoc />
        internal Rectangle ReadRectangle()
        {
            return new Rectangle(ReadInt32(), ReadInt32(), ReadInt32(), ReadInt32());
        }
        /// <nodoc />
        internal SizeF ReadSizeF()
        {
            return new SizeF(ReadSingle(), ReadSingle());
        }

        /// <nodoc />
        internal string[] ReadArrayString()
        {
            // The count is read first; a negative count from damaged data makes the array creation
            // throw.
            string[] values = new string[ReadInt32()];
            for (int i = 0; i < values.Length; i++)
                values[i] = ReadString();
            return values;
        }
        /// <nodoc />
        internal List<string> ReadListString() { return new List<string>(ReadArrayString()); }
        /// <nodoc />
        internal int[] ReadArrayInt32()
        {
            int[] values = new int[ReadInt32()];
            for (int i = 0; i < values.Length; i++)
                values[i] = ReadInt32();
            return values;
        }
        /// <nodoc />
        internal List<short> ReadListInt16()
        {
            // The count sets the list's capacity before the elements are read.
            int count = ReadInt32();
            List<short> values = new List<short>(count);
            for (int i = 0; i < count; i++)
                values.Add(m_Reader.ReadInt16());
            return values;
        }

        /// <summary>Reads the currency format</summary>
        internal NumberFormatInfo ReadNumberFormat()
        {
            // Starts from an invariant copy, so every property that Write did not store comes back
            // with its invariant value.
            NumberFormatInfo value = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            value.CurrencySymbol = ReadString();
            value.CurrencyDecimalDigits = ReadInt32();
            value.CurrencyDecimalSeparator = ReadString();
            value.CurrencyGroupSeparator = ReadString();
            value.CurrencyGroupSizes = ReadArrayInt32();
            value.CurrencyPositivePattern = ReadInt32();
            value.CurrencyNegativePattern = ReadInt32();
            value.NegativeSign = ReadString();
            return value;
        }

        /// <summary>Reads the settings of export connectors or exporters, by Id</summary>
        internal IDictionary<Guid, byte[]> ReadConnectorSettings()
        {
            IDictionary<Guid, byte[]> settings = new Dictionary<Guid, byte[]>();
            int count = ReadInt32();
            for (int i = 0; i < count; i++)
            {
                Guid id = ReadGuid();
                // ReadBytes returns fewer bytes if the stream ends early; a Guid that repeats
                // makes Add throw.
                settings.Add(id, m_Reader.ReadBytes(ReadInt32()));
            }
            return settings;
        }
    }
}
