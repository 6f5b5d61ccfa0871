namespace CB_MetaToolLib_3._3
{
    /// <summary>
    /// Australian Business Number (text type of the validate rules): the check that AbnConnector makes before it asks ABN Lookup
    /// </summary>
    internal partial class TextTypeAbn
    {
        private static readonly int[] Weights = { 10, 1, 3, 5, 7, 9, 11, 13, 15, 17, 19 };

        /// <summary>True if the value is 11 digits (spaces aside) whose weighted sum, first digit less one, is a multiple of 89</summary>
        internal static bool IsValid(string value)
        {
            string digits = (value ?? string.Empty).Replace(" ", string.Empty);
            if (11 != digits.Length)
                return false;
            int sum = 0;
            for (int i = 0; i < 11; i++)
            {
                if (!char.IsDigit(digits[i]))
                    return false;
                sum += Weights[i] * (digits[i] - '0' - (0 == i ? 1 : 0));
            }
            return 0 == sum % 89;
        }
    }
}
