/*
 * Collects the documents released by the host into a batch, reshapes that batch through a
 * configurable pipeline, and hands the result to one or more nested export connectors. The host is
 * expected to call CustomizeSettings, StartRelease, StartBatch, Release for each document,
 * EndBatch and EndRelease, in that order. Fields set by the earlier calls (job, exporters, export
 * id, release data, activation state) are read by the later ones. EndBatch applies page deletion
 * or document separation, edit rules, extraction, validation, formatting and merging, then
 * ExportBatches runs each selected nested connector through its own release lifecycle. With retry
 * enabled, a batch whose export throws is saved to disk so a later StartBatch can reload it.
 */
namespace VellaRel._3
{
    using System;
    using System.IO;

    using System.Collections.Generic;
    using CB_ProductInfo;
    using Kofax.Eclipse.Base;
    using Kofax.Eclipse.EclipseStorage.Metadata;

    using GALRANIA.Common;
    using CB_MetaToolLib_3._3;
    using CB_MetaTool.Rules.Extract.Message;
    using CB_MetaTool.SeparateDocuments;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using static CB_MetaToolLib_3._3.RuleSettings;
    using CB_MetaTool.Rules.Edit;
    using VellaRel._3.Dialogs;
    using CB_MetaTool.Rules.Extract;
    using CB_MetaTool.Rules.Validate;
    using System.Management;
    using System.Linq.Expressions;
    using static GALRANIA.Common.ExportConnectorSettings;
    using System.Reflection;

    /// <summary>
    /// One instance holds the state of a single release run across the lifecycle calls, so the
    /// fields at the end of the class are only meaningful after CustomizeSettings and StartRelease
    /// have run.
    /// </summary>
    public class ExportConnector : IReleaseScript2, ICbProductInfo
    {
        /// <summary>
        /// Serves as the connector name, the settings serialization tag, the data-directory and
        /// temp-directory key, and the short name reported by ProductInfos.
        /// </summary>
        internal static string StringId => "MetaTool";

        #region IReleaseScript Members

        /// <summary>
        /// Parses the GuidAttribute of the assembly holding the runtime type on every access; if
        /// the assembly has no such attribute, the cast yields null and reading Value throws.
        /// </summary>
        public Guid Id => new Guid(((System.Runtime.InteropServices.GuidAttribute)Attribute.GetCustomAttribute(System.Reflection.Assembly.GetAssembly(GetType()), typeof(System.Runtime.InteropServices.GuidAttribute), false)).Value);

        public string Name => StringId;

        public string Description => "Exports enhanced documents, with some added data extracted either from the index values or from images.";

        public ReleaseMode WorkingMode => ReleaseMode.MultiPage;

        /// <summary>
        /// Only multipage mode is accepted, which matches the single-page entry points below
        /// throwing when called.
        /// </summary>
        public bool IsSupported(ReleaseMode mode)
        {
            return mode == WorkingMode;
        }

        /// <summary>
        /// Replaces the whole settings object; CustomizeSettings sizes m_Initialized from these
        /// settings' extract rules, so it relies on this having run first.
        /// </summary>
        public void DeserializeSettings(Stream input)
        {
            m_Settings = (MetaToolSettings)new MetaToolSettings().Deserialize(new Deserializer(input));
        }

        public void SerializeSettings(Stream output)
        {
            m_Settings.Serialize(StringId, output);
        }

        /// <summary>
        /// Decides where this batch's documents come from (a previously saved failed batch or the
        /// host batch), enforces the demonstration limits, and decides whether extraction runs per
        /// document in Release or later in EndBatch.
        /// </summary>
        public object StartBatch(IBatch expressBatch)
        {
            // Working directory where a failed batch would be saved if User wants to save the batch before export for re-working purpose
            m_BatchFailedRoot = Path.Combine(Path.Combine(Utilities.GetSpecialName(Utilities.SpecialName.ConnectorDataDirectory, StringId), "Batches"), m_JobName);
            // For job "Invoices", batch "B7" and export id "X_0" this gives
            // ...\Batches\Invoices\B7\X_0, so each export id of the same batch gets its own
            // sibling save folder.
            m_BatchFailedDirectory = Path.Combine(Path.Combine(m_BatchFailedRoot, expressBatch.Name), m_ExportId);
            // EndBatch writes this marker only after serializing the batch, so its presence marks
            // a completed save in the folder beside it.
            m_BatchFailedFile = Path.Combine(m_BatchFailedDirectory, "Saved.CBExportFailed");

