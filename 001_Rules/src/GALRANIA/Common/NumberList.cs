using System.Collections.Generic;

namespace GALRANIA.Common
{
	/// <summary>
	/// Evaluates a string that contents list of numbers or numbers ranges to a
	/// number list in the given maximum range or in the whole range;
	/// </summary>
	/// <remarks>
	/// <para>
	/// The number is a signed integer; a negative number counts from the end of the range
	/// and "0" is an invalid number.
	/// These are valid lists in the given maximum range from 1 to 5:
	/// 1
	/// 1-2
	/// -1    		-> -1 + 1 + 5   =  5
	/// -2			-> 5-1
	/// -5, 1, 3-4	-> 1, 3, 4
	/// A range whose start is greater than its end is invalid.
	/// In the whole range the count is taken as zero:
	/// 1-2
	/// -1      -> -1 + 1 + count
	/// </para>
	/// </remarks>
	internal class NumberList
	{
		static private bool IsMinus(char ch)
		{
			return '-' == ch;
		}

		static private bool IsComma(char ch)
		{
			return ',' == ch;
		}

		/// <summary>
		/// A number may not start with 0, so "02" and "0" are rejected. Only the first digit is
		/// checked this way.
		/// </summary>
		static private bool IsDigitNot0(char ch)
		{
			return char.IsDigit(ch)
				&& '0' != ch;
		}

		static private bool IsDigit(char ch)
		{
			return char.IsDigit(ch);
		}

		static private string GetSpaces(string str)
		{
			return str.Trim();
		}

		static string GetMinus(string str)
		{
			if (0 == str.Length
				|| false == IsMinus(str[0]))
			{
				throw new InvalidListException();
			}
			return GetSpaces(str.Substring(1));
		}

		static string GetComma(string str)
		{
			if (0 == str.Length
				|| false == IsComma(str[0]))
			{
				throw new InvalidListException();
			}
			return GetSpaces(str.Substring(1));
		}

		static string GetDigitNot0(string str)
		{
			if (0 == str.Length
				|| false == IsDigitNot0(str[0]))
			{
				throw new InvalidListException();
			}
			return str.Substring(1);
		}

		static string GetDigit(string str)
		{
			if (0 == str.Length
				|| false == IsDigit(str[0]))
			{
				throw new InvalidListException();
			}
			return str.Substring(1);
		}

		static string GetDigits(string str)
		{
			str = GetDigitNot0(str);
			// After the first digit, any digit including 0 is accepted. "10" is valid.
			while (0 != str.Length
				&& IsDigit(str[0]))
			{
				str = GetDigit(str);
			}
			return GetSpaces(str);
		}

		// "5 "					-> value = 5;	return ""
		// "5 - 3"				-> value = 5;	return "- 3"
		// "7"					-> value = 7;	return ""
		static string GetNumber(string str, out int value)
		{
			bool negativeSymbol = false;
			if (0 != str.Length && IsMinus(str[0]))
			{
				str = GetMinus(str);
				negativeSymbol = true;
			}
			// The digits are cut by the length difference. In "12 - 3" the rest is "- 3", so "12 "
			// is parsed; Convert.ToInt32 accepts the trailing space.
			string originalStr = str;
			str = GetDigits(str);
			// Digits beyond the int range make Convert.ToInt32 throw OverflowException rather than
			// InvalidListException.
			value = (negativeSymbol ? -1 : 1) * System.Convert.ToInt32(originalStr.Substring(0, originalStr.Length - str.Length));
			return GetSpaces(str);
		}

