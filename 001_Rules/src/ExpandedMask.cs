using System;
using System.Collections.Generic;
using CB_MetaTool.Rules.Format.Text;

namespace VellaRel._3
{
	/// <summary>
	/// ExpandedMask class contains an expanded representation 
	/// of a mask.  Each repeated mask character and each quoted
	/// literal character is expanded to one entry per character
	/// position.
	/// </summary>
	class ExpandedMask
	{
		/// <summary>
		/// Static characters within the mask.  The element contains 
		/// a literal character of '\0' if the corresponding position in 
		/// the mask is not a static character.
		/// </summary>
		readonly char[] m_StaticChar;

		/// <summary>
		/// Mask characters within the mask.  The elements contains 
		/// a literal character of '\0' if the corresponding position in 
		/// the mask IS a static character.
		/// </summary>
		readonly char[] m_MaskChar;

		/// <summary>
		/// Returns the 'Length' of the expanded mask which corresponds to the
		/// maximum number of characters stored within a value.
		/// </summary>
		internal int Length
		{
			get { return m_StaticChar.Length; }
		}

		/// <summary>
		/// Expands the 'mask' into the internal representation of each character
		/// which corresponds to the number of that character described within 
		/// the mask.
		/// </summary>
		/// <param name="mask">Mask used to build expanded representation.</param>
		internal ExpandedMask(string mask)
		{
			List<char> lstStaticChars = new List<char>();
			List<char> lstMaskChars = new List<char>();

			int index = 0;
			while (index < mask.Length)
			{
				char c = mask[index];
				switch (c)
				{
				case '<':
					{
						// Tokens are "<m>" for one position of mask character m, or "<mN>" for N
						// positions, so "<95>" yields five '9' positions. A mask ending right
						// after '<' throws IndexOutOfRangeException, and a non-numeric count
						// throws FormatException. A count of 0 adds nothing.
						char m = mask[++index];			// Get the mask character.
						int otherIdx = mask.IndexOf('>', ++index);
						if (-1 == otherIdx)
						{
							throw new ArgumentException("Invalid mask: " + mask);
						}
						int count = otherIdx == index ? 1 : System.Convert.ToInt32(mask.Substring(index, otherIdx - index));
						for (int i = 0; i < count; i++)
						{
							lstStaticChars.Add('\0');
							lstMaskChars.Add(m);
						}
						index = otherIdx + 1;
					}
					break;
				case '"':
					{
						// Every character between the quotes becomes a literal position. An empty
						// pair adds nothing, and a literal cannot contain a quote.
						int otherIdx = mask.IndexOf('"', ++index);
						if (-1 == otherIdx)
						{
							throw new ArgumentException("Invalid mask: " + mask);
						}
						int count = otherIdx - index;
						for (int i = 0; i < count; i++)
						{
							lstStaticChars.Add(mask[index + i]);
							lstMaskChars.Add('\0');
						}
						index = otherIdx + 1;
					}
					break;
				// Any character outside a token, including a space between tokens, rejects the
				// whole mask.
				default:
					throw new ArgumentException("Invalid mask: " + mask);
				}
			}

			// Both arrays always have equal length, which Length and the index-based methods rely
			// on.
			m_StaticChar = lstStaticChars.ToArray();
			m_MaskChar = lstMaskChars.ToArray();
		}

