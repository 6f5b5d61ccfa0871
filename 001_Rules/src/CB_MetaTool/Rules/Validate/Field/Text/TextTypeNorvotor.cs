/*
 * Validates bank reference values of 8, 12, 25 or 29 characters with a mod 97 check. The 12- and
 * 29-character forms carry a fixed prefix that is checked and stripped, which reduces them to the
 * 8- and 25-character forms. In those forms, letters in set positions are turned into digits, and
 * the result is compared with the check digits in the last two places.
 */
namespace CB_MetaTool.Rules.Validate.Field.Text {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using CB_MetaToolLib_3._3;


    internal class TextTypeNorvotor : ITextType {
        public Guid Id { get { return new Guid("{11B712D7-5C1D-40B6-8CA9-209A15E3AE46}"); } }
        public string Name { get { return "NORVOTOR Bank Mod97 Checksum"; } }
        internal TextTypeNorvotor() {}

        internal TextTypeNorvotor(Deserializer reader) {
            try {
                if (reader.ReadInt32() != 0) {
                    throw new Exception("Deserialization: Unexpected version.");
                }
            } catch (Exception e) { new TextTypeNorvotor(); }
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


        public string IsValid(string batchName, ICbDocument document, string lastValue, string value) {
            if (! IsValid(value)) {
                return "Invalid value";
            }
            return string.Empty;
        }

        public int[] ValidLengths() {
            // Keep in step with the length list inside IsValid(string).
            return new int[] { 8, 12, 25, 29 };
        }

        private bool IsValid(string value) {
            var lengths = new List<int>(new int[] {8, 12, 25, 29});
            if (! lengths.Contains(value.Length)) {
                return false;
            }

            if (12 == value.Length) {
                if ("#%@-" != value.Substring(0, 4) && "#%#-" != value.Substring(0, 4)) {
                    return false;
                }
                value = value.Substring(4);
            }

            if (29 == value.Length) {
                if ("#%@-1000" != value.Substring(0,8) && "#%#-1000" != value.Substring(0,8)) {
                    return false;
                }
                // Only the four-character marker is removed; the remaining 25 characters still
                // begin with "1000".
                value = value.Substring(4);
            }

            if (8 == value.Length) {
                // Uppercase letters A–Z in the first six places become (index mod 9) + 1, so A→1,
                // I→9, J→1 and Z→8; lowercase letters are left unchanged and then fail IsDigits.
                for (int i=0; i < 6; i++) {
                    if ('A' <= value[i] && value[i] <= 'Z') {
                        value = value.Substring(0, i) + (((value[i]-'A') % 9 + 1).ToString()) + value.Substring(i+1);
                        }
                }
                if (! IsDigits(value, 8)) {
                    return false;
                }
                // Subtracting and re-adding 1 maps the remainder into 1–97 instead of 0–96; e.g.
                // 123456 gives (123455 % 97) + 1 = 72, so "12345672" passes.
                return ((Convert.ToInt64(value.Substring(0, 6))-1) % 97 + 1 == Convert.ToInt32(value.Substring(6)));
            }

            // Only places 14–22 are converted; a letter anywhere else in the 25-character form
            // makes IsDigits fail.
            for (int i=14; i <= 22; i++) {
                if ('A' <= value[i] && value[i] <= 'Z') {
                    value = value.Substring(0, i) + (((value[i]-'A') % 9 + 1).ToString()) + value.Substring(i+1);
                }
            }

            if (! IsDigits(value, 25)) {
                return false;
            }

            // The first 12 digits are reduced mod 97, and that remainder is prefixed to digits
            // 12–22. This keeps the number within Int64 while giving the same remainder as all 23
            // digits. The result, mapped into 1–97, must equal the last two digits.
            return ((Convert.ToInt64((Convert.ToString(Convert.ToInt64(value.Substring(0, 12)) % 97) + value.Substring(12,11))) - 1) % 97 + 1 == Convert.ToInt32(value.Substring(23)));
        }

        private static bool IsDigits(string value, int length) {
            if (length != value.Length) {
                return false;
            }
            return Regex.IsMatch(value, @"^[0-9]+$");
        }
    }
}
