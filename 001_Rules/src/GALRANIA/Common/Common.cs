/*
 * Builds DevExpress popup menus of insertable options for a text field, converts that text between
 * a stored form and an editable form, evaluates the stored form into a final string, and keeps a
 * per-connector activation state read from an XML data file. A subclass of EvaluateText supplies
 * the options, how each tag resolves, and a syntax. UpdateMenu numbers the shown options and fills
 * their ShowValue, while UpdateText and ToolTip serve clicks and hovers on the resulting items.
 * Localize and Normalize map stored text to the editable form and back, and Tags and Evaluate
 * split stored text into quoted literals and bare tags. ExportConnectorSettings is one shared
 * instance: CreateInstance must run before Instance is read, and every CreateInstance call reloads
 * the file, rechecks the activation code and may raise the static Activated or Expired events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using System.Xml;

namespace GALRANIA.Common
{
    /// <summary>
    /// Cursor data
    /// </summary>
    internal class CursorData
    {
        /// <summary>
        /// Cursor
        /// </summary>
        internal readonly Cursor Cursor;

        private readonly IntPtr m_Icon;

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="cursor">Cursor handle</param>
        /// <param name="icon">Icon handle</param>
        internal CursorData(Cursor cursor, IntPtr icon)
        {
            this.Cursor = cursor;
            this.m_Icon = icon;
        }

        /// <summary>
        /// Clear cursor data
        /// </summary>
        internal void Clear()
        {
        }
    }

    /// <summary>
    /// Connector Info
    /// </summary>
    internal class ConnectorInfo : IComparable
    {
        /// <summary>
        /// Name
        /// </summary>
        internal readonly string Name;

        /// <summary>
        /// Guid
        /// </summary>
        internal readonly Guid Guid;

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="guid">Guid</param>
        internal ConnectorInfo(string name, Guid guid)
        {
            this.Name = name;
            this.Guid = guid;
        }

        /// <summary>
        /// To string.
        /// </summary>
        /// <returns>The string</returns>
        public override string ToString()
        {
            return this.Name;
        }
        /// <summary>
        /// Orders by ToString, which returns Name, using culture-aware string comparison; a null
        /// obj or a null Name throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.ToString().CompareTo(obj.ToString());
        }
    }

    /// <summary>
    /// Shared options
    /// </summary>
    internal class EvaluateOption
    {
        /// <summary>
        /// Menu name
        /// </summary>
        internal string Menu;
        
        /// <summary>
        /// Sub menu name
        /// </summary>
        internal string SubMenu;
        
        /// <summary>
        /// Menu item name
        /// </summary>
        internal string Text;
        
        /// <summary>
        /// Help info
        /// </summary>
        internal string Help;
        
        /// <summary>
        /// Tag
        /// </summary>
        internal string Tag;

        /// <summary>
        /// Value
        /// </summary>
        internal string Value;
        
        /// <summary>
        /// Id
        /// </summary>
        internal int Id;

        /// <summary>
        /// Show value
        /// </summary>
        internal string ShowValue;

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="menu">Menu name</param>
        /// <param name="subMenu">Sub menu name</param>
        /// <param name="text">Menu item name</param>
        /// <param name="value">Value</param>
        /// <param name="help">Help value</param>
        /// <param name="tag">Tag</param>
        /// <param name="showInMenu">true if shown as menu item</param>
        internal EvaluateOption(string menu, string subMenu, string text, string value, string help, string tag, bool showInMenu)
        {
            Menu = menu;
            SubMenu = subMenu;
            Text = text;
            Value = value;
            Help = help;
            Tag = tag;
            // A shown option starts at Id 0 and gets its real number in UpdateMenu; -1 keeps it
            // out of the menu, and a hidden option with an empty Tag acts as a separator marker
            // there.
            Id = showInMenu ? 0 : -1;
            ShowValue = string.Empty;
        }
        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="menu">Menu name</param>
        /// <param name="subMenu">Sub menu name</param>
        /// <param name="text">Menu item name</param>
        /// <param name="value">Value</param>
        /// <param name="help">Help value</param>
        /// <param name="tag">Tag</param>
        internal EvaluateOption(string menu, string subMenu, string text, string value, string help, string tag)
            : this(menu, subMenu, text, value, help, tag, false)
        {
        }

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="option">Option source</param>
        /// <param name="value">Value</param>
        internal EvaluateOption(EvaluateOption option, string value)
            : this(option.Menu, option.SubMenu, option.Text, value, option.Help, option.Tag)
        {
            // The chained constructor reset Id and ShowValue, so they are copied back; the copy
            // differs from its source only in Value, which UpdateMenu passes after path-separator
            // conversion.
            this.Id = option.Id;
            this.ShowValue = option.ShowValue;
        }

        /// <summary>
        /// Caption
        /// </summary>
        /// <param name="firstIndexFieldId">First index field id</param>
        /// <param name="indexFieldNames">Index field names</param>
        /// <returns>Text may be index field value</returns>
        internal string Caption(int firstIndexFieldId, List<string> indexFieldNames)
        {
            // Only options whose Tag begins with one of the two 11-character index-value prefixes
            // can take their caption from an index field name; all others use Text.
            if (this.Tag.StartsWith("<IndexValue") || this.Tag.StartsWith("<çàùexValue"))
            {
                // Ids from firstIndexFieldId onward map one to one onto indexFieldNames, so an Id
                // past the last name gets an empty caption and UpdateMenu adds no item for it.
                // Example: firstIndexFieldId 5 and three names give Ids 5 to 7 a lookup and Id 8
                // an empty caption. While firstIndexFieldId is still -1, any Id at or above Count
                // - 1 is empty as well.
                if (firstIndexFieldId + indexFieldNames.Count <= Id)
                {
                    return string.Empty;
                }
                else
                {
                    // The position is Id - firstIndexFieldId, so Id 6 with a first id of 5 reads
                    // position 1; an empty result falls back to Text.
                    string value = Utilities.GetValue(indexFieldNames, Id - firstIndexFieldId);
                    if (!string.IsNullOrEmpty(value))
                    {
                        return value;
                    }
                }
            }
            return Text;
        }

        /// <summary>
        /// Update show
        /// </summary>
        /// <param name="indexFieldNames">Document class fields</param>
        internal void UpdateShow(List<string> indexFieldNames)
        {
            if (Tag.StartsWith("<IndexValue") || Tag.StartsWith("<çàùexValue"))
            {
                ShowValue = string.Empty;
                // The number sits between the 11-character prefix and the closing '>'. For
                // <IndexValue3>, which has length 13, Substring(11, 1) gives 3. A non-numeric
                // middle makes Convert.ToInt32 throw FormatException.
                int index = Convert.ToInt32(Tag.Substring(11, Tag.Length - 12));
                // The tag number is 1-based: 3 selects indexFieldNames[2] and yields ShowValue
                // {@name}. A number of 0 or one past Count leaves ShowValue empty, so Localize and
                // UpdateText fall back to Value.
                if (0 < index && index <= indexFieldNames.Count)
                {
                    ShowValue = string.Format("{{@{0}}}", indexFieldNames[index - 1]);
                }
            }
        }
    }

    /// <summary>
    /// Evaluate text
    /// </summary>
    internal abstract class EvaluateText
    {
        /// <summary>
        /// Common syntax
        /// </summary>
        internal enum Syntax
        {
            /// <summary>
            /// Text
            /// </summary>
            Text,

            /// <summary>
            /// Windows path
            /// </summary>
            WindowsPath,

            /// <summary>
            /// Unix path
            /// </summary>
            UnixPath
        }

        /// <summary>
        /// to string
        /// </summary>
        /// <returns>string</returns>
        internal abstract string Label();

        /// <summary>
        /// Available options
        /// </summary>
        /// <returns>Options</returns>
        internal abstract EvaluateOption[] Options();

        /// <summary>
        /// Syntax check for value
        /// </summary>
        /// <returns>Syntax</returns>
        internal abstract Syntax SyntaxCheck();

        /// <summary>
        /// Get option value
        /// </summary>
        /// <param name="tag">Tag</param>
        /// <param name="allowAllFields">true if allow all fields</param>
        /// <returns>Option value</returns>
        internal abstract string OptionValue(string tag, bool allowAllFields);
        
        /// <summary>
        /// Update menu
        /// </summary>
        /// <param name="menu">Menu</param>
        /// <param name="clickHandler">Event handler</param>
        internal void UpdateMenu(PopupMenu menu, ItemClickEventHandler clickHandler)
        {
            this.UpdateMenu(menu, clickHandler, new List<string>());
        }

        /// <summary>
        /// Update menu
        /// </summary>
        /// <param name="menu">Menu</param>
        /// <param name="clickHandler">Event handler</param>
        /// <param name="indexFieldNames">Index field names</param>
        internal void UpdateMenu(PopupMenu menu, ItemClickEventHandler clickHandler, List<string> indexFieldNames)
        {
            // Validation runs only when a menu is given. Each non-empty tag must yield a non-null
            // OptionValue with all fields allowed, or setup fails with an exception naming the
            // label and the tag.
            if (null != menu)
            {
                // check that every tagged option can be evaluated
                foreach (EvaluateOption option in this.Options())
                {
                    if (!string.IsNullOrEmpty(option.Tag) && (null == this.OptionValue(option.Tag, true)))
                    {
                        throw new Exception(string.Format("Setup menu {0}: option {1} can't be evaluated", this.Label(), option.Tag));
                    }
                }
            }

            // Holds the current top-level submenu and second-level submenu. A new submenu is
            // created only when the caption differs from the previous one, so options for the same
            // menu must be adjacent in Options() or that menu appears twice.
            BarSubItem[] itemLevels = { null, null };
            // Set by a hidden untagged option and passed as the begin-group flag of the next
            // top-level link. Any kept option clears it, even one that adds no item.
            bool insertBeforeSeparatorGroup = false;
            // Shown options are renumbered 0, 1, 2 and onward in Options() order. Those numbers
            // become the BarButtonItem Ids and drive the index-field mapping in Caption.
            int id = 0;
            // Stays -1 until the option tagged as index value 1 is numbered; Caption uses it as
            // the base Id for the index field names.
            int firstIndexFieldId = -1;
            foreach (EvaluateOption option in this.Options())
            {
                if (0 <= option.Id)
                {
                    // check for "\" to remove options that use this character including itself
                    if (("\\" != option.Value) || (Syntax.Text != this.SyntaxCheck()))
                    {
                        option.Id = id++;
                        option.UpdateShow(indexFieldNames);
                        // Set after the Id is assigned, so this option's own Caption already maps
                        // to position 0.
                        if (("<IndexValue1>" == option.Tag) || ("<çàùexValue1>" == option.Tag))
                        {
                            firstIndexFieldId = option.Id;
                        }

                        string text = option.Caption(firstIndexFieldId, indexFieldNames);
                        string value = option.Value;
                        // Both the caption and the inserted value are converted, so a path syntax
                        // shows and inserts a single separator style.
                        switch (this.SyntaxCheck())
                        {
                            case Syntax.WindowsPath:
                                text = text.Replace('/', '\\');
                                value = value.Replace('/', '\\');
                                break;
                            case Syntax.UnixPath:
                                text = text.Replace('\\', '/');
                                value = value.Replace('\\', '/');
                                break;
                        }

                        // Without a menu or a handler, the loop still numbers options and updates
                        // ShowValue. An empty caption, such as an index option past the last field
                        // name, adds no item.
                        if ((null != menu) && (null != clickHandler) && !string.IsNullOrEmpty(text))
                        {
                            BarButtonItem item = new BarButtonItem(menu.Manager, text);
                            item.Id = option.Id;
                            // The tag carries a copy holding the converted value, which UpdateText
                            // and ToolTip read back on click and hover.
                            item.Tag = new EvaluateOption(option, value);
                            item.ItemClick += clickHandler;
                            
                            // Menu only
                            if (string.IsNullOrEmpty(option.Menu))
                            {
                                menu.ItemLinks.Add(item, insertBeforeSeparatorGroup);
                            }
                            else if (string.IsNullOrEmpty(option.SubMenu))
                            {
                                // Menu
                                if ((null == itemLevels[0]) || (itemLevels[0].Caption != option.Menu))
                                {
                                    itemLevels[0] = new BarSubItem(menu.Manager, option.Menu);
                                    itemLevels[1] = null;
                                    menu.ItemLinks.Add(itemLevels[0], insertBeforeSeparatorGroup);
                                }
                                itemLevels[0].ItemLinks.Add(item);
                            }
                            else
                            {
                                // Sub-Menu
                                if ((null == itemLevels[0]) || (itemLevels[0].Caption != option.Menu))
                                {
                                    itemLevels[0] = new BarSubItem(menu.Manager, option.Menu);
                                    itemLevels[1] = null;
                                    menu.ItemLinks.Add(itemLevels[0], insertBeforeSeparatorGroup);
                                }
                                if ((null == itemLevels[1]) || (itemLevels[1].Caption != option.SubMenu))
                                {
                                    itemLevels[1] = new BarSubItem(menu.Manager, option.SubMenu);
                                    itemLevels[0].ItemLinks.Add(itemLevels[1]);
                                }
                                itemLevels[1].ItemLinks.Add(item);
                            }
                        }
                        insertBeforeSeparatorGroup = false;
                    }
                }
                else if (string.IsNullOrEmpty(option.Tag))
                {
                    insertBeforeSeparatorGroup = true;
                }
            }
        }

        /// <summary>
        /// Localize text
        /// </summary>
        /// <param name="text">Text evaluated</param>
        /// <returns>Localized text</returns>
        internal string Localize(string text)
        {
            // Stored text wraps literal runs in double quotes and leaves tags bare. Quotes are
            // removed first and only then is <Quote> turned into a real quote, so those quotes
            // survive. Windows-path example: "C:/out/"<IndexValue1> becomes C:/out/<IndexValue1>,
            // then C:/out/{@Name} if ShowValue is {@Name}, then C:\out\{@Name}.
            string localizedText = text.Replace(@"""", "").Replace(@"<Quote>", @"""");
            foreach (EvaluateOption option in this.Options())
            {
                if (!string.IsNullOrEmpty(option.Tag))
                {
                    // ShowValue takes precedence; once it has replaced the tag, the Value
                    // replacement below finds nothing left for that tag.
                    if (!string.IsNullOrEmpty(option.ShowValue))
                    {
                        localizedText = localizedText.Replace(option.Tag, option.ShowValue);
                    }
                    localizedText = localizedText.Replace(option.Tag, option.Value);
                }
            }

            switch (this.SyntaxCheck())
            {
                case Syntax.WindowsPath:
                    return localizedText.Replace('/', '\\');
                case Syntax.UnixPath:
                    return localizedText.Replace('\\', '/');
                default:
                    break;
            }
            return localizedText;
        }

        /// <summary>
        /// Normalize the text
        /// </summary>
        /// <param name="localizedText">Text localized</param>
        /// <returns>Normalized text</returns>
        internal string Normalize(string localizedText)
        {
            // Reverses Localize: literal runs get quoted and option values turn back into bare
            // tags. Null or empty input returns an empty string.
            if (!string.IsNullOrEmpty(localizedText))
            {
                string text = localizedText;
                // A literal quote becomes a closing quote, a bare <Quote> tag and a reopening
                // quote, which Evaluate later turns back into one quote through OptionValue.
                text = text.Replace(@"""", @"""<Quote>""");

                // Walks the options from last to first, reading Options() again at each step. Each
                // option's ShowValue is replaced before its Value, both by the tag wrapped in
                // quotes, so the tag splits the literal around it.
                for (int i = this.Options().Length; ; )
                {
                    if (--i < 0)
                    {
                        break;
                    }

                    EvaluateOption option = this.Options()[i];
                    if (!string.IsNullOrEmpty(option.Tag))
                    {
                        if (!string.IsNullOrEmpty(option.ShowValue))
                        {
                            text = text.Replace(option.ShowValue, string.Format(@"""{0}""", option.Tag));
                        }
                        text = text.Replace(option.Value, string.Format(@"""{0}""", option.Tag));
                    }
                }

                // A text that began with a placeholder now starts with a quote that would open an
                // empty literal, so that quote is dropped. Otherwise an opening quote starts the
                // first literal. When a plain Value stood at the start, this yields an empty pair
                // that Tags and Evaluate discard.
                if (localizedText.StartsWith("{") && text.StartsWith(@"""<"))
                {
                    text = text.Substring(1);
                }
                else
                {
                    text = @"""" + text;
                }

                // In the same way, a text ending in a placeholder ends with a quote that would
                // open a literal, so it is dropped. Example: C:\out\{@Name} becomes
                // C:\out\"<IndexValue1>" after replacement, gains a leading quote above and loses
                // this trailing one, giving "C:\out\"<IndexValue1>.
                if (localizedText.EndsWith("}") && text.EndsWith(@">"""))
                {
                    text = text.Substring(0, text.Length - 1);
                }
                else
                {
                    text = text + @"""";
                }
                // Adjacent tags end up separated by an empty literal. Removing it writes them as
                // <A><B>, which Tags and Evaluate split apart again.
                text = text.Replace(@">""""<", @"><");

                // Any '{' still present, whether from a {@...} placeholder that no ShowValue
                // matched or from a literal brace, makes Normalize throw.
                if (text.Contains(@"{"))
                {
                    throw new Exception();
                }
                return text;
            }
            return string.Empty;
        }

        /// <summary>
        /// Update text by button click
        /// </summary>
        /// <param name="textControl">Text control</param>
        /// <param name="button">Button clicked</param>
        internal static void UpdateText(TextEdit textControl, BarItem button)
        {
            // The clicked item's Tag must be an EvaluateOption, as UpdateMenu sets it; ShowValue
            // is inserted when set, otherwise Value.
            string value = ((EvaluateOption)button.Tag).ShowValue;
            if (string.IsNullOrEmpty(value))
            {
                value = ((EvaluateOption)button.Tag).Value;
            }
            // An option with no value clears the whole field; otherwise the value replaces the
            // current selection or is inserted at the caret.
            if (string.IsNullOrEmpty(value))
            {
                textControl.Text = string.Empty;
            }
            else
            {
                textControl.SelectedText = value;
            }
        }

        /// <summary>
        /// Show tool tip by button linking
        /// </summary>
        /// <param name="barManager">Bar manager</param>
        /// <param name="buttonLink">Button linking</param>
        internal static void ToolTip(BarManager barManager, BarItemLink buttonLink)
        {
            // Only links inside a menu whose item carries an option show a hint; anything else,
            // including a null link, hides the current hint.
            string toolTipText = ((null != buttonLink) && buttonLink.IsLinkInMenu && (null != buttonLink.Item.Tag))
                ? ((EvaluateOption)buttonLink.Item.Tag).Help
                : string.Empty;

            if (string.IsNullOrEmpty(toolTipText))
            {
                barManager.GetToolTipController().HideHint();
            }
            else
            {
                DevExpress.Utils.ToolTipControllerShowEventArgs toolTipEvent = new DevExpress.Utils.ToolTipControllerShowEventArgs();
                toolTipEvent.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightBottom;
                toolTipEvent.SuperTip = new DevExpress.Utils.SuperToolTip();
                toolTipEvent.SuperTip.Items.Add(toolTipText);
                barManager.GetToolTipController().ShowHint(toolTipEvent);
            }
        }

        /// <summary>
        /// Get the tags in a text
        /// </summary>
        /// <param name="text">Original text</param>
        /// <returns>Tags</returns>
        internal string[] Tags(string text)
        {
            List<string> tags = new List<string>();
            if (0 < text.Length)
            {
                // Wrapping the text in quotes flips the stored form so that tags sit between
                // quotes. Removing empty pairs drops empty literals, and turning '><' into '>""<'
                // separates adjacent tags. After the split, literals sit at even positions and
                // tags at odd ones. Example: <A><B> becomes "<A>""<B>" and splits into '', <A>,
                // '', <B>, ''.
                string[] segments = string.Format(@"""{0}""", text).Replace(@"""""", "").Replace(@"><", @">""""<").Split(new char[] { '"' });
                bool tag = false;
                foreach (string segment in segments)
                {
                    // Odd positions are tags. Unlike Evaluate, this does not check that the quotes
                    // are balanced.
                    if (tag)
                    {
                        tags.Add(segment);
                    }
                    tag = !tag;
                }
            }
            return tags.ToArray();
        }

        /// <summary>
        /// Evaluate text
        /// </summary>
        /// <param name="text">Text to be processed</param>
        /// <returns>Evaluated text</returns>
        protected string Evaluate(string text)
        {
            string evaluatedText = string.Empty;
            if (0 < text.Length)
            {
                // Uses the same split as Tags: even positions are literal text copied as is, and
                // odd positions are tags resolved through OptionValue.
                string[] segments = string.Format(@"""{0}""", text).Replace(@"""""", "").Replace(@"><", @">""""<").Split(new char[] { '"' });
                bool tag = false;
                foreach (string segment in segments)
                {
                    if (tag)
                    {
                        string optionValue = this.OptionValue(segment);
                        if (null == optionValue)
                        {
                            // A tag the subclass cannot resolve stops evaluation with an
                            // exception.
                            throw new Exception();
                        }
                        evaluatedText += optionValue;
                    }
                    else
                    {
                        evaluatedText += segment;
                    }
                    tag = !tag;
                }
                // Balanced text splits into an odd number of segments, so the toggle ends true; an
                // unmatched quote leaves an even count and is rejected. Example:
                // "C:\out\"<IndexValue1> becomes C:\out\"<IndexValue1>" after wrapping and pair
                // removal, which gives three segments.
                if (!tag)
                {
                    throw new Exception();
                }

                // For a path syntax the result is trimmed and given one separator style, and a
                // path ending in a separator is rejected. Empty input skips these checks and
                // returns an empty string.
                switch (this.SyntaxCheck())
                {
                    case Syntax.WindowsPath:
                        evaluatedText = evaluatedText.Trim();
                        evaluatedText = evaluatedText.Replace('/', '\\');
                        if (evaluatedText.EndsWith("\\"))
                        {
                            throw new Exception();
                        }
                        break;
                    case Syntax.UnixPath:
                        evaluatedText = evaluatedText.Trim();
                        evaluatedText = evaluatedText.Replace('\\', '/');
                        if (evaluatedText.EndsWith("/"))
                        {
                            throw new Exception();
                        }
                        break;
                    default:
                        break;
                }
            }
            return evaluatedText;
        }

        /// <summary>
        /// Option value
        /// </summary>
        /// <param name="tag">Tag</param>
        /// <returns>Optional value</returns>
        internal string OptionValue(string tag)
        {
            // <Quote> is resolved here to a literal quote; every other tag goes to the subclass
            // with all fields disallowed.
            return ((@"<Quote>" == tag) ? @"""" : this.OptionValue(tag, false));
        }

        /// <summary>
        /// Get value
        /// </summary>
        /// <param name="indexFieldValues">Document class fields</param>
        /// <param name="indexFieldIndex">Index of the field</param>
        /// <param name="allowAllFields">if allow all fields</param>
        /// <returns>Field value</returns>
        internal static string GetValue(IList<string> indexFieldValues, int indexFieldIndex, bool allowAllFields)
        {
            // With allowAllFields false, a null list or an index at or beyond Count throws before
            // Utilities.GetValue is reached. Negative indexes are not checked here.
            if (!allowAllFields)
            {
                if ((null == indexFieldValues) || (indexFieldIndex >= indexFieldValues.Count))
                {
                    throw new Exception();
                }
            }
            return Utilities.GetValue(indexFieldValues, indexFieldIndex);
        }
    }

    /// <summary>
    /// Invalid list exception
    /// </summary>
    internal class InvalidListException : Exception
    {
        /// <summary>
        /// Initialized before any constructor body runs, so the parameterless constructor keeps
        /// this text and the other one overwrites it. The message is never passed to the base
        /// Exception.
        /// </summary>
        private readonly string m_Message = "This is an invalid list.";
        /// <summary>
        /// Message
        /// </summary>
        public override string Message
        {
            get
            {
                return m_Message;
            }
        }

        /// <summary>
        /// New
        /// </summary>
        internal InvalidListException()
            : base()
        { 
        }

        /// <summary>
        /// New
        /// </summary>
        /// <param name="message">Exception message</param>
        internal InvalidListException(string message)
        {
            m_Message = message;
        }
    }

    /// <summary>
    /// EC Settings
    /// </summary>
    internal class ExportConnectorSettings
    {
        private readonly static object NewInstanceLock = new object();
        /// <summary>
        /// Set once by the first CreateInstance. It names the data file and is part of the string
        /// hashed when checking activation codes.
        /// </summary>
        private readonly String m_ConnectorStringId;
        private string m_ActivationCode;
        private string m_StartTime;
        private bool m_GenerateLog;
        private bool m_DeleteBySize;

        /// <summary>
        /// Activated Event
        /// </summary>
        internal static event EventHandler Activated;
        /// <summary>
        /// Expired Event
        /// </summary>
        internal static event EventHandler Expired;

        // To create the singleton instance
        internal static void CreateInstance(string stringId, string expressSerialNumber, string expressLicenseLevel)
        {
            // Double-checked creation on a volatile field. Only the first call builds the instance
            // and keeps its stringId; later calls with another stringId reuse the existing
            // instance. Refresh runs on every call, outside the lock.
            if (null == m_ExportSettings)
            {
                lock (NewInstanceLock)
                {
                    if (null == m_ExportSettings)
                    {
                        m_ExportSettings = new ExportConnectorSettings(stringId);
                    }
                }
            }
            m_ExportSettings.Refresh(expressSerialNumber, expressLicenseLevel);
        }

        //To store the singleton instance
        private volatile static ExportConnectorSettings m_ExportSettings;
        /// <summary>
        /// The instance
        /// </summary>
        internal static ExportConnectorSettings Instance
        {
            get
            {
                // CreateInstance must have run first; otherwise reading Instance throws.
                if (null == m_ExportSettings)
                {
                    throw new Exception();
                }
                return m_ExportSettings;
            }
        }

        private bool m_Activated = false;
        /// <summary>
        /// Is activated
        /// </summary>
        internal bool IsActivated
        {
            get
            {
                return m_Activated;
            }
        }
        private bool m_Expiring = false;
        /// <summary>
        /// Is expiring
        /// </summary>
        internal bool IsExpiring
        {
            get
            {
                return m_Expiring;
            }
        }
        private bool m_Expired = false;
        /// <summary>
        /// Is expired
        /// </summary>
        internal bool IsExpired
        {
            get
            {
                return m_Expired;
            }
        }
        /// <summary>
        /// Express activated
        /// </summary>
        internal bool ExpressActivated
        {
            get
            {
                // Depends only on the id computed in Load, which is set before the code is
                // validated, so it can be true even when activation was rejected.
                return !String.IsNullOrEmpty(m_ExpressId);
            }
        }
        private string m_ExpressId;
        /// <summary>
        /// Express id
        /// </summary>
        internal string ExpressId
        {
            get { return m_ExpressId; }
        }

        /// <summary>
        /// Activation Code
        /// </summary>
        internal string ActivationCode
        {
            get { return m_ActivationCode; }
        }
        /// <summary>
        /// Generate log
        /// </summary>
        internal bool GenerateLog
        {
            get { return m_GenerateLog; }
        }
        /// <summary>
        /// Delete by size
        /// </summary>
        internal bool DeleteBySize
        {
            get { return m_DeleteBySize; }
        }

        private ExportConnectorSettings(String stringId)
        {
            m_ConnectorStringId = stringId;
        }

        /// <summary>
        /// Every exception from loading and validation is swallowed. A missing file or a bad or
        /// expired code just leaves IsActivated false; IsExpired is true only in the expired case,
        /// and by then the Expired event has fired.
        /// </summary>
        private void Refresh(string expressSerialNumber, string expressLicenseLevel)
        {
            m_ActivationCode = string.Empty;
            m_ExpressId = string.Empty;
            m_Activated = false;
            m_Expiring = false;
            m_Expired = false;

            try
            {
                Load();
                Load(m_ActivationCode, expressSerialNumber, expressLicenseLevel);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads version 1 of the data file, and any failure, including a missing file or node, is
        /// swallowed. Fields are read in order, so a failure partway keeps the values read before
        /// it and the reset defaults after it.
        /// </summary>
        private void Load()
        {
            m_ActivationCode = string.Empty;
            m_StartTime = string.Empty;
            m_GenerateLog = false;
            m_DeleteBySize = false;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataFileName, m_ConnectorStringId));

                // The root element name is not checked. Save writes SerializedRoot and also a
                // Connector element, which is not read back.
                XmlNode exportConnectorNode = doc.DocumentElement.SelectSingleNode("ExportConnector");
                int version = Convert.ToInt32(exportConnectorNode.SelectSingleNode("Version").InnerText);
                XmlNode memberNode = exportConnectorNode.SelectSingleNode("Members");
                switch (version)
                {
                    case 1:
                        m_ActivationCode = memberNode.SelectSingleNode("ActivationCode").InnerText;
                        m_StartTime = memberNode.SelectSingleNode("StartTime").InnerText;
                        m_GenerateLog = Convert.ToBoolean(memberNode.SelectSingleNode("GenerateLog").InnerText);
                        m_DeleteBySize = Convert.ToBoolean(memberNode.SelectSingleNode("DeleteBySize").InnerText);
                        break;
                    default:
                        throw new Exception();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Can be called on its own to validate a new code. Unlike Refresh, it throws on a bad or
        /// expired code, with all three flags left false except IsExpired in the expired case.
        /// ActivationCode and IsActivated change only on success.
        /// </summary>
        internal void Load(String dataId, string expressSerialNumber, string expressLicenseLevel)
        {
            m_Activated = false;
            m_Expiring = false;
            m_Expired = false;

            // Computed before any check, so ExpressId reflects the latest call even if the code is
            // then rejected.
            m_ExpressId = Utilities.ExpressId(expressSerialNumber, expressLicenseLevel);

            string code = Utilities.Format(dataId);
            // The normalized code must have exactly 41 characters; the four characters at
            // positions 37 to 40 hold two hex bytes for days.
            if (41 != code.Length)
            {
                throw new Exception("Invalid activation code.");
            }

            // The two bytes are combined in the machine's byte order, little-endian on usual
            // Windows hardware, so the pair at 37 is the low byte: 39 then 30 gives 0x3039, which
            // is 12345.
            ushort days = BitConverter.ToUInt16(new byte[]
                {
                    byte.Parse(code.Substring(37, 2), System.Globalization.NumberStyles.HexNumber),
                    byte.Parse(code.Substring(39, 2), System.Globalization.NumberStyles.HexNumber)
                }, 0);
            // First tries the connector id with " New" appended, then the bare id. Days is padded
            // to five digits, such as 12345 or 00042, and is followed by the express id, the
            // connector text and a trailing 2. The whole string is hashed as UTF-16 with MD5.
            string computedCode = string.Format("{0:D5}{1}{2}2", days, m_ExpressId, m_ConnectorStringId + " New");
            byte[] hash = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(Encoding.Unicode.GetBytes(computedCode));
            // The expected code is the hash bytes as hex followed by the two days bytes as hex,
            // minus its first character, then normalized the same way as the input. The comparison
            // is culture-sensitive and case-sensitive.
            if (0 != string.Compare(code, Utilities.Format((BitConverter.ToString(hash) + BitConverter.ToString(BitConverter.GetBytes(days))).Substring(1))))
            {
                computedCode = string.Format("{0:D5}{1}{2}2", days, m_ExpressId, m_ConnectorStringId);
                hash = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(Encoding.Unicode.GetBytes(computedCode));
                if (0 != string.Compare(code, Utilities.Format((BitConverter.ToString(hash) + BitConverter.ToString(BitConverter.GetBytes(days))).Substring(1))))
                {
                    throw new Exception("Invalid activation code.");
                }
            }

            // Exactly one days value marks a code that never expires; every other value is a
            // time-limited code.
            m_Expiring = !(45678 == days);
            if (m_Expiring)
            {
                // The last two decimal digits give the year after 2000 and the rest gives the day
                // of that year. Example: 12345 gives year offset 45, and AddDays(122) from January
                // 1 lands on day 123. A days value below 100 gives -1, which ends the day before
                // January 1.
                DateTime endTime = new DateTime(2000 + days % 100, 1, 1).AddDays(days / 100 - 1);
                // Compared with local time. Reaching the end moment marks the code expired, raises
                // Expired, then throws.
                if (DateTime.Now >= endTime)
                {
                    m_Expired = true;
                    if (null != Expired)
                    {
                        Expired(this, new EventArgs());
                    }
                    throw new Exception("This Activation Code has expired.");
                }
            }

            // Stores the normalized code, so a later Save writes it in that form.
            m_ActivationCode = code;
            m_Activated = true;

            if (null != Activated)
            {
                Activated(this, new EventArgs());
            }
        }

        /// <summary>
        /// Writes the current fields in the version 1 layout that Load reads. Unlike Load, it does
        /// not catch file or XML errors.
        /// </summary>
        internal void Save()
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlNode exportConnectorNode = doc.AppendChild(doc.CreateElement("SerializedRoot")).AppendChild(doc.CreateElement("ExportConnector"));
            exportConnectorNode.AppendChild(doc.CreateElement("Version")).InnerText = "1";
            XmlNode membersNode = exportConnectorNode.AppendChild(doc.CreateElement("Members"));
            membersNode.AppendChild(doc.CreateElement("Connector")).InnerText = m_ConnectorStringId;
            membersNode.AppendChild(doc.CreateElement("ActivationCode")).InnerText = m_ActivationCode;
            membersNode.AppendChild(doc.CreateElement("StartTime")).InnerText = m_StartTime;
            membersNode.AppendChild(doc.CreateElement("GenerateLog")).InnerText = m_GenerateLog.ToString();
            membersNode.AppendChild(doc.CreateElement("DeleteBySize")).InnerText = m_DeleteBySize.ToString();
            doc.Save(Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataFileName, m_ConnectorStringId));
        }

        /// <summary>
        /// For time-limited codes only, compares the data file's last write time with now, then
        /// saves the file again unchanged so its write time moves to now.
        /// </summary>
        internal bool CheckActivated()
        {
            if (IsExpiring)
            {
                // Keep the trial latest time stamp
                string file = Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataFileName, m_ConnectorStringId);
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
                // A write time more than one minute ahead of the current clock, as happens when
                // the clock is set back after a save, aborts with an exception.
                if (DateTime.Now + new TimeSpan(0, 1, 0) < fileInfo.LastWriteTime)
                {
                    // Abort connector
                    throw new Exception("Time trial license error. Please contact info@licensing.example.");
                }

                XmlDocument doc = new XmlDocument();
                // Loading and saving the same file refreshes its last write time for the next
                // check; a missing or malformed file throws here.
                doc.Load(file);
                doc.Save(file);
            }
            // Returns the flag set by the last Load; the file check above does not change it.
            return IsActivated;
        }
    }
}
