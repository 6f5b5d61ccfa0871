/*
 * Rewrites the values of one named index field as formatted numbers or currency strings. Settings
 * are stored in a versioned binary layout. Serialize always writes version 6, while the reading
 * constructor accepts versions 0 to 6 and fills fields missing from older versions with the
 * current culture or fixed defaults; any read failure falls back to the parameterless defaults.
 * Setup edits the settings through a dialog. Apply passes each field value to the static Format,
 * which splits it on spaces, parses each token with ToDecimal and renders it through a copied
 * culture carrying the rule's separators.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using KE = Kofax.Eclipse.Base;
using static CB_MetaTool.Rules.Extract.ExtractUtilities;

namespace CB_MetaTool.Rules.Format.Number
{
	internal class CRuleFormatNumber : IExtractRule, IRule, IFormatRule
	{
		#region Internal Fields and Properties
		internal bool  On;
        internal string IndexFieldName;
		/// <summary>
		/// When true, ToDecimal takes the last ',' or '.' in the input as the decimal point,
		/// whatever the configured separators are.
		/// </summary>
		internal bool BothSeparators;
		internal int MinimumDecimals;
		internal int MaximumDecimals;
        internal enum NumberFormat { Number, Currency }
		internal NumberFormat OutputFormat;
		/// <summary>
		/// Used whole for Currency output; its CurrencyDecimalSeparator is also the separator
		/// expected in the input in that mode.
		/// </summary>
		internal NumberFormatInfo CurrencyFormat;
		/// <summary>
		/// Separator used in Number output, and the one expected in the input when BothSeparators
		/// is false and the output is Number.
		/// </summary>
		internal string DecimalSeparator;
		internal int Decimals;
		internal string GroupSeparator;
		internal bool LeadingZeros;
		/// <summary>
		/// With LeadingZeros, the minimum number of integer digits; Format needs it to be 20 or
		/// less.
		/// </summary>
		internal int Length;
		internal string Example;
		internal string m_Description = string.Empty;
		#endregion Internal Fields and Properties
		
		#region Internal Constructors and Deserializer
		internal CRuleFormatNumber()
		{
			On = true;
            IndexFieldName = string.Empty;
			BothSeparators = true;
			MinimumDecimals = 2;
			MaximumDecimals = 2;
			OutputFormat = NumberFormat.Currency;
			// A fresh culture instance gives the rule its own NumberFormatInfo, separate from the
			// one held by the shared current culture.
			CurrencyFormat = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
			DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			Decimals = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
			GroupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
			LeadingZeros = false;
			Length = 8;
			Example = "123456" + DecimalSeparator + "789";
            m_Description = string.Empty;
        }

		/// <summary>
		/// Reads a version tag and then the fields in exactly the order that version's Serialize
		/// wrote them, so reading and writing must change together.
		/// </summary>
		internal CRuleFormatNumber(Deserializer reader)
		{
			try
			{
				// These three fields only exist from version 6 on, so earlier versions keep these
				// defaults.
				BothSeparators = false;
				MinimumDecimals = 2;
				MaximumDecimals = 2;
                switch (reader.ReadInt32())
				{
					case 0: // Version 0
						On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
                        // Version 0 stored an extra string here; it is read and discarded to keep
                        // the stream aligned.
                        reader.ReadString();
						OutputFormat = (NumberFormat) reader.ReadInt32();
						// Versions 0 to 3 stored no separators or currency format, so these come
						// from the culture of the machine that loads the settings.
						CurrencyFormat = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
						DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						Decimals = reader.ReadInt32();
						GroupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
						LeadingZeros = false;
						Length = 8;
						// Versions 0 to 4 stored Example as a decimal, so it is turned back into
						// text with the current culture.
						Example = reader.ReadDecimal().ToString();
                        m_Description = string.Empty;
						break;

					case 1: // Version 1
						On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
						OutputFormat = (NumberFormat) reader.ReadInt32();
						CurrencyFormat = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
						DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						Decimals = reader.ReadInt32();
						GroupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
						LeadingZeros = false;
						Length = 8;
						Example = reader.ReadDecimal().ToString();
                        m_Description = string.Empty;
						break;

					case 2: // Version 2
						On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
						OutputFormat = (NumberFormat) reader.ReadInt32();
						CurrencyFormat = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
						DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						Decimals = reader.ReadInt32();
						GroupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
						LeadingZeros = false;
						Length = 8;
						Example = reader.ReadDecimal().ToString();
						m_Description = reader.ReadString();
						break;
						
					case 3: // Version 3
						On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
						OutputFormat = (NumberFormat) reader.ReadInt32();
						CurrencyFormat = new CultureInfo(CultureInfo.CurrentCulture.Name).NumberFormat;
						DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
						Decimals = reader.ReadInt32();
						GroupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
						// Version 3 is the first to store LeadingZeros and Length.
						LeadingZeros = reader.ReadBoolean();
						Length = reader.ReadInt32();
						Example = reader.ReadDecimal().ToString();
						m_Description = reader.ReadString();
						break;
						
					case 4: // Version 4
						On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
						OutputFormat = (NumberFormat) reader.ReadInt32();
						CurrencyFormat = reader.ReadNumberFormat();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						GroupSeparator = reader.ReadString();
						LeadingZeros = reader.ReadBoolean();
						Length = reader.ReadInt32();
						Example = reader.ReadDecimal().ToString();
						m_Description = reader.ReadString();
						break;
					
					case 5: // Version 5
						On = reader.ReadBoolean();
                        IndexFieldName = reader.ReadString();
						OutputFormat = (NumberFormat) reader.ReadInt32();
						CurrencyFormat = reader.ReadNumberFormat();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						GroupSeparator = reader.ReadString();
						LeadingZeros = reader.ReadBoolean();
						Length = reader.ReadInt32();
						// From version 5 on, Example is stored as a string.
						Example = reader.ReadString();
						m_Description = reader.ReadString();
						break;

					case 6: // Version 6
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						// Version 6 inserts its three new fields right after IndexFieldName, ahead
						// of OutputFormat.
						BothSeparators = reader.ReadBoolean();
						MinimumDecimals = reader.ReadInt32();
						MaximumDecimals = reader.ReadInt32();
						OutputFormat = (NumberFormat)reader.ReadInt32();
						CurrencyFormat = reader.ReadNumberFormat();
						DecimalSeparator = reader.ReadString();
						Decimals = reader.ReadInt32();
						GroupSeparator = reader.ReadString();
						LeadingZeros = reader.ReadBoolean();
						Length = reader.ReadInt32();
						Example = reader.ReadString();
						m_Description = reader.ReadString();
						break;

					default:
						// The thrown exception is caught just below, so an unknown version ends in
						// default settings rather than a failure.
						throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception)
			{
				// Any exception, including one from a half-read stream, resets every field to the
				// constructor defaults; the reader stays wherever reading stopped.
				CRuleFormatNumber newRule = new CRuleFormatNumber();
				On = newRule.On;
                IndexFieldName = newRule.IndexFieldName;
				BothSeparators = newRule.BothSeparators;
				MinimumDecimals = newRule.MinimumDecimals;
				MaximumDecimals = newRule.MaximumDecimals;
				OutputFormat = newRule.OutputFormat;
				CurrencyFormat = newRule.CurrencyFormat;
				DecimalSeparator = newRule.DecimalSeparator;
				Decimals = newRule.Decimals;
				GroupSeparator = newRule.GroupSeparator;
				LeadingZeros = newRule.LeadingZeros;
				Length = newRule.Length;
				Example = newRule.Example;
				m_Description = newRule.Description;
            }
		}
		#endregion Internal Constructors and Deserializer

		#region IRule Public Properties
		/// <summary>
		/// A fixed Guid, so every instance reports the same rule-type identity.
		/// </summary>
		public Guid Id { get { return new Guid("8E894D10-2E42-4c2d-812F-9D6D055E5AB5"); } }

		public string Name { get { return "Format number"; } }

		public bool Enabled { get { return On; } set { On = value; } }
		
		public string Description { get { return m_Description; } set { m_Description = value; } }
		#endregion IRule Public Properties
		
		#region IRule Public Methods
		public void Serialize(Serializer writer)
		{
			// The version tag comes first; the field order below must match case 6 of the reading
			// constructor.
			writer.Write(6);
			writer.Write(On);
            writer.Write(IndexFieldName);
			writer.Write(BothSeparators);
			writer.Write(MinimumDecimals);
			writer.Write(MaximumDecimals);
			writer.Write((int) OutputFormat);
			writer.Write(CurrencyFormat);
			writer.Write(DecimalSeparator);
			writer.Write(Decimals);
			writer.Write(GroupSeparator);
			writer.Write(LeadingZeros);
			writer.Write(Length);
			writer.Write(Example);
			writer.Write(m_Description);
		}

		/// <summary>
		/// Builds a one-line summary. For example, a field "Amount" with LeadingZeros, Length 10
		/// and Decimals 2 gives "Amount: Number, 10 digits, 2 decimals", while Currency reports
		/// only "Amount: Currency".
		/// </summary>
		public string Settings(BrowseMode browseMode, List<string> indexFieldNames) 
		{
            string settings = string.Format("{0}: ", IndexFieldName); 
			if (NumberFormat.Currency == this.OutputFormat)
				settings += "Currency";
			else
			{
				settings += "Number";
				if (this.LeadingZeros)
					settings += string.Format(", {0} digits", this.Length);
				settings += string.Format(", {0} decimals", this.Decimals);
			}
			return settings;
		}
		
		public override string ToString()
		{
			return this.Name;
		}
		
		public bool Setup(DateTime setupStart, IList<KE.IExporter> exporters, ProgressSettings progressSettings,
			BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames)
		{
			// The dialog receives this rule to show its current settings; fields are copied back
			// only on OK, so Cancel leaves the rule unchanged and returns false.
			using (CRuleFormatNumberSetupDialog setupDialog = new CRuleFormatNumberSetupDialog(exporters, documents, indexFieldNames, this))
			{
				if (DialogResult.OK == setupDialog.ShowDialog())
				{
                    this.IndexFieldName = setupDialog.IndexFieldName;
					this.BothSeparators = setupDialog.BothSeparators;
					this.OutputFormat = setupDialog.OutputFormat;
					this.CurrencyFormat = setupDialog.CurrencyFormat;
					this.DecimalSeparator = setupDialog.DecimalSeparator;
					this.Decimals = setupDialog.Decimals;
					this.GroupSeparator = setupDialog.GroupSeparator;
					this.LeadingZeros = setupDialog.LeadingZeros;
					this.Length = setupDialog.Length;
					this.Example = setupDialog.Example;
					this.Description = setupDialog.Description;
					return true;
				}
			}

			return false;
		}

		public void StartExtract()
		{
		}

		public void EndExtract()
		{
		}

		public void Apply(bool exporting, IList<KE.IExporter> exporters, ProgressSettings progressSettings, string progressLevel,
			BrowseMode browseMode, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount,
			DateTime batchExportTime, int batchPageNumber, ICbDocument document, DateTime documentExportTime, int pageNumber, ref IndexInfo[] indexInfo)
		{
			// The field's values are replaced by a new array, so values that fail to convert or
			// format to an empty string are removed and the count can shrink.
			int parameterIndex = GetIndex(indexInfo, IndexFieldName);
			List<string> values = new List<string>();
			foreach (string strValue in indexInfo[parameterIndex].Values)
			{
				try
				{
					string formattedValue = Format(strValue, BothSeparators, OutputFormat, CurrencyFormat, DecimalSeparator, Decimals, GroupSeparator, LeadingZeros, Length);
					// An empty result comes from a value made only of spaces, since Format drops
					// empty tokens and joins nothing.
					if (!string.IsNullOrEmpty(formattedValue)) values.Add(formattedValue);
				}
				catch (Exception) {} // Conversion not OK, delete value
			}
			indexInfo[parameterIndex].Values = values.ToArray();
		}
		#endregion IRule Public Methods
		
		#region Internal Methods
		/// <summary>
		/// The expected input separator depends on the output mode: the currency format's decimal
		/// separator for Currency, otherwise the configured DecimalSeparator. Each space-separated
		/// token is converted on its own and the results are rejoined with single spaces, so "12,50
		/// 7" yields two numbers. One bad token throws and aborts the whole value.
		/// </summary>
		internal static string Format(string strValue, bool bothSeparators, NumberFormat outputFormat, NumberFormatInfo currencyFormat,
			string decimalSeparator, int decimals, string groupSeparator, bool leadingZeros, int length)
		{
			string sourceDecimalSeparator = (NumberFormat.Currency == outputFormat) ? currencyFormat.CurrencyDecimalSeparator : decimalSeparator;
			List<string> convertedValues = new List<string>();
			// Only ' ' splits tokens; other whitespace stays inside a token and is later stripped
			// by ToDecimal's regex.
			foreach (string number in strValue.Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries))
				convertedValues.Add(Format(number, bothSeparators, sourceDecimalSeparator, outputFormat, currencyFormat,
				                           decimalSeparator, decimals, groupSeparator, leadingZeros, length));
			return string.Join(" ", convertedValues.ToArray());
		}
		
		/// <summary>
		/// Converts a number to the specified format
		/// </summary>
		/// <param name="strValue">Input value</param>
		/// <param name="bothSeparators">Whether both ',' and '.' are accepted as decimal separator in the input</param>
		/// <param name="sourceDecimalSeparator">Decimal separator used in the input value</param>
		/// <param name="outputFormat">Number or Currency</param>
		/// <param name="currencyFormat">Culture-specific currency format</param>
		/// <param name="decimalSeparator">Decimal separator (Number)</param>
		/// <param name="decimals">Number of decimals</param>
		/// <param name="groupSeparator">Thousands group separator (Number)</param>
		/// <param name="leadingZeros">Whether there are leading zeros</param>
		/// <param name="length">Number of digits (Number)</param>
		/// <returns>The value, converted to the specified format</returns>
		private static string Format(string strValue, bool bothSeparators, string sourceDecimalSeparator, NumberFormat outputFormat, NumberFormatInfo currencyFormat,
			string decimalSeparator, int decimals, string groupSeparator, bool leadingZeros, int length)
		{
			decimal decValue = ToDecimal(strValue, bothSeparators, sourceDecimalSeparator);
			switch (outputFormat)
			{
				case NumberFormat.Number:
					// A copy of the current culture, so changing its separators cannot affect the
					// shared culture.
					CultureInfo customCulture = new CultureInfo(CultureInfo.CurrentCulture.Name);
					customCulture.NumberFormat.NumberDecimalSeparator = decimalSeparator;
					customCulture.NumberFormat.NumberGroupSeparator = groupSeparator;
					// In a custom format, ',' between zeros turns on grouping and the zero count
					// sets the minimum digits. Without a group separator, the last length zeros of
					// 20 are taken. With one, length + (length - 1) / 3 characters are taken from
					// the end: length 8 gives 10, Substring(16), "00,000,000". Without leading
					// zeros, values below 10 use "0" and others use "0,0".
					string formatString = leadingZeros ?
						(groupSeparator.Length == 0 ? "00000000000000000000".Substring(20 - length) : "00,000,000,000,000,000,000".Substring(26 - (length + ((length - 1) / 3)))) :
						(decValue < 10 ? "0" : "0,0");
					// Decimals 2 adds ".00". In the pattern, ',' and '.' stand for the culture's
					// group and decimal separators, so 1234.5 with group "." and decimal ","
					// prints "1.234,50". Decimals above 9 makes Substring throw.
					if (0 < decimals) formatString += ".000000000".Substring(0, decimals + 1);
					return decValue.ToString(formatString, customCulture);
					
				case NumberFormat.Currency:
					CultureInfo customCurrency = new CultureInfo(CultureInfo.CurrentCulture.Name);
					// The stored currency format supplies symbol, pattern and digit count for "C";
					// Decimals, LeadingZeros and Length play no part in Currency output.
					customCurrency.NumberFormat = currencyFormat;
					return decValue.ToString("C", customCurrency);

				default:
					throw new ArgumentException("Unexpected output format:" + outputFormat.ToString());
			}
		}
		
		/// <summary>
		/// Converts a value to decimal
		/// </summary>
		/// <param name="value">Value to be converted</param>
		/// <param name="bothSeparators">Whether both ',' and '.' are accepted as decimal separator</param>
		/// <param name="decimalSeparator">The decimal separator used in the value</param>
		/// <returns>The decimal value</returns>
		private static decimal ToDecimal(string value, bool bothSeparators, string decimalSeparator)
		{
			try
			{
				// With bothSeparators, "1.234,56" puts the decimal point at the ',' (index 5). The
				// integer part "1.234" is cleaned to "1234", the fraction is "56", and the rebuilt
				// text is "1234" plus the culture separator plus "56".
				int decimalPosition = bothSeparators ? value.LastIndexOfAny(new char[] {',','.'}) : value.LastIndexOf(decimalSeparator);
				// A trailing separator, as in "1,234.", is treated as a group mark, so all
				// separators are stripped and the result is 1234.
				if (value.Length - 1 == decimalPosition) decimalPosition = -1; // If last is the decimal separator, it's not a decimal separator
				CultureInfo culture = new CultureInfo(CultureInfo.CurrentCulture.Name);
				// The rebuilt text uses the culture's own decimal separator so that
				// Convert.ToDecimal with the same culture reads it. A '-' survives only in the
				// integer part.
				value = ((-1 == decimalPosition) ? Regex.Replace(value, "[^-0-9 ]", "") : 
				         Regex.Replace(value.Substring(0, decimalPosition), "[^-0-9 ]", "") + culture.NumberFormat.NumberDecimalSeparator +
				         Regex.Replace(value.Substring(decimalPosition + 1), "[^0-9 ]", "")).Trim();
				int minusPosition = value.LastIndexOf('-');
				// Only the text from the last minus on is kept, so "12-34" becomes "-34".
				if (-1 != minusPosition) value = value.Substring(minusPosition);
				return  Convert.ToDecimal(value, culture);
			}
			catch (Exception)
			{
				// Every failure, such as an input with no digits that cleans to an empty string,
				// becomes a plain Exception whose message shows the value as far as it was
				// cleaned; Apply drops such values.
				throw new Exception("Invalid number: " + value);
			}
		}
		#endregion Internal Methods
	}
}