		// "1 " + null + 0			-> return ""
		// "1 , " + null + 0		-> return ", "
		// "1 - 2" + list + count	-> list + [1, 2], return ""
		// "1 - 02 , 3" + null + 0	-> InvalidListException
		static string GetRange(string str, ICollection<int> selectedItems, int count)
		{
			bool range = false;
			// "-1 + 1 + count
			int value1;
			int value2 = 0;
			str = GetNumber(str, out value1);
			// A minus sign after a number marks the end of a range. The end may itself be
			// negative: "1--2" is the range 1 to -2.
			if (0 != str.Length && IsMinus(str[0]))
			{
				str = GetMinus(str);
				str = GetNumber(str, out value2);
				range = true;
			}
			if (null == selectedItems)
			{
				if(range)
				{
					// Without a count, only ranges whose ends share a sign can be checked for
					// order. A mixed range such as "2--1" depends on the count and passes here.
					if (0 < value1 && 0 < value2 || 0 > value1 && 0 > value2)
					{
						if (value1 > value2)
						{
							throw new InvalidListException(
								string.Format("Invalid range: {0} - {1}", value1, value2));
						}
					}
				}
			}
			else
			{
				// The whole range passes -1, which is taken as 0, so "-1" becomes 0 there.
				int normalizedCount = (count < 0 ? 0 : count);
				if (0 > value1)
				{
					// With count 5, -2 becomes 5 + 1 - 2 = 4.
					value1 = normalizedCount + 1 + value1;
				}
				if (0 > value2)
				{
					value2 = normalizedCount + 1 + value2;
				}
				if (false == range)
				{
					// A number outside 1..count is dropped without an error. Duplicates are
					// skipped, so the first-appearance order is kept.
					if ((0 > count || Utilities.In(value1, 1, count))
						&& false == selectedItems.Contains(value1))
					{
						selectedItems.Add(value1);
					}
				}
				else
				{
					// The order is checked after negatives are resolved. With count 5, "-1-2" is 5
					// to 2 and throws.
					if (value1 > value2)
					{
						throw new InvalidListException(
							string.Format("Invalid range: {0} - {1}", value1, value2));
					}
					// With a count, each number in the range is clipped to 1..count. "3-9" with
					// count 5 gives 3, 4, 5.
					if (-1 < count)
					{
						for (int i = value1; i <= value2; ++i)
						{
							if (Utilities.In(i, 1, count))
							{
								if (false == selectedItems.Contains(i))
								{
									selectedItems.Add(i);
								}
							}
						}
					}
					else
					{
						for (int i = value1; i <= value2; ++i)
						{
							if (false == selectedItems.Contains(i))
							{
								selectedItems.Add(i);
							}
						}
					}
				}
			}
			return GetSpaces(str);
		}

		/// <summary>
		/// Validate a number list expression
		/// </summary>
		/// <param name="list">A string contents the list</param>
		static internal void Validate(string list)
		{
			// Validate passes no list, so only the syntax and the order of same-sign ranges are
			// checked.
			string listRest = GetSpaces(list);
			listRest = GetRange(listRest, null, 0);
			// Each item after the first must start with a comma. An empty list or a trailing "1,"
			// throws, because a number is required.
			while (0 != listRest.Length)
			{
				listRest = GetComma(listRest);
				listRest = GetRange(listRest, null, 0);
			}
		}

		/// <summary>
		/// Evaluate a number list contents numbers or ranges of numbers to a number list
		/// in the given maximum range
		/// </summary>
		/// <param name="list">A string contents the list</param>
		/// <param name="count">A maximum number value in the list</param>
		/// <returns>A set of unique numbers found in the string</returns>
		static internal List<int> Evaluate(string list, int count)
		{
			// A negative count is rejected here; the whole range is reached only through the
			// overload without a count.
			if (count < 0)
			{
				throw new InvalidListException(
					string.Format("Invalid count: {0}", count));
			}
			List<int> selectedItems = new List<int>();
			string listRest = GetSpaces(list);
			listRest = GetRange(listRest, selectedItems, count);
			while (0 != listRest.Length)
			{
				listRest = GetComma(listRest);
				listRest = GetRange(listRest, selectedItems, count);
			}
			return selectedItems;
		}

		/// <summary>
		/// Evaluate a number list contents numbers or ranges of numbers to a number list
		/// in the whole range
		/// </summary>
		/// <param name="list">A string contents the list</param>
		/// <returns>A set of unique numbers found in the string</returns>
		static internal List<int> Evaluate(string list)
		{
			List<int> selectedItems = new List<int>();
			string listRest = GetSpaces(list);
			// -1 marks the whole range, with no upper bound on the numbers.
			listRest = GetRange(listRest, selectedItems, -1);
			while (0 != listRest.Length)
			{
				listRest = GetComma(listRest);
				listRest = GetRange(listRest, selectedItems, -1);
			}
			return selectedItems;
		}
	}
}
