/*
 * Checks a text field whose values form a sequence, comparing each value with the one before it.
 * The first value must be letters followed by digits. Each later value must either equal what
 * VRuleText.IncrementCounter produces from the previous value, or be the previous value with one
 * letter appended. Serialization stores only version number 0, and the other ITextType members
 * return fixed values or do nothing.
 */
namespace CB_MetaTool.Rules.Validate.Field.Text {
    using System;
    using System.Text.RegularExpressions;
    using CB_MetaToolLib_3._3;


    internal class TextTypeGreekInsert : ITextType {
        public Guid Id { get { return new Guid("{D30203A9-D0CF-4c2e-8971-581FF21DA08D}"); } }
        public string Name { get { return "Inserts"; } }
        internal TextTypeGreekInsert() {}

        /// <summary>
        /// Reads the version written by Serialize; a value other than 0 raises an exception that
        /// the catch discards, so construction still completes.
        /// </summary>
        internal TextTypeGreekInsert(Deserializer reader) {
            try {
                if (reader.ReadInt32() != 0) {
                    throw (new Exception("Deserialization: Unexpected version."));
                }

            } catch (Exception e) { }
        }
        public string Settings() {
            return Name;
        }

        public void Serialize(Serializer writer) {
            writer.Write(0);
        }
        public override string ToString() {
            return Name;
        }

        public int Options() {
            return 0;
        }

        public void Click(string batchName, ICbDocument document) {

        }

        public bool Setup(string [] fieldNames) {
            return false;
        }

        public string[] PreProcess(string batchName, ICbDocument document, int fieldIndex, string[] fieldValues) {
            return null;
        }

        public string IsValid(string batchName, ICbDocument document, string lastValue, string value)
        {
            // Every failed check throws, and the catch turns it into "Invalid value"; a null value
            // also ends up there because Regex.IsMatch throws on null input.
            try
            {
                if (string.IsNullOrEmpty(lastValue))
                {
                    // \p{L} matches any Unicode letter, so prefixes in Greek or Latin script both
                    // pass, e.g. "Α12" or "A12".
                    if (!Regex.IsMatch(value, @"^\p{L}*\d+$"))
                    {
                        throw new Exception();
                    }
                }
                else
                {
                    if (!Regex.IsMatch(value, @"^\p{L}*\d+\p{L}?$"))
                    {
                        throw new Exception();
                    }

                    // When the value is not the incremented counter, it is accepted only as
                    // lastValue plus one trailing letter, e.g. lastValue "A12" with value "A12b".
                    if (value != VRuleText.IncrementCounter(lastValue, 1))
                    {
                        if (char.IsDigit(value[value.Length - 1])) {
                            throw new Exception();
                        }

                        if (value.Substring(0, value.Length - 1) != lastValue) {
                            throw new Exception();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return "Invalid value";
            }
            return string.Empty;
        }

        public int[] ValidLengths() {
            return new int[] { };
        }
    }
}
