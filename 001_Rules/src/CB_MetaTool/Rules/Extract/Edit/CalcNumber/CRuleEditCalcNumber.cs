/*
 * Replaces one index field's values with the results of adding, subtracting, multiplying or
 * dividing another field's numeric values by a literal number or by the values of a third field.
 * Setup shows a dialog seeded from the rule's fields and copies the accepted choices back.
 * Serialize and the Deserializer constructor store the same fields in a versioned layout, so the
 * two must stay in step. Apply does the work for each document: it builds a culture from the
 * stored separator and decimal count, resolves the fields by name, combines each pair of operands,
 * and writes the formatted results into the target field. StartExtract and EndExtract do nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using GALRANIA;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Edit.CalcNumber
{
    internal class CRuleEditCalcNumber : IExtractRule
    {
	    #region IRule Members

        /// <summary>
        /// A constant parsed on every call, so all instances report the same Id.
        /// </summary>
        public Guid Id
        {
            get { return new Guid("{5853E00E-9740-4e98-AA7E-76C7C77769F2}"); }
        }
        public string Name
        {
            get { return "Calculate number"; }
        }

        /// <summary>
        /// Thin wrapper over the On field, which is what gets serialized.
        /// </summary>
        public bool Enabled
        {
            get { return On; }
            set { On = value; }
        }
        public string Description
        {
            get { return m_Description; }
            set { m_Description= value; }
        }
        
        /// <summary>
        /// Builds a line such as "Total:  Amount * 1.5" (two spaces, from the format plus the
        /// leading " "). If Operation is outside 0 to 3, the array index throws, the catch swallows
        /// it and only "Total: " is returned.
        /// </summary>
        public string Settings(BrowseMode browseMode, List<string> indexFieldNames)
        {
            string text = string.Format("{0}: ", IndexFieldName);
            try
            {
                string [] operator_ = new string[] {"+", "-", "*", "/"};
                text += " " + Number + " " + operator_[Operation] + " " + Value;
            }
            catch (Exception)
            {
            }
            return text;
        }

        #endregion

        #region Fields
        internal bool On;
        /// <summary>
        /// Target field whose values are overwritten by Apply.
        /// </summary>
        internal string IndexFieldName;
        /// <summary>
        /// Name of the field whose values are the left operand.
        /// </summary>
        internal string Number;
        /// <summary>
        /// 0 add, 1 subtract, 2 multiply, 3 divide. Any other value makes every calculation in
        /// Apply throw inside its try, so the target field ends up empty.
        /// </summary>
        internal int Operation;
        /// <summary>
        /// Right operand: Apply first tries it as a field name and otherwise parses it as a literal
        /// number.
        /// </summary>
        internal string Value;
        /// <summary>
        /// Applied to the parsing and formatting culture only when Decimals is non-zero.
        /// </summary>
        internal string DecimalSeparator;
        /// <summary>
        /// Digits after the separator in the output; it also sizes the rounding factor. Values
        /// above 9 make the format Substring in Apply throw.
        /// </summary>
        internal int Decimals;
        /// <summary>
        /// When set, results are cut to Decimals places before formatting, with a remainder of 0.6
        /// or more of the last place carried up (see Apply).
        /// </summary>
        internal bool RoundDown;
        /// <summary>
        /// 0 applies the rule to every document; any other value limits it to document number 1.
        /// </summary>
        internal int Selection;
        internal string m_Description = string.Empty;
        #endregion

        #region Constructors

        /// <summary>
        /// Defaults take the separator and digit count from the culture current at construction
        /// time.
        /// </summary>
        internal CRuleEditCalcNumber()
        {
            On = true;
            IndexFieldName = string.Empty;
            Number = string.Empty;
            Operation = 0;
            Value = string.Empty;
            DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            Decimals = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
            RoundDown = false;
            Selection = 0;      // All
            m_Description = string.Empty;
        }

        /// <summary>
        /// Reads the layout written by Serialize. Version 0 has no separator or decimal count and
        /// takes them from the current culture, version 1 adds them, and version 2 adds RoundDown
        /// between Decimals and Selection. Any read error or unknown version resets every field to
        /// the parameterless constructor's defaults, so a damaged record loads as a fresh rule.
        /// </summary>
        internal CRuleEditCalcNumber(Deserializer reader)
        {
            try
            {
                // Set before the switch because versions 0 and 1 carry no RoundDown value.
                RoundDown = false;
                int version = reader.ReadInt32();
                switch (version)
                {
                    case 0:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            Number = reader.ReadString();
                            Operation = reader.ReadInt32();
                            Value = reader.ReadString();
                            DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                            Decimals = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
                            Selection = reader.ReadInt32();
                            m_Description = reader.ReadString();
                        }
                        break;
                    case 1:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            Number = reader.ReadString();
                            Operation = reader.ReadInt32();
                            Value = reader.ReadString();
                            DecimalSeparator = reader.ReadString();
                            Decimals = reader.ReadInt32();
                            Selection = reader.ReadInt32();
                            m_Description = reader.ReadString();
                        }
                        break;
                    case 2:
                        {
                            On = reader.ReadBoolean();
                            IndexFieldName = reader.ReadString();
                            Number = reader.ReadString();
                            Operation = reader.ReadInt32();
                            Value = reader.ReadString();
                            DecimalSeparator = reader.ReadString();
                            Decimals = reader.ReadInt32();
                            RoundDown = reader.ReadBoolean();
                            Selection = reader.ReadInt32();
                            m_Description = reader.ReadString();
                        }
                        break;
                    default:
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                // in case of error or in case the storage doesn't even have the version number, fallback to constructor
                CRuleEditCalcNumber temp = new CRuleEditCalcNumber();
                On = temp.On;
                IndexFieldName = temp.IndexFieldName;
                Number = temp.Number;
                Operation = temp.Operation;
                Value = temp.Value;
                DecimalSeparator = temp.DecimalSeparator;
                Decimals = temp.Decimals;
                RoundDown = temp.RoundDown;
                Selection = temp.Selection;
                m_Description = temp.Description;
            }
        }

        /// <summary>
        /// Always writes version 2. The field order must match case 2 of the reading constructor
        /// exactly, so a new field needs a new version number and a matching case there.
        /// </summary>
        public void Serialize(Serializer writer)
        {
            writer.Write(2);    // version
            writer.Write(On);
            writer.Write(IndexFieldName);
            writer.Write(Number);
            writer.Write(Operation);
            writer.Write(Value);
            writer.Write(DecimalSeparator);
            writer.Write(Decimals);
            writer.Write(RoundDown);
            writer.Write(Selection);
            writer.Write(m_Description);
        }

        #endregion

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Opens the setup dialog seeded from this rule. On OK it copies every setting back and
        /// returns true; on cancel the rule is unchanged and false is returned. Enabled is not set
        /// by the dialog.
        /// </summary>
        public bool Setup(DateTime setupStart,
                                           IList<IExporter> exporters, 
                                           ProgressSettings progressSettings,
                                           BrowseMode browseMode,
                                           string jobName,
                                           string batchName, 
                                           ICbDocument[] documents, 
                                           int currentDocument, 
                                           int currentPage,
                                           List<string> indexFieldNames)
        {
            using (var dialog = new CRuleEditCalcNumberSetupDialog(exporters, documents, indexFieldNames, this))
            {
                if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                {
                    IndexFieldName = dialog.IndexFieldName;
                    Number = dialog.Number;
                    Operation = dialog.Operation;
                    Value = dialog.Value;
                    DecimalSeparator = dialog.DecimalSeparator;
                    Decimals = dialog.Decimals;
                    RoundDown = dialog.RoundDown;
                    Selection = dialog.Selection;
                    Description = dialog.Description;
                    return true;
                }

            }
            return false;            
        }

        #region Extraction

        public void StartExtract()
        {
        }

        public void EndExtract()
        {
        }

        /// <summary>
        /// Only document and indexInfo are read here; the other parameters are unused.
        /// </summary>
        public void Apply(bool exporting, 
                                           IList<IExporter> exporters, 
                                           ProgressSettings progressSettings,
                                           string progressLevel,
                                           BrowseMode browseMode,
                                           string jobName,
                                           string batchName, 
                                           int batchDocumentCount, 
                                           int batchPageCount, 
                                           int batchSheetCount, 
                                           DateTime batchExportTime, 
                                           int batchPageNumber, 
                                           ICbDocument document, 
                                           DateTime documentExportTime, 
                                           int pageNumber,
                                           ref IndexInfo[] indexInfo)
        {
            // With Selection non-zero, every document other than number 1 is left untouched.
            if (0 != Selection && 1 != document.Number)
            {
                return;
            }

            // A separate culture built from the current one's name, so changing its separators
            // below does not alter CurrentCulture itself.
            CultureInfo provider = new CultureInfo(CultureInfo.CurrentCulture.Name);
            if (0 != Decimals)
            {
                provider.NumberFormat.NumberDecimalSeparator = DecimalSeparator;
            }
            // The emptied group separator applies to both parsing and formatting through this
            // provider.
            provider.NumberFormat.NumberGroupSeparator = string.Empty;

            // Decimals 2 takes the first 4 characters, "0.00", so 3.14159 formats as "3.14".
            // Decimals 0 gives "0", an integer with no separator. More than 9 decimals overruns
            // the template and throws out of Apply.
            string format = (0 == Decimals) ? "0" : "0.000000000".Substring(0, 2 + Decimals);

            // Unlike the Value lookup below, these two lookups are not wrapped in try.
            int indexFieldIndex = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
            int numberIndex = ExtractUtilities.GetIndex(indexInfo, Number);

            int valueIndex;
            List<decimal> valuesAsNumbers = new List<decimal>();

            // If this lookup throws or yields -1, Value is read as a literal number.
            try
            {
                valueIndex = ExtractUtilities.GetIndex(indexInfo, Value);
            }
            catch(Exception)
            {
                valueIndex = -1;
            }

            if (-1 == valueIndex)
            {
                // value is a literal
                valuesAsNumbers.Add(Convert.ToDecimal(Value, provider));
            }
            else
            {
                // value is a field name
                foreach (string valueText in indexInfo[valueIndex].Values)
                {
                    // Every value of the operand field is parsed; one unparseable entry aborts the
                    // whole Apply.
                    valuesAsNumbers.Add(Convert.ToDecimal(valueText, provider));
                }
            }
            List<string> result = new List<string>();

            // The outer loop runs over right operands and the inner loop over left operands, so
            // results are grouped by right operand. Number values [10, 20] plus Value values [1,
            // 2] give [11, 21, 12, 22].
            foreach (decimal number in valuesAsNumbers)
            {
                foreach (string numberText in indexInfo[numberIndex].Values)
                {
                    // Parsed outside the try, so a non-numeric left value aborts Apply instead of
                    // being skipped.
                    decimal inumber = Convert.ToDecimal(numberText, provider);
                    // Division by zero, decimal overflow or an unknown operator drops just that
                    // one result, so the target may get fewer values than there are operand pairs.
                    try
                    {
                        decimal newValue;
                        // The Number field is always the left operand: Operation 1 with Number 10
                        // and Value 3 gives 7.
                        switch (Operation)
                        {
                            case 0: newValue = inumber + number; break;
                            case 1: newValue = inumber - number; break;
                            case 2: newValue = inumber * number; break;
                            case 3: newValue = inumber / number; break;
                            default: throw new Exception("Invalid operator: " + Operation.ToString());
                        }
                        if (RoundDown)
                        {
                            // Takes Decimals + 1 characters of the digit string, so Decimals 2
                            // gives 100 and Decimals 0 gives 1.
                            decimal roundFactor = Convert.ToDecimal("100000000000000000000".Substring(0, Decimals + 1));
                            // Scales up, adds 0.4, floors and scales back. With Decimals 2, 1.235
                            // becomes 123.5 + 0.4 = 123.9, floored to 123, giving 1.23; 1.237
                            // becomes 124.1, floored to 124, giving 1.24.
                            newValue = Math.Floor(newValue * roundFactor + 0.4m) / roundFactor;
                        }

                        // The custom format pads or rounds to exactly Decimals places, using the
                        // provider's separator.
                        string sValue = newValue.ToString(format, provider);
                        // The length check skips an empty separator, because every string ends
                        // with the empty string and nothing would be cut.
                        if (0 < DecimalSeparator.Length && sValue.EndsWith(DecimalSeparator))
                        {
                            sValue = sValue.Substring(0, sValue.Length - DecimalSeparator.Length);
                        }
                        result.Add(sValue);
                    }
                    catch(Exception)
                    {
                    }
                }
            }

            // The target's previous values are replaced entirely, with an empty array when nothing
            // was computed.
            indexInfo[indexFieldIndex].Values = result.ToArray();
        }
        #endregion
    }
}
