/*
 * Defines the check-only text types. The abstract TextTypeCheck turns a boolean Check into the
 * ITextType answers (an empty string when valid, "Invalid value" otherwise) and gives defaults for
 * the other members. Each subclass supplies an Id, a Name, the lengths it accepts and a Check.
 * Most checks first strip separators or a country prefix, then require an exact digit count
 * through Digits before running a checksum built from the shared helpers Sum, Luhn and Mod11. The
 * lengths ValidLengths lists are separate from Check and usually include the form with the
 * two-letter country prefix.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate.Field.Text
{
    // The text types that VRuleText, VRuleMultiLine and VRuleDatabase read back by Id and that no file holds
    // (written from their callers and names, each on the public check of its number, as TextTypeVatBe in
    // TextTypeMatchingFile.cs does). A type without settings writes its version (0) only.

    /// <summary>
    /// A text type without settings: its value is valid when its check holds
    /// </summary>
    internal abstract class TextTypeCheck : ITextType
    {
        public abstract Guid Id { get; }
        public abstract string Name { get; }
        /// <summary>True if the value passes the check of the type</summary>
        internal abstract bool Check(string value);
        public abstract int[] ValidLengths();

        protected TextTypeCheck() { }
        /// <summary>
        /// Reads the version int that Serialize writes; there is nothing else to read.
        /// </summary>
        protected TextTypeCheck(Deserializer reader)
        {
            try
            {
                if (0 != reader.ReadInt32())
                    throw new Exception("Deserialization: Unexpected version.");
            }
            catch (Exception) { }
        }
        public virtual string Settings() { return Name; }
        public virtual void Serialize(Serializer writer) { writer.Write(0); }
        public override string ToString() { return Name; }
        public virtual int Options() { return 0; }
        public virtual void Click(string batchName, ICbDocument document) { }
        public virtual bool Setup(string[] fieldNames) { return false; }
        public virtual string[] PreProcess(string batchName, ICbDocument document, int fieldIndex, string[] fieldValues) { return null; }
        /// <summary>
        /// An empty string means valid; otherwise callers get the fixed message.
        /// </summary>
        public virtual string IsValid(string batchName, ICbDocument document, string lastValue, string value)
        {
            return Check(value) ? string.Empty : "Invalid value";
        }

        /// <summary>Digits of a value that has exactly length digits (and nothing else), else null</summary>
        protected static int[] Digits(string value, int length)
        {
            // Requires the exact length and digits only, so "12a" or an empty value gives null;
            // each character maps to its digit, "507" to 5, 0, 7.
            return length == value.Length && Regex.IsMatch(value, "^[0-9]+$") ? value.Select(c => c - '0').ToArray() : null;
        }
        /// <summary>Weighted sum of the first weights.Length digits</summary>
        protected static int Sum(int[] digits, params int[] weights)
        {
            int sum = 0;
            // Reads only as many digits as there are weights, so digits must be at least that
            // long; a negative weight subtracts, as the BSN check does for its last digit.
            for (int i = 0; i < weights.Length; i++)
                sum += digits[i] * weights[i];
            return sum;
        }
        /// <summary>Luhn check (mod 10, every second digit from the right doubled)</summary>
        protected static bool Luhn(string value)
        {
            if (!Regex.IsMatch(value, "^[0-9]+$"))
                return false;
            int sum = 0;
            for (int i = 0; i < value.Length; i++)
            {
                // Walks from the right, doubling every second digit and taking off 9 when the
                // result is above 9. For "59": 9 counts as is, then 5 doubled to 10 becomes 1, the
                // sum is 10, so the value is valid.
                int d = value[value.Length - 1 - i] - '0';
                if (1 == i % 2)
                    d = 9 < 2 * d ? 2 * d - 9 : 2 * d;
                sum += d;
            }
            return 0 == sum % 10;
        }
        /// <summary>Check digit mod 11 with the weights 2, 3, ... 9 from the right, 10 and 11 giving 0</summary>
        protected static int Mod11(string digits, int maximumWeight)
        {
            int sum = 0;
            // The weight cycles from 2 up to maximumWeight, starting at the rightmost digit. For
            // "123" with maximum 9: 3×2 + 2×3 + 1×4 = 16, 16 mod 11 = 5, and the check is 11 − 5 =
            // 6.
            for (int i = 0; i < digits.Length; i++)
                sum += (digits[digits.Length - 1 - i] - '0') * (2 + i % (maximumWeight - 1));
            int check = 11 - sum % 11;
            return 9 < check ? 0 : check;
        }
        /// <summary>The value without the country prefix, if it has it</summary>
        protected static string Country(string value, string prefix)
        {
            // Drops spaces and dots and upper-cases the text before the prefix test, so "nl 123"
            // and "NL123" both lose the prefix; the prefix is removed once, and only from the
            // start.
            value = value.Replace(" ", string.Empty).Replace(".", string.Empty).ToUpperInvariant();
            return value.StartsWith(prefix) ? value.Substring(prefix.Length) : value;
        }
    }

    /// <summary>
    /// Plain text: the rule checks the value against its own mask and minimum length
    /// </summary>
    internal class TextTypeFormat : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{0D9A3C41-6B2E-4C55-8F0A-1E7B9D2C4A60}"); } }
        public override string Name { get { return "Text"; } }
        internal TextTypeFormat() { }
        internal TextTypeFormat(Deserializer reader) : base(reader) { }
        internal TextTypeFormat(string name) { }
        internal TextTypeFormat(string name, Deserializer reader) : base(reader) { }
        /// <summary>
        /// No checksum applies, and the empty ValidLengths sets no length.
        /// </summary>
        internal override bool Check(string value) { return true; }
        public override int[] ValidLengths() { return new int[0]; }
    }

    /// <summary>Belgian structured communication (+++123/4567/89002+++): first ten digits mod 97 (0 as 97) are the last two</summary>
    internal class TextTypeVcsBe : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{8C4E1F02-97D5-4B3A-A6E8-0F5D2C7B1E94}"); } }
        public override string Name { get { return "Belgian structured communication"; } }
        internal TextTypeVcsBe() { }
        internal TextTypeVcsBe(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            // Trace of "+++123/4567/89002+++": stripping gives 123456789002, 1234567890 mod 97 is
            // 2, and the last two digits read as 2, so the value is valid.
            value = Regex.Replace(value, @"[+/ ]", string.Empty);
            if (null == Digits(value, 12))
                return false;
            long mod = Convert.ToInt64(value.Substring(0, 10)) % 97;
            return (0 == mod ? 97 : mod) == Convert.ToInt64(value.Substring(10));
        }
        public override int[] ValidLengths() { return new[] { 12, 20 }; }
    }

    /// <summary>Brazilian bank slip (linha digitável, 47 digits): mod 10 of its three fields and mod 11 of the bar code</summary>
    internal class TextTypeBoletoBancario : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{A1D6F3B8-2E09-4C7D-8B45-93E0C5A7F216}"); } }
        public override string Name { get { return "Boleto Bancário"; } }
        internal TextTypeBoletoBancario() { }
        internal TextTypeBoletoBancario(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            value = Regex.Replace(value, @"[ .]", string.Empty);
            if (null == Digits(value, 47))
                return false;
            // Each pair is a start index and the offset of the field's last digit. The three
            // fields cover positions 0–9, 10–20 and 21–31, and each is Luhn-checked together with
            // its own check digit.
            foreach (int[] field in new[] { new[] { 0, 9 }, new[] { 10, 10 }, new[] { 21, 10 } })
                if (!Luhn(value.Substring(field[0], field[1] + 1)))
                    return false;
            // Rebuilds the 43 digits of the bar code (4 + 14 + 5 + 10 + 10). The three field check
            // digits at positions 9, 20 and 31 and the general check digit at position 32 are left
            // out.
            string barCode = value.Substring(0, 4) + value.Substring(33, 14) + value.Substring(4, 5) + value.Substring(10, 10) + value.Substring(21, 10);
            int check = Mod11(barCode, 9);
            // Mod11 uses weights 2 to 9 here; its 0 result is compared as 1 against the digit at
            // position 32.
            return (0 == check ? 1 : check) == value[32] - '0';
        }
        public override int[] ValidLengths() { return new[] { 47 }; }
    }

    /// <summary>Dutch citizen service number (BSN, 9 digits, eleven test)</summary>
    internal class TextTypeBsn : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{3E7A9C25-D148-4F6B-B0A3-5C8E1D9F7A42}"); } }
        public override string Name { get { return "Dutch BSN"; } }
        internal TextTypeBsn() { }
        internal TextTypeBsn(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            int[] d = Digits(value, 9);
            // The last digit is weighted −1, so the test is whether 9·d1 + 8·d2 + … + 2·d8 − d9 is
            // a multiple of 11.
            return null != d && 0 == (Sum(d, 9, 8, 7, 6, 5, 4, 3, 2, -1) % 11);
        }
        public override int[] ValidLengths() { return new[] { 9 }; }
    }

    /// <summary>Brazilian CPF (11 digits, two mod 11 check digits)</summary>
    internal class TextTypeCpf : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{B6F0D2A9-41C7-4E83-9A5D-E2B7C0F14836}"); } }
        public override string Name { get { return "Brazilian CPF"; } }
        internal TextTypeCpf() { }
        internal TextTypeCpf(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            value = Regex.Replace(value, @"[.\-]", string.Empty);
            // The first check digit weights the first nine digits 10 down to 2. The second weights
            // the first ten digits, check digit included, 11 down to 2. In both cases the weight
            // never reaches the point where it would cycle.
            return null != Digits(value, 11) && Mod11(value.Substring(0, 9), 11) == value[9] - '0' && Mod11(value.Substring(0, 10), 12) == value[10] - '0';
        }
        public override int[] ValidLengths() { return new[] { 11 }; }
    }

    /// <summary>Brazilian CNPJ (14 digits, two mod 11 check digits)</summary>
    internal class TextTypeCnpj : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{C9A4E7F1-08B3-4D2E-A65C-71F3D8B2E059}"); } }
        public override string Name { get { return "Brazilian CNPJ"; } }
        internal TextTypeCnpj() { }
        internal TextTypeCnpj(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            value = Regex.Replace(value, @"[./\-]", string.Empty);
            // Both check digits use weights cycling 2 to 9 from the right: the first over twelve
            // digits, the second over the first thirteen.
            return null != Digits(value, 14) && Mod11(value.Substring(0, 12), 9) == value[12] - '0' && Mod11(value.Substring(0, 13), 9) == value[13] - '0';
        }
        public override int[] ValidLengths() { return new[] { 14 }; }
    }

    /// <summary>Brazilian electronic invoice access key (DANFE, 44 digits, mod 11)</summary>
    internal class TextTypeDanfe : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{E4B1C8D6-7F25-4A90-B3E7-2D6A9F0C5B81}"); } }
        public override string Name { get { return "DANFE access key"; } }
        internal TextTypeDanfe() { }
        internal TextTypeDanfe(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            value = value.Replace(" ", string.Empty);
            // The 44th digit must be the Mod11 check of the first 43, with weights cycling 2 to 9.
            return null != Digits(value, 44) && Mod11(value.Substring(0, 43), 9) == value[43] - '0';
        }
        public override int[] ValidLengths() { return new[] { 44 }; }
    }

    /// <summary>Dutch VAT number (NL, 9 digits of the eleven test, B and 2 digits)</summary>
    internal class TextTypeVatNl : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{2A8D5F93-C0E6-4B17-8D4A-F9E2B6C3A075}"); } }
        public override string Name { get { return "Dutch VAT number"; } }
        internal TextTypeVatNl() { }
        internal TextTypeVatNl(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            value = Country(value, "NL");
            // Twelve characters remain after Country: nine digits, B and two digits; with the NL
            // prefix that is the 14 in ValidLengths.
            return Regex.IsMatch(value, "^[0-9]{9}B[0-9]{2}$") && new TextTypeBsn().Check(value.Substring(0, 9));
        }
        public override int[] ValidLengths() { return new[] { 12, 14 }; }
    }

    /// <summary>French VAT number (FR, 2 key digits, SIREN of 9 digits; key = (12 + 3 × (SIREN mod 97)) mod 97)</summary>
    internal class TextTypeVatFr : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{7D3F0B6E-A592-4C18-9E7B-4A1C8F2D6E30}"); } }
        public override string Name { get { return "French VAT number"; } }
        internal TextTypeVatFr() { }
        internal TextTypeVatFr(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            value = Country(value, "FR");
            // Country has already dropped spaces, dots and the FR prefix, so an 11-digit body
            // remains: positions 0–1 are the key and 2–10 are the SIREN.
            return null != Digits(value, 11) && (12 + 3 * (Convert.ToInt64(value.Substring(2)) % 97)) % 97 == Convert.ToInt32(value.Substring(0, 2));
        }
        public override int[] ValidLengths() { return new[] { 11, 13 }; }
    }

    /// <summary>German VAT number (DE and 9 digits, ISO 7064 mod 11,10)</summary>
    internal class TextTypeVatDe : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{F0C7A2E9-5B81-4D36-A0F4-8E3B7D1C9A52}"); } }
        public override string Name { get { return "German VAT number"; } }
        internal TextTypeVatDe() { }
        internal TextTypeVatDe(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            int[] d = Digits(Country(value, "DE"), 9);
            if (null == d)
                return false;
            // Runs over the first eight digits. With a first digit of 1, the sum is (1 + 10) mod
            // 10 = 1 and the product becomes 2 × 1 mod 11 = 2; a sum of 0 is taken as 10.
            int product = 10;
            for (int i = 0; i < 8; i++)
            {
                int sum = (d[i] + product) % 10;
                product = (2 * (0 == sum ? 10 : sum)) % 11;
            }
            // The ninth digit must equal (11 − product) mod 10, so a final product of 1 requires
            // 0.
            return (11 - product) % 10 == d[8];
        }
        public override int[] ValidLengths() { return new[] { 9, 11 }; }
    }

    /// <summary>Number with a Luhn check digit (credit cards, ...)</summary>
    internal class TextTypeLuhn : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{94E2B7C0-3D58-4F1A-B6C9-0A7E4D2F8B63}"); } }
        public override string Name { get { return "Luhn check digit"; } }
        internal TextTypeLuhn() { }
        internal TextTypeLuhn(Deserializer reader) : base(reader) { }
        /// <summary>
        /// Spaces are dropped; an empty or non-digit string fails inside Luhn.
        /// </summary>
        internal override bool Check(string value) { return Luhn(value.Replace(" ", string.Empty)); }
        public override int[] ValidLengths() { return new int[0]; }
    }

    /// <summary>Polish VAT number (NIP, 10 digits, weights 6 5 7 2 3 4 5 6 7 mod 11)</summary>
    internal class TextTypeVatPl : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{6B9F4D21-E0A7-4C53-8F2B-D5C1A9E7B304}"); } }
        public override string Name { get { return "Polish VAT number"; } }
        internal TextTypeVatPl() { }
        internal TextTypeVatPl(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            int[] d = Digits(Country(value, "PL").Replace("-", string.Empty), 10);
            // A remainder of 10 matches no single digit, so such numbers fail.
            return null != d && Sum(d, 6, 5, 7, 2, 3, 4, 5, 6, 7) % 11 == d[9];
        }
        public override int[] ValidLengths() { return new[] { 10, 12 }; }
    }

    /// <summary>Portuguese VAT number (NIF, 9 digits, weights 9 to 2 mod 11)</summary>
    internal class TextTypeVatPt : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{D8A3E6F4-1C92-4B07-A5D8-3F0B6C9E2A71}"); } }
        public override string Name { get { return "Portuguese VAT number"; } }
        internal TextTypeVatPt() { }
        internal TextTypeVatPt(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            value = Country(value, "PT");
            // With eight digits the weight never wraps, so weights run 9 to 2 from left to right.
            return null != Digits(value, 9) && Mod11(value.Substring(0, 8), 9) == value[8] - '0';
        }
        public override int[] ValidLengths() { return new[] { 9, 11 }; }
    }

    /// <summary>South African VAT number (10 digits starting with 4, Luhn)</summary>
    internal class TextTypeVatZa : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{1F6C9A38-B4D2-4E75-9C0A-E7B3F5D8A146}"); } }
        public override string Name { get { return "South African VAT number"; } }
        internal TextTypeVatZa() { }
        internal TextTypeVatZa(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            value = Country(value, "ZA");
            // Needs all three: ten digits, a leading 4 and a Luhn sum divisible by 10.
            return null != Digits(value, 10) && '4' == value[0] && Luhn(value);
        }
        public override int[] ValidLengths() { return new[] { 10, 12 }; }
    }

    /// <summary>Spanish VAT number (NIF: 8 digits and letter; NIE: X, Y or Z, 7 digits and letter; CIF: letter, 7 digits and control)</summary>
    internal class TextTypeVatEs : TextTypeCheck
    {
        private const string Letters = "TRWAGMYFPDXBNJZSQVHLCKE";
        public override Guid Id { get { return new Guid("{A5E0B3C7-69F1-4D2A-B8E4-C1D7F0A3B958}"); } }
        public override string Name { get { return "Spanish VAT number"; } }
        internal TextTypeVatEs() { }
        internal TextTypeVatEs(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            // Hyphens are dropped as well, beyond what Country strips.
            value = Country(value, "ES").Replace("-", string.Empty);
            // NIF and NIE: X, Y or Z becomes 0, 1 or 2, the eight digits taken mod 23 index
            // Letters, and that letter must be the ninth character. "X1234567L" gives 01234567,
            // and 1234567 mod 23 = 19.
            if (Regex.IsMatch(value, "^[XYZ0-9][0-9]{7}[A-Z]$"))
                return Letters[(int)(Convert.ToInt64("XYZ".IndexOf(value[0]) < 0 ? value.Substring(0, 8) : "XYZ".IndexOf(value[0]) + value.Substring(1, 7)) % 23)] == value[8];
            if (!Regex.IsMatch(value, "^[A-HJNP-SUVW][0-9]{7}[0-9A-J]$"))
                return false;
            int sum = 0;
            for (int i = 1; i < 8; i++)
            {
                int d = value[i] - '0';
                // CIF: digits at odd positions 1, 3, 5 and 7 are doubled and their two digits
                // added (7 gives 14, so 5); digits at even positions count as they are.
                sum += 0 == i % 2 ? d : (2 * d) / 10 + (2 * d) % 10;
            }
            int control = (10 - sum % 10) % 10;
            // The control may be the digit itself or the letter at that index of JABCDEFGHI, so a
            // control of 0 accepts 0 or J.
            return value[8] == (char)('0' + control) || value[8] == "JABCDEFGHI"[control];
        }
        public override int[] ValidLengths() { return new[] { 9, 11 }; }
    }

    /// <summary>UK VAT number (9 digits, weights 8 to 2 and the last two digits, mod 97 or mod 97 with 55)</summary>
    internal class TextTypeVatUk : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{C3B8F1D5-0E47-4A9C-8D26-B5A0E9C7F312}"); } }
        public override string Name { get { return "UK VAT number"; } }
        internal TextTypeVatUk() { }
        internal TextTypeVatUk(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            int[] d = Digits(Country(value, "GB"), 9);
            if (null == d)
                return false;
            // The first seven digits are weighted 8 to 2, and the last two are added as one
            // two-digit number.
            int sum = Sum(d, 8, 7, 6, 5, 4, 3, 2) + 10 * d[7] + d[8];
            // Passes when the total is a multiple of 97, or becomes one after adding 55.
            return 0 == sum % 97 || 0 == (sum + 55) % 97;
        }
        public override int[] ValidLengths() { return new[] { 9, 11 }; }
    }

    /// <summary>Number whose last digit is its mod 11 check digit (weights 2 to 7 from the right)</summary>
    internal class TextTypeWeightedMod11 : TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{4D7E2A90-F6B3-4C81-A9E5-0B2D8C6F3A17}"); } }
        public override string Name { get { return "Weighted mod 11"; } }
        internal TextTypeWeightedMod11() { }
        internal TextTypeWeightedMod11(Deserializer reader) : base(reader) { }
        internal override bool Check(string value)
        {
            // Needs at least two digits, one for the body and one check digit; a Mod11 result of
            // 10 or 11 must be written as 0.
            return 1 < value.Length && Regex.IsMatch(value, "^[0-9]+$") && Mod11(value.Substring(0, value.Length - 1), 7) == value[value.Length - 1] - '0';
        }
        public override int[] ValidLengths() { return new int[0]; }
    }
}

namespace CB_MetaToolLib_3._3
{
    /// <summary>Australian Business Number (11 digits, weighted sum a multiple of 89)</summary>
    internal partial class TextTypeAbn : CB_MetaTool.Rules.Validate.Field.Text.TextTypeCheck
    {
        public override Guid Id { get { return new Guid("{5F2B8E17-3A64-4D0C-9B71-C6E0A2F85D13}"); } }
        public override string Name { get { return "Australian Business Number"; } }
        internal TextTypeAbn() { }
        internal TextTypeAbn(Deserializer reader) : base(reader) { }
        /// <summary>
        /// The one-argument IsValid decides; the inherited four-argument IsValid turns a false into
        /// "Invalid value".
        /// </summary>
        internal override bool Check(string value) { return IsValid(value); }
        public override int[] ValidLengths() { return new[] { 11 }; }
    }
}