		/// <summary>
		/// Validates 'value' to make sure it conforms to mask, searching
		/// from 0 until the minimumLength is reached and checks both case-sensitively
		/// and case-insensitively, according to comparison.
		/// Returns the first index of the character that does not match the mask, or
		/// the length of the minimum length if the value is valid.
		/// </summary>
		/// <param name="value">The value to be validated from the beginning</param>
		/// <param name="minimumLength">The minimum length to search</param>
		/// <param name="customCharacterMask">A strongly-typed mask of any ISO Western
		/// alphabet written in upper or lower case</param>
		/// <param name="comparison">The string comparison to use</param>
		/// <returns>The first index of the character that does not match 
		/// the mask or the length of the value if it is valid</returns>
		internal int Validate(string value, int minimumLength, CustomCharacterMask customCharacterMask, StringComparison comparison)
		{
			int index;
			for (index = 0; index < m_MaskChar.Length && index < value.Length; index++)
			{
				// Stops at the smallest of mask length, value length and minimumLength, so a short
				// value returns its own length rather than a mismatch index.
				if (index >= minimumLength)
				{
					break;
				}
				char m = m_MaskChar[index];
				switch (m)
				{
					case '\0':
						// Only CurrentCultureIgnoreCase folds case, and it uses the current
						// culture. Every other comparison, including OrdinalIgnoreCase, compares
						// exactly.
						if (StringComparison.CurrentCultureIgnoreCase == comparison)
						{
							if (char.ToLower(m_StaticChar[index]) != char.ToLower(value[index]))
							{
								// Return index because the characters don't match
								return index;
							}
						}
						else if (m_StaticChar[index] != value[index])
						{
							// Return index because the characters don't match
							return index;
						}
						break;
					case '9':			// Digit
						if (!char.IsDigit(value[index]))
						{
							return index;
						}
						break;
					case 'A':				// Letter
						if (!char.IsLetter(value[index]))
						{
							return index;
						}
						break;
					case 'X':				// DigitOrLetter
						if (!char.IsLetterOrDigit(value[index]))
						{
							return index;
						}
						break;
					case 'C':				// Custom character mask
						// customCharacterMask is only used when a 'C' position is reached.
						// MaskHasCustomCharacter tells callers whether it is needed.
						if (!customCharacterMask.IsValid(value[index]))
						{
							return index;
						}
						break;
					// These mask characters, and any character not listed, accept every value
					// character.
					case '?':				// Separator
						break;
					case '@':				// Alias
						break;
					case 'B':				// Input-as-required
						break;
				}
			}
			return index;
		}

