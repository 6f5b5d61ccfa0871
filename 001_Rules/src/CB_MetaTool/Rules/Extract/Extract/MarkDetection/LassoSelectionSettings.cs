/*
 * Two small settings records: one holds a rectangle and the other a size, both in centimetres, and
 * each is stored as version 0 followed by its value. Deserialize fills the existing instance and
 * returns that same instance. An unknown version or a failed read sets a fixed default value
 * instead of failing.
 */
using System;
using System.Drawing;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using Serializer = CB_MetaToolLib_3._3.Serializer;

namespace CB_MetaTool.Rules.Extract.Extract.MarkDetection
{
    internal class LassoSelectionSettings : GALRANIA.Common.ISerializable
    {
        #region data
        internal RectangleF SelectionCm;
        #endregion data

        #region ISerializable
        public Guid TypeId
        {
            get { return new Guid("{63E3B082-2959-4845-9AAB-157D363BEFDB}"); }
        }
        public string Label
        {
            get { return "Lasso Selection"; }
        }
        /// <summary>
        /// Only version 0 is read; the thrown version error and any read error share the catch,
        /// which leaves a usable default rather than propagating.
        /// </summary>
        public GALRANIA.Common.ISerializable Deserialize(Deserializer reader)
        {
            try
            {
                if (0 == reader.ReadInt32())
                {
                    SelectionCm = reader.ReadRectangleF();
                }
                else
                {
                    throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // The default rectangle starts 2 cm from the left and 2 cm from the top, and is 3
                // cm wide and 1 cm high, the same size LassoSizeSettings falls back to.
                SelectionCm = new RectangleF(2, 2, 3, 1);
            }

            return this;
        }
        /// <summary>
        /// The version number goes first and the value second, matching the order Deserialize reads
        /// them.
        /// </summary>
        public void Serialize(Serializer writer)
        {
            writer.Write(0); // version
            writer.Write(SelectionCm);
        }
        #endregion ISerializable
    }

    internal class LassoSizeSettings : GALRANIA.Common.ISerializable
    {
        #region data
        internal SizeF SizeCm;
        #endregion data

        #region ISerializable
        public Guid TypeId
        {
            get { return new Guid("{273442C8-073A-43ee-B9FE-4BECE4798422}"); }
        }
        public string Label
        {
            get { return "Lasso Size"; }
        }
        public GALRANIA.Common.ISerializable Deserialize(Deserializer reader)
        {
            try
            {
                if (0 == reader.ReadInt32())
                {
                    SizeCm = reader.ReadSizeF();
                }
                else
                {
                    throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // Default of 3 by 1 cm, the same size as LassoSelectionSettings' fallback
                // rectangle.
                SizeCm = new SizeF(3, 1);
            }

            return this;
        }
        public void Serialize(Serializer writer)
        {
            writer.Write(0); // version
            writer.Write(SizeCm);
        }
        #endregion ISerializable
    }
}
