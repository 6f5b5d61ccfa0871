/*
 * Defines an extraction rule that edits the values of one chosen index field. It deletes each
 * listed character from every value, trims the value, optionally strips whitespace next to or
 * between digits, and drops values that end up empty. Setup shows the setup dialog and copies its
 * settings into the rule only when the user confirms with OK. Serialize writes a versioned record,
 * and the reader constructor accepts versions 0 to 3, filling any fields an older version lacks
 * with the constructor defaults. Apply uses the rule's fields as they stand at the time of the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CB_MetaToolLib_3._3;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Extract.Edit.RemoveCharacters
{
	internal class CRuleEditRemoveCharacters : IExtractRule, IRule, IFormatRule
	{
		#region Fields

		internal bool On;
		internal String IndexFieldName;
		/// <summary>
		/// Each character in this string is removed on its own wherever it occurs; the string is
		/// not matched as a whole substring.
		/// </summary>
		internal String Characters;
		/// <summary>
		/// When false, Apply removes both the lower-case and upper-case form of each listed
		/// character.
		/// </summary>
		internal bool CaseSensitive;
		internal bool RemoveSpacesBefore;
		internal bool RemoveSpacesBetween;
		internal bool RemoveSpacesAfter;
		internal string m_Description = String.Empty;

		#endregion

		#region Properties

		#region IRule Properties

		public Guid Id
		{
			get { return new Guid("AD931A7D-78FA-4bb2-AE12-BC77F44BE577"); }
		}

		public String Name
		{
			get { return "Remove characters"; }
		}

		public bool Enabled
		{
			get { return On; }
			set { On = value; }
		}

		public String Description
		{
			get { return m_Description; }
			set { m_Description = value; }
		}

		/// <summary>
		/// Builds the summary from the field name and the character list, so field "Amount" with
		/// characters "$," gives "Amount: $,"; neither argument is used.
		/// </summary>
		public String Settings(BrowseMode browseMode, List<String> indexFieldNames)
		{
			return String.Format("{0}: {1}", IndexFieldName, Characters);
		}

		#endregion

		#endregion

		/// <summary>
		/// Defaults: enabled, no index field, every space option off, and a preset list of
		/// characters to remove.
		/// </summary>
		internal CRuleEditRemoveCharacters()
		{
			On = true;
			IndexFieldName = String.Empty;
			Characters = "\\/:*?\"<>|→";
			CaseSensitive = false;
			RemoveSpacesBefore = false;
			RemoveSpacesBetween = false;
			RemoveSpacesAfter = false;
			m_Description = String.Empty;
		}

		#region Serialization

		/// <summary>
		/// Reads a version number first, then the fields in the order that version stores them.
		/// Version 0 has no description, and versions 0 to 2 have no case flag, so those fields get
		/// the defaults. Any read failure or unknown version resets every field to the constructor
		/// defaults, which also overwrites fields that were already read.
		/// </summary>
		internal CRuleEditRemoveCharacters(Deserializer reader)
		{
			try
			{
				switch (reader.ReadInt32())
				{
					case 0: // version 0
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Characters = reader.ReadString();
						CaseSensitive = false;
						RemoveSpacesBefore = false;
						RemoveSpacesBetween = false;
						RemoveSpacesAfter = false;
						m_Description = String.Empty;
						break;

					case 1: // version 1
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Characters = reader.ReadString();
						CaseSensitive = false;
						RemoveSpacesBefore = false;
						RemoveSpacesBetween = false;
						RemoveSpacesAfter = false;
						m_Description = reader.ReadString();
						break;

					case 2: // version 2
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Characters = reader.ReadString();
						CaseSensitive = false;
						RemoveSpacesBefore = reader.ReadBoolean();
						RemoveSpacesBetween = reader.ReadBoolean();
						RemoveSpacesAfter = reader.ReadBoolean();
						m_Description = reader.ReadString();
						break;

					case 3: // latest version
						On = reader.ReadBoolean();
						IndexFieldName = reader.ReadString();
						Characters = reader.ReadString();
						CaseSensitive = reader.ReadBoolean();
						RemoveSpacesBefore = reader.ReadBoolean();
						RemoveSpacesBetween = reader.ReadBoolean();
						RemoveSpacesAfter = reader.ReadBoolean();
						m_Description = reader.ReadString();
						break;

					default:
						throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception)
			{
				CRuleEditRemoveCharacters defaultRule = new CRuleEditRemoveCharacters();
				On = defaultRule.On;
				IndexFieldName = defaultRule.IndexFieldName;
				Characters = defaultRule.Characters;
				CaseSensitive = defaultRule.CaseSensitive;
				RemoveSpacesBefore = defaultRule.RemoveSpacesBefore;
				RemoveSpacesBetween = defaultRule.RemoveSpacesBetween;
				RemoveSpacesAfter = defaultRule.RemoveSpacesAfter;
				m_Description = defaultRule.Description;
			}
		}

		/// <summary>
		/// Writes version 3, then the fields in exactly the order that case 3 of the reader
		/// constructor reads them. Adding or reordering a field needs a new version number and a
		/// matching reader case.
		/// </summary>
		public void Serialize(Serializer writer)
		{
			writer.Write(3); // latest version

			writer.Write(On);
			writer.Write(IndexFieldName);
			writer.Write(Characters);
			writer.Write(CaseSensitive);
			writer.Write(RemoveSpacesBefore);
			writer.Write(RemoveSpacesBetween);
			writer.Write(RemoveSpacesAfter);
			writer.Write(m_Description);
		}

		#endregion

		public override String ToString()
		{
			return Name;
		}

		#region IRuleExtract Methods

		/// <summary>
		/// Called by MetaTool at the time the "Setup Rules" dialog is set up.
		/// Display rule-specific setup.
		/// </summary>
		/// <param name="setupStart">time when rule setup started</param>
		/// <param name="exporters">list of exporters for which batches are about to be processed</param>
		/// <param name="progressSettings">settings for the progress dialog</param>
		/// <param name="browseMode">mode in which selected document browser is operating</param>
		/// <param name="jobName">name of job for which browser is defined</param>
		/// <param name="batchName">name of first batch in list</param>
		/// <param name="documents">array of documents from some currently-selected batch</param>
		/// <param name="currentDocument">current document number</param>
		/// <param name="currentPage">current document's current page number</param>
		/// <param name="indexFieldNames">index fields in this browser</param>
		public bool Setup(
			DateTime setupStart,
			IList<IExporter> exporters,
			GALRANIA.Common.ProgressSettings progressSettings,
			BrowseMode browseMode,
			String jobName,
			String batchName,
			ICbDocument[] documents,
			int currentDocument,
			int currentPage,
			List<String> indexFieldNames
			)
		{
			// The dialog's properties read its live controls, so they are copied inside the using
			// block before the dialog is disposed. Cancel leaves the rule unchanged and returns
			// false; Enabled is never changed here.
			using (CRuleEditRemoveCharactersSetupDialog dlg = new CRuleEditRemoveCharactersSetupDialog(exporters, documents, indexFieldNames, this))
			{
				if (DialogResult.OK == dlg.ShowDialog())
				{
					// Copy dialog settings to rule
					IndexFieldName = dlg.IndexFieldName;
					Characters = dlg.Characters;
					CaseSensitive = dlg.CaseSensitive;
					RemoveSpacesBefore = dlg.RemoveSpacesBefore;
					RemoveSpacesBetween = dlg.RemoveSpacesBetween;
					RemoveSpacesAfter = dlg.RemoveSpacesAfter;
					Description = dlg.Description;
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

		public void Apply(
			bool exporting,
			IList<IExporter> exporters,
			GALRANIA.Common.ProgressSettings progressSettings, string progressLevel,
			BrowseMode browseMode,
			String jobName, String batchName,
			int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber,
			ICbDocument document, DateTime documentExportTime, int pageNumber,
			ref IndexInfo[] indexInfo)
		{
			// Case-insensitive removal works by deleting both cases: for example, "ab" becomes
			// "abAB".
			String allCharacters = CaseSensitive ? Characters : Characters.ToLower() + Characters.ToUpper();

			int index = ExtractUtilities.GetIndex(indexInfo, IndexFieldName);

			List<String> buffer = new List<String>();
			foreach (String value in indexInfo[index].Values)
			{
				String modified = value ?? String.Empty;

				foreach (Char c in allCharacters)
				{
					modified = modified.Replace(c.ToString(), "");
				}

				// Trimming after the removal drops whitespace left at the ends, so the digit-space
				// options below see only inner whitespace.
				modified = modified.Trim();

				if (RemoveSpacesBefore)
				{
					// Deletes one whitespace before each digit: for example, "No 12" becomes
					// "No12".
					modified = System.Text.RegularExpressions.Regex.Replace(modified, @"\s(\d)", "$1");
				}

				if (RemoveSpacesBetween)
				{
					// One pass cannot join overlapping pairs, because each match consumes its
					// second digit. For example, "1 2 3 4" becomes "12 34" after the first pass
					// and "1234" after the second.
					modified = System.Text.RegularExpressions.Regex.Replace(modified, @"(\d)\s(\d)", "$1$2");
					modified = System.Text.RegularExpressions.Regex.Replace(modified, @"(\d)\s(\d)", "$1$2");
				}

				if (RemoveSpacesAfter)
				{
					// Deletes one whitespace after each digit: for example, "12 kg" becomes
					// "12kg".
					modified = System.Text.RegularExpressions.Regex.Replace(modified, @"(\d)\s", "$1");
				}

				// Values that end up empty are dropped, so the field may hold fewer values, or
				// none, after Apply.
				if (!String.IsNullOrEmpty(modified))
				{
					buffer.Add(modified);
				}
			}
			indexInfo[index].Values = buffer.ToArray();
		}
		#endregion
	}
}