            // The batch deserialized with validation failure deleted (modified and saved by the validation module)
            m_ValidateFailedBatch = false;

            // Deserialize the failed (saved) batch
            m_BatchFailed = null;
            // A saved batch is considered only while retry is enabled; otherwise the fresh path
            // below removes the marker.
            if (File.Exists(m_BatchFailedFile) && m_Settings.Retry)
            {
                // An export id not ending in "_0" reloads the saved batch without asking; one
                // ending in "_0" lets the user choose through the dialog.
                if (!m_ExportId.EndsWith("_0"))
                {
                    m_BatchFailed = DeserializeBatch();
                }
                else
                {
                    DialogResult recoverResult = new RecoverBatchDialog().ShowDialog();
                    // Ignore discards the saved batch and falls through to the fresh path; OK
                    // reloads it for re-validation; any other result reloads it without
                    // re-validation.
                    if (DialogResult.Ignore != recoverResult)
                    {
                        m_ValidateFailedBatch = DialogResult.OK == recoverResult;
                        if (m_ValidateFailedBatch)
                        {
                            // Before re-validation, the save folders of this batch name whose
                            // export id does not end in "_0" are deleted, leaving only those
                            // ending in "_0".
                            foreach (string filedBatch in Directory.GetDirectories(Path.Combine(m_BatchFailedRoot, expressBatch.Name)))
                            {
                                if (!filedBatch.EndsWith("_0"))
                                {
                                    Utilities.DeleteDirectory(filedBatch);
                                }
                            }
                        }
                        // DeserializeBatch returns null on any failure, so an unreadable save
                        // quietly falls back to building the batch from the released documents.
                        m_BatchFailed = DeserializeBatch();
                    }
                }
            }

            if (m_BatchFailed != null)
            {
                // With a reloaded batch m_Batch stays null; Release then ignores incoming
                // documents, so nothing dereferences it.
                m_Batch = null;
            }
            else
            {
                // Clearing the marker prevents a stale save from being picked up later; an id
                // ending in "_0" also deletes the job's whole save root, covering every batch
                // name.
                Utilities.DeleteFile(m_BatchFailedFile);
                if (m_ExportId.EndsWith("_0"))
                {
                    Utilities.DeleteDirectory(m_BatchFailedRoot);
                }
                // In demonstration mode a batch with more than 10 documents or more than 100 pages
                // throws here, e.g. 11 documents and 20 pages fails, before any document is
                // released.
                if (!m_Activated)
                {
                    string asExpired = ExportConnectorSettings.Instance.IsExpired ? "Your Activation Code has expired. " : "";
                    if (MaxiDocuments < expressBatch.DocumentCount || MaxiPages < Utilities.BatchPageCount(expressBatch))
                    {
                        string maximum = string.Format("You are currently running in demonstration mode, only batches containing up to {0} documents or a total of {1} images can be exported." + Environment.NewLine +
                                                       "Please delete some documents or images and try again.",
                            MaxiDocuments, MaxiPages);
                        // The hint to activate is appended only when an ExpressId is present.
                        string activateCommand = String.IsNullOrEmpty(ExportConnectorSettings.Instance.ExpressId) ? "" : Environment.NewLine + "To switch the selected export connector to production mode, click 'Activate...' in the export setup dialog.";
                        throw new Exception(asExpired + maximum + activateCommand);
                    }
                    string confirm = string.Format("Do you want to export batch {0}?", expressBatch.Name);
                    // The confirmation is asked only when an activation code is set; any answer
                    // but Yes aborts the batch by throwing.
                    if (!string.IsNullOrEmpty(ExportConnectorSettings.Instance.ActivationCode) && DialogResult.Yes != SupraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, asExpired + "You are currently running in demonstration mode, a stamp may be applied to some or all images." + Environment.NewLine + Environment.NewLine + confirm, Name))
                    {
                        throw new Exception("Export cancelled by user.");
                    }
                }
                // Created empty here and filled by Release, one document per call.
                m_Batch = new Batch(new CbBatch(expressBatch as IBatchEx, false));
            }

