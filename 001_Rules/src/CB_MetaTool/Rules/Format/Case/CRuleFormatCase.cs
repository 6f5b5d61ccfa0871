/*
 * Rewrites every value of one chosen index field into upper, lower or word case, and drops any
 * value that ends up empty. The setup dialog gets this instance to prefill its controls, and its
 * results are copied back only when the user clicks OK. Stored state is a version number followed
 * by the fields in a fixed order: Serialize writes version 1, and the reading constructor accepts
 * versions 0 and 1. Format is static, so the dialog can preview output with the same logic Apply
 * uses.
 */
using System;
using System.Collections.Generic;

using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

using GALRANIA.Common;

using CB_MetaTool.Rules.Extract;

namespace CB_MetaTool.Rules.Format.Case {

	class CRuleFormatCase : IExtractRule, IFormatRule {

		/// <summary>
		/// Member order matters, because both the stored integer and the dialog's radio index are
		/// cast straight to this enum.
		/// </summary>
		internal enum Case {
			Upper,
			Lower,
			Word
		}

		internal bool On;
		internal string IndexFieldName = string.Empty;
		internal Case OutputCase;
		internal string Example = string.Empty;
		internal string m_Description = string.Empty;

		#region IRule interface

		public Guid Id { get { return new Guid("308C194A-3B0A-4130-8A37-594BD1B64517"); } }

		public string Name { get { return "Format case"; } }

		public bool Enabled {
			get { return this.On; }
			set { this.On = value; }
		}

		public string Description {
			get { return m_Description; }
			set { m_Description = value; }
		}

		/// <summary>
		/// Produces a one-line summary such as "Invoice: Upper" for a rule on field Invoice with
		/// upper case.
		/// </summary>
		public string Settings(BrowseMode browseMode, List<string> indexFieldNames) {
			return string.Format("{0}:", IndexFieldName) + " " + OutputCase.ToString();
		}

		#endregion

		internal CRuleFormatCase() {
			On = true;
			IndexFieldName = string.Empty;
			OutputCase = Case.Upper;
			Example = string.Empty;
			m_Description = string.Empty;
		}

		/// <summary>
		/// Version 0 data has no description, so that field is set empty. A read failure or an
		/// unknown version does not propagate; instead every field falls back to the defaults of
		/// the parameterless constructor.
		/// </summary>
		internal CRuleFormatCase(Deserializer reader) {
			try {
				int version = reader.ReadInt32();
				switch (version) {
					case 0:
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						OutputCase = (Case)reader.ReadInt32();
						Example = reader.ReadString();
						m_Description = string.Empty;
						break;

					case 1:
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						OutputCase = (Case)reader.ReadInt32();
						Example = reader.ReadString();
						m_Description = reader.ReadString();
						break;

					default: throw new Exception("Deserialization: Unexpected version.");
				}
			} catch (Exception) {
				CRuleFormatCase d = new CRuleFormatCase();
				On = d.On;
				IndexFieldName = d.IndexFieldName;
				OutputCase = d.OutputCase;
				Example = d.Example;
				Description = d.Description;
			}
		}

		/// <summary>
		/// Writes the fields in exactly the order the version 1 branch of the reading constructor
		/// reads them, so changing one side without the other breaks loading.
		/// </summary>
		public void Serialize(Serializer writer) {
			writer.Write(1);
			writer.Write(On);
			writer.Write(IndexFieldName);
			writer.Write((int)OutputCase);
			writer.Write(Example);
			writer.Write(m_Description);
		}

		public override string ToString() {
			return Name;
		}

		/// <summary>
		/// Returns true only when the dialog closes with OK; on cancel the rule keeps its earlier
		/// settings.
		/// </summary>
		public bool Setup(DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames) {
			using (CRuleFormatCaseSetupDialog d = new CRuleFormatCaseSetupDialog(exporters, documents, indexFieldNames, this)) {
				if (System.Windows.Forms.DialogResult.OK == d.ShowDialog()) {
					IndexFieldName = d.IndexFieldName;
					OutputCase = d.OutputCase;
					Example = d.Example;
					Description = d.Description;
					return true;
				}
			}
			return false;
		}

		#region IExtractRule interface
		
		public void StartExtract() { }

		public void EndExtract() { }

		#endregion

		public void Apply(
			bool exporting, IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel,
			BrowseMode browseMode, string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber,
			ICbDocument document, DateTime documentExportTime, int pageNumber,
			ref IndexInfo[] indexInfo) {
			// Values are rebuilt into a new array, so a value that formats to empty, or whose
			// formatting throws, is removed rather than kept unchanged.
			int i = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);
			List<string> newValues = new List<string>();
			foreach (string v in indexInfo[i].Values) {
				try {
					string o = Format(v, OutputCase);
					if (!string.IsNullOrEmpty(o)) {
						newValues.Add(o);
					}
				} catch (Exception) { }
			}
			indexInfo[i].Values = newValues.ToArray();
		}

		internal static string Format(string value, Case outputCase) {
			switch (outputCase) {
				case Case.Upper: return value.ToUpper();
				case Case.Lower: return value.ToLower();
				// Uppercases the first character and each character after a space, and lowercases
				// all others, so "hELLO wORLD" becomes "Hello World". Only the space character
				// counts as a separator, so "a-b" becomes "A-b".
				case Case.Word:
					bool upper = true;
					char[] newValue = new char[value.Length];
					for (int i = 0; i < value.Length; i++) {
						char c = value[i];
						newValue[i] = upper ? Char.ToUpper(c) : Char.ToLower(c);
						upper = ' ' == c;
					}
					return new string(newValue);
				default: throw new ArgumentException("Unexpected case " + outputCase.ToString());
			}
		}
	}
}
