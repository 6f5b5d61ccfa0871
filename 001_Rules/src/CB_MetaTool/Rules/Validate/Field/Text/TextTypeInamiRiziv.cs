/*
 * Validates an 11-digit INAMI/RIZIV number as a field rule. The private IsValid first requires
 * exactly 11 ASCII digits. It then accepts values whose first two digits fall in 80–94 or 98–99
 * outright, and checks all others against a mod 97 check number. The interface IsValid returns an
 * error text or an empty string, and serialization stores only version number 0.
 */
namespace CB_MetaTool.Rules.Validate.Field.Text {
    using System;
    using System.Text.RegularExpressions;
    using CB_MetaToolLib_3._3;


    internal class TextTypeInamiRiziv : ITextType {
        public Guid Id { get { return new Guid("{3BCE230A-8E93-4e59-B591-1D4C5E2E5CB6}"); } }
        public string Name { get { return "INAMI / RIZIV"; } }
        internal TextTypeInamiRiziv() { }

        /// <summary>
        /// Any version other than 0 throws inside the try, and the empty catch discards it, so the
        /// object is still built.
        /// </summary>
        internal TextTypeInamiRiziv(Deserializer reader) {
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

        public void Click(string batchName, ICbDocument document) { }

        public bool Setup(string [] fieldNames) {
            return false;
        }

        public string[] PreProcess(string batchName, ICbDocument document, int fieldIndex, string[] fieldValues) {
            return null;
        }

        public string IsValid(string batchName, ICbDocument document, string lastValue, string value) {
            if (! IsValid(value)) {
                return "Invalid INAMI/RIZIV number";
            }
            return string.Empty;
        }

        public int[] ValidLengths() {
            // Matches the single length that IsDigits demands in IsValid.
            return new int[] { 11 };
        }

        private static bool IsValid(string value) {
            if (! IsDigits(value, 11)) {
                return false;
            }

            // Safe to convert because IsDigits has already confirmed eleven ASCII digits.
            int doctorGroup = Convert.ToInt32(value.Substring(0, 2));
            if (( 80 <= doctorGroup && doctorGroup <=  94) ||
                ( 98 <= doctorGroup && doctorGroup <=  99)) return true;

            // Digits 6 and 7 must equal 97 minus the first six digits mod 97, so a remainder of 0
            // demands 97; e.g. 123456 % 97 = 72 requires 25. The last three digits take no part in
            // this check.
            long toBeChecked = Convert.ToInt32(value.Substring(0,  6));
            if (Convert.ToInt32(value.Substring(6, 2)) != 97 - (toBeChecked % 97)) {
                return false;
            }
            return true;
        }

        private static bool IsDigits(string value, int length) {
            if (length != value.Length) {
                return false;
            }
            return Regex.IsMatch(value, @"^[0-9]+$");
        }
    }
}
