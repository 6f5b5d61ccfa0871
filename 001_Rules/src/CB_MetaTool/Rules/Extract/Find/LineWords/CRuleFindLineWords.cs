/*
 * Holds the settings of one rule that finds lines using lists of accepted and rejected words, and
 * rebuilds those settings from a versioned binary stream. The stream constructor reads a leading
 * version number, then reads fields in a fixed order for that version. Any field that version does
 * not store gets a default. Versions 0 through 5 each add a field or widen one over the version
 * before, so each version's read order must stay as it is. If reading fails or the version is
 * unknown, every field is reset to the defaults set by the private constructor.
 */
namespace CB_MetaTool.Rules.Extract.Find.LineWords
{
    using System;
    using CB_MetaToolLib_3._3;

    /// <summary>
    /// The find line with words rule class.
    /// </summary>
    internal class CRuleFindLineWords
    {
        /// <summary>Gets the rule identifier.</summary>
        /// <value>
        /// The rule identifier.
        /// </value>
        public static Guid Id => new Guid("1F79440F-5009-4904-A5D3-2FD47BBF8DCD");

        /// <summary>
        /// Stored by every version; true after a failed read.
        /// </summary>
        internal bool On;
        internal string IndexFieldName;
        internal string SourceFieldName;
        /// <summary>
        /// Read from the stream only from version 1 on; version 0 always sets it to true.
        /// </summary>
        internal bool WholeWord;
        /// <summary>
        /// Read only from version 5 on; earlier versions and the fallback leave it false.
        /// </summary>
        internal bool CaseSensitive;
        /// <summary>
        /// Read from version 3 on, together with ClearIfBlank; false before that.
        /// </summary>
        internal bool AppendToField;
        internal bool ClearIfBlank;
        /// <summary>
        /// Read from version 4 on; false for versions 0 to 3.
        /// </summary>
        internal bool DeleteDuplicates;
        /// <summary>
        /// The accept words.
        /// </summary>
        internal string[] AcceptWords;
        /// <summary>
        /// The reject words.
        /// </summary>
        internal string[] RejectWords;
        internal bool Required;
        /// <summary>
        /// Versions 2 and later store this as its integer value (0 All, 1 First, 2 Last); versions
        /// 0 and 1 store only a boolean, so Last cannot come from them.
        /// </summary>
        internal enum Match
        {
            All,
            First,
            Last
        }
        internal Match MatchType;
        /// <summary>
        /// Read only from version 2 on; empty for versions 0 and 1 and after a failed read.
        /// </summary>
        internal string m_Description = string.Empty;

        /// <summary>
        /// Sets the default for every field; used only by the fallback in the stream constructor,
        /// so its values decide what a failed read produces.
        /// </summary>
        private CRuleFindLineWords()
        {
            On = true;
            IndexFieldName = string.Empty;
            SourceFieldName = string.Empty;
            WholeWord = true;
            CaseSensitive = false;
            AppendToField = false;
            ClearIfBlank = true;
            DeleteDuplicates = false;
            // Empty arrays rather than null, so a default rule has no accept or reject words.
            AcceptWords = new string[0];
            RejectWords = new string[0];
            Required = false;
            MatchType = Match.All;
            m_Description = string.Empty;
        }

        /// <summary>
        /// Each case must consume exactly the values its version wrote, in that order, or every
        /// later read picks up the wrong data.
        /// </summary>
        internal CRuleFindLineWords(Deserializer reader)
        {
            try
            {
                // The version number precedes every field.
                int version = reader.ReadInt32();
                switch (version)
                {
                    case 0:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = true;
        CaseSensitive = false;
        AppendToField = false;
        ClearIfBlank = true;
        DeleteDuplicates = false;
        AcceptWords = reader.ReadArrayString();
        RejectWords = reader.ReadArrayString();
        Required = reader.ReadBoolean();
        // A stored true maps to All and false to First; for example, a version 0 stream holding
        // false yields Match.First.
        MatchType = (reader.ReadBoolean()) ? Match.All : Match.First;
        m_Description = string.Empty;
                        break;

                    case 1:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = false;
        AppendToField = false;
        ClearIfBlank = true;
        DeleteDuplicates = false;
        AcceptWords = reader.ReadArrayString();
        RejectWords = reader.ReadArrayString();
        Required = reader.ReadBoolean();
        MatchType = (reader.ReadBoolean()) ? Match.All : Match.First;
        m_Description = string.Empty;
            break;

                    case 2:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = false;
        AppendToField = false;
        ClearIfBlank = true;
        DeleteDuplicates = false;
        AcceptWords = reader.ReadArrayString();
        RejectWords = reader.ReadArrayString();
        Required = reader.ReadBoolean();
        // From this version on, the match mode is stored as an int, which allows Last.
        MatchType = (Match)reader.ReadInt32();
        m_Description = reader.ReadString();
                        break;

                    case 3:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = false;
        // Version 3 inserts AppendToField and ClearIfBlank after WholeWord and before the word
        // arrays.
        AppendToField = reader.ReadBoolean();
        ClearIfBlank = reader.ReadBoolean();
        DeleteDuplicates = false;
        AcceptWords = reader.ReadArrayString();
        RejectWords = reader.ReadArrayString();
        Required = reader.ReadBoolean();
        MatchType = (Match)reader.ReadInt32();
        m_Description = reader.ReadString();
                        break;

                    case 4:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        CaseSensitive = false;
        AppendToField = reader.ReadBoolean();
        ClearIfBlank = reader.ReadBoolean();
        // Version 4 inserts this flag right after ClearIfBlank.
        DeleteDuplicates = reader.ReadBoolean();
        AcceptWords = reader.ReadArrayString();
        RejectWords = reader.ReadArrayString();
        Required = reader.ReadBoolean();
        MatchType = (Match)reader.ReadInt32();
        m_Description = reader.ReadString();
                        break;

                    case 5:
        On = reader.ReadBoolean();
        IndexFieldName = reader.ReadString();
        SourceFieldName = reader.ReadString();
        WholeWord = reader.ReadBoolean();
        // Version 5 inserts CaseSensitive right after WholeWord.
        CaseSensitive = reader.ReadBoolean();
        AppendToField = reader.ReadBoolean();
        ClearIfBlank = reader.ReadBoolean();
        DeleteDuplicates = reader.ReadBoolean();
        AcceptWords = reader.ReadArrayString();
        RejectWords = reader.ReadArrayString();
        Required = reader.ReadBoolean();
        MatchType = (Match)reader.ReadInt32();
        m_Description = reader.ReadString();
                        break;

                    default:
                        // Thrown inside the try, so an unknown version is caught below and yields
                        // a default rule rather than an exception for the caller.
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
        // Any failure lands here, including a stream that ends partway through a case. Copying
        // from a fresh default instance overwrites every field already read, so no mix of stored
        // and default values remains. The exception is not rethrown.
        var instance = new CRuleFindLineWords();
        this.On = instance.On;
        this.IndexFieldName = instance.IndexFieldName;
        this.SourceFieldName = instance.SourceFieldName;
        this.WholeWord = instance.WholeWord;
        this.CaseSensitive = instance.CaseSensitive;
        this.AppendToField = instance.AppendToField;
        this.ClearIfBlank = instance.ClearIfBlank;
        this.DeleteDuplicates = instance.DeleteDuplicates;
        this.AcceptWords = instance.AcceptWords;
        this.RejectWords = instance.RejectWords;
        this.Required = instance.Required;
        this.MatchType = instance.MatchType;
        this.m_Description = instance.m_Description;
            }
        }
    }
}
