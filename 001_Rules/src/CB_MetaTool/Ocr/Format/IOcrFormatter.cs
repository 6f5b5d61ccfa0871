using System;

namespace CB_MetaTool.Ocr.Format
{
    /// <summary>
    /// Formatter of the text read by the OCR (None, Date, Amount)
    /// </summary>
    public interface IOcrFormatter
    {
        /// <summary>
        /// Id, written ahead of the settings
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// Name shown in the list of formats
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Settings as text
        /// </summary>
        string Settings();

        /// <summary>
        /// Writes the settings
        /// </summary>
        void Serialize(CB_MetaToolLib_3._3.Serializer writer);

        /// <summary>
        /// True when the formatter has a setup dialog
        /// </summary>
        bool HasSetup();

        /// <summary>
        /// Opens the setup dialog; true when changed
        /// </summary>
        bool Setup();

        /// <summary>
        /// Formats a line read by the OCR
        /// </summary>
        string Apply(string value, bool useDefault);
    }
}