            // Determine whether to run rules at the start of the exporter or at the end
            if (m_Settings.Retry || m_DeleteFirstPage)
            {
                //Don't extract data now
                m_ExtractDuringExport = false;
            }
            else
            {
                // Extraction can run in Release only when the batch keeps its document layout: no
                // deletion or separation and no enabled edit rule, since EndBatch rebuilds the
                // batch for those before extracting. Retry and first-page deletion also defer it
                // to EndBatch.
                m_ExtractDuringExport = true;
                if (m_Settings.Processing != Processing.NoSplitting)
                {
                    m_ExtractDuringExport = false;
                }
                else
                {
                    foreach (IEditRule editRule in m_Settings.EditRules)
                    {
                        if (editRule.Enabled)
                        {
                            m_ExtractDuringExport = false;
                            break;
                        }
                    }
                }
            }
            if (m_ExtractDuringExport)
            {
                // Each started rule is flagged in m_Initialized so the finally block of EndBatch
                // calls EndExtract exactly once per started rule; if StartExtract throws midway,
                // only rules already flagged are ended.
                IExtractRule[] extractRules = m_Settings.ExtractRules;
                for (int i = 0; i < extractRules.Length; i++)
                {
                    extractRules[i].StartExtract();
                    m_Initialized[i] = true;
                }
            }

            // The batch handle is not used; EndBatch works from the fields set here.
            return null;
        }

        /// <summary>
        /// Skips documents when a saved batch was reloaded; otherwise wraps each document and, when
        /// extraction is not deferred, converts it right away with the extract rules started in
        /// StartBatch.
        /// </summary>
        public void Release(IDocument nullFieldDocument)
        {
            if (m_BatchFailed != null)
            {
                //Don't need the documents - we already have a serialized batch     
                return;
            }

            ICbDocument doc = new CbDocument(nullFieldDocument);

            if (m_ExtractDuringExport)
            {
                // The batch is still being filled, so the original document, page and sheet counts
                // of m_Batch are passed instead of counting what has been appended so far.
                doc = new DocumentConverted(true, m_Exporters, m_Settings.ProgressSettings, m_ProgressSubLevel, m_JobName, m_Batch, m_Batch.Name, m_Batch.OriginalBatchDocumentCount, m_Batch.OriginalBatchPageCount, m_Batch.OriginalBatchSheetCount, m_ExportStart, doc, m_Settings.ExtractRules);
            }

            m_Batch.AppendDocument(doc);
        }

