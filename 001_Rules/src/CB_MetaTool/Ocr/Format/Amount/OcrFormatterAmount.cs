using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Ocr.Format.Amount
{
    public class OcrFormatterAmount : IOcrFormatter
    {
        private string DecimalSeparator;
        private string Example;

        /// <summary>
        /// Get Id
        /// </summary>
        public Guid Id { get { return new System.Guid("{32F83579-AE39-4cdc-95EA-48C45BAA66EE}"); } }
        /// <summary>
        /// Get Name
        /// </summary>
        public string Name { get { return "Amount"; } }

        /// <summary>
        /// This constructor is called when the class is created on the Design widow.
        /// </summary>
        public OcrFormatterAmount()
        {
            // The default separator comes from the current culture's currency format at creation
            // time; a deserialized instance keeps the stored one instead.
            DecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            Example = "1,2345.67";
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="reader"></param>
        public OcrFormatterAmount(Deserializer reader)
        {
            try
            {
                // Stream layout is version, separator, example; it must stay in step with
                // Serialize.
                int version = reader.ReadInt32();
                if (0 == version)
                {
                    this.DecimalSeparator = reader.ReadString();            
                    this.Example = reader.ReadString();
                }
                else
                {
                    throw new Exception("Deserialization: Unexpected version.");                              
                }
            }
            catch (Exception)
            {
                // Any other version or a failed read falls back to the defaults of the
                // parameterless constructor.
                OcrFormatterAmount init = new OcrFormatterAmount();
                this.DecimalSeparator = init.DecimalSeparator;
                this.Example = init.Example;
            }
        }

        /// <summary>
        ///  Settings
        /// </summary>
        /// <returns></returns>
        public string Settings()
        { 
            return Name;
        }

        /// <summary>
        /// Serialize
        /// </summary>
        /// <param name="writer"></param>
        public void Serialize(Serializer writer)
        {
            // Version 0 is written first; the Deserializer constructor rejects any other value.
            writer.Write(0);  
            writer.Write(this.DecimalSeparator);
            writer.Write(this.Example);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        ///  HasSetup
        /// </summary>
        /// <returns></returns>
        public bool HasSetup()
        {
            return true;
        }
        /// <summary>
        /// Setup
        /// </summary>
        /// <returns></returns>
        public bool Setup()
        {
            using (OcrFormatterAmountSetupDialog dialog = new OcrFormatterAmountSetupDialog())
            {
                dialog.DecimalSeparator = this.DecimalSeparator;
                dialog.Example = this.Example;

                // Values are taken over only on OK; Cancel leaves this instance as it was.
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    this.DecimalSeparator = dialog.DecimalSeparator;
                    this.Example = dialog.Example;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Apply 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="useDefault"></param>
        /// <returns></returns>
        public string Apply(string value, bool useDefault)
        {
            // If formatting throws, for example on a null value with useDefault false, the input
            // comes back unchanged because the assignment never happens.
            try
            {
                value = Format(value, useDefault, this.DecimalSeparator);
            }
            catch (Exception)
            {
            }
            return value;
        }

        /// <summary>
        /// Formats the input value.
        /// </summary>
        /// <param name="value">Input value.</param>
        /// <param name="useDefault">Whether to used default value.</param>
        /// <param name="decimalSeparator">Decimal separator.</param>
        /// <returns>Formatted value.</returns>
        internal static string Format(string value, bool useDefault, string decimalSeparator)
        {
            // With useDefault false all spaces are removed; otherwise spaces pass the filters and
            // only leading and trailing ones are trimmed. The last ',' or '.' is taken as the
            // decimal point unless it ends the value, in which case every separator is dropped.
            // With separator ",": "1,2345.67" gives "12345,67" and "1.000," gives "1000". A minus
            // after the decimal point is removed.
            if (!useDefault)
            {
                value = value.Replace(" ", string.Empty);
            }

            // Find the last decimal in the value.
            int i = value.LastIndexOfAny(new char[] { ',', '.' });

            // Does the value end in a decimal sign?
            if (value.Length - 1 == i)
            {
                // If yes, this is not a decimal but rather an amount
                // separator, so just remove the sign.
                i = -1;
            }

            // Remove non-numeric characters.
            value = -1 == i ? Regex.Replace(value, @"[^-0-9 ]", "") : Regex.Replace(value.Substring(0, i), @"[^-0-9 ]", "") + decimalSeparator + Regex.Replace(value.Substring(i), @"[^0-9 ]", "");
            value = value.Trim();

            // Is a negative sign present?
            i = value.LastIndexOf('-');
            // Everything left of the rightmost minus is dropped: "12-34.5" with separator "."
            // gives "-34.5".
            if (-1 != i)
            {
                // Return the value from the rightmost negative sign.
                return value.Substring(i);
            }
            {
                return value;
            }
        }

    }
}