		/// <summary>
		/// True if the MaskChar array has a Custom Character
		/// </summary>
		internal bool MaskHasCustomCharacter
		{
			get
			{
				for (int i = 0; i < m_MaskChar.Length; i++)
				{
					if ('C' == m_MaskChar[i])
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Validates 'value' by matching every word in value with 
		/// the mask, searching from 0 until the the minimumLength is reached 
		/// and checks both case-sensitively and case-insensitively, according 
		/// to comparison.
		/// Returns the first index of the character that does not match the mask, 
		/// or the length of the minimum length if the value is valid.
		/// </summary>
		/// <param name="value">The value to be validated from the beginning</param>
		/// <param name="minimumLength">The minimum length to search</param>
		/// <param name="customCharacterMask">A strongly-typed mask of any ISO Western
		/// alphabet written in upper or lower case</param>
		/// <param name="comparison">The string comparison to use</param>
		/// <returns>The first index of the character that does not match 
		/// the mask or the length of the value if it is valid</returns>
		internal int ValidateWholeWord(string value, int minimumLength, CustomCharacterMask customCharacterMask, StringComparison comparison)
		{
			int index;
			for (index = 0; index < m_MaskChar.Length && index < value.Length; index++)
			{
				// Positions below minimumLength are always checked, even spaces. Beyond it,
				// checking continues to the first space, so a longer word is validated in full.
				if (' ' == value[index] && index >= minimumLength)
				{
					break;
				}
				char m = m_MaskChar[index];
				switch (m)
				{
					case '\0':
						if (StringComparison.CurrentCultureIgnoreCase == comparison)
						{
							if (char.ToLower(m_StaticChar[index]) != char.ToLower(value[index]))
							{
								// Return index because the characters don't match
								return index;
							}
						}
						else if (m_StaticChar[index] != value[index])
						{
							// Return index because the characters don't match
							return index;
						}
						break;
					case '9':			// Digit
						if (!char.IsDigit(value[index]))
						{
							return index;
						}
						break;
					case 'A':				// Letter
						if (!char.IsLetter(value[index]))
						{
							return index;
						}
						break;
					case 'X':				// DigitOrLetter
						if (!char.IsLetterOrDigit(value[index]))
						{
							return index;
						}
						break;
					case 'C':      // Custom character mask
						if (!customCharacterMask.IsValid(value[index]))
						{
							return index;
						}
						break;
					case '?':				// Separator
						break;
					case '@':				// Alias
						break;
					case 'B':				// Input-as-required
						break;
				}
			}
			return index;
		}

		/// <summary>
		/// Returns true if the given 'index' corresponds to a separator 
		/// mask character.
		/// </summary>
		/// <param name="index">Index to be examined.</param>
		/// <returns></returns>
		internal bool IsSeparator(int index)
		{
			// index must be below Length. A static space also counts as a separator.
			return ' ' == m_StaticChar[index] || '?' == m_MaskChar[index];
		}

		/// <summary>
		/// Converts 'value' to the form expected by mask and aligned by 'hAlignment'.
		/// </summary>
		/// <param name="value">Value to be converted.</param>
		/// <param name="hAlignment">Alignment to use when converting the value.</param>
		/// <returns>Converted value.</returns>
		internal string Convert(string value, CRuleFormatText.Alignment hAlignment)
		{
			switch (hAlignment)
			{
				case CRuleFormatText.Alignment.Near:
					{
						List<char> chars = new List<char>();
						int index = 0;
						int maskIndex = 0;
						while (maskIndex < m_MaskChar.Length && index < value.Length)
						{
							// Only static and '?' positions produce output. A '?' consumes one
							// value character, while other mask characters neither emit nor
							// consume anything. Value characters beyond the last '?' slot are
							// dropped.
							switch (m_MaskChar[maskIndex])
							{
								case '\0':	// Static character.
									chars.Add(m_StaticChar[maskIndex]);
									break;

								case '?':	// Separator
									chars.Add(value[index++]);
									break;
							}
							maskIndex++;
						}

						// An empty value yields an empty string, with no static characters.
						if (0 < value.Length && maskIndex < m_MaskChar.Length)
						{
							int idxLastRule = m_MaskChar.Length;
							// Scans back for the last '?' at or after maskIndex. If there is none,
							// the scan stops at maskIndex - 1 and everything from maskIndex on is
							// appended. With mask "("<?3>")" and value "12", it stops on the third
							// '?' and appends only ")", giving "(12)".
							while (0 <= --idxLastRule
								&& idxLastRule >= maskIndex
								&& '?' != m_MaskChar[idxLastRule]);
							maskIndex = idxLastRule + 1;
							while (maskIndex < m_MaskChar.Length)
							{
								// Pad the rest with separator characters.
								chars.Add(m_StaticChar[maskIndex++]);
							}
						}

						return new string(chars.ToArray());
					}

				case CRuleFormatText.Alignment.Far:
					{
						List<char> lstReversedChars = new List<char>();
						int index = value.Length - 1;
						int maskIndex = m_MaskChar.Length;
						// The decrement runs before the index test, so when the value runs out
						// maskIndex already points at a position not yet written. That is why the
						// padding scan below includes maskIndex. The same mask and "12" leave
						// maskIndex at 1 and pad "(", giving "(12)" after the reversal.
						while (0 <= --maskIndex && index >= 0)
						{
							switch (m_MaskChar[maskIndex])
							{
								case '\0':	// Static character.
									lstReversedChars.Add(m_StaticChar[maskIndex]);
									break;

								case '?':
									lstReversedChars.Add(value[index--]);
									break;
							}
						}

						if (0 < value.Length && maskIndex >= 0)
						{
							int idxLastRule = -1;
							while (++idxLastRule < m_MaskChar.Length
								&& idxLastRule <= maskIndex
								&& '?' != m_MaskChar[idxLastRule]);
							maskIndex = idxLastRule - 1;
							while (0 <= maskIndex)
							{
								// Pad the rest with separator characters.
								lstReversedChars.Add(m_StaticChar[maskIndex--]);
							}
						}
						lstReversedChars.Reverse();
						return new string(lstReversedChars.ToArray());
					}
				// Any alignment other than Near and Far is rejected.
				default:
					throw new ArgumentException("Unexpected alignment " + hAlignment.ToString());
			}
		}
	}
}
