/*
 * Defines a validation rule that checks an index field's value against a database table, keeps its
 * settings in a versioned binary stream and edits them in a setup dialog. At batch start,
 * StartValidate connects through the configured database type, resolves the lookup, filter,
 * description and mapped columns into Field objects, and can preload every row. EndValidate
 * disconnects. During indexing, PreProcess fills mapped fields from a unique hit, and
 * CreateControl builds the entry control that queries through this class's find and filter
 * callbacks. IsValid and ShowValidity judge a value by counting exact and prefix matches, and
 * PostProcess copies the selected row's mapped columns into other fields. The connection, resolved
 * fields and preloaded rows live in instance fields, so StartValidate must run before any of the
 * lookup methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using Kofax.Eclipse.Base;
using CB_MetaToolLib_3._3;
using VellaRel._3;
using DevExpress.XtraEditors;
using CB_MetaTool.Rules.Extract;
using CB_MetaTool.Rules.Validate.Field.Database.Odbc;
using GALRANIA.Common;
using CB_MetaTool.Ocr;


namespace CB_MetaTool.Rules.Validate.Field.Database
{
using Field = CB_MetaToolLib_3._3.Field;

/// <summary>
/// Holds every persisted setting of a database lookup field plus the runtime state that
/// StartValidate and CreateControl set up; implements IValidateRuleExtract.
/// </summary>
class VRuleDatabase : IValidateRuleExtract
{   internal VRuleDatabase()
    {   On = true;
        IndexFieldName = string.Empty;
        Label = string.Empty;
        m_Description = string.Empty;
        PageIndex = 0;
        SelectionType = SelectionType.ByPoints;
        ClipCm = new RectangleF();
        ImageSizeCm = new SizeF();
        Alignment = ContentAlignment.TopLeft;
        View = 0;
        this.Ocr = false;
        OcrSettings = new TocrSettings();
        AlwaysCheck = false;
        FirstDocument = false;
        Required = false;
        MatchRequired = true;
        TextType = new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat();
        Mask = string.Empty;
        MinimumLength = 0;
        CustomCharacterMask = new CustomCharacterMask();
        DrillDown = false;
        BatchLevel = false;
        Sticky = false;
        CheckSticky = false;
        StickyStartValue = string.Empty;
        StickySave = false;
        CheckHits = true;
        CheckBlank = true;
        CheckNotBlank = false;
        Uppercase = false;
        // The default database type is the ODBC one; StartValidate honours DsnByField only for
        // that type.
        DbTypeId = new OdbcDb().Id;
        Dsn = string.Empty;
        DsnByField = string.Empty;
        Connected = false;
        UserName = string.Empty;
        Password = string.Empty;
        // Passed unchanged to IDbType.Connect in StartValidate.
        Timeout = 30;
        Log = false;
        Table = new TableName();
        FilterTable = false;
        // Filter arrays start empty; DocumentFilterValues and StartValidate read at most three
        // entries from them, and FilterTable is off, so no filter applies.
        FilterField = new string[0];
        FilterType = new int[0];
        FilterValue = new string[0];
        // LookupType 0 matches by prefix on the lookup field alone. Any other value makes
        // StartValidate resolve LookupToField as a second query field, and the value 1 also
        // disables preloading.
        LookupType = 0;
        LookupField = string.Empty;
        LookupToField = string.Empty;
        LookupDescription = new string[0];
        // Preload lets StartValidate fetch all rows once, when the table and view also allow it;
        // it also makes ValidateOnLeave false.
        Preload = true;
        Confirm = true;
        AutoCompleteSingleHit = true;
        AlsoTime = false;
        IndexFieldMapping = new Dictionary<string, string>();
        CursorInfo = FieldCursorInfo.SelectAll;
        ZoomType = GALRANIA.Common.Zoom.Fit;
        FontSize = 12;
        // No control exists until CreateControl runs; Text, PostProcess, ShowValidity and Extract
        // dereference it.
        m_Control = null;
    }

    /// <summary>
    /// Reads settings written by Serialize, branching on the leading version number. Each case
    /// reads exactly the fields that version wrote, in the same order, and fills settings added
    /// later with defaults. Any exception, including an unknown version or a failing nested reader,
    /// lands in the catch block, which replaces every setting with the defaults of a freshly built
    /// rule instead of letting the exception escape.
    /// </summary>
    internal VRuleDatabase(Deserializer reader)
    {   try
        {   IndexFieldMapping = new Dictionary<string, string>();
            DbTypeId = new OdbcDb().Id;
            DsnByField = string.Empty;
            LookupType = 0;
            LookupToField = string.Empty;
            CheckNotBlank = false;
            AlsoTime = false;
            // Version number written first by Serialize; the current writer uses 18.
            int v = reader.ReadInt32();
            switch (v)
            {   case 0:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = IndexFieldName;
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    // A boolean alignment maps true to TopLeft and false to BottomLeft; from
                    // version 9 the full ContentAlignment value is stored as an Int32.
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    // Older streams store the view as a boolean, mapped to 1 or 0; from version 11
                    // the int itself is stored.
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    // The OCR settings read their own block from the same reader, so they must be
                    // read at exactly this point in the sequence.
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = true;
                    TextType = new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat();
                    Mask = string.Empty;
                    MinimumLength = 0;
                    CustomCharacterMask = new CustomCharacterMask();
                    DrillDown = false;
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = false;
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    // This Int32 is read only to advance the stream and is discarded; from version
                    // 8 a Guid at this position becomes DbTypeId.
                    reader.ReadInt32();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    // A string stored after the password is read and discarded; from version 8 it
                    // is no longer present.
                    reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    // TableName reads its own nested block; Serialize writes either that block or
                    // an empty string when Table is null.
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    // StringArray turns the single stored filter field name into a one-element
                    // array, or into an empty array when the name is null or empty.
                    FilterField = StringArray(reader.ReadString());
                    // Filter types are not stored yet, so a zero-filled array of the same length
                    // is used; FilterMatchingRecords treats type 0 as a case-insensitive equality
                    // test.
                    FilterType = new int[FilterField.Length];
                    FilterValue = StringArray(reader.ReadString());
                    LookupField = reader.ReadString();
                    string s = reader.ReadString();
                    // A single description column name becomes a one-element array; an empty
                    // string yields no description columns.
                    LookupDescription = string.IsNullOrEmpty(s) ? new string[0] : new string[] { s };
                    Preload = reader.ReadBoolean();
                    // Confirm and AutoCompleteSingleHit are not stored before version 2 and
                    // default to true.
                    Confirm = true;
                    AutoCompleteSingleHit = true;
                    // A mapping count followed by that many key/value string pairs.
                    int count = reader.ReadInt32();
                    // The pre-decrement runs the body count times: a count of 3 visits 2, 1 and 0,
                    // while 0 or a negative count skips the loop. A duplicate key makes
                    // Dictionary.Add throw, which sends the whole read to the defaults in the
                    // catch block.
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    // The trailing three Int32 values are cast straight to enums without range
                    // checks.
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 1:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = IndexFieldName;
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = true;
                    TextType = new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat();
                    Mask = string.Empty;
                    MinimumLength = 0;
                    CustomCharacterMask = new CustomCharacterMask();
                    DrillDown = false;
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = false;
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    reader.ReadInt32();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = StringArray(reader.ReadString());
                    FilterType = new int[FilterField.Length];
                    FilterValue = StringArray(reader.ReadString());
                    LookupField = reader.ReadString();
                    // The description columns are read as a whole array from this version on.
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = true;
                    AutoCompleteSingleHit = true;
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 2:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = IndexFieldName;
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = true;
                    TextType = new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat();
                    Mask = string.Empty;
                    MinimumLength = 0;
                    CustomCharacterMask = new CustomCharacterMask();
                    DrillDown = false;
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = false;
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    reader.ReadInt32();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = StringArray(reader.ReadString());
                    FilterType = new int[FilterField.Length];
                    FilterValue = StringArray(reader.ReadString());
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    // Read from the stream from this version on instead of defaulting to true.
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 3:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = IndexFieldName;
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat();
                    Mask = string.Empty;
                    MinimumLength = 0;
                    CustomCharacterMask = new CustomCharacterMask();
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = false;
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    reader.ReadInt32();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = StringArray(reader.ReadString());
                    FilterType = new int[FilterField.Length];
                    FilterValue = StringArray(reader.ReadString());
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 4:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = IndexFieldName;
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    // DeserializeTextType reads a Guid and then the matching text type's own
                    // block. An unknown Guid throws, and the whole rule falls back to defaults.
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = false;
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    reader.ReadInt32();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = StringArray(reader.ReadString());
                    FilterType = new int[FilterField.Length];
                    FilterValue = StringArray(reader.ReadString());
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 5:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = false;
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    reader.ReadInt32();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = StringArray(reader.ReadString());
                    FilterType = new int[FilterField.Length];
                    FilterValue = StringArray(reader.ReadString());
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 6:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = false;
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    reader.ReadInt32();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    // Filter lists are read as whole arrays; FilterType stays all zero, which
                    // means equality matching.
                    FilterField = reader.ReadArrayString();
                    FilterType = new int[FilterField.Length];
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 7:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    reader.ReadInt32();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = new int[FilterField.Length];
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 8:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = reader.ReadBoolean() ? ContentAlignment.TopLeft : ContentAlignment.BottomLeft;
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    // The database type Guid is read from this version on; earlier versions keep
                    // the ODBC default set before the switch.
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = new int[FilterField.Length];
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 9:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = false;
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = new int[FilterField.Length];
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 10:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadBoolean() ? 1 : 0;
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = false;
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = new int[FilterField.Length];
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 11:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadInt32();
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = reader.ReadBoolean();
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = new int[FilterField.Length];
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 12:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadInt32();
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = reader.ReadBoolean();
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = string.Empty;
                    StickySave = false;
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    // Filter types are persisted from here on; FilterMatchingRecords uses 0 for
                    // equality and 1 for prefix, and other values apply no test.
                    FilterType = reader.ReadArrayInt32();
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 13:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadInt32();
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = reader.ReadBoolean();
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = string.Empty;
                    StickySave = reader.ReadBoolean();
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = reader.ReadArrayInt32();
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 14:
                {   On = reader.ReadBoolean();
                    // Version 14 adds StickyStartValue between CheckSticky and StickySave.
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadInt32();
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = reader.ReadBoolean();
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = reader.ReadString();
                    StickySave = reader.ReadBoolean();
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = false;
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = reader.ReadArrayInt32();
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 15:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadInt32();
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = reader.ReadBoolean();
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = reader.ReadString();
                    StickySave = reader.ReadBoolean();
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = reader.ReadBoolean();
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    // Names an index field whose batch value StartValidate uses as the ODBC DSN.
                    DsnByField = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = reader.ReadArrayInt32();
                    FilterValue = reader.ReadArrayString();
                    LookupField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 16:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadInt32();
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = reader.ReadBoolean();
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = reader.ReadString();
                    StickySave = reader.ReadBoolean();
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    Uppercase = reader.ReadBoolean();
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    DsnByField = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = reader.ReadArrayInt32();
                    FilterValue = reader.ReadArrayString();
                    LookupType = reader.ReadInt32();
                    LookupField = reader.ReadString();
                    LookupToField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 17:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadInt32();
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = reader.ReadBoolean();
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = reader.ReadString();
                    StickySave = reader.ReadBoolean();
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    CheckNotBlank = reader.ReadBoolean();
                    Uppercase = reader.ReadBoolean();
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    DsnByField = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = reader.ReadArrayInt32();
                    FilterValue = reader.ReadArrayString();
                    LookupType = reader.ReadInt32();
                    LookupField = reader.ReadString();
                    LookupToField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                case 18:
                {   On = reader.ReadBoolean();
                    IndexFieldName = reader.ReadString();
                    Label = reader.ReadString();
                    m_Description = reader.ReadString();
                    PageIndex = reader.ReadInt32();
                    SelectionType = (SelectionType)reader.ReadInt32();
                    ClipCm = reader.ReadRectangleF();
                    ImageSizeCm = reader.ReadSizeF();
                    Alignment = (ContentAlignment)reader.ReadInt32();
                    View = reader.ReadInt32();
                    this.Ocr = reader.ReadBoolean();
                    OcrSettings = new TocrSettings(reader);
                    AlwaysCheck = reader.ReadBoolean();
                    FirstDocument = reader.ReadBoolean();
                    Required = reader.ReadBoolean();
                    MatchRequired = reader.ReadBoolean();
                    TextType = DeserializeTextType(reader);
                    Mask = reader.ReadString();
                    MinimumLength = reader.ReadInt32();
                    CustomCharacterMask = new CustomCharacterMask(reader);
                    DrillDown = reader.ReadBoolean();
                    BatchLevel = reader.ReadBoolean();
                    Sticky = reader.ReadBoolean();
                    CheckSticky = reader.ReadBoolean();
                    StickyStartValue = reader.ReadString();
                    StickySave = reader.ReadBoolean();
                    CheckHits = reader.ReadBoolean();
                    CheckBlank = reader.ReadBoolean();
                    CheckNotBlank = reader.ReadBoolean();
                    Uppercase = reader.ReadBoolean();
                    DbTypeId = reader.ReadGuid();
                    Dsn = reader.ReadString();
                    DsnByField = reader.ReadString();
                    Connected = reader.ReadBoolean();
                    UserName = reader.ReadString();
                    Password = reader.ReadString();
                    Timeout = reader.ReadInt32();
                    Log = reader.ReadBoolean();
                    Table = new TableName(reader);
                    FilterTable = reader.ReadBoolean();
                    FilterField = reader.ReadArrayString();
                    FilterType = reader.ReadArrayInt32();
                    FilterValue = reader.ReadArrayString();
                    LookupType = reader.ReadInt32();
                    LookupField = reader.ReadString();
                    LookupToField = reader.ReadString();
                    LookupDescription = reader.ReadArrayString();
                    Preload = reader.ReadBoolean();
                    Confirm = reader.ReadBoolean();
                    AutoCompleteSingleHit = reader.ReadBoolean();
                    AlsoTime = reader.ReadBoolean();
                    int count = reader.ReadInt32();
                    while (0 <= --count)
                    {   string key = reader.ReadString();
                        string value = reader.ReadString();
                        IndexFieldMapping.Add(key, value);
                    }
                    CursorInfo = (FieldCursorInfo)reader.ReadInt32();
                    ZoomType = (GALRANIA.Common.Zoom)reader.ReadInt32();
                    FontSize = reader.ReadInt32();
                    m_Control = null;
                    break;
                }
                // Any other version number is rejected; the throw lands in the catch below like
                // any other read failure.
                default:  throw new Exception("Deserialization: Unexpected version.");
            }
        }
        catch (Exception)
        {   VRuleDatabase p = new VRuleDatabase();
            On = p.On;
            IndexFieldName = p.IndexFieldName;
            Label = p.Label;
            m_Description = p.Description;
            PageIndex = p.PageIndex;
            SelectionType = p.SelectionType;
            ClipCm = p.ClipCm;
            ImageSizeCm = p.ImageSizeCm;
            Alignment = p.Alignment;
            View = p.View;
            this.Ocr = p.Ocr;
            OcrSettings = p.OcrSettings;
            AlwaysCheck = p.AlwaysCheck;
            FirstDocument = p.FirstDocument;
            Required = p.Required;
            MatchRequired = p.MatchRequired;
            // The text validation settings get fresh instances instead of being taken from the
            // temporary rule.
            TextType = new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat();
            Mask = string.Empty;
            MinimumLength = 0;
            CustomCharacterMask = new CustomCharacterMask();
            DrillDown = p.DrillDown;
            BatchLevel = p.BatchLevel;
            Sticky = p.Sticky;
            CheckSticky = p.CheckSticky;
            StickyStartValue = p.StickyStartValue;
            StickySave = p.StickySave;
            CheckHits = p.CheckHits;
            CheckBlank = p.CheckBlank;
            CheckNotBlank = p.CheckNotBlank;
            Uppercase = p.Uppercase;
            DbTypeId = p.DbTypeId;
            Dsn = p.Dsn;
            DsnByField = p.DsnByField;
            Connected = p.Connected;
            UserName = p.UserName;
            Password = p.Password;
            Timeout = p.Timeout;
            Log = p.Log;
            Table = p.Table;
            FilterTable = p.FilterTable;
            FilterField = p.FilterField;
            FilterType = p.FilterType;
            FilterValue = p.FilterValue;
            LookupType = p.LookupType;
            LookupField = p.LookupField;
            LookupToField = p.LookupToField;
            LookupDescription = p.LookupDescription;
            Preload = p.Preload;
            Confirm = p.Confirm;
            AutoCompleteSingleHit = p.AutoCompleteSingleHit;
            AlsoTime = p.AlsoTime;
            // The temporary rule's empty mapping dictionary replaces any mappings read before the
            // failure.
            IndexFieldMapping = p.IndexFieldMapping;
            CursorInfo  = p.CursorInfo;
            ZoomType = p.ZoomType;
            FontSize = p.FontSize;
        }
    }

    /// <summary>
    /// Converts a single stored name into an array: null or empty gives an empty array, and
    /// anything else gives a one-element array. Only streams older than version 6 use it.
    /// </summary>
    private string[] StringArray(string value)
    {   return string.IsNullOrEmpty(value) ? new string[0] : new string[] { value };
    }

    /// <summary>
    /// Reads a text-type Guid, then builds the matching ITextType from the rest of the stream by
    /// comparing the Guid with the Id of a throwaway instance of each known type in turn. An
    /// exception from a type's reading constructor is swallowed, so both that case and an
    /// unrecognised Guid end in the same exception naming the Id.
    /// </summary>
    internal static ITextType DeserializeTextType(Deserializer reader)
    {   Guid id = reader.ReadGuid();
        
        // The first matching Id wins; each comparison creates an instance only to read its Id.
        try
        {   if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat(reader);
            }
            if (id.Equals(new TextTypeAbn().Id))
            {   return new TextTypeAbn(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeNationalNumberBe().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeNationalNumberBe(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVcsBe().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVcsBe(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatBe().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatBe(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeBoletoBancario().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeBoletoBancario(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeBsn().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeBsn(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeCpf().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeCpf(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeCnpj().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeCnpj(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeDanfe().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeDanfe(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatNl().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatNl(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatFr().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatFr(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatDe().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatDe(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeInamiRiziv().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeInamiRiziv(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeGreekInsert().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeGreekInsert(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeNorvotor().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeNorvotor(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeLuhn().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeLuhn(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeMatchingFile().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeMatchingFile(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeOysterCard().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeOysterCard(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatPl().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatPl(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatPt().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatPt(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatZa().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatZa(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatEs().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatEs(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatUk().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeVatUk(reader);
            }
            if (id.Equals(new CB_MetaTool.Rules.Validate.Field.Text.TextTypeWeightedMod11().Id))
            {   return new CB_MetaTool.Rules.Validate.Field.Text.TextTypeWeightedMod11(reader);
            }
        }
        catch (Exception)
        {
        }
        // Reached when no known type matched or the matching type failed to read its data.
        throw new Exception(string.Format("Unable to deserialize text type with Id: {0}", id));
    }

    /// <summary>
    /// Written first by Serialize and matched by the last case of the reading constructor. Adding a
    /// persisted setting means raising this number and adding a case that reads the new layout.
    /// </summary>
    const int SerializationVersion = 18;

    /// <summary>
    /// Writes every setting in the version-18 order. The stream carries no field names, so the
    /// reading constructor's case 18 must stay in step with this sequence.
    /// </summary>
    public void Serialize(Serializer writer)
    {   writer.Write(SerializationVersion);
        writer.Write(On);
        writer.Write( IndexFieldName);
        writer.Write(Label);
        writer.Write(m_Description);
        writer.Write(PageIndex);
        writer.Write((int)SelectionType);
        writer.Write(ClipCm);
        writer.Write(ImageSizeCm);
        writer.Write((int)Alignment);
        writer.Write(View);
        writer.Write(this.Ocr);
        // Nested blocks (OCR settings, text type, custom mask and table) write themselves, so
        // their formats are owned by those classes.
        OcrSettings.Serialize(writer);
        writer.Write(AlwaysCheck);
        writer.Write(FirstDocument);
        writer.Write(Required);
        writer.Write(MatchRequired);
        // The text type's Guid goes before its data so that DeserializeTextType can pick the class
        // that reads it.
        writer.Write(TextType.Id);
        TextType.Serialize(writer);
        writer.Write(Mask);
        writer.Write(MinimumLength);
        CustomCharacterMask.Serialize(writer);
        writer.Write(DrillDown);
        writer.Write(BatchLevel);
        writer.Write(Sticky);
        writer.Write(CheckSticky);
        writer.Write(StickyStartValue);
        writer.Write(StickySave);
        writer.Write(CheckHits);
        writer.Write(CheckBlank);
        writer.Write(CheckNotBlank);
        writer.Write(Uppercase);
        writer.Write(DbTypeId);
        writer.Write(Dsn);
        writer.Write(DsnByField);
        writer.Write(Connected);
        writer.Write(UserName);
        writer.Write(Password);
        writer.Write(Timeout);
        writer.Write(Log);
        // A null table is written as an empty string in place of the table block; the reader
        // always calls the TableName reading constructor at this position.
        if (Table == null)
        {   writer.Write(string.Empty);
        }
        else
        {   Table.Serialize(writer);
        }
        writer.Write(FilterTable);
        writer.Write(FilterField);
        writer.Write(FilterType);
        writer.Write(FilterValue);
        writer.Write(LookupType);
        writer.Write(LookupField);
        writer.Write(LookupToField);
        writer.Write(LookupDescription);
        writer.Write(Preload);
        writer.Write(Confirm);
        writer.Write(AutoCompleteSingleHit);
        writer.Write(AlsoTime);
        // The mapping is written as a count followed by key and value pairs, in the dictionary's
        // enumeration order.
        writer.Write(IndexFieldMapping.Count);
        foreach (KeyValuePair<string, string> s in IndexFieldMapping)
        {   writer.Write(s.Key);
            writer.Write(s.Value);
        }
        writer.Write((int)CursorInfo);
        writer.Write((int)ZoomType);
        writer.Write(FontSize);
    }

    /// <summary>
    /// Lists show the fixed rule name.
    /// </summary>
    public override string ToString()
    {   return Name;
    }

    /// <summary>
    /// Backing field for Description; the reading constructor assigns it directly.
    /// </summary>
    internal string m_Description = string.Empty;
    
    /// <summary>
    /// Opens the setup dialog for this rule. When the user confirms, it copies every setting the
    /// dialog exposes back onto the rule and returns true. With no open documents it only shows a
    /// message, because drawing the highlight rectangle needs an image, and returns false;
    /// cancelling the dialog also returns false.
    /// </summary>
    public bool Setup(DateTime setupStart, IList<IExporter> exporters, string jobName, string batchName, string exportId,
                      ICbDocument[] documents, int currentDocument, int currentPage,
                      string[] indexFieldNames, string[] freeIndexFieldNames)
    {   if (0 == documents.Length)
        {   XtraMessageBox.Show("This rule requires that you first open a batch with a document to let you draw a rectangle around the image part to be highlighted during indexing.", Name);
        }
        else
        using (VRuleDatabaseSetupDialog dlg = new VRuleDatabaseSetupDialog(Utilities.GetSpecialName(Utilities.SpecialName.ExportLogDirectory, ExportConnector.StringId), exporters, jobName, batchName, exportId, documents, currentDocument, indexFieldNames, freeIndexFieldNames, this))
        {   if (DialogResult.OK == dlg.ShowDialog(Connected))
            {   IndexFieldName = dlg.IndexFieldName;
                Label = dlg.Label;
                Description = dlg.Description;
                PageIndex = dlg.PageIndex;
                SelectionType = dlg.SelectionType;
                ClipCm = dlg.ClipCm;
                ImageSizeCm = dlg.ImageSizeCm;
                Alignment = dlg.Alignment;
                View = dlg.View;
                this.Ocr = dlg.Ocr;
                OcrSettings = dlg.OcrSettings;
                AlwaysCheck = dlg.AlwaysCheck;
                FirstDocument = dlg.FirstDocument;
                Required = dlg.Required;
                MatchRequired = dlg.MatchRequired;
                TextType = dlg.TextType;
                Mask = dlg.Mask;
                MinimumLength = dlg.MinimumLength;
                CustomCharacterMask = dlg.CustomCharacterMask;
                DrillDown = dlg.DrillDown;
                BatchLevel = dlg.BatchLevel;
                Sticky = dlg.Sticky;
                CheckSticky = dlg.CheckSticky;
                StickyStartValue = dlg.StickyStartValue;
                StickySave = dlg.StickySave;
                CheckHits = dlg.CheckHits;
                CheckBlank = dlg.CheckBlank;
                CheckNotBlank = dlg.CheckNotBlank;
                Uppercase = dlg.Uppercase;
                Dsn = dlg.Dsn;
                DsnByField = dlg.DsnByField;
                Connected = dlg.Connected;
                UserName = dlg.UserName;
                Password = dlg.Password;
                DbTypeId = dlg.DbTypeId;
                Timeout = dlg.Timeout;
                Log = dlg.Log;
                Table = dlg.Table;
                FilterTable = dlg.FilterTable;
                FilterField = dlg.FilterField;
                FilterType = dlg.FilterType;
                FilterValue = dlg.FilterValue;
                LookupType = dlg.LookupType;
                LookupField = dlg.LookupField;
                LookupToField = dlg.LookupToField;
                LookupDescription = dlg.LookupDescription;
                Preload = dlg.Preload;
                Confirm = dlg.Confirm;
                AlsoTime = dlg.AlsoTime;
                IndexFieldMapping = dlg.IndexFieldMapping;
                CursorInfo = dlg.CursorInfo;
                ZoomType = dlg.ZoomType;
                FontSize = dlg.FontSize;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Raised, with this rule as sender, when the control built by CreateControl raises its own
    /// FocusChanged or ValueChanged.
    /// </summary>
    public event EventHandler FocusChanged;
    public event EventHandler ValueChanged;
    /// <summary>
    /// Values must be validated on leaving the field only when rows are not preloaded.
    /// </summary>
    public bool ValidateOnLeave { get { return !Preload; } }

    /// <summary>
    /// Backing field for Enabled; IsValid treats a disabled rule as always valid.
    /// </summary>
    internal bool On;
    internal string m_IndexField;
    internal string m_Label;

    private int m_PageIndex;
    internal SelectionType m_SelectionType;
    internal RectangleF m_ClipCm;
    internal SizeF m_ImageSizeCm;
    internal ContentAlignment m_Alignment;
    /// <summary>
    /// View mode value; IsValid, CreateControl and StartValidate compare it with ViewMode.Review
    /// and ViewMode.Hidden.
    /// </summary>
    internal int m_View;
    internal bool m_Ocr;
    internal TocrSettings m_OcrSettings;
    internal bool m_AlwaysCheck;
    internal bool m_FirstDocument;
    internal bool m_Required;
    internal bool m_MatchRequired;
    internal ITextType m_TextType;
    internal string m_Mask;
    internal int m_MinimumLength;
    internal CustomCharacterMask m_CustomCharacterMask;
    internal bool m_DrillDown;
    internal bool m_BatchLevel;
    internal bool m_Sticky;
    internal bool m_CheckSticky;
    internal string m_StickyStartValue;
    internal bool m_StickySave;
    internal bool m_CheckHits;
    internal bool m_CheckBlank;
    internal bool m_CheckNotBlank;
    internal bool m_Uppercase;
    internal Guid m_DbTypeId;
    internal string m_Dsn;
    internal string m_DsnByField;
    internal bool m_Connected;
    internal string m_UserName;
    internal string m_Password;
    internal int m_Timeout;
    internal bool m_Log;
    internal TableName m_Table;
    internal bool m_FilterTable;
    internal string[] m_FilterField;
    internal int[] m_FilterType;
    internal string[] m_FilterValue;
    internal int m_LookupType;
    internal string m_LookupField;
    internal string m_LookupToField;
    internal string[] m_LookupDescription;
    internal bool m_Preload;
    internal bool m_Confirm;
    internal bool m_AutoCompleteSingleHit;
    internal bool m_AlsoTime;
    internal Dictionary<string, string> m_IndexFieldMapping;  // Key is index field name, value is database field name.
    internal FieldCursorInfo m_CursorInfo;
    internal GALRANIA.Common.Zoom m_ZoomType;
    internal int m_FontSize;

    /// <summary>
    /// Entry control built by CreateControl; null until then.
    /// </summary>
    private FldDatabase m_Control;
    /// <summary>
    /// Set from outside through CheckStatus; ShowValidity uses it to report Valid instead of
    /// Passed.
    /// </summary>
    private bool m_CheckStatus;
    /// <summary>
    /// Set by PreProcess when a sticky value was carried over with CheckSticky on; IsValid then
    /// demands an explicit check.
    /// </summary>
    private bool m_StickyChecked;
    /// <summary>
    /// Message from the last IsValid call; empty means valid.
    /// </summary>
    private string m_ErrorText;
    /// <summary>
    /// Query column list built by StartValidate: the lookup field, three filter fields, the
    /// description fields, then the mapped fields.
    /// </summary>
    private Field[] m_Fields = new Field[0];
    /// <summary>
    /// Open connection between StartValidate and EndValidate; null otherwise.
    /// </summary>
    private IDbConnector m_Db;
    /// <summary>
    /// Holds three entries after StartValidate, with unused filter slots pointing at the lookup
    /// field.
    /// </summary>
    private Field[] m_FilterFld;
    private Field m_LookupFld;
    /// <summary>
    /// Second query field, resolved only when LookupType is not 0.
    /// </summary>
    private Field m_LookupToFld;
    /// <summary>
    /// Column in an m_Fields row where the mapped columns start: 1 for the lookup field, plus 3
    /// filter fields, plus one per description column. For example, 2 description columns give 6.
    /// </summary>
    private int m_MappedValuesOffset;
    /// <summary>
    /// For each resolved mapping, the position of its index field in the batch's index field list;
    /// parallel to m_MappedFields.
    /// </summary>
    private int[] m_MappedFieldIndex;
    private Field[] m_MappedFields;

    /// <summary>
    /// All rows fetched by StartValidate when preloading applies; null makes IsValid and the
    /// control query the database instead.
    /// </summary>
    private Records m_PreloadedRecords;
    /// <summary>
    /// Value of the field last seen by PostProcess, used to detect that the user changed it.
    /// </summary>
    private string m_LastValue = string.Empty;

    #region Control/Batch

    /// <summary>
    /// Batch context saved by StartValidate and later passed to formula evaluation in Extract and
    /// DocumentFilterValues.
    /// </summary>
    private string m_JobName;
    private string m_BatchName;
    private int m_BatchDocumentCount;
    private int m_BatchPageCount;
    private int m_BatchSheetCount;
    private DateTime m_ExportStart;

    #endregion

    #region Validate

    /// <summary>
    /// Fixed identifier of this rule type, built on each read.
    /// </summary>
    public Guid Id { get { return new Guid("{DAB152A6-5468-4f02-AED5-BBBE80CC1099}"); } }

    public string Name { get { return "Database Lookup"; } }

    /// <summary>
    /// Exposes the On flag that IsValid checks first.
    /// </summary>
    public bool Enabled
    {   get { return On; }
        set { On = value; }
    }
 
    public string IndexFieldName
    {   get { return m_IndexField; }
        set { m_IndexField = value;}
    }

    public string Label
    {   get { return m_Label; }
        set { m_Label = value; }
    }

    public string Description
    {   get { return m_Description; }
        set { m_Description = value; }
    }

    public int PageIndex
    {   get { return m_PageIndex; }
        set { m_PageIndex = value; }
    }

    public SelectionType SelectionType
    {   get { return m_SelectionType; }
        set { m_SelectionType = value; }
    }

    /// <summary>
    /// Image region, in centimetres, that DisplayInfo hands out for highlighting.
    /// </summary>
    public RectangleF ClipCm
    {   get { return m_ClipCm; }
        set { m_ClipCm = value; }
    }

    internal SizeF ImageSizeCm
    {   get { return m_ImageSizeCm; }
        set { m_ImageSizeCm = value; }
    }

    public ContentAlignment Alignment
    {   get { return m_Alignment; }
        set { m_Alignment = value; }
    }

    public int View
    {   get { return m_View; }
        set { m_View = value; }
    }

    public bool Ocr
    {   get { return m_Ocr; }
        set { m_Ocr = value; }
    }
   
    public TocrSettings OcrSettings
    {   get { return m_OcrSettings; }
        set { m_OcrSettings = value; }
    }
    
    /// <summary>
    /// Extraction through Extract is offered only when OCR is switched on.
    /// </summary>
    public bool ExtractEnabled { get { return m_Ocr; } }

    public bool AlwaysCheck
    {   get { return m_AlwaysCheck; }
        set { m_AlwaysCheck = value; }
    }

    /// <summary>
    /// With FirstDocument set, documents other than number 1 never force a check; otherwise
    /// AlwaysCheck decides. Example: FirstDocument and AlwaysCheck both true give true for document
    /// 1 and false for document 2.
    /// </summary>
    public bool AlwaysCheckDocument(int documentNumber)
    {   return FirstDocument && 1 != documentNumber ? false : AlwaysCheck;
    } 
 
    public bool FirstDocument
    {   get { return m_FirstDocument; }
        set { m_FirstDocument = value; }
    }
   
    /// <summary>
    /// True when at least one index field is mapped to a database column.
    /// </summary>
    public bool HasMappedFields
    {   get { return 0 < IndexFieldMapping.Count; }
    }

    public bool Required
    {   get { return m_Required; }
        set { m_Required = value; }
    }

    /// <summary>
    /// True when a match is required and a text type other than the plain format type is chosen.
    /// </summary>
    public bool ForceShowErrorMessage
    {   get { return MatchRequired && TextType.Id != new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat().Id; }
    }

    /// <summary>
    /// When false, IsValid lets a checked value without any database match fall through to
    /// ValidateType instead of reporting no match.
    /// </summary>
    public bool MatchRequired
    {   get { return m_MatchRequired; }
        set { m_MatchRequired = value; }
    }

    public ITextType TextType
    {   get { return m_TextType; }
        set { m_TextType = value; }
    }

    public string Mask
    {   get { return m_Mask; }
        set { m_Mask = value; }
    }

    public int MinimumLength
    {   get { return m_MinimumLength; }
        set { m_MinimumLength = value; }
    }

    public CustomCharacterMask CustomCharacterMask
    {   get { return m_CustomCharacterMask; }
        set { m_CustomCharacterMask = value; }
    }
    
    public bool DrillDown
    {   get { return m_DrillDown; }
        set { m_DrillDown = value; }
    }

    public bool BatchLevel
    {   get { return m_BatchLevel; }
        set { m_BatchLevel = value; }
    }

    /// <summary>
    /// Lets PreProcess carry an empty field's value and mapped values over from the previous
    /// document.
    /// </summary>
    public bool Sticky
    {   get { return m_Sticky; }
        set { m_Sticky = value; }
    }

    public bool CheckSticky
    {   get { return m_CheckSticky; }
        set { m_CheckSticky = value; }
    }

    public string StickyStartValue
    {   get { return m_StickyStartValue; }
        set { m_StickyStartValue = value; }
    }

    public bool StickySave
    {   get { return m_StickySave; }
        set { m_StickySave = value; }
    }

    /// <summary>
    /// The start value is always empty for this rule.
    /// </summary>
    public string StartValue { get { return string.Empty; } }
                                     
    /// <summary>
    /// Used by PreProcess to refuse prefilling from several rows and by IsValid to keep scanning
    /// after the first exact match.
    /// </summary>
    public bool CheckHits
    {   get { return m_CheckHits; }
        set { m_CheckHits = value; }
    }

    public bool CheckBlank
    {   get { return m_CheckBlank; }
        set { m_CheckBlank = value; }
    }

    public bool CheckNotBlank
    {   get { return m_CheckNotBlank; }
        set { m_CheckNotBlank = value; }
    }

    public bool Uppercase
    {   get { return m_Uppercase; }
        set { m_Uppercase = value; }
    }

    public Guid DbTypeId
    {   get { return m_DbTypeId; }
        set { m_DbTypeId = value; }
    }

    public string Dsn
    {   get { return m_Dsn; }
        set { m_Dsn = value; }
    }

    public string DsnByField
    {   get { return m_DsnByField; }
        set { m_DsnByField = value; }
    }

    public bool Connected
    {   get { return m_Connected; }
        set { m_Connected = value; }
    }

    public string UserName
    {   get { return m_UserName; }
        set { m_UserName = value; }
    }

    public string Password
    {   get { return m_Password; }
        set { m_Password = value; }
    }

    public int Timeout
    {   get { return m_Timeout; }
        set { m_Timeout = value; }
    }

    public bool Log
    {   get { return m_Log; }
        set { m_Log = value; }
    }

    /// <summary>
    /// Its Name is what StartValidate, Validated and GetTable compare.
    /// </summary>
    public TableName Table
    {   get { return m_Table; }
        set { m_Table = value; }
    }

    public bool FilterTable
    {   get { return m_FilterTable; }
        set { m_FilterTable = value; }
    }

    public string[] FilterField
    {   get { return m_FilterField; }
        set { m_FilterField = value; }
    }

    public int[] FilterType
    {   get { return m_FilterType; }
        set { m_FilterType = value; }
    }

    public string[] FilterValue
    {   get { return m_FilterValue; }
        set { m_FilterValue = value; }
    }

    /// <summary>
    /// Selects between plain prefix lookup (0) and lookups that also use LookupToField.
    /// </summary>
    public int LookupType
    {   get { return m_LookupType; }
        set { m_LookupType = value; }
    }

    public string LookupField
    {   get { return m_LookupField; }
        set { m_LookupField = value; }
    }

    public string LookupToField
    {   get { return m_LookupToField; }
        set { m_LookupToField = value; }
    }

    public string[] LookupDescription
    {   get { return m_LookupDescription; }
        set { m_LookupDescription = value; }
    }

    /// <summary>
    /// Drives both preloading in StartValidate and ValidateOnLeave.
    /// </summary>
    public bool Preload
    {   get { return m_Preload; }
        set { m_Preload = value; }
    }

    /// <summary>
    /// Read only by PostProcess, whose result asks for confirmation when this is on and something
    /// changed.
    /// </summary>
    public bool Confirm
    {   get { return m_Confirm; }
        set { m_Confirm = value; }
    }

    public bool AutoCompleteSingleHit
    {   get { return m_AutoCompleteSingleHit; }
        set { m_AutoCompleteSingleHit = value; }
    }

    public bool AlsoTime
    {   get { return m_AlsoTime; }
        set { m_AlsoTime = value; }
    }

    public Dictionary<string, string> IndexFieldMapping
    {   get { return m_IndexFieldMapping; }
        set { m_IndexFieldMapping = value; }
    }
    
    public FieldCursorInfo CursorInfo
    {   get { return m_CursorInfo; }
        set { m_CursorInfo = value; }
    }
    
    public GALRANIA.Common.Zoom ZoomType
    {   get { return m_ZoomType; }
        set { m_ZoomType = value; }
    }
    
    public int FontSize
    {   get { return m_FontSize; }
        set { m_FontSize = value; }
    }
  
    /// <summary>
    /// No settings summary is produced for any browse mode.
    /// </summary>
    public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
    {   return string.Empty;
    }

    /// <summary>
    /// Finds the installed database type whose Id equals the stored one, loading the list from
    /// Utilities on each call; throws when none matches.
    /// </summary>
    internal static IDbType GetDbType(Guid dbTypeId)
    {   foreach (IDbType dbType in Utilities.LoadDbTypes())
        {   if (dbType.Id.Equals(dbTypeId))  return dbType;
        }

        throw new Exception(string.Format("Database type not found: {0}", dbTypeId));
    }

    /// <summary>
    /// Returns the entry of tables with the same Name as tableName, so properties such as
    /// AllowPreload come from the live database; throws with the display name when it is missing.
    /// </summary>
    internal static TableName GetTable(TableName tableName, TableName[] tables)
    {   foreach (TableName t in tables)
        {   if (t.Name == tableName.Name) return t;
        }

        throw new Exception(string.Format("Selected table not found: {0}", tableName.DisplayName));
    }

    /// <summary>
    /// Returns the first field whose Name equals fieldName by exact, case-sensitive comparison;
    /// otherwise throws naming both the field and the table.
    /// </summary>
    internal static Field GetField(TableName table, Field[] fields, string fieldName)
    {   foreach (Field f in fields)
        {   if (f.Name == fieldName) return f;
        }

        throw new Exception(string.Format("Field {1} not found in table {0}", table.DisplayName, fieldName));
    }

    /// <summary>
    /// Prepares the rule for a batch: stores the batch context, connects, resolves every configured
    /// column into Field objects and optionally preloads all rows. It must run before PreProcess,
    /// IsValid, the control's queries and PostProcess, which use the connection and the resolved
    /// fields. Any failure after the table check disconnects and rethrows.
    /// </summary>
    public void StartValidate(string jobName, string batchName, int batchDocumentCount, int batchPageCount,
                         int batchSheetCount, DateTime exportStart,
                         string[] indexFieldNames, string[] batchIndexValues, ref List<object> connections)
    {   m_JobName = jobName;
        m_BatchName = batchName;
        m_BatchDocumentCount = batchDocumentCount;
        m_BatchPageCount = batchPageCount;
        m_BatchSheetCount = batchSheetCount;
        m_ExportStart = exportStart;
        string logDir = string.Empty;
        // Logging only supplies a log directory to Connect; an empty string is passed otherwise.
        if (Log)
        {   logDir = Utilities.GetSpecialName(Utilities.SpecialName.ExportLogDirectory, ExportConnector.StringId);
        }

        // Checked before connecting, so a rule without a table fails without opening a connection.
        if (string.IsNullOrEmpty(Table.Name))
        {   throw new Exception("No table selected.");
        }

        try
        {   IDbType dbType = GetDbType(DbTypeId);
            string dsn = Dsn;
            // For the ODBC type only, a DsnByField naming one of the batch index fields replaces
            // the stored DSN with that field's batch value; if no name matches, the stored DSN is
            // kept.
            if (dbType.Id == new OdbcDb().Id && !string.IsNullOrEmpty(DsnByField))
            {   for (int i1 = 0; i1 < indexFieldNames.Length; i1++)
                {   if (DsnByField == indexFieldNames[i1])
                    {   dsn = batchIndexValues[i1];
                        break;
                    }
                }
            }
            m_Db = dbType.Connect(logDir, dsn, UserName, Password, Timeout, ref connections);
            // AllowPreload comes from the table as reported by the connection, not from the stored
            // TableName.
            bool allowPreload = GetTable(Table, m_Db.GetTables()).AllowPreload;
            // Lookup and filter columns are resolved among the query fields; description and
            // mapped columns are resolved among the map fields.
            Field[] queryFields = m_Db.GetQueryFields(Table);
            Field[] mapFields = m_Db.GetMapFields(Table);
            List<int> fieldIndex = new List<int>();
            List<Field> mappedFields = new List<Field>();
            // Mappings whose index field is not among this batch's index fields are skipped, and a
            // mapped database column that does not exist throws through GetField. The two lists
            // are filled together, so they stay parallel.
            foreach (KeyValuePair<string, string> mapping in IndexFieldMapping)
            {   for (int j = 0; j < indexFieldNames.Length; j++)
                {   if (mapping.Key == indexFieldNames[j])
                    {   fieldIndex.Add(j);
                        mappedFields.Add(GetField(Table, mapFields, mapping.Value));
                        break;
                    }
                }
            }
            // The offset is counted up as columns are appended below, so it ends at the first
            // mapped column.
            m_MappedValuesOffset = 0;
            m_LookupFld = GetField(Table, queryFields, LookupField);
            // Only non-zero lookup types need the second field; otherwise it stays null, which
            // IsValid treats as plain prefix matching.
            m_LookupToFld = m_LookupType == 0 ? null : GetField(Table, queryFields, LookupToField);
            m_MappedFieldIndex = fieldIndex.ToArray();
            m_MappedFields = mappedFields.ToArray();
            List<Field> fields = new List<Field>();
            m_MappedValuesOffset++;
            fields.Add(m_LookupFld);
            // Unused filter slots point at the lookup field, so every slot holds a valid Field.
            m_FilterFld = new Field[] { m_LookupFld, m_LookupFld, m_LookupFld };
            // Only the first three filter names are used, and empty names keep the lookup-field
            // placeholder.
            if (FilterTable)
            {   for (int i = 0; i < m_FilterFld.Length && i < FilterField.Length; i++)
                {   if (!string.IsNullOrEmpty(FilterField[i]))
                    {   m_FilterFld[i] = GetField(Table, queryFields, FilterField[i]);
                    }
                }
            }
            // All three filter slots are always added, so rows have the lookup value in column 0
            // and filter values in columns 1 to 3, which FilterMatchingRecords relies on.
            for (int i = 0; i < 3; i++)
            {   m_MappedValuesOffset++;
                fields.Add(m_FilterFld[i]);
            }
            // Description columns follow the filters.
            foreach (string s in LookupDescription)
            {   m_MappedValuesOffset++;
                fields.Add(GetField(Table, mapFields, s));
            }
            fields.AddRange(mappedFields);
            m_Fields = fields.ToArray();
            // Rows are preloaded only when Preload is on, the table allows it, the view is neither
            // Review nor Hidden and LookupType is not 1; otherwise every lookup queries the
            // database.
            m_PreloadedRecords = Preload && allowPreload && ViewMode.Review != View && ViewMode.Hidden != View && 1 != m_LookupType? m_Db.FindAll(Table, m_Fields, AlsoTime) : null;
        }
        catch (Exception)
        {   Close();
            throw;
        }
    }

    /// <summary>
    /// Ends the batch by disconnecting; calling it again does nothing because Close checks for a
    /// null connection.
    /// </summary>
    public void EndValidate()
    {   Close();
    }

    /// <summary>
    /// Disconnects and clears m_Db, so a second call does nothing.
    /// </summary>
    private void Close()
    {   if (m_Db != null)
        {   m_Db.Disconnect();
            m_Db = null;
        }
    }

    /// <summary>
    /// Computes values to prefill before the user edits the field. It returns an array as long as
    /// indexFieldValues in which only the entries to set are non-null. A non-empty field value is
    /// looked up with FindMultiple over the mapped columns; otherwise the sticky settings copy
    /// values from the previous document.
    /// </summary>
    public string[] PreProcess(ICbDocument document, int fieldIndex,
                               string[] indexFieldValues, string[] lastFieldValues, bool[] lastIsSticky)
    {   m_StickyChecked = false;
        string[] result = new string[indexFieldValues.Length];
        if (!string.IsNullOrEmpty(indexFieldValues[fieldIndex]))
        {   Records records = m_Db.FindMultiple(Table, FilterTable, m_FilterFld, FilterType,
                                 DocumentFilterValues(document, indexFieldValues),
                                 m_LookupFld, m_LookupToFld, indexFieldValues[fieldIndex], m_MappedFields, AlsoTime);
            // Prefills only when at least one row came back, at least one field is mapped, and the
            // hit is unique or CheckHits is off. Example: two rows with CheckHits on leave the
            // result all null, while the same two rows with CheckHits off take the first row.
            if ((1 >= records.Lines.Length || !CheckHits) && 0 < records.Lines.Length && 0 < m_MappedFieldIndex.Length)
            {   result[fieldIndex] = indexFieldValues[fieldIndex];

                for (int i = 0; i < records.Lines[0].Length; i++)
                {   result[m_MappedFieldIndex[i]] = records.Lines[0][i];
                }
            }
        }
        else
        if (Sticky || StickySave && 1 == document.Number)
        {   if (CheckSticky)
            {   if (string.IsNullOrEmpty(indexFieldValues[fieldIndex])
                     || indexFieldValues[fieldIndex] == lastFieldValues[fieldIndex])
                {   m_StickyChecked = CheckSticky;
                }
            }
            // The field and each empty mapped field take the previous document's value. Mapped
            // fields that already hold a value stay null in the result, so they are not touched.
            if (string.IsNullOrEmpty(indexFieldValues[fieldIndex]))
            {   result[fieldIndex] = lastFieldValues[fieldIndex];
                for (int i = 0; i < m_MappedFieldIndex.Length; i++)
                {   int index = m_MappedFieldIndex[i];
                    if (string.IsNullOrEmpty(indexFieldValues[index]))
                    {   result[index] = lastFieldValues[index];
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// The single-value overload returns the text unchanged.
    /// </summary>
    public string PreProcess(string value)
    {   return value;
    }

    /// <summary>
    /// Called after the user settles on a value. It works out which mapped fields to overwrite from
    /// the row selected in the control and whether the change needs confirmation. indexFieldValues
    /// serves as input and, after being cleared, as output, so on return only the entries the rule
    /// wants set are non-null. info returns this rule for Validated.
    /// </summary>
    public bool PostProcess(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues)
    {   info = this;
        // A copy of the incoming values is kept because the array itself is cleared next.
        string[] oldValues = (string[])indexFieldValues.Clone();

        for (int i = 0; i < indexFieldValues.Length; i++)
        {   indexFieldValues[i] = null;
        }

        // With no selection an empty row is used, which takes the no-record branch.
        string[] record = m_Control.SelectedRecord == null ? new string[0] : m_Control.SelectedRecord;
        // changed starts true when the field differs from the value seen on the previous call.
        bool changed = oldValues[fieldIndex] != m_LastValue;
        m_LastValue = oldValues[fieldIndex];
        
        // Without a row, mapped fields whose database type name is counter, ignoring case, are
        // cleared; other mapped fields stay null and keep their current value.
        if (0 == record.Length)
        {   for (int i = 0; i < m_MappedFieldIndex.Length; i++)
            {   Field field = m_MappedFields[i];
                if (0 == string.Compare(field.DataTypeName, "counter", true))
                {   indexFieldValues[m_MappedFieldIndex[i]] = string.Empty;
                }
            }
        }
        else
        {   for (int i = 0; i < m_MappedFieldIndex.Length; i++)
            {   if (oldValues[m_MappedFieldIndex[i]] != record[i + m_MappedValuesOffset])
                {   changed = true;
                    // Selected rows follow the m_Fields layout, so mapped column i sits at i +
                    // m_MappedValuesOffset, and only differing values are written and mark a
                    // change. Example: with an offset of 4 and two mappings, columns 4 and 5 are
                    // compared.
                    indexFieldValues[m_MappedFieldIndex[i]] = record[i + m_MappedValuesOffset];
                }
            }
        }
        // The caller is asked to confirm only if Confirm is on and something changed.
        return Confirm && changed;
    }

    /// <summary>
    /// Treats another rule's result info as already validated when it is a database lookup rule on
    /// the same database type, DSN and table name.
    /// </summary>
    public bool Validated(object info)
    {   VRuleDatabase rule = info as VRuleDatabase;
        if (rule != null && DbTypeId == rule.DbTypeId
             && Dsn == rule.Dsn && Table.Name == rule.Table.Name)
        {   return true;
        }

        return false;
    }

    /// <summary>
    /// Runs PreProcess with a fresh sticky-flag array and returns its result; info is this rule.
    /// </summary>
    public string[] Process(ICbDocument document, int fieldIndex, out object info,
                            string[] indexFieldValues, string[] lastFieldValues)
    {   info = this;
        return PreProcess(document, fieldIndex, indexFieldValues, lastFieldValues, new bool[lastFieldValues.Length]);
    }

    /// <summary>
    /// Decides whether value is acceptable and leaves the reason in m_ErrorText; the result is true
    /// when that text stays empty or an early return says so. checkStatus tells whether the value
    /// counts as explicitly checked, and rules that demand a check fail without it. Matching counts
    /// rows whose lookup column starts with the value and rows that equal it, both ignoring case,
    /// with each count capped at 2.
    /// </summary>
    public bool IsValid(ICbDocument lastDocument, ICbDocument document, int fieldIndex,
                        string value, string[] indexFieldValues, bool checkStatus)
    {   m_ErrorText = string.Empty;
        // Disabled rules and fields in the Review or Hidden view always pass.
        if (!On || ViewMode.Review == View || ViewMode.Hidden == View)
        {   return true;
        }

        // A forced check, from AlwaysCheck for this document or from a sticky value flagged by
        // PreProcess, fails until checkStatus is true.
        if (AlwaysCheckDocument(document.Number) || m_StickyChecked)
        {   if (!checkStatus)
            {   m_ErrorText = "The value must be validated.";
                return false;
            }
        }

        // An empty value with Required set records an error but does not return, so the final test
        // returns false. Otherwise, with CheckBlank on, it fails until checked; in every other
        // case an empty value passes.
        if (string.IsNullOrEmpty(value))
        {   if (Required)
            {   m_ErrorText = "This field is required. It cannot be left blank.";
            }
            else
            if (CheckBlank)
            {   if (!checkStatus)
                {   m_ErrorText = "The value must be validated.";
                    return false;
                }
            }
        }
        else
        {   if (!Required)
            {   if (CheckNotBlank && !checkStatus)
                {   m_ErrorText = "The value must be validated.";
                    // With CheckNotBlank on and Required off, a non-empty value also needs an
                    // explicit check.
                    return false;
                }
            }

            // The filter values come from formulas over the document's index values and always
            // have three entries.
            string[] filterValues = DocumentFilterValues(document, indexFieldValues);
            // Without preloaded rows, the database is queried with the value. With them, the
            // preloaded rows are filtered by the document filters only, since the empty value
            // keeps every row, and matching on the value happens in the loop below.
            var records = null == m_PreloadedRecords ?
                FindMatchingRecords(filterValues, value, FindCount.Multiple) :
	            FilterMatchingRecords(m_PreloadedRecords, LookupType, FilterType, filterValues, string.Empty);
            int equals = 0;
            int startWiths = 0;
            string lowerValue = value.ToLower();

            // With a second lookup field the query decides what matches, so any returned row
            // counts as both exact and prefix: one row gives 1, several give 2.
            if (m_LookupToFld != null)
            {   if (records.Lines.Length > 0)
                {   equals = startWiths = 1 < records.Lines.Length ? 2 : 1;
                }
            }
            else
            {   foreach (string[] line in records.Lines)
                {   string lowerData = line[0].ToLower();
                    // Column 0 of each row is the lookup value; a prefix hit raises startWiths to
                    // 1 and then to 2.
                    if (lowerData.StartsWith(lowerValue))
                    {   startWiths = 1 <= startWiths ? 2 : 1;
                        // Equal length after a prefix match means an exact match that ignores
                        // case. A second exact match sets equals to 2 and stops the scan; the
                        // first one passes at once when CheckHits is off or the value is already
                        // checked.
                        if (lowerData.Length == lowerValue.Length)
                        {   if (1 == equals)
                            {   equals = 2;
                                break;
                            }
                            equals = 1;

                            if (!CheckHits | checkStatus)
                            {   return true;
                            }
                        }
                    }
                }
            }

            // No exact match: no prefix match either is an error unless MatchRequired is off and
            // the value is checked, in which case the text type, mask and minimum length decide.
            // One prefix match means the value is incomplete, and more than one is ambiguous.
            switch (equals)
            {   case 0:
                {   switch (startWiths)
                    {   case 0:
                            if (MatchRequired || !checkStatus)
                            {   m_ErrorText = "No matching record found in the database.";
                            }
                            else
                            if (!MatchRequired)
                            {   m_ErrorText = ValidateType(m_BatchName, document, null == lastDocument ? string.Empty : lastDocument.GetIndexDataValue(fieldIndex),
                                            value, TextType, Mask, MinimumLength, CustomCharacterMask);
                            }
                            break;

                        // Exactly one row starts with the value, but none equals it.
                        case 1:
                            m_ErrorText = "The value is not complete.";
                            break;

                       default:
                            m_ErrorText = "Multiple records found in the database.";
                            break;
                    }
                    break;
                }

                case 1:
                    // One exact match alongside other prefix matches is ambiguous unless
                    // checkStatus is set. Example: value ab with rows abc and ab, CheckHits on and
                    // checkStatus false gives startWiths 2 and equals 1, so the error is set; with
                    // checkStatus true the loop has already returned true.
                    if (1 < startWiths && !checkStatus)
                    {   m_ErrorText = "Multiple records found in the database.";
                    }
                    break;

                // Two exact matches are always reported as ambiguous.
                default:
                    m_ErrorText = "Multiple records found in the database.";
                    break;
            }
        }

        return string.IsNullOrEmpty(m_ErrorText);
    }
    
	/// <summary>
	/// Filters preloaded rows in memory by the document's three filter values and, for LookupType
	/// 0, by a prefix of value, then sorts the rows that remain. Rows are read in the m_Fields
	/// layout: column 0 is the lookup value and columns 1 to 3 are the filter fields. Any exception
	/// while filtering, including a failed number conversion in Starts, is shown in a message box
	/// and yields an empty result.
	/// </summary>
	internal Records FilterMatchingRecords(Records records, int lookupType, int[] filterTypes, string[] filterValues, string value)
	{	value = value.ToLower();
		var fv = new[] {  filterValues[0].ToLower(), string.Empty, string.Empty };
		for (int i = 1; i < fv.Length; i++)
			fv[i] = filterValues[i].ToLower();

		var targetRecords = new List<string[]>();
		try
		{
			foreach (var record in records.Lines)
			{
				var skip = false;
				for (int i = 0; i < fv.Length; i++)
				{
					// An empty filter value applies no restriction.
					if (string.IsNullOrEmpty(fv[i])) continue;
					// Type 0 requires the column to equal the filter value and type 1 requires it
					// to start with it; any other type lets the row through.
					if (0 == filterTypes[i])
					{
						if (record[i + 1].ToLower() == fv[i]) continue;
						skip = true;
						break;
					}
					if (1 == filterTypes[i] && !record[i + 1].ToLower().StartsWith(fv[i]))
					{
						skip = true;
						break;
					}
				}
				if (skip) continue;
				switch (lookupType)
				{
					// An empty value keeps every row that passed the filters; otherwise Starts
					// compares according to the lookup field's data type.
					case 0:
						if (string.IsNullOrEmpty(value) || Starts(record[0], m_LookupFld, value))
							targetRecords.Add(record);
						break;
					case 1:
						throw new Exception("TBD");
				}
			}
		}
		catch (Exception ex)
		{
			targetRecords = new List<string[]>();
			XtraMessageBox.Show(ex.Message, Name);
		}
		var targetRds = targetRecords.ToArray();
		// The resulting rows are sorted by OdbcConnector.Sort over the filter fields and keep the
		// source field list.
		OdbcConnector.Sort(targetRds, m_FilterFld);
		return new Records(records.Fields, targetRds);
	}

    /// <summary>
    /// Tests whether a row value begins with the typed value according to the lookup field's .NET
    /// data type. Strings compare the lowered row text. Numbers are parsed with the current culture
    /// and both sides are reformatted, so leading zeros and formatting differences do not matter,
    /// and a lone + or - selects non-negative or negative values. Other data types throw.
    /// </summary>
    private bool Starts(string value, Field field, string fieldValue)
    {   switch (field.DataType.ToString())
        {
            case "System.String":
                // fieldValue has already been lowered by FilterMatchingRecords.
                return value.ToLower().StartsWith(fieldValue);

            case "System.Single":
            case "System.Double":
            case "System.Decimal":
            {   decimal data
                    = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                value = Convert.ToString(data);
                // A lone minus or plus typed so far selects by sign instead of by text.
                if ("-" == fieldValue)
                {   return 0 > data;
                }
                if ("+" == fieldValue)
                {   return 0 <= data;
                }
                // If the typed value contains the decimal separator but normalising drops it, the
                // separator is added back so whole numbers are excluded. Example with a point
                // separator: typed 12. becomes 12 and then 12., which matches 12.5 but not 120.
                string decSep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                bool fieldValueEndsWithDecSep = -1 != fieldValue.IndexOf(decSep);
                fieldValue = Convert.ToString(Convert.ToDecimal(fieldValue, CultureInfo.CurrentCulture));
                if (fieldValueEndsWithDecSep && -1 == fieldValue.IndexOf(decSep))
                {   fieldValue += decSep;
                }
                return value.StartsWith(fieldValue);
            }

            case "System.Byte":
            case "System.Int16":
            case "System.Int32":
            case "System.Int64":
            case "System.UInt16":
            case "System.UInt32":
            case "System.UInt64":
            {   long data
                    = Convert.ToInt64(value, CultureInfo.CurrentCulture);
                value = Convert.ToString(data);
                if ("-" == fieldValue)
                {   return 0 > data;
                }
                if ("+" == fieldValue)
                {   return 0 <= data;
                }
                // Example: typed 007 normalises to 7, which matches stored 7 and 75.
                fieldValue = Convert.ToString(Convert.ToInt64(fieldValue, CultureInfo.CurrentCulture));
                return value.StartsWith(fieldValue);
            }
        }
        throw new Exception(string.Format("Unable to filter on field type {0}", field.DataType));

    }

    /// <summary>
    /// Validates a value that has no database match when a match is not required, returning an
    /// error text or an empty string. A text type other than the plain format type does the whole
    /// check; otherwise the minimum length is tested first and then the mask, if one is set.
    /// </summary>
    internal static string ValidateType(string batchName, ICbDocument document, string lastValue,
                                        string value, ITextType textType, string mask,
                                        int minimumLength, CustomCharacterMask customCharacterMask)
    {
        string errorText = string.Empty;
        if (textType.Id != new CB_MetaTool.Rules.Validate.Field.Text.TextTypeFormat().Id)
        {
            errorText = textType.IsValid(batchName, document, lastValue, value);
        }
        else
        if (value.Length < minimumLength)
        {
            errorText = string.Format("The length of the value must be at least {0}.", minimumLength);
        }
        else
        if (0 < mask.Length)
        {
            ExpandedMask m = new ExpandedMask(mask);
            // The length check has already passed, so this is the value's own length, and the mask
            // must cover all of it.
            int length = Math.Max(minimumLength, value.Length);
            if (m.Validate(value, length, customCharacterMask, StringComparison.CurrentCultureIgnoreCase) < length)
            {
                errorText = string.Format("The value doesn't match the validation mask:\r\n    {0}",
                                                    ValidateMask.Instance.Localize(mask));

                // The message lists the allowed custom characters, built as comma-prefixed parts.
                // Example: upper-case and numeric give ", A-Z, 0-9", shown as A-Z, 0-9.
                if (m.MaskHasCustomCharacter)
                {
                    string custom = string.Empty;
                    if (customCharacterMask.UppercaseLetter)
                    {
                        custom += ", A-Z";
                    }
                    if (customCharacterMask.LowercaseLetter)
                    {
                        custom += ", a-z";
                    }
                    if (customCharacterMask.Numeric)
                    {
                        custom += ", 0-9";
                    }
                    if (0 < customCharacterMask.Characters.Length)
                    {
                        custom += ", ";
                        foreach (string s in customCharacterMask.Characters)
                        {
                            custom += s;
                        }
                    }
                    // Substring starts at index 2 to drop the first separator, or at 0 when
                    // nothing was added.
                    errorText += "\r\nwhere custom characters are: " + custom.Substring(Math.Min(2, custom.Length));
                }
            }
        }

        return errorText;
    }

    /// <summary>
    /// How many rows a control query asks for: FindMultiple is used for Multiple and FindMaxi for
    /// Maxi.
    /// </summary>
    public enum FindCount
    {   Multiple,
        Maxi
    }

    /// <summary>
    /// Signature of a query callback that takes the typed value and a row count.
    /// </summary>
    public delegate Records FindRecords(string value, FindCount count);

    /// <summary>
    /// Signature of an in-memory filter callback that takes the typed value.
    /// </summary>
    public delegate Records FilterRecords(string value);

    /// <summary>
    /// Supplier of the current document, stored by CreateControl for the callbacks that compute
    /// filter values.
    /// </summary>
    private GetCurrentDocument GetCurrentDocument;

    /// <summary>
    /// Builds the entry control, gives it this rule's display and validation settings, the two
    /// query callbacks and the preloaded rows, and forwards its focus and value events. The
    /// preloaded rows are passed as they stand, which is null unless StartValidate has already
    /// loaded them.
    /// </summary>
    public Control CreateControl(string batchName, GetCurrentDocument getCurrentDocument, int id)
    {   this.GetCurrentDocument = getCurrentDocument;
        // The control is editable only when the view is neither Review nor Hidden. The
        // FindMatchingRecords and FilterMatchingRecords passed here are the private overloads that
        // read filter values from the current document.
        m_Control = new FldDatabase(id, Label, batchName, getCurrentDocument, CursorInfo, (ViewMode.Review != View && ViewMode.Hidden != View), Uppercase,
                                MatchRequired, TextType, Mask, MinimumLength, CustomCharacterMask,
                                FindMatchingRecords, FilterMatchingRecords, LookupField,DrillDown,
                                LookupDescription, m_PreloadedRecords);
        m_Control.FocusChanged += OnFocusChanged;
        m_Control.ValueChanged += OnValueChanged;
        return m_Control;
    }

    /// <summary>
    /// Control callback: evaluates the filter formulas against the current document's stored index
    /// values, then queries the database.
    /// </summary>
    private Records FindMatchingRecords(string value, FindCount count)
    {   return FindMatchingRecords(DocumentFilterValues(GetCurrentDocument()), value, count);
    }

    /// <summary>
    /// Control callback: filters the preloaded rows in memory with the current document's filter
    /// values.
    /// </summary>
    private Records FilterMatchingRecords(string value)
    {   return FilterMatchingRecords(m_PreloadedRecords, LookupType, FilterType, DocumentFilterValues(GetCurrentDocument()), value);
    }

    /// <summary>
    /// Runs the database query for the value with the configured table, filters and lookup fields,
    /// asking for the m_Fields columns; any other count value throws.
    /// </summary>
    private Records FindMatchingRecords(string[] filterValues, string value, FindCount count)
    {   switch (count)
        {   case FindCount.Multiple:
                return m_Db.FindMultiple(Table, FilterTable, m_FilterFld, FilterType,
                filterValues, m_LookupFld, m_LookupToFld, value, m_Fields, AlsoTime);

            case FindCount.Maxi:
                return m_Db.FindMaxi(Table, FilterTable, m_FilterFld, FilterType,
                filterValues, m_LookupFld, m_LookupToFld, value, m_Fields, AlsoTime);
        }
        throw new Exception("Unhandled find count: " + count);
    }
     
    private void OnFocusChanged(object sender, EventArgs e)
    {   EventHandler h = FocusChanged;
        if (null != h) h(this, e);
    }

    private void OnValueChanged(object sender, EventArgs e)
    {   EventHandler h = ValueChanged;
        if (h != null) h(this, e);
    }

    public Control Control
    {   get { return m_Control; }
    }

    public bool CheckStatus
    {   get { return m_CheckStatus; }
        set { m_CheckStatus = value; }
    }
    
    /// <summary>
    /// Setting the text from code turns off the control's EnterIsConfirmation.
    /// </summary>
    public string Text
    {   get { return m_Control.Text; }
        set { m_Control.Text = value; m_Control.EnterIsConfirmation = false; }
    }

    public string ErrorText
    {    get { return m_ErrorText; }
    }

    /// <summary>
    /// Display settings for the image region, built fresh on each read.
    /// </summary>
    public DisplayInfo DisplayInfo
    {   get
        {   return new DisplayInfo(SelectionType, ImageSizeCm, m_ClipCm, ZoomType, Alignment, FontSize);
        }
    }

    /// <summary>
    /// Always reports a change, so ShowValidity always re-runs IsValid.
    /// </summary>
    private bool SomethingChanged(ICbDocument document, int fieldIndex, string value, string[] indexFieldValues)
    {   return true;
    }

    /// <summary>
    /// Sets and returns the control's validity. It is Invalid when the text fails even as checked,
    /// Valid when it also passes unchecked or CheckStatus is set, and Passed when it passes only as
    /// checked. Example: a value that needs a check because AlwaysCheck applies passes with
    /// checkStatus true but fails with false, so it shows Passed until CheckStatus is set. Each
    /// IsValid call replaces ErrorText, so the last one run decides its content.
    /// </summary>
    public Validity ShowValidity(ICbDocument lastDocument, ICbDocument document, int fieldIndex, 
                                 string[] indexFieldValues)
    {   if (!SomethingChanged(document, fieldIndex, m_Control.Text, indexFieldValues))
        {   return m_Control.Valid;
        }

        m_Control.Valid = IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, true) ?
                             m_CheckStatus || IsValid(lastDocument, document, fieldIndex, m_Control.Text, indexFieldValues, false) ? Validity.Valid : Validity.Passed
                            : Validity.Invalid;
        return m_Control.Valid;
    }

    /// <summary>
    /// OCRs a region of a TIFF page and types the recognised text into the control, which
    /// CreateControl must already have built. An empty rectangle is replaced by a 5 by 3 cm area at
    /// the image resolution, and then only the first word is kept; otherwise all result lines are
    /// joined with spaces.
    /// </summary>
    public void Extract(string tifFileName, Rectangle snippetPx,
                        int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues,
                        string originalFileName)
    {   bool emptySnippet = 0 == snippetPx.Width || 0 == snippetPx.Height;
        Tiff tiff = new Tiff(tifFileName);
        int resolution = tiff.Resolution;
        if (emptySnippet)
        {   snippetPx.Width = (int)(tiff.Resolution / 2.54f * 5 + 0.5f);
            snippetPx.Height = (int)(tiff.Resolution / 2.54f * 3 + 0.5f);
        }
        // Crops with the brightness setting inverted as 255 minus Brightness and with the drop-out
        // setting, then thickens strokes before OCR.
        tiff.Bitmap = tiff.Bitmap.Snippet(snippetPx, true, 255 - OcrSettings.Brightness, OcrSettings.DropOut);
        tiff.Bitmap = tiff.Bitmap.Thicken(OcrSettings.HorizontalThickness, OcrSettings.VerticalThickness, null);

        // The processed snippet is written to a new temporary TIFF, and its bitmap is released
        // before OCR reads the file.
        string snippetFile = TempDirectory.NewFileName(".tif");
        tiff.Save(snippetFile);
        tiff.DisposeBitmap();
        
        int minimumConfidence;
        int minimumCharacterSize;
        int maximumCharacterSize;
        TextBy[] filters = new TextBy[0];
        // With replacement on, each text formula and replacement formula is evaluated against the
        // batch and document context; a formula that fails becomes an empty string.
        if (OcrSettings.Replace)
        {   filters = new TextBy[OcrSettings.TextBy.Length];
            for (int i = 0; i < filters.Length; i++)
            {   filters[i] = new TextBy(
                    Evaluate(OcrSettings.TextBy[i].Text, 1, m_JobName, m_BatchName,
                             m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount,
                             m_ExportStart, documentNumber, documentPageCount, documentSheetCount,
                             indexFieldValues, originalFileName),
                    Evaluate(OcrSettings.TextBy[i].By, 1, m_JobName, m_BatchName,
                             m_BatchDocumentCount, m_BatchPageCount, m_BatchSheetCount,
                             m_ExportStart, documentNumber, documentPageCount, documentSheetCount,
                             indexFieldValues, originalFileName));
            }
        }
        string[] result = Tocr.OcrFile(snippetFile, resolution, OcrSettings, out minimumConfidence, out minimumCharacterSize, out maximumCharacterSize, 
                                       filters, OcrSettings.OcrFormatter, emptySnippet);
        // For an empty rectangle, the first space-separated token of the first line is typed.
        m_Control.Type(emptySnippet && 0 < result.Length ? (result[0] + " ").Split(' ')[0] : string.Join(" ", result));
    }

    /// <summary>
    /// Evaluates a set-field-value formula for the given line number and context, returning an
    /// empty string if evaluation throws.
    /// </summary>
    private static string Evaluate(string formula, int lineNumber, 
                                   string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime,
                                   int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName)
    {   string result = string.Empty;
        try
        {   result = EvaluateSetFieldValue.Instance.Evaluate(formula, lineNumber, 
                                                             jobName, batchName, batchDocumentCount, batchPageCount, batchSheetCount, batchExportTime,
                                                             documentNumber, documentPageCount, documentSheetCount, indexFieldValues, 
                                                             originalFileName);
        }
        catch (Exception)
        {
        }

        return result;
    }

    /// <summary>
    /// Reads every index value stored on the document and computes the filter values from them; the
    /// control callbacks use it because they have no value array.
    /// </summary>
    private string[] DocumentFilterValues(ICbDocument document)
    {   string[] indexFieldValues = new string[document.IndexDataCount];
        for (int i = 0; i < document.IndexDataCount; i++)
        {   indexFieldValues[i] = document.GetIndexDataValue(i);
        }
        return DocumentFilterValues(document, indexFieldValues);
    }

    /// <summary>
    /// Returns exactly three filter values, each empty unless FilterTable is on and that slot has a
    /// formula. Each formula is evaluated against the batch, the document and the index values. A
    /// failing formula leaves its slot empty, which FilterMatchingRecords treats as no filter.
    /// </summary>
    private string[] DocumentFilterValues(ICbDocument document, string[] indexFieldValues)
    {   string[] result = new string[] { string.Empty, string.Empty, string.Empty };
        
        if (FilterTable)
        {   for (int i = 0; i < result.Length && i < FilterValue.Length; i++)
            {   if (!string.IsNullOrEmpty(FilterValue[i]))
                {   try
                    {   result[i] = EvaluateFilterValue.Instance.Evaluate(FilterValue[i],
                            m_BatchName, m_ExportStart, document.Number, document.PageCount,
                            indexFieldValues, OriginalFileName(document));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Reads the InputFileName property of the page returned by GetPage(1) when that page is an
    /// IPageEx. The result is empty when there are no pages, when the page lacks the extended
    /// interface, or when the property is missing or null.
    /// </summary>
    private static string OriginalFileName(ICbDocument document)
    {   string s = string.Empty;
        if (0 < document.PageCount)
        {   var page = document.GetPage(1) as IPageEx;
            if (null != page)
            {   if (!page.Properties.TryGetValue("InputFileName", out s) || null == s)
                {   s = string.Empty;
                }
            }
        }
        return s;
    }
    #endregion
}

}
