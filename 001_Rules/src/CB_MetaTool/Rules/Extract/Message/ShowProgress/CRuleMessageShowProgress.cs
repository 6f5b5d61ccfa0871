/*
 * Shows a progress message during export, built from a template the user edits. Setup opens a
 * dialog and stores the template text and description. Settings returns the localized template.
 * Apply evaluates the template with batch or document values, depending on the browse mode, and
 * shows it only when progress settings are enabled. Serialize and the Deserializer constructor
 * share the version 0 layout, which is the enabled flag, then the text, then the description;
 * StartExtract and EndExtract do nothing.
 */
using System;
using System.Collections.Generic;
using Kofax.Eclipse.Base;
using GALRANIA;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Extract.Message.ShowProgress {
   public class CRuleMessageShowProgress : IExtractRule {
      /// <summary>
      /// A new Guid is parsed from the same literal on each call, so every instance reports the
      /// same Id.
      /// </summary>
      public Guid Id { get { return new Guid("08CA0226-EDB0-4fe7-981F-AB3C00D46501"); } }
      public string Name { get { return "Show progress"; } }
      internal bool On;
      public bool Enabled { get { return On; } set { On = value; } }
      internal string m_Description = string.Empty;
      public string Description { get { return m_Description; } set { m_Description = value; } }
      internal string Text;

      public string Settings(BrowseMode browseMode, List<string> indexFieldNames) {
         // Any mode other than batch is handled by the document evaluator.
         if (BrowseMode.batch != browseMode) return EvaluateDescriptionDocument.Instance.Localize(Text);
         return EvaluateDescriptionBatch.Instance.Localize(Text);
      }

      internal CRuleMessageShowProgress() {
         On = true;
         Text = string.Empty;

         m_Description = string.Empty;
      }

      /// <summary>
      /// Reads fields in the order Serialize writes them. An unknown version or a failed read does
      /// not throw; it leaves the defaults from the parameterless constructor: enabled, with empty
      /// text and description.
      /// </summary>
      internal CRuleMessageShowProgress(Deserializer reader) {
         try {
            int version = reader.ReadInt32();          // object representation
            if (0 == version) {
               On = reader.ReadBoolean();
               Text = reader.ReadString();

               m_Description = reader.ReadString();
            } else {
               throw new System.Exception("Deserialization: Unexpected version.");
            }
         } catch (Exception) {
            CRuleMessageShowProgress def = new CRuleMessageShowProgress();
            this.On = def.On;
            this.Text = def.Text;

            this.m_Description = def.Description;
         }
      }

      public void Serialize(Serializer writer) {
         // The reader accepts only version 0, so any change to this layout must also change the
         // check there.
         writer.Write(0);                      // object representation
         writer.Write(On);
         writer.Write(Text);

         writer.Write(m_Description);
      }

      public override string ToString() {
         return this.Name;
      }

      /// <summary>
      /// Returns true only when the dialog closes with OK; otherwise Text and Description keep
      /// their previous values.
      /// </summary>
      public bool Setup(DateTime setupStart, IList<IExporter> exporters, ProgressSettings progressSettings, BrowseMode browseMode, string jobName, string batchName, ICbDocument[] documents, int currentDocument, int currentPage, List<string> indexFieldNames) {
         using (CRuleMessageShowProgressSetupDialog form = new CRuleMessageShowProgressSetupDialog(exporters, progressSettings, browseMode, documents, indexFieldNames, this)) {
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
               Text = form.ProgressText;
               Description = form.Description;

               return true;
            }
         }
         return false;
      }

      public void StartExtract() {
      }

      public void EndExtract() {
      }

      public void Apply(bool exporting, IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel, BrowseMode browseMode,
                        string jobName, string batchName, int batchDocumentCount, int batchPageCount, int batchSheetCount, DateTime batchExportTime, int batchPageNumber,
                        ICbDocument document, DateTime documentExportTime, int pageNumber,
                        ref IndexInfo[] indexInfo) {
         // When progress display is disabled, the template is not evaluated at all.
         if (progressSettings.Enabled) {
            List<string> indexValues = new List<string>();
            // One entry per index field, in indexInfo order, with each field's values joined by
            // newlines.
            foreach (IndexInfo ii in indexInfo) {
               indexValues.Add(ii.AllValues("\n"));
            }

            // Document mode passes the document number and page count, while batch mode passes the
            // batch page number and batch page count instead.
            string descr = (BrowseMode.batch != browseMode) ?
               EvaluateDescriptionDocument.Instance.Evaluate(Text, batchName, batchDocumentCount, batchExportTime, document.Number, document.PageCount, indexValues) :
               EvaluateDescriptionBatch.Instance.Evaluate(Text, batchName, batchDocumentCount, batchExportTime, batchPageNumber, batchPageCount, indexValues);

            // The message is "job - batch" on one line, then the progress level and the
            // description. Line breaks in the description become spaces, so "A\r\nB" shows as "A
            // B" and stays on the second line.
            ExportProgress.Show(progressSettings.CmdLine(), jobName + " - " + batchName + "\n" + progressLevel + " " + descr.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " "));
         }
      }
   }       
}