        public object StartDocument(IDocument doc)
        {
            // These single-page entry points are unreachable under the multipage mode declared by
            // WorkingMode and throw if the host calls them.
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        public void Release(IPage page)
        {
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        public void EndDocument(IDocument doc, object handle, ReleaseResult result)
        {
            throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
        }

        /// <summary>
        /// Runs the transformation and export pipeline only when the host reports success; for any
        /// other result only the finally block runs, ending extract rules started in StartBatch.
        /// </summary>
        public void EndBatch(IBatch expressBatch, object handle, ReleaseResult result)
        {
            try
            {
                if (result == ReleaseResult.Success)
                {
                    // A reloaded batch was serialized after the rebuild steps below, so it skips
                    // them and starts from its saved state.
                    ICbBatch batch = m_BatchFailed;
                    if (m_BatchFailed == null)
                    {
                        batch = m_Batch;

                        // Deleting pages from the batch should always be done before any other rules
                        if (Processing.DeletePages == m_Settings.Processing)
                        {
                            // Page deletion runs before the edit and extract rules so they see the
                            // final set of pages.
                            batch = new BatchWithDeletedPages(true, m_Exporters, m_Settings.ProgressSettings, "1", m_JobName, batch, m_Settings.DeletePageField, m_Settings.DeletePageFieldCondition, m_Settings.SeparateRules);
                        }
                        else if (Processing.SeparateDocuments == m_Settings.Processing)
                        {
                            // Only the method whose Id matches the setting is applied; if none
                            // matches, the batch passes through unseparated.
                            foreach (var method in new ISeparateMethod[] { new SeparateIfIndexField(), new SeparateEveryPage() })
                            {
                                if (method.Id.Equals(m_Settings.SeparateMethod))
                                {
                                    batch = method.Apply(true, m_Exporters, m_Settings.ProgressSettings, "1", m_JobName, batch, m_Settings.SeparateField, m_Settings.DeleteSeparator, m_Settings.SeparateAfter, m_Settings.SeparatorSide, m_Settings.KeepExpressDocuments, m_Settings.SeparateRules);
                                    break;
                                }
                            }
                        }

                        if (m_Settings.EditRules.Length != 0)
                        {
                            // Enabled edit rules run in configured order, each taking the previous
                            // rule's output batch.
                            foreach (var editRule in m_Settings.EditRules.Where(rule => rule.Enabled))
                            {
                                // When configured, the progress window is closed before an image
                                // editor rule runs.
                                if (m_Settings.ProgressSettings.CloseDuringValidation && editRule is CB_MetaTool.Rules.Edit.ImageEditor.ERuleImageEditor)
                                {
                                    CB_MetaTool.Rules.Extract.Message.ShowProgress.ExportProgress.Close();
                                }
                                batch = editRule.Batch(StringId, m_JobName, batch, m_Exporters);
                            }
                        }

                        // Extraction is done here only when StartBatch deferred it; otherwise
                        // Release already converted each document.
                        if (!m_ExtractDuringExport && m_Settings.ExtractRules.Length != 0)
                        {
                            batch = BatchExtracted(batch, m_Settings.ExtractRules);
                        }
                    }

                    // A reloaded batch was saved after validation, formatting and merging, so
                    // these run again only for a fresh batch or when the user chose to
                    // re-validate.
                    if (m_BatchFailed == null || m_ValidateFailedBatch)
                    {
                        // Validate the batch
                        if (m_Settings.ValidateRules.Length != 0)
                        {
                            // Only enabled rules are passed, but BatchValidated still wraps the
                            // batch whenever any validate rule is configured, even if none is
                            // enabled.
                            IValidateRule[] validateRules = m_Settings.ValidateRules.Where(validateRule => validateRule.Enabled).ToArray();
                            batch = new BatchValidated(m_JobName, batch, m_ExportId, m_ExportStart,
                                m_Exporters, validateRules.ToArray(), m_ValidateFailedBatch, m_Settings.ConfirmExport, m_Settings.ShowErrorMessage,
                                m_Settings.ValidateExportInvalidBatches, m_Settings.InvalidErrorField, m_Settings.ValidatePanelWidth, m_Settings.ProgressSettings.CloseDuringValidation);
                        }

                        // Format the batch 
                        if (m_Settings.FormatRules.Length != 0)
                        {
                            batch = BatchFormatted(batch, m_Settings.FormatRules);
                        }

                        // Merge the batch
                        if (!m_Settings.ValidateExportInvalidBatches && m_Settings.MergeDocuments)
                        {
                            // Merging is skipped when valid and invalid documents are exported
                            // separately, because ExportBatches then splits the batch by each
                            // document's validity.
                            batch = new BatchWithMergedDocuments(batch, m_Settings.MergeField, m_Settings.IndexDocumentIndex);
                        }
                    }

                    // Export the batch
                    try
                    {
                        ExportBatches(batch);
                    }
                    catch (Exception)
                    {
                        if (m_Settings.Retry)
                        {
                            try
                            {
                                if (m_BatchFailed == null)
                                {
                                    // First failure: any old folder is cleared, the batch is
                                    // serialized, and the marker is written last, so a partially
                                    // written save leaves no marker.
                                    Utilities.DeleteDirectory(m_BatchFailedDirectory);
                                    BatchFromDisk.Serialize(batch, m_BatchFailedDirectory);
                                    File.WriteAllText(m_BatchFailedFile, string.Empty);
                                }
                                else
                                {
                                    // Failure of a reloaded batch: the new copy is written to a
                                    // sibling folder ending in "_" and replaces the old save only
                                    // after serialization completes.
                                    string batchDirectoryD = m_BatchFailedDirectory + "_";
                                    Utilities.DeleteDirectory(batchDirectoryD);
                                    BatchFromDisk.Serialize(batch, batchDirectoryD);
                                    Utilities.DeleteDirectory(m_BatchFailedDirectory);
                                    Directory.Move(batchDirectoryD, m_BatchFailedDirectory);
                                    File.WriteAllText(m_BatchFailedFile, string.Empty);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // Errors while saving are swallowed so that the export's own exception is
                        // rethrown to the host with its stack intact.
                        throw;
                    }

                    // A successful export with an id ending in "_0" removes every saved batch
                    // under the job's save root.
                    if (m_ExportId.EndsWith("_0"))
                    {
                        Utilities.DeleteDirectory(m_BatchFailedRoot);
                    }
                }
            }

            finally
            {
                // Runs for both success and failure, ending the extract rules started in
                // StartBatch and resetting their flags.
                IExtractRule[] extractRules = m_Settings.ExtractRules;
                for (int i = 0; i < extractRules.Length; i++)
                {
                    if (m_Initialized[i])
                    {
                        extractRules[i].EndExtract();
                        m_Initialized[i] = false;
                    }
                }
            }
        }

        /// <summary>
        /// Any load failure yields null, which StartBatch treats as having no saved batch.
        /// </summary>
        ICbBatch DeserializeBatch()
        {
            try
            {
                return BatchFromDisk.Deserialize(m_BatchFailedDirectory);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a new batch with every document converted through the extract rules; page and
        /// sheet totals are computed once so each document sees whole-batch counts.
        /// </summary>
        ICbBatch BatchExtracted(ICbBatch batch, IExtractRule[] rules)
        {
            Batch newBatch = new Batch(batch);
            int pageCount = Utilities.BatchPageCount(batch);
            int sheetCount = Utilities.BatchSheetCount(batch);
            // Parallel to rules, so EndExtract runs only for rules whose StartExtract returned,
            // even when a later start or a document conversion throws.
            bool[] started = new bool[rules.Length];

            try
            {
                for (int i = 0; i < rules.Length; i++)
                {
                    rules[i].StartExtract();
                    started[i] = true;
                }
                // The range is inclusive, e.g. first 1 and last 3 converts documents 1, 2 and 3.
                for (int i = batch.FirstDocumentNumber; i <= batch.LastDocumentNumber; i++)
                {
                    newBatch.AppendDocument(new DocumentConverted(true, m_Exporters, m_Settings.ProgressSettings, m_ProgressSubLevel, m_JobName, batch, batch.Name, batch.DocumentCount, pageCount, sheetCount, m_ExportStart, batch.GetDocument(i), rules));
                }
            }
            finally
            {
                for (int i = 0; i < rules.Length; i++)
                {
                    if (started[i])
                    {
                        rules[i].EndExtract();
                        started[i] = false;
                    }
                }
            }
            return newBatch;
        }

        /// <summary>
        /// Mirrors BatchExtracted for format rules, which need no start or end calls.
        /// </summary>
        ICbBatch BatchFormatted(ICbBatch batch, IFormatRule[] rules)
        {
            Batch newBatch = new Batch(batch);
            int pageCount = Utilities.BatchPageCount(batch);
            int sheetCount = Utilities.BatchSheetCount(batch);

            for (int i = batch.FirstDocumentNumber; i <= batch.LastDocumentNumber; i++)
            {
                newBatch.AppendDocument(new DocumentConverted(true, m_Exporters, m_Settings.ProgressSettings, m_ProgressSubLevel, m_JobName, batch, batch.Name, batch.DocumentCount, pageCount, sheetCount, m_ExportStart, batch.GetDocument(i), rules));
            }
            return newBatch;
        }

        public void EndRelease(object handle, ReleaseResult result)
        {
            // Restores the progress level read in StartRelease, so an enclosing export sees its
            // own level again after this nested one ends.
            Utilities.SetKey(m_ReleaseData, "CB_Progress.Level", m_ProgressLevel);
            // Only the outermost export closes the shared progress window, and only after a
            // successful run.
            if (m_TopMostProgress && result == ReleaseResult.Success)
            {
                CB_MetaTool.Rules.Extract.Message.ShowProgress.ExportProgress.Close();
            }
            TempDirectory.Close();
        }

        /// <summary>
        /// Opens the temp directory just for the settings dialog and closes it even if the dialog
        /// throws.
        /// </summary>
        public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            Utilities.ExportDate(releaseData);

            try
            {
                TempDirectory.Open(StringId, 759999999);
                m_Settings.Setup(this, StringId, exporters, job, releaseData, licenseData);
            }
            finally
            {
                TempDirectory.Close();
            }
        }

        /// <summary>
        /// Keeps the host's job context for StartBatch and for nested connectors in ExportBatch.
        /// </summary>
        public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData)
        {
            m_Exporters = exporters;
            m_Job = job;
            m_JobName = (string)Utilities.GetProperty(job, "Name");
            // Reads the job profile through reflection; a job type without a Profile property, or
            // one that is not a JobProfile, makes this throw.
            m_DeleteFirstPage = ((JobProfile)job.GetType().InvokeMember("Profile", BindingFlags.GetProperty, null, job, null)).DeleteFirstPageWhenReleasing;
            m_LicenseData = licenseData;

            // Sized from the current extract rules, which StartBatch and EndBatch index in
            // parallel.
            m_Initialized = new bool[m_Settings.ExtractRules.Length];
        }

        /// <summary>
        /// Stores the release context, places this export in the chain of nested progress levels,
        /// sets up licensing, opens the temp directory and checks the merge field.
        /// </summary>
        public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            m_ExportStart = Utilities.ExportDate(releaseData);

            m_ExportId = Utilities.ExportId(releaseData, StringId);
            m_Exporters = exporters;
            m_IndexFields = indexFields;
            m_ReleaseData = releaseData;
            m_LicenseData = licenseData;

            // Get and save the previous level of nested exports.
            m_ProgressLevel = Utilities.GetKey(m_ReleaseData, "CB_Progress.Level");

            // Construct this export's level and save it.
            m_ProgressSubLevel = (m_ProgressLevel == null ? string.Empty : (m_ProgressLevel + ".")) + 1.ToString();
            // With no previous level the sublevel is "1"; under an outer level "1" it is "1.1",
            // and under "1.1" it is "1.1.1".
            Utilities.SetKey(m_ReleaseData, "CB_Progress.Level", m_ProgressSubLevel);

            // A missing "CB_Progress" key marks the outermost export; setting it lets nested
            // connectors, which receive the same release data in ExportBatch, take the else branch
            // and adopt these progress settings.
            m_TopMostProgress = Utilities.GetKey(m_ReleaseData, "CB_Progress") == null;
            if (m_TopMostProgress)
            {
                // New batch so this is the head export
                // This tag identifies the head export within the batch
                CB_MetaTool.Rules.Extract.Message.ShowProgress.ExportProgress.Close();
                Utilities.SetKey(m_ReleaseData, "CB_Progress", "");
                Utilities.SetKey(m_ReleaseData, "CB_Progress.Settings", m_Settings.ProgressSettings.ToString());
            }
            else
            {
                // Make sure all the exporters share the same settings.
                m_Settings.ProgressSettings.Settings = Utilities.GetKey(m_ReleaseData, "CB_Progress.Settings");
            }

            // These next lines should be at the very start of all licensing for each connector/verifier.
            ExportConnectorSettings.CreateInstance(StringId, licenseData.SerialNumber, Utilities.LicenseLevel(licenseData));
            // Then we can check activation status of the installed connector.
            m_Activated = Instance.CheckActivated();

            // Closed again in EndRelease.
            TempDirectory.Open(StringId, 759999999);

            // The merge field must match an index field label exactly; the check throws before any
            // batch starts.
            if (m_Settings.MergeDocuments && !m_IndexFields.Any(indexField => m_Settings.MergeField == indexField.Label))
            {
                throw new Exception("Unable to find the index field selected to merge documents.");
            }

            // The release handle is not used by EndRelease.
            return true;
        }

        public void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData)
        {
            // The older interface entry points throw when called.
            throw new Exception("Obsolete method is called: Setup() v1.0");
        }

        public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData)
        {
            throw new Exception("Obsolete method is called: StartRelease() v1.0");
        }

        #endregion

        /// <summary>
        /// Connector 0 receives the whole batch; when invalid batches are exported separately,
        /// connector 1 receives valid documents and every later connector invalid ones. With 5
        /// documents, 3 valid, connectors get 5, 3 and 2; disabled connectors or empty selections
        /// are skipped.
        /// </summary>
        void ExportBatches(ICbBatch sourceBatch)
        {
            for (int i = 0; i < m_Settings.Connector.Length; i++)
            {
                ICbBatch batch = null;
                if (i == 0)
                {
                    if (m_Settings.Connector[i].Enabled && 0 < sourceBatch.DocumentCount)
                    {
                        batch = sourceBatch;
                    }
                }
                else if (m_Settings.ValidateExportInvalidBatches && m_Settings.Connector[i].Enabled)
                {
                    var validDocuments = 1 == i;
                    ICbBatch copiedBatch = BatchWithSelectedDocuments(sourceBatch, validDocuments);
                    if (0 < copiedBatch.DocumentCount)
                    {
                        batch = copiedBatch;
                    }
                }

                if (batch != null)
                {
                    ExportBatch(batch, m_Settings.Connector[i]);
                }
            }
        }

        /// <summary>
        /// Counts matching documents first because the Batch constructor takes the count, then
        /// appends them in their original order; documents are read as 1 to DocumentCount.
        /// </summary>
        static ICbBatch BatchWithSelectedDocuments(ICbBatch batch, bool validDocuments)
        {
            int validDocumentCount = 0;
            for (int i = 0; i < batch.DocumentCount; i++)
            {
                ICbDocument document = batch.GetDocument(i + 1);
                if (validDocuments == document.Valid)
                {
                    validDocumentCount++;
                }
            }
            Batch validDocumentsBatch = new Batch(batch, validDocumentCount);
            for (int i = 0; i < batch.DocumentCount; i++)
            {
                ICbDocument document = batch.GetDocument(i + 1);
                if (validDocuments == document.Valid)
                {
                    validDocumentsBatch.AppendDocument(document);
                }
            }
            return validDocumentsBatch;
        }

        /// <summary>
        /// Drives a nested connector through the same lifecycle the host uses for this one, and on
        /// any exception still ends its batch and release with Failure.
        /// </summary>
        void ExportBatch(ICbBatch batch, Connector connector)
        {
            IReleaseScript2 script = null;
            object extHandle = null;
            bool extStarted = false;
            object batchHandle = null;
            bool batchStarted = false;
            ExpressBatch expressBatch = new ExpressBatch(batch, m_Settings.LineSeparator);
            try
            {
                script = Utilities.DeserializeConnector(connector.Guid, connector.ConnectorSettings);
                IList<IExporter> exporters = Utilities.DeserializeExporters(connector.ExporterSettings);
                script.CustomizeSettings(exporters, m_Job, m_LicenseData);
                extHandle = script.StartRelease(exporters, m_IndexFields, m_ReleaseData, m_LicenseData);
                extStarted = true;
                batchHandle = script.StartBatch(expressBatch);
                batchStarted = true;
                for (int i = batch.FirstDocumentNumber; i <= batch.LastDocumentNumber; i++)
                {
                    ICbDocument document = batch.GetDocument(i);
                    // Without activation each document is wrapped in a StampedDocument before
                    // export.
                    IDocument exportDocument = new ExpressDocument(m_Activated ? document : new StampedDocument(document), m_Settings.LineSeparator);
                    // Multipage connectors take whole documents; others are fed page by page, with
                    // pages numbered from 1.
                    if (script.WorkingMode == ReleaseMode.MultiPage)
                    {
                        script.Release(exportDocument);
                    }
                    else
                    {
                        // Result stays Failure unless every page is released, and EndDocument runs
                        // either way.
                        ReleaseResult result = ReleaseResult.Failure;
                        object docHandle = script.StartDocument(exportDocument);
                        try
                        {
                            for (int j = 1; j <= exportDocument.PageCount; j++)
                            {
                                script.Release(exportDocument.GetPage(j));
                            }
                            result = ReleaseResult.Success;
                        }
                        finally
                        {
                            script.EndDocument(exportDocument, docHandle, result);
                        }
                    }
                }
                // Each flag is cleared before its successful End call, so if that call throws the
                // finally block does not repeat it; a failing EndBatch still leads to EndRelease
                // with Failure.
                batchStarted = false;
                script.EndBatch(expressBatch, batchHandle, ReleaseResult.Success);
                extStarted = false;
                script.EndRelease(extHandle, ReleaseResult.Success);
            }
            finally
            {
                if (extStarted)
                {
                    try
                    {
                        if (batchStarted)
                        {
                            script.EndBatch(expressBatch, batchHandle, ReleaseResult.Failure);
                        }
                    }
                    finally
                    {
                        // Inner finally makes EndRelease run even when the failure EndBatch
                        // throws.
                        script.EndRelease(extHandle, ReleaseResult.Failure);
                    }
                }
            }
        }

        #region ICbProductInfo interface members
        /// <summary>
        /// Ignores the parameters and builds a new fixed table on each call: the identity and
        /// version under "CB.Id", plus file lists under the other keys.
        /// </summary>
        public IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters)
        {
            IDictionary<string, string[]> dictionary = new Dictionary<string, string[]>();

            dictionary.Add("CB.Id", new[] { "0", Id.ToString(), Name, StringId, System.Reflection.Assembly.GetAssembly(GetType()).GetName().Version.ToString(), "Kofax Express,Export Connectors", "Kofax Express,3.3" });

            dictionary.Add("CB.Exp.Bin", new[] { "CB_MetaTool_Ext.dll", "CB_MetaTool_Ext.exe", "CB_MetaTool_Ex2.exe", "CB_MetaToolLib_3.3.dll", "Microsoft.IdentityModel.dll", "RV.Web.dll", "SoftekBarcode64DLL.dll", "SoftekBarcodeDLL.dll", "SoftekBarcodeNet.dll", "SQLite.Interop.dll", "System.Data.SQLite.dll", "TOCR40.gar", "TOCR40.qnp", "TOCR40.teh", "TOCRR.ini", "TOCRRdll.dll", "TOCRRService.exe" });
            dictionary.Add("CB.Uninst.Exp.Bin", new[] { "SoftekBarcodeLib3.dll", "x64\\SoftekBarcode.dll", "x86\\SoftekBarcode.dll" });
            dictionary.Add("CB.Exp.Bin.NoDel", new[] { "DefaultOutputImage.tif" });
            dictionary.Add("CB.Exp.Bin.DelIfLast", new[] { "Interop.LIBNAME.dll", "Newtonsoft.Json.dll", "CB_ProductInfo.dll", "CB_Progress_3.3.exe" });
            dictionary.Add("CB.SQLite", new string[] { });
            return dictionary;
        }
        #endregion

