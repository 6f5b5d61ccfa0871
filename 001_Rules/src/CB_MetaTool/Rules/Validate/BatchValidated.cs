/*
 * Runs a set of validation rules over a batch before export and exposes the outcome as an ICbBatch
 * whose members all forward to the batch returned by the validation dialog. The constructor
 * collects the batch's index field labels, the first document's index values and the page and
 * sheet counts, then calls StartValidate on each rule in order, passing all of them one shared
 * connections list. A ValidationDialog is built over the batch and rules and is shown only when
 * invalid batches may not be exported and the batch fails validation. EndValidate is always paired
 * with a StartValidate that returned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Kofax.Eclipse.Base;

using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate
{
    class BatchValidated : ICbBatch
    {
        /// <summary>
        /// Assigned once, from the dialog's Batch, so it can differ from the batch passed in; every
        /// ICbBatch member below reads from it.
        /// </summary>
        readonly ICbBatch m_Batch;
        
        internal BatchValidated(string jobName, ICbBatch batch, string exportId, DateTime exportStart,
            IList<IExporter> exporters, IValidateRule[] validateRules,
            bool validateFailedBatch, bool confirmExport, bool showErrorMessage,
            bool exportInvalidBatches, string errorFieldName, int panelWidth,
            bool closeProgressDuringValidation)
        {
            // Marks which rules had StartValidate return, so the finally block ends only those; if
            // rule 1 of 3 throws, only rule 0 gets EndValidate.
            bool[] started;
            started = new bool[validateRules.Length];
            try
            {
                string[] fields = new string[batch.IndexFieldCount];
                string[] attributes = new string[batch.IndexFieldCount];
                // With no documents every attribute becomes an empty string; otherwise values come
                // from the first document only.
                ICbDocument document = batch.DocumentCount == 0 ? null : batch.GetDocument(batch.FirstDocumentNumber);
                for (int i = 0; i < batch.IndexFieldCount; i++)
                {
                    fields[i] = batch.GetIndexField(i).Label;
                    attributes[i] = document == null ? string.Empty : document.GetIndexDataValue(i);
                }
                int countPages = GALRANIA.Common.Utilities.BatchPageCount(batch);
                int countSheets = GALRANIA.Common.Utilities.BatchSheetCount(batch);
                var connections = new List<object>();
                for (int i = 0; i < validateRules.Length; i++)
                {
                    // Passed by ref so a rule can add to or replace the list seen by the rules
                    // after it.
                    validateRules[i].StartValidate(jobName, batch.Name, batch.DocumentCount, countPages, countSheets, exportStart, fields, attributes, ref connections);
                    started[i] = true;
                }
                using (ValidationDialog validationDialog = new ValidationDialog(jobName, batch, exportId, validateRules,
                    validateFailedBatch, confirmExport, showErrorMessage,
                    exportInvalidBatches, errorFieldName, panelWidth, closeProgressDuringValidation))
                {
                    // Short-circuit: when exportInvalidBatches is true BatchIsValid is not called
                    // and no dialog appears.
                    if (!exportInvalidBatches && !validationDialog.BatchIsValid())
                    {
                        if (DialogResult.OK != validationDialog.ShowDialog())
                        {
                            // Aborts construction; the finally block still ends every started
                            // rule.
                            throw new Exception("Export cancelled by user.");
                        }
                    }
                    // Read inside the using block, before the dialog is disposed.
                    m_Batch = validationDialog.Batch;
                }
            }
            finally
            {
                for (int i = 0; i < validateRules.Length; i++)
                {
                    if (started[i])
                    {
                        validateRules[i].EndValidate();
                        started[i] = false;
                    }
                }
            }
        }

        #region ICbBatch Members

        public string Name
        {
            get { return m_Batch.Name; }
        }
        public DateTime CreationDateTime
        {
            get { return m_Batch.CreationDateTime; }
        }
        public int IndexFieldCount
        {
            get { return m_Batch.IndexFieldCount; }
        }
        public IIndexField GetIndexField(int position)
        {
            return m_Batch.GetIndexField(position);
        }
        public int DocumentCount
        {
            get { return m_Batch.DocumentCount; }
        }
        public int FirstDocumentNumber
        {
            get { return m_Batch.FirstDocumentNumber; }
        }
        public int LastDocumentNumber
        {
            get { return m_Batch.LastDocumentNumber; }
        }
        public ICbDocument GetDocument(int docNumber)
        {
            return m_Batch.GetDocument(docNumber);
        }
        public int BitonalImagesCount
        {
            get { return m_Batch.BitonalImagesCount; }
        }
        public int ColorImagesCount
        {
            get { return m_Batch.ColorImagesCount; }
        }
        public int GrayscaleImagesCount
        {
            get { return m_Batch.GrayscaleImagesCount; }
        }
        public int ManuallyDeletedPagesCount
        {
            get { return m_Batch.ManuallyDeletedPagesCount; }
        }
        public int TotalImagesCount
        {
            get { return m_Batch.TotalImagesCount; }
        }
        public int TotalPagesCount
        {
            get { return m_Batch.TotalPagesCount; }
        }
        public int VRSDeletedPagesCount
        {
            get { return m_Batch.VRSDeletedPagesCount; }
        }
        #endregion
    }
}
