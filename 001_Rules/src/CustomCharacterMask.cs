/*
 * Decides whether a single character is allowed by a mask of lowercase, uppercase and digit flags
 * plus a list of extra characters. The mask is also stored in a versioned binary form. The reading
 * constructor accepts version 0, which has one shared letter flag, or version 1, which has
 * separate case flags. Serialize writes version 1, so a read-then-write round trip upgrades
 * version-0 data. Any failure while reading leaves the object with the same defaults as the
 * parameterless constructor.
 */
using System;
using CB_MetaToolLib_3._3;

namespace VellaRel._3 {

    internal class CustomCharacterMask {
        internal bool
            LowercaseLetter;
        internal bool
            UppercaseLetter;
        internal bool
            Numeric;
        internal string[]
            Characters;

        internal CustomCharacterMask() {
            LowercaseLetter = true;
            UppercaseLetter = true;
            Numeric = false;
            Characters = new string[] { "-", ",", "." };
        }
        /// <summary>
        /// Constructs an object from stream data.
        /// </summary>
        /// <param name="reader">Initialized reader</param>
        internal CustomCharacterMask(Deserializer reader) {
            try {
                int version = reader.ReadInt32();
                switch (version) {
                    case 0:
                        // Version 0 stored a single flag covering both letter cases, so both
                        // fields get the same value.
                        LowercaseLetter = UppercaseLetter = reader.ReadBoolean();
                        Numeric = reader.ReadBoolean();
                        Characters = reader.ReadListString().ToArray();
                        break;
                    case 1:
                        LowercaseLetter = reader.ReadBoolean();
                        UppercaseLetter = reader.ReadBoolean();
                        Numeric = reader.ReadBoolean();
                        Characters = reader.ReadListString().ToArray();
                        break;
                    default:
                        // An unknown version is caught below and handled like any other read
                        // failure.
                        throw new Exception("Deserialization: Unexpected version.");
                }
            } catch (Exception) {
                // set default if serialized values are not valid
                CustomCharacterMask m = new CustomCharacterMask();
                // Every field is overwritten, so values read before the failure do not survive
                // into a half-read mask.
                LowercaseLetter = m.LowercaseLetter;
                UppercaseLetter = m.UppercaseLetter;
                Numeric = m.Numeric;
                Characters = m.Characters;
            }
        }
        /// <summary>
        /// Serializes data of this object to a stream.
        /// </summary>
        /// <param name="writer">Initialized writer</param>
        public void Serialize(Serializer writer) {
            // serialization version
            writer.Write(1);
            writer.Write(LowercaseLetter);
            writer.Write(UppercaseLetter);
            writer.Write(Numeric);
            writer.Write(Characters);
        }
        internal bool IsValid(char ch) {
            if (LowercaseLetter) {
                if (Char.IsLower(ch)) {
                    return true;
                }
            }
            if (UppercaseLetter) {
                if (Char.IsUpper(ch)) {
                    return true;
                }
            }
            if (Numeric) {
                if (Char.IsDigit(ch)) {
                    return true;
                }
            }
            // Only the first character of each list entry counts, and the comparison ignores case.
            // An entry "x" therefore also accepts 'X' even when UppercaseLetter is false.
            char character = Char.ToLower(ch);
            foreach (string str in Characters) {
                if (Char.ToLower(str[0]) == character) {
                    return true;
                }
            }
            return false;
        }
    }
}