        string m_BatchFailedRoot;
        string m_BatchFailedDirectory;
        string m_BatchFailedFile;
        bool m_ValidateFailedBatch;
        /// <summary>
        /// Non-null only when StartBatch reloaded a saved batch; it then replaces m_Batch in
        /// EndBatch.
        /// </summary>
        ICbBatch m_BatchFailed;
        bool m_Activated;
        MetaToolSettings m_Settings;
        Batch m_Batch;
        bool m_ExtractDuringExport;
        /// <summary>
        /// One flag per extract rule, set when StartBatch starts that rule's extraction and cleared
        /// when EndBatch ends it.
        /// </summary>
        bool[] m_Initialized;
        IList<IExporter> m_Exporters;
        IJob m_Job;
        DateTime m_ExportStart;
        string m_ExportId;
        /// <summary>
        /// Level found in the release data at StartRelease; null for the outermost export.
        /// </summary>
        string m_ProgressLevel;
        string m_ProgressSubLevel;
        bool m_TopMostProgress;
        string m_JobName;
        bool m_DeleteFirstPage;
        IIndexField[] m_IndexFields;
        IDictionary<string, string> m_ReleaseData;
        IApplication m_LicenseData;
        /// <summary>
        /// Demonstration-mode document and page limits checked in StartBatch.
        /// </summary>
        const int MaxiDocuments = 10;
        const int MaxiPages = 100;

    }
}
