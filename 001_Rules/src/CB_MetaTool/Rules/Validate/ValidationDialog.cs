/*
 * Runs an interactive validation pass over a batch of scanned documents. The constructor wraps the
 * batch, maps each validation rule to an index field by label, and (unless a review is forced)
 * runs the rules over every document to decide whether a person must look at any field. When one
 * must, the form shows a page image beside the field panel and starts at the field
 * NextInvalidField chose. From there the operator edits values, moves between documents and pages,
 * rotates, deletes, splits or merges, and exports. PreProcessRules, InvalidRule, PostProcessRule
 * and MapIndexValues read and write index values on DocumentValidated objects, reading batch-level
 * rules from document 0. Navigation state lives in m_DocumentIndex, m_FieldIndex and m_PageIndex,
 * and SetDocument runs before SetField and SetPage because both read the current document and
 * rule.
 */
using System;
using Kofax.Eclipse.Base;

namespace CB_MetaTool.Rules.Validate
{
    public partial class ValidationDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Job name shown in the window title; it also forms one level of the sticky-value folder
        /// path built by StickyFile.
        /// </summary>
        private readonly string m_JobName = null;
        /// <summary>
        /// Wrapper built around the incoming batch. It holds the DocumentValidated objects appended
        /// in the constructor, and every navigation, edit, delete, split and merge in this class
        /// acts on it.
        /// </summary>
        private readonly VellaRel._3.BatchWithValidatedDocuments m_Batch = null;
        /// <summary>
        /// Id of every index field of the batch, by field position. StickyFile names each sticky
        /// file after this id, so the stored value follows the field id rather than its label.
        /// </summary>
        private readonly Guid[] m_FieldId = null;
        /// <summary>
        /// Export identifier that forms the last folder level of the sticky-value path, below the
        /// job name.
        /// </summary>
        private readonly string m_ExportId = null;
        /// <summary>
        /// When true and at least one rule exists, the constructor skips the automatic pass, treats
        /// the batch as invalid and opens the form at document 0, rule 0.
        /// </summary>
        private readonly bool m_ValidateFailedBatch = false;
        /// <summary>
        /// When false, the "Do you want to export" prompts are skipped and EndValidation runs at
        /// once.
        /// </summary>
        private readonly bool m_ConfirmExport = true;
        /// <summary>
        /// When true, the balloon hint shows error text for every focused rule that has some; when
        /// false, only rules with ForceShowErrorMessage get the balloon.
        /// </summary>
        private readonly bool m_ShowErrorMessage = false;
        /// <summary>
        /// Used in two places. In the constructor it lets the first pass mark invalid documents and
        /// move on instead of stopping. In Export_Click it allows export, after a confirmation,
        /// while invalid documents remain.
        /// </summary>
        private readonly bool m_ExportInvalidBatches = false;
        /// <summary>
        /// Field that receives "Label: message" text for invalid documents in SaveErrorMessage. It
        /// stays -1 when no field label equals the configured error field name, and then no text is
        /// written.
        /// </summary>
        private readonly int m_ReportErrorToField = -1;
        /// <summary>
        /// Share of the split container's width, in percent, that timerStart_Tick gives to the
        /// field panel on the right.
        /// </summary>
        private readonly int m_PanelWidth = 0;

        /// <summary>
        /// Returns the result the constructor computed once. When it is true, InitializeComponent
        /// was never called, so the form has no controls.
        /// </summary>
        internal bool BatchIsValid()
        {
            return m_BatchIsValid;
        }

        /// <summary>
        /// Exposes the wrapper as the library batch interface, so deletions, splits, merges and
        /// value changes made in this dialog can be read from it.
        /// </summary>
        internal CB_MetaToolLib_3._3.ICbBatch Batch
        {
            get
            {
                return m_Batch;
            }
        }

        /// <summary>
        /// Set once by the constructor and not changed by anything the operator does in the form.
        /// </summary>
        private readonly bool m_BatchIsValid = false;
        /// <summary>
        /// Rules in the order they are applied. PreProcessRules and InvalidRule stop at or report
        /// the first failing rule in this order, and PostProcessRule re-runs only the rules after
        /// the edited one.
        /// </summary>
        private readonly IValidateRule[] m_ValidateRules = null;
        /// <summary>
        /// Field position for each rule, filled in the constructor. ValidateRuleIndex does the
        /// reverse lookup by linear search.
        /// </summary>
        private readonly int[] m_RuleFieldIndex = null;
        /// <summary>
        /// Zero-based index of the shown document, -1 before the first SetDocument. Document adds
        /// one because the batch numbers its documents from 1.
        /// </summary>
        private int m_DocumentIndex = -1;
        /// <summary>
        /// Snapshot of the current document's values by field, with batch-level fields taken from
        /// document 0. SetDocument rebuilds it, SaveIndexValue updates it, and it is handed to
        /// ShowValidity and Extract.
        /// </summary>
        private string[] m_DocumentIndexValues = null;
        /// <summary>
        /// Zero-based page in the current document. The value -1 means no page has been shown yet,
        /// which makes SetField load the rule's page.
        /// </summary>
        private int m_PageIndex = -1;
        /// <summary>
        /// Despite its name, this holds a rule index: it indexes m_ValidateRules and is turned into
        /// a field position through m_RuleFieldIndex. It is -1 when no rule has focus.
        /// </summary>
        private int m_FieldIndex = -1;
        /// <summary>
        /// Output of NextInvalidField, together with m_NextFieldIndex (also a rule index). It is
        /// read by timerStart_Tick and by the handlers that jump to the next invalid field.
        /// </summary>
        private int m_NextDocumentIndex = -1;
        private int m_NextFieldIndex = -1;
        /// <summary>
        /// History of visited (document, rule) pairs that drives Shift+Enter and the Prev. index
        /// button. It is cleared after a split or merge because document indexes shift.
        /// </summary>
        private readonly VellaRel._3.FocusList m_FocusList = null;
        /// <summary>
        /// Error text shown last, so the balloon is hidden only when the focused rule's text
        /// differs from it.
        /// </summary>
        private string m_LastMessage = null;

        /// <summary>
        /// Converts a zero-based index to the batch's one-based document number. The 'as' cast
        /// yields null for a document that is not a DocumentValidated.
        /// </summary>
        private DocumentValidated Document(int documentIndex)
        {
            return m_Batch.GetDocument(documentIndex + 1) as DocumentValidated;
        }

        /// <summary>
        /// Passed to the field panel as a delegate, so the panel reads whichever document is
        /// current at the time it calls rather than at initialization.
        /// </summary>
        private DocumentValidated CurrentDocument()
        {
            return Document(m_DocumentIndex);
        }

        /// <summary>
        /// Wraps the batch, resolves field ids and the rule-to-field map, then decides whether the
        /// form is needed. It throws if a rule names a field label the batch does not define. The
        /// form is built and its panel events are wired only when the batch is not valid;
        /// m_FocusList is created on both paths.
        /// </summary>
        internal ValidationDialog(string jobName, CB_MetaToolLib_3._3.ICbBatch batch, string exportId, IValidateRule[] validateRules, bool validateFailedBatch, bool confirmExport, bool showErrorMessage, bool exportInvalidBatches, string errorFieldName, int panelWidth, bool closeProgressDuringValidation)
        {
            m_JobName = jobName;
            m_Batch = new VellaRel._3.BatchWithValidatedDocuments(batch);
            m_FieldId = new Guid[m_Batch.IndexFieldCount];
            for (int field = 0; field < m_Batch.IndexFieldCount; field++)
            {
                m_FieldId[field] = m_Batch.GetIndexField(field).Id;
            }
            m_ExportId = exportId;
            m_ValidateFailedBatch = validateFailedBatch;
            m_ConfirmExport = confirmExport;
            m_ShowErrorMessage = showErrorMessage;
            m_ExportInvalidBatches = exportInvalidBatches;
            m_ReportErrorToField = -1;
            // Searches from the last field down, so when several fields share the label the
            // highest position wins. With no match the loop runs out at -1.
            for (m_ReportErrorToField = m_Batch.IndexFieldCount - 1;
                0 <= m_ReportErrorToField;
                m_ReportErrorToField -= 1)
            {
                if (errorFieldName == m_Batch.GetIndexField(m_ReportErrorToField).Label)
                {
                    break;
                }
            }
            m_PanelWidth = panelWidth;
            // Every source document is wrapped with its one-based number and appended in order, so
            // wrapper position i starts out holding document number i + 1.
            for (int documentIndex = 0; documentIndex < batch.DocumentCount; documentIndex++)
            {
                DocumentValidated document = new DocumentValidated(batch.GetDocument(documentIndex + 1), documentIndex + 1);
                m_Batch.AppendDocument(document);
            }
            m_BatchIsValid = false;
            m_ValidateRules = validateRules;
            m_RuleFieldIndex = new int[m_ValidateRules.Length];
            // For every rule the first field with a matching label is used. If two rules name the
            // same field, ValidateRuleIndex will find only the earlier rule.
            for (int ruleIndex = 0; ruleIndex < m_RuleFieldIndex.Length; ruleIndex++)
            {
                m_RuleFieldIndex[ruleIndex] = -1;
                string name = m_ValidateRules[ruleIndex].IndexFieldName;
                for (int fieldIndex = 0; fieldIndex < m_Batch.IndexFieldCount; fieldIndex++)
                {
                    if (name == m_Batch.GetIndexField(fieldIndex).Label)
                    {
                        m_RuleFieldIndex[ruleIndex] = fieldIndex;
                        break;
                    }
                }
                if (-1 == m_RuleFieldIndex[ruleIndex])
                {
                    throw new Exception(string.Format("A validate rule applies to a field that is not defined in the batch: {0}", name));
                }
            }
            m_DocumentIndex = -1;
            m_DocumentIndexValues = new string[0];
            m_PageIndex = -1;
            m_FieldIndex = -1;
            // Forced review: no rule is run now, and timerStart_Tick later opens document 0 at
            // rule 0.
            if (m_ValidateFailedBatch && 0 != m_ValidateRules.Length)
            {
                m_NextDocumentIndex = 0;
                m_NextFieldIndex = 0;
                m_BatchIsValid = false;
            }
            else
            {
                // No document or rule is focused yet, so NextInvalidField skips post-processing
                // and scans from document 0. When m_ExportInvalidBatches is set, invalid documents
                // get their error text and are passed over instead of ending the scan.
                m_BatchIsValid = !NextInvalidField(0, m_ExportInvalidBatches);
            }
            if (m_BatchIsValid)
            {
                // A valid batch never shows the form, so its sticky values are saved here instead
                // of in EndValidation.
                SaveStickyBatchValues();
            }
            else
            {
                if (closeProgressDuringValidation)
                {
                    // Closes the export progress window before the form is built, when the caller
                    // asks for that.
                    Rules.Extract.Message.ShowProgress.ExportProgress.Close();
                }
                InitializeComponent();
                {
                    // Replaces the designer's sample numbers; the page labels are cleared and
                    // SetPage fills them once a page is shown.
                    txtDocumentNumber.Text = String.Empty;
                    txtDocumentCount.Text = m_Batch.DocumentCount.ToString();
                    DevExpress.XtraEditors.LabelControl[] labels = {
                        txtDocumentNumber,
                        lblDocumentNumber,
                        txtDocumentCount,
                        txtPageNumber,
                        lblPageNumber,
                        txtPageCount 
                    };
                    // Gives the counter labels the group's text colour; ValidationDialog_Load
                    // later sets them to white.
                    for (int label = 0; label < labels.Length; label++)
                    {
                        labels[label].ForeColor = grpDocument.ForeColor;
                    }
                    txtPageNumber.Text = string.Empty;
                    txtPageCount.Text = string.Empty;
                    // The panel builds its fields from the rules and reads values through the
                    // CurrentDocument delegate.
                    fieldPanel.InitializeFields(batch.Name, new GetCurrentDocument(CurrentDocument), m_ValidateRules);
                    fieldPanel.FocusChanged += new EventHandler(OnFocusChanged);
                    fieldPanel.ValueChanged += new EventHandler(OnValueChanged);
                    // The panel's requests to leave the document go to the handlers that land on
                    // the previous document's last editable rule or the next document's first.
                    fieldPanel.PreviousDocumentClick += new EventHandler(btnPreviousDocumentLastField_Click);
                    fieldPanel.NextDocumentClick += new EventHandler(btnNextDocumentFirstField_Click);
                }
            }
            m_FocusList = new VellaRel._3.FocusList();
        }

        /// <summary>
        /// Returns true, and sets m_NextDocumentIndex and m_NextFieldIndex, when a field needs
        /// attention; the field index it sets is a rule index. If a rule has focus, that rule is
        /// post-processed first, and a true result keeps focus where it is. Otherwise documents
        /// from startDocumentIndex on are pre-processed against their predecessor and, if that
        /// passes, checked with InvalidRule.
        /// </summary>
        private bool NextInvalidField(int startDocumentIndex, bool skipInvalid)
        {
            if (0 <= m_DocumentIndex && 0 <= m_FieldIndex)
            {
                if (PostProcessRule(m_FieldIndex))
                {
                    m_NextDocumentIndex = m_DocumentIndex;
                    m_NextFieldIndex = m_FieldIndex;
                    return true;
                }
            }
            // Loads the document before the start so chained rules compare with it; for example,
            // start 3 makes document index 2 the predecessor, and start 0 gives none.
            DocumentValidated lastDoc = 0 < startDocumentIndex ? Document(startDocumentIndex - 1) : null;
            for (int documentIndex = startDocumentIndex; documentIndex < m_Batch.DocumentCount; documentIndex++)
            {
                DocumentValidated doc = Document(documentIndex);
                int field = PreProcessRules(lastDoc, doc, skipInvalid);
                if (-1 == field)
                {
                    field = InvalidRule(lastDoc, doc, skipInvalid);
                }
                if (-1 != field)
                {
                    m_NextDocumentIndex = documentIndex;
                    m_NextFieldIndex = field;
                    return true;
                }
                // The document just processed becomes the predecessor for the next one in the
                // scan.
                lastDoc = doc;
            }
            return false;
        }

        /// <summary>
        /// For every sticky rule, reads the field from document 0 (batch-level) or from the last
        /// document, runs the rule's single-value PreProcess on it, and stores the result. The next
        /// batch of the same job and export then starts from that value.
        /// </summary>
        private void SaveStickyBatchValues()
        {
            for (int rule = 0; rule < m_ValidateRules.Length; rule++)
            {
                int field = m_RuleFieldIndex[rule];
                IValidateRule validationRule = m_ValidateRules[rule];
                if (validationRule.StickySave)
                {
                    DocumentValidated doc = validationRule.BatchLevel ? Document(0) : Document(m_Batch.DocumentCount - 1);
                    string value = doc.GetIndexDataValue(field);
                    value = validationRule.PreProcess(value);
                    StickySave(field, value);
                }
            }
        }

        /// <summary>
        /// Returns the first rule whose pre-processing fails, or -1. It first builds three arrays
        /// by field: the previous document's values, flags telling whether a start value exists,
        /// and the current values. Then each rule in turn gets PreProcess over these arrays.
        /// Non-null entries of the returned array replace values on fields not yet checked, so a
        /// field the operator has visited is not overwritten.
        /// </summary>
        private int PreProcessRules(DocumentValidated lastDoc, DocumentValidated doc, bool skipInvalid)
        {
            string[] lastIndexValues = new string[doc.IndexDataCount];
            bool[] stickyInitialized = new bool[doc.IndexDataCount];
            string[] documentIndexValues = new string[doc.IndexDataCount];
            for (int field = 0; field < doc.IndexDataCount; field++)
            {
                int rule = ValidateRuleIndex(field);
                // A batch-level rule reads its value from document 0 and has no predecessor.
                bool isBatchLevel = ((-1 != rule) && m_ValidateRules[rule].BatchLevel);
                DocumentValidated assignedLastDoc = isBatchLevel ? null : lastDoc;
                DocumentValidated assignedDoc = isBatchLevel ? Document(0) : doc;
                lastIndexValues[field] = (null == assignedLastDoc ? string.Empty : assignedLastDoc.GetIndexDataValue(field));
                // Start values apply only to the first document of the batch (number 1), where
                // there is no predecessor to copy from.
                if ((null == assignedLastDoc) && (-1 != rule) && (1 == doc.Number))
                {
                    if (m_ValidateRules[rule].StickySave)
                    {
                        // The flag is set for a sticky rule even when no sticky file exists yet;
                        // StickyLoad then supplies an empty string.
                        stickyInitialized[field] = true;
                        lastIndexValues[field] = StickyLoad(field);
                    }
                    else
                    {
                        // Without sticky saving, the rule's StartValue seeds the previous value,
                        // and the flag is set only when that value is not empty.
                        lastIndexValues[field] = m_ValidateRules[rule].StartValue;
                        stickyInitialized[field] = !string.IsNullOrEmpty(lastIndexValues[field]);
                    }
                }
                documentIndexValues[field] = assignedDoc.GetIndexDataValue(field);
            }
            string errorField = string.Empty;
            string errorMessage = string.Empty;
            for (int rule = 0; rule < m_ValidateRules.Length; rule++)
            {
                int field = m_RuleFieldIndex[rule];
                IValidateRule validationRule = m_ValidateRules[rule];
                DocumentValidated assignedDoc = (validationRule.BatchLevel ? Document(0) : doc);
                try
                {
                    // Starts as all nulls, so if PreProcess throws and the error is skipped, the
                    // loop below writes nothing.
                    string[] processDocumentIndexValues = new string[documentIndexValues.Length];
                    try
                    {
                        processDocumentIndexValues = validationRule.PreProcess(assignedDoc, field, documentIndexValues, lastIndexValues, stickyInitialized);
                    }
                    catch (Exception e)
                    {
                        if (!skipInvalid)
                        {
                            // The rethrown exception reaches the outer catch, which returns this
                            // rule's index so the caller focuses it.
                            throw;
                        }
                        else
                        {
                            // Only the first failing rule's name and message are kept for the
                            // error field.
                            if (string.IsNullOrEmpty(errorField))
                            {
                                errorField = validationRule.IndexFieldName;
                                errorMessage = e.Message;
                            }
                        }
                    }
                    for (int other = 0; other < doc.IndexDataCount; other++)
                    {
                        bool isStickyValue = false;
                        // A value is written only when the rule produced one and the target field
                        // has not been checked on the document the rule works on.
                        if (
                            (null != processDocumentIndexValues[other])
                            &&
                            (
                                (!assignedDoc.GetCheckStatus(other))
                                ||
                                (isStickyValue)
                                )
                            )
                        {
                            // The shared array is updated too, so rules later in the list see
                            // values produced by earlier ones in this same pass.
                            documentIndexValues[other] = processDocumentIndexValues[other];
                            bool checkIsOverallValid = false;
                            int otherRule = ValidateRuleIndex(other);
                            if (-1 != otherRule)
                            {
                                // The flag passed to SetIndexDataValue is true only for a field
                                // filled by another rule, when that field's own rule has no mapped
                                // fields and does not demand a check on this document number.
                                checkIsOverallValid = (
                                    (field != other)
                                    &&
                                    (!m_ValidateRules[otherRule].HasMappedFields)
                                    &&
                                    (!m_ValidateRules[otherRule].AlwaysCheckDocument(assignedDoc.Number))
                                    );
                            }
                            // Writes to the document chosen by the processing rule, which is
                            // document 0 when that rule is batch-level.
                            assignedDoc.SetIndexDataValue(other, documentIndexValues[other], checkIsOverallValid);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception during this rule's pass, including a rethrown PreProcess
                    // error, makes this rule the one to focus.
                    return rule;
                }
            }
            // Records an error only when a PreProcess error was skipped; otherwise errorField is
            // empty and nothing changes.
            SaveErrorMessage(doc, errorField, errorMessage);
            return -1;
        }

        /// <summary>
        /// Replaces the field's sticky file with the value in UTF-8.
        /// </summary>
        private void StickySave(int index, string value)
        {
            string file = StickyFile(index);
            System.IO.File.WriteAllText(file, value, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Returns the stored value in UTF-8, or an empty string when no file exists for the field
        /// yet.
        /// </summary>
        private string StickyLoad(int index)
        {
            string file = StickyFile(index);
            if (System.IO.File.Exists(file))
            {
                return System.IO.File.ReadAllText(file, System.Text.Encoding.UTF8);
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds the path connector data folder / Sticky / job name / export id / field id +
        /// ".CBSticky", and creates the folder on every call. Two jobs or two exports therefore
        /// keep separate values for the same field.
        /// </summary>
        private string StickyFile(int index)
        {
            string folder = System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(GALRANIA.Common.Utilities.GetSpecialName(GALRANIA.Common.Utilities.SpecialName.ConnectorDataDirectory, VellaRel._3.ExportConnector.StringId), "Sticky"), m_JobName), m_ExportId);
            GALRANIA.Common.Utilities.CreateDirectory(folder);
            Guid id = m_FieldId[index];
            return System.IO.Path.Combine(folder, id.ToString() + ".CBSticky");
        }

        /// <summary>
        /// Does nothing when no error was recorded. Otherwise it marks the document invalid and, if
        /// an error field is configured, writes the field label plus message there. For example,
        /// "Amount" with "must be numeric" gives "Amount: must be numeric", and an empty message
        /// gives just "Amount".
        /// </summary>
        private void SaveErrorMessage(DocumentValidated document, string errorField, string errorMessage)
        {
            if (!string.IsNullOrEmpty(errorField))
            {
                document.Valid = false;
                if (0 <= m_ReportErrorToField)
                {
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        errorMessage = ": " + errorMessage;
                    }
                    document.SetIndexDataValue(m_ReportErrorToField, errorField + errorMessage, true);
                }
            }
        }

        /// <summary>
        /// Checks every rule in order with IsValid, passing the predecessor (none for batch-level
        /// rules), the field's value, all values of the document and the field's check status. When
        /// skipInvalid is false, the first failing rule is returned. Otherwise the first failure is
        /// recorded on the document and -1 is returned.
        /// </summary>
        private int InvalidRule(DocumentValidated lastDoc, DocumentValidated doc, bool skipInvalid)
        {
            string[] documentIndexValues = new string[doc.IndexDataCount];
            for (int field = 0; field < doc.IndexDataCount; field++)
            {
                int rule = ValidateRuleIndex(field);
                // Batch-level fields are read from document 0, so every document is checked
                // against the batch's single value.
                DocumentValidated assignedDoc = ((-1 != rule) && m_ValidateRules[rule].BatchLevel ? Document(0) : doc);
                documentIndexValues[field] = assignedDoc.GetIndexDataValue(field);
            }
            string errorField = string.Empty;
            string errorMessage = string.Empty;
            for (int rule = 0; rule < m_ValidateRules.Length; rule++)
            {
                int field = m_RuleFieldIndex[rule];
                IValidateRule validationRule = m_ValidateRules[rule];
                bool isBatchLevel = validationRule.BatchLevel;
                DocumentValidated assignedLastDoc = (isBatchLevel ? null : lastDoc);
                DocumentValidated assignedDoc = (isBatchLevel ? Document(0) : doc);
                // Batch-level rules are evaluated on document 0 without a predecessor, whichever
                // document is being scanned.
                if (!validationRule.IsValid(assignedLastDoc, assignedDoc, field, documentIndexValues[field], documentIndexValues, assignedDoc.GetCheckStatus(field)))
                {
                    if (!skipInvalid)
                    {
                        return rule;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(errorField))
                        {
                            errorField = validationRule.IndexFieldName;
                            errorMessage = validationRule.ErrorText;
                        }
                    }
                }
            }
            SaveErrorMessage(doc, errorField, errorMessage);
            return -1;
        }

        /// <summary>
        /// Runs after the operator edits the focused rule, and returns that rule's PostProcess
        /// result; NextInvalidField reads true as "stay on this field". The outputs go through
        /// MapIndexValues. Then every later rule whose field is unchecked and that has mapped
        /// fields is processed again with fresh values, and its outputs are mapped as well. The
        /// field panel is refreshed at the end.
        /// </summary>
        private bool PostProcessRule(int ruleIndex)
        {
            DocumentValidated lastDoc = (0 < m_DocumentIndex ? Document(m_DocumentIndex - 1) : null);
            DocumentValidated doc = CurrentDocument();
            int field = m_RuleFieldIndex[ruleIndex];
            IValidateRule rule = m_ValidateRules[ruleIndex];
            string[] indexValues = new string[doc.IndexDataCount];
            // Current values by field, with batch-level fields taken from document 0, as
            // PostProcess expects.
            for (int index = 0; index < doc.IndexDataCount; index++)
            {
                int indexRule = ValidateRuleIndex(index);
                bool isBatchLevel = ((-1 != indexRule) && m_ValidateRules[indexRule].BatchLevel);
                DocumentValidated assignedDoc = isBatchLevel ? Document(0) : doc;
                indexValues[index] = assignedDoc.GetIndexDataValue(index);
            }
            object processInfo;
            bool result = rule.PostProcess(
                doc,
                field,
                out processInfo,
                indexValues);
            MapIndexValues(lastDoc, doc, field, processInfo, indexValues);

            // Previous-document values for the later rules; they are empty strings on the first
            // document.
            string[] lastIndexValues = new string[doc.IndexDataCount];
            for (int index = 0; index < doc.IndexDataCount; index++)
            {
                lastIndexValues[index] = (null == lastDoc ? string.Empty : lastDoc.GetIndexDataValue(index));
            }

            for (int nextRule = ruleIndex + 1; nextRule < m_ValidateRules.Length; nextRule++)
            {
                int nextField = m_RuleFieldIndex[nextRule];
                IValidateRule postProcessRule = m_ValidateRules[nextRule];
                if (!doc.GetCheckStatus(nextField))
                {
                    if (postProcessRule.HasMappedFields)
                    {
                        // Read again for each later rule, so it sees values written by mapping
                        // earlier in this loop.
                        string[] nextIndexValues = new string[doc.IndexDataCount];
                        for (int index = 0; index < doc.IndexDataCount; index++)
                        {
                            nextIndexValues[index] = doc.GetIndexDataValue(index);
                        }
                        object nextProcessInfo;
                        string[] nextDocumentIndexValues = postProcessRule.Process(
                            doc,
                            nextField,
                            out nextProcessInfo,
                            nextIndexValues,
                            lastIndexValues);
                        MapIndexValues(lastDoc, doc, nextField, nextProcessInfo, nextDocumentIndexValues);
                    }
                }
            }
            fieldPanel.Update();
            return result;
        }

        /// <summary>
        /// Writes every non-null output value to its field: document 0 for batch-level rules,
        /// otherwise the given document. For a field with a rule, it updates the rule's Text and,
        /// when sticky, stores the value. It also marks the rule checked when the value counts as
        /// validated, and refreshes its validity display. Fields without a rule are written with
        /// the flag false.
        /// </summary>
        private void MapIndexValues(DocumentValidated lastDocument, DocumentValidated document, int fieldIndex, object fieldProcessInfo, string[] documentIndexValues)
        {
            for (int field = 0; field < document.IndexDataCount; field++)
            {
                if (null != documentIndexValues[field])
                {
                    bool checkIsOverallValid = false;
                    int fieldRule = ValidateRuleIndex(field);
                    if (-1 != fieldRule)
                    {
                        m_ValidateRules[fieldRule].Text = documentIndexValues[field];
                        IValidateRule foundValidateRule = m_ValidateRules[fieldRule];
                        if (foundValidateRule.StickySave)
                        {
                            // A sticky value is saved at once for batch-level rules; for document
                            // rules it is saved only on the last document, for example on number 5
                            // of 5 but not on number 3.
                            if (foundValidateRule.BatchLevel || (document.Number == Batch.DocumentCount))
                            {
                                StickySave(field, documentIndexValues[field]);
                            }
                        }
                        // The source field itself never gets the flag; another field gets it only
                        // if its rule does not require a document check and Validated accepts the
                        // processing info.
                        checkIsOverallValid = (
                            (fieldIndex != field)
                            &&
                            (!m_ValidateRules[fieldRule].AlwaysCheckDocument(document.Number))
                            );
                        if (checkIsOverallValid)
                        {
                            checkIsOverallValid = m_ValidateRules[fieldRule].Validated(fieldProcessInfo);
                        }
                    }
                    DocumentValidated assignedDoc = (
                        (-1 != fieldRule) && m_ValidateRules[fieldRule].BatchLevel ?
                        Document(0) :
                        document);
                    assignedDoc.SetIndexDataValue(
                        field,
                        documentIndexValues[field],
                        checkIsOverallValid);
                    if (-1 != fieldRule)
                    {
                        if (checkIsOverallValid)
                        {
                            m_ValidateRules[fieldRule].CheckStatus = true;
                        }
                        m_ValidateRules[fieldRule].ShowValidity(lastDocument, document, fieldIndex, documentIndexValues);
                    }
                }
            }
        }

        /// <summary>
        /// Linear search that returns the first rule mapped to the field, or -1 when no rule covers
        /// it.
        /// </summary>
        private int ValidateRuleIndex(int fieldIndex)
        {
            for (int ruleIndex = 0; ruleIndex < m_ValidateRules.Length; ruleIndex++)
            {
                if (fieldIndex == m_RuleFieldIndex[ruleIndex])
                {
                    return ruleIndex;
                }
            }
            return -1;
        }

        /// <summary>
        /// Fills the title's {0} and {1} with the job and batch names and fixes the minimum size to
        /// the designer size. It then starts minimized and behind other windows; the first document
        /// is loaded by timerStart_Tick, not here.
        /// </summary>
        private void ValidationDialog_Load(object sender, EventArgs e)
        {
            Text = string.Format(Text, m_JobName, m_Batch.Name);
            MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
            SendToBack();

            {
                System.Windows.Forms.Control[] controls = {
                    txtDocumentNumber,
                    lblDocumentNumber,
                    txtDocumentCount,
                    txtPageNumber,
                    lblPageNumber,
                    txtPageCount 
                };
                for (int control = 0; control < controls.Length; control++)
                {
                    controls[control].ForeColor = System.Drawing.Color.White;
                }
            }

            // Viewer events are attached here and detached in ValidationDialog_FormClosing before
            // the viewer is cleared.
            imgPage.Clicked += new EventHandler(OnClicked);
            imgPage.RightClicked += new CB_MetaTool.Controls.ImageViewer.RightClickedEventHandler(OnRightClicked);
            imgPage.FitReleased += new EventHandler(OnFitReleased);
            imgPage.ScaleChanged += new CB_MetaTool.Controls.ImageViewer.ScaleChangedEventHandler(OnScaleChanged);
            imgPage.SelectionChanged += new CB_MetaTool.Controls.ImageViewer.SelectionChangedEventHandler(OnSelectionChanged);

            imgPage.BackColor = BackColor;
            // The starting tool matches barRadZoomOnRectangle, which the designer marks as
            // checked.
            imgPage.Tool = CB_MetaTool.Controls.ImageViewer.ToolType.ZoomArea;
            timerStart.Start();
        }

        /// <summary>
        /// Closing with DialogResult Cancel (the close box or Escape) asks for confirmation, and a
        /// refusal keeps the form open. EndValidation sets OK first, so it closes without the
        /// question. Once closing goes ahead, the viewer handlers are removed and its image is
        /// cleared.
        /// </summary>
        private void ValidationDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (System.Windows.Forms.DialogResult.Cancel == DialogResult &&
                System.Windows.Forms.DialogResult.Yes != GALRANIA.Common.SupraMessageBox.Show(
                DevExpress.LookAndFeel.UserLookAndFeel.Default,
                "Are you sure you want to cancel the MetaTool export process?\r\n\r\n" +
                "You will lose your validation.", Text))
            {
                e.Cancel = true;
            }
            else
            {
                imgPage.Clicked -= new EventHandler(OnClicked);
                imgPage.RightClicked -= new CB_MetaTool.Controls.ImageViewer.RightClickedEventHandler(OnRightClicked);
                imgPage.FitReleased -= new EventHandler(OnFitReleased);
                imgPage.ScaleChanged -= new CB_MetaTool.Controls.ImageViewer.ScaleChangedEventHandler(OnScaleChanged);
                imgPage.SelectionChanged -= new CB_MetaTool.Controls.ImageViewer.SelectionChangedEventHandler(OnSelectionChanged);

                imgPage.Clear();
            }
        }

        /// <summary>
        /// Runs once, since it stops the timer first. The splitter position is width minus the
        /// panel share; for example, a width of 1200 with m_PanelWidth 25 puts the splitter at 900,
        /// leaving 300 pixels for the fields.
        /// </summary>
        private void timerStart_Tick(object sender, EventArgs e)
        {
            timerStart.Stop();
            WindowState = System.Windows.Forms.FormWindowState.Maximized;

            splitVertical.SplitterPosition = splitVertical.Width - (int)((splitVertical.Width * m_PanelWidth) / 100.0);
            // Opens the document and rule chosen by the constructor.
            SetDocument(m_NextDocumentIndex, m_NextFieldIndex);
        }

        /// <summary>
        /// Handles shortcuts before the focused control sees them; returning true consumes the key.
        /// Ctrl+Return goes to the control when the focused rule's control has a Tag. Escape ends a
        /// drag the viewer is capturing, and otherwise closes the form, which leads to the cancel
        /// confirmation. F10 is consumed and does nothing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (keyData)
            {
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Home:
                    // Ctrl+Home and Ctrl+End keep the current rule while changing document.
                    SetDocument(0, m_FieldIndex);
                    return true;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.PageUp:
                    PreviousDocument();
                    return true;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.PageDown:
                    NextDocument();
                    return true;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.End:
                    SetDocument(m_Batch.DocumentCount - 1, m_FieldIndex);
                    return true;
                case System.Windows.Forms.Keys.PageUp:
                    // SetPage ignores indexes out of range, so PageUp on the first page and
                    // PageDown on the last do nothing.
                    SetPage(m_PageIndex - 1);
                    return true;
                case System.Windows.Forms.Keys.PageDown:
                    SetPage(m_PageIndex + 1);
                    return true;
                case System.Windows.Forms.Keys.Return:
                    NextInvalid_Click();
                    return true;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Return:
                    if (m_ValidateRules[m_FieldIndex].Control.Tag == null)
                    {
                        NextInvalid_Click();
                        return true;
                    }
                    break;
                case System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Return:
                    LastField_Click();
                    return true;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S:
                    SwapFrontBack_Click();
                    return true;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R:
                    Export_Click();
                    return true;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D:
                    DeleteDocument_Click();
                    return true;
                case System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P:
                    DeletePage_Click();
                    return true;
                case System.Windows.Forms.Keys.Escape:
                    if (imgPage.Capture)
                    {
                        imgPage.Capture = false;
                    }
                    else
                    {
                        Close();
                    }
                    return true;
                case System.Windows.Forms.Keys.F5:
                    FitPage_Click();
                    return true;
                case System.Windows.Forms.Keys.F6:
                    FitHorizontal_Click();
                    return true;
                case System.Windows.Forms.Keys.F7:
                    FitVertical_Click();
                    return true;
                case System.Windows.Forms.Keys.F8:
                    Scale100_Click();
                    return true;
                case System.Windows.Forms.Keys.F9:
                    Zoom_Click();
                    return true;
                case System.Windows.Forms.Keys.F10:
                    return true;
                case System.Windows.Forms.Keys.F11:
                    Pan_Click();
                    return true;
                case System.Windows.Forms.Keys.F12:
                    Ocr_Click();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// KeyPreview is on, so Ctrl and Shift reach the form even while a field has focus. They
        /// are passed to the viewer for the temporary pan and zoom the tool tips describe;
        /// ValidationDialog_KeyUp releases them.
        /// </summary>
        private void ValidationDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.ControlKey == e.KeyCode)
            {
                imgPage.CtrlDown();
            }
            else if (System.Windows.Forms.Keys.ShiftKey == e.KeyCode)
            {
                imgPage.ShiftDown();
            }
        }

        private void ValidationDialog_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (System.Windows.Forms.Keys.ControlKey == e.KeyCode)
            {
                imgPage.CtrlUp();
            }
            else if (System.Windows.Forms.Keys.ShiftKey == e.KeyCode)
            {
                imgPage.ShiftUp();
            }
        }

        /// <summary>
        /// Copies the focused rule's Text into the document (document 0 for batch-level rules) with
        /// the flag true, updates the snapshot and refreshes the rule's display. It does nothing
        /// when no document or rule is current, as before the first SetDocument. Navigation calls
        /// it first so edits are kept.
        /// </summary>
        private void SaveIndexValue()
        {
            if ((m_Batch.DocumentCount > m_DocumentIndex && 0 <= m_DocumentIndex) &&
                (m_RuleFieldIndex.Length > m_FieldIndex && 0 <= m_FieldIndex))
            {
                int curDocumentIndex = (m_ValidateRules[m_FieldIndex].BatchLevel ? 0 : m_DocumentIndex);
                DocumentValidated lastDoc = (0 < curDocumentIndex ? Document(curDocumentIndex - 1) : null);
                DocumentValidated curDoc = Document(curDocumentIndex);
                int field = m_RuleFieldIndex[m_FieldIndex];
                curDoc.SetIndexDataValue(field, m_ValidateRules[m_FieldIndex].Text, true);
                m_DocumentIndexValues[field] = m_ValidateRules[m_FieldIndex].Text;
                m_ValidateRules[m_FieldIndex].ShowValidity(lastDoc, curDoc, field, m_DocumentIndexValues);
            }
        }

        /// <summary>
        /// Saves the pending edit, then ignores an index outside the batch. On a change of
        /// document, m_FieldIndex is reset to -1, so SetField treats the requested rule as newly
        /// focused even if its index is unchanged. The snapshot, counters, button states and every
        /// rule's Text and CheckStatus are then reloaded. SetField is called with true so the
        /// rule's page is shown.
        /// </summary>
        private void SetDocument(int documentIndex, int fieldIndex)
        {
            SaveIndexValue();
            if ((m_Batch.DocumentCount > documentIndex) && (0 <= documentIndex))
            {
                if (documentIndex != m_DocumentIndex)
                {
                    m_FieldIndex = -1;
                    m_DocumentIndex = documentIndex;
                    if (0 < m_DocumentIndex)
                    {
                        Document(m_DocumentIndex - 1);
                    }
                    DocumentValidated doc = CurrentDocument();
                    m_DocumentIndexValues = new string[doc.IndexDataCount];
                    for (int field = 0; field < doc.IndexDataCount; field++)
                    {
                        int rule = ValidateRuleIndex(field);
                        bool isBatchLevel = ((-1 != rule) && m_ValidateRules[rule].BatchLevel);
                        DocumentValidated assignedDoc = isBatchLevel ? Document(0) : doc;

                        m_DocumentIndexValues[field] = assignedDoc.GetIndexDataValue(field);
                    }
                    // The document counter is one-based; the page number is cleared until SetPage
                    // shows a page.
                    txtDocumentNumber.Text = (m_DocumentIndex + 1).ToString();
                    txtPageNumber.Text = string.Empty;
                    txtPageCount.Text = doc.PageCount.ToString();
                    btnFirstDocument.Enabled = (0 < m_DocumentIndex);
                    btnPreviousDocument.Enabled = (0 < m_DocumentIndex);
                    fieldPanel.PreviousDocument = (0 < m_DocumentIndex);
                    btnNextDocument.Enabled = (m_Batch.DocumentCount > (m_DocumentIndex + 1));
                    btnLastDocument.Enabled = (m_Batch.DocumentCount > (m_DocumentIndex + 1));
                    btnMergePrevious.Enabled = 0 < m_DocumentIndex;
                    for (int rule = 0; rule < m_ValidateRules.Length; rule++)
                    {
                        int field = m_RuleFieldIndex[rule];
                        bool isBatchLevel = m_ValidateRules[rule].BatchLevel;

                        // Batch-level rules take their text and check status from document 0 on
                        // every document.
                        int curDocumentIndex = (isBatchLevel ? 0 : m_DocumentIndex);
                        DocumentValidated lastDoc = (0 < curDocumentIndex ? Document(curDocumentIndex - 1) : null);
                        DocumentValidated curDoc = Document(curDocumentIndex);
                        m_ValidateRules[rule].Text = curDoc.GetIndexDataValue(field);
                        m_ValidateRules[rule].CheckStatus = curDoc.GetCheckStatus(field);
                        m_ValidateRules[rule].ShowValidity(lastDoc, curDoc, field, m_DocumentIndexValues);
                    }
                }
                SetField(fieldIndex, true);
            }
        }

        /// <summary>
        /// On a change of rule, it records the visit, focuses the panel field and marks the field
        /// checked, so visiting a field counts as checking it. The OCR tool is enabled and selected
        /// only for extract rules with extraction on; otherwise zoom replaces OCR if OCR was
        /// active. The page is then chosen when none is shown, the rule's view is Input, or the
        /// document just changed.
        /// </summary>
        private void SetField(int fieldIndex, bool firstDocumentFieldFocused)
        {
            DocumentValidated doc = CurrentDocument();
            if (m_FieldIndex != fieldIndex)
            {
                m_FieldIndex = fieldIndex;
                m_FocusList.Append(m_DocumentIndex, m_FieldIndex);
                btnPreviousIndex.Enabled = m_FocusList.BackAvailable;
                fieldPanel.Focus(m_FieldIndex);
                int field = m_RuleFieldIndex[m_FieldIndex];
                doc.SetCheckStatus(field, true);
                m_ValidateRules[m_FieldIndex].CheckStatus = true;

                if (m_ValidateRules[m_FieldIndex] is IValidateRuleExtract)
                {
                    IValidateRuleExtract extractRule = m_ValidateRules[m_FieldIndex] as IValidateRuleExtract;
                    if (extractRule.ExtractEnabled)
                    {
                        barRadOcr.Enabled = true;
                        Ocr_Click();
                    }
                    else
                    {
                        if (barRadOcr.Checked)
                        {
                            Zoom_Click();
                        }
                        barRadOcr.Enabled = false;
                    }
                }
                else
                {
                    if (barRadOcr.Checked)
                    {
                        Zoom_Click();
                    }
                    barRadOcr.Enabled = false;
                }
                ShowErrorMessage(m_FieldIndex);
            }
            if ((-1 == m_PageIndex || ViewMode.Input == m_ValidateRules[m_FieldIndex].View) || firstDocumentFieldFocused)
            {
                int pageIndex = m_ValidateRules[m_FieldIndex].PageIndex;
                // A negative page index counts from the end: with 4 pages, -1 gives 3. Results out
                // of range are clamped, so -6 becomes 0 and 9 becomes 3.
                if (pageIndex < 0)
                {
                    pageIndex = doc.PageCount + pageIndex;
                }
                if (pageIndex < 0)
                {
                    pageIndex = 0;
                }
                else if (pageIndex >= doc.PageCount)
                {
                    pageIndex = doc.PageCount - 1;
                }
                SetPage(pageIndex);
            }
        }

        /// <summary>
        /// Hides the balloon; it is also called when the form loses activation.
        /// </summary>
        private void HideErrorMessage()
        {
            toolTipControllerBalloon.HideHint();
        }

        /// <summary>
        /// Returns true when the rule has error text, even when the balloon stays hidden because
        /// showing is not enabled for it. The balloon is placed right of the field's label, and its
        /// panel-relative location is moved by the panel, Panel2 and split container offsets before
        /// conversion to screen coordinates.
        /// </summary>
        private bool ShowErrorMessage(int fieldIndex)
        {
            string message = m_ValidateRules[fieldIndex].ErrorText;
            if (m_LastMessage != message)
            {
                HideErrorMessage();
            }
            if (!string.IsNullOrEmpty(message))
            {
                if (m_ShowErrorMessage || m_ValidateRules[fieldIndex].ForceShowErrorMessage)
                {
                    System.Drawing.Point pointAnchor = m_ValidateRules[fieldIndex].Control.Location;
                    string fieldText = m_ValidateRules[fieldIndex].Label;
                    System.Drawing.Font font = m_ValidateRules[fieldIndex].Control.Font;
                    int offsetWidth;
                    using (System.Drawing.Graphics g = this.CreateGraphics())
                    {
                        // Width reserved at the screen edge: the message plus three digits' width,
                        // in the balloon font.
                        offsetWidth =
                            System.Windows.Forms.TextRenderer.MeasureText(g, message, toolTipControllerBalloon.Appearance.Font).Width +
                            System.Windows.Forms.TextRenderer.MeasureText(g, "000", toolTipControllerBalloon.Appearance.Font).Width;
                        int labelWidth = System.Windows.Forms.TextRenderer.MeasureText(g, fieldText, font).Width;
                        // The vertical offset comes from the rotate buttons' geometry; with the
                        // designer sizes it is 24 - (49 - 47) / 2 = 23 pixels.
                        pointAnchor.Offset(labelWidth, btnRotateRight.Height - (btnRotateRight.Top - btnRotateLeft.Bottom) / 2);
                    }

                    toolTipControllerBalloon.ShowBeak = false;
                    pointAnchor.Offset(fieldPanel.Location);
                    pointAnchor.Offset(splitVertical.Panel2.Location);
                    pointAnchor.Offset(splitVertical.Location);
                    pointAnchor = PointToScreen(pointAnchor);
                    // Keeps the balloon on screen; for example, screen right 1920 with a reserved
                    // width of 300 moves an anchor at X 1700 to 1620.
                    if (pointAnchor.X > System.Windows.Forms.Screen.FromControl(this).Bounds.Right - offsetWidth)
                    {
                        pointAnchor.X = System.Windows.Forms.Screen.FromControl(this).Bounds.Right - offsetWidth;
                    }
                    toolTipControllerBalloon.ShowHint(message, pointAnchor);
                }
            }
            m_LastMessage = message;
            return (!string.IsNullOrEmpty(message));
        }

        /// <summary>
        /// Acts only when a document is current and the index is inside it, or the document has no
        /// pages; otherwise m_PageIndex is left unchanged. On an empty document the image is
        /// cleared. The buttons are then enabled for the new position; for example, page index 2 of
        /// 3 disables Next and Last and enables First, Prev. and Split.
        /// </summary>
        private void SetPage(int pageIndex)
        {
            DocumentValidated doc = CurrentDocument();
            if ((0 <= m_DocumentIndex))
            {
                if (((doc.PageCount > pageIndex) && (0 <= pageIndex)) || (0 == doc.PageCount))
                {
                    txtPageNumber.Text = string.Empty;
                    int pageCount = doc.PageCount;
                    m_PageIndex = pageIndex;
                    if ((0 <= pageIndex) && (doc.PageCount > pageIndex))
                    {
                        txtPageNumber.Text = (m_PageIndex + 1).ToString();
                        string fileName = doc.GetPage(m_PageIndex + 1).OutputFileName;
                        // In Manual view with an image already loaded, only the file changes,
                        // keeping the current zoom and position.
                        if ((ViewMode.Manual == m_ValidateRules[m_FieldIndex].View) && imgPage.Loaded)
                        {
                            imgPage.ChangeImage(fileName);
                        }
                        else
                        {
                            DisplayInfo displayInfo = m_ValidateRules[m_FieldIndex].DisplayInfo;
                            // Zoom types 0 to 2 select the matching fit button. Types 3 to 6 pass
                            // null, which unchecks every fit button and leaves the zoom to
                            // DisplayInfo.
                            SelectFit((new DevExpress.XtraBars.BarCheckItem[] { barRadFitPage, barRadFitHorizontal, barRadFitVertical, null, null, null, null })[(int)displayInfo.ZoomType]);
                            imgPage.SetImage(fileName, displayInfo);
                        }
                    }
                    else
                    {
                        imgPage.ClearImage();
                    }

                    btnFirstDocument.Enabled = ((0 < m_DocumentIndex));
                    btnPreviousDocument.Enabled = ((0 < m_DocumentIndex));
                    btnNextDocument.Enabled = (m_Batch.DocumentCount > (m_DocumentIndex + 1));
                    btnLastDocument.Enabled = (m_Batch.DocumentCount > (m_DocumentIndex + 1));

                    btnFirstPage.Enabled = (0 < m_PageIndex);
                    btnPreviousPage.Enabled = (0 < m_PageIndex);
                    btnNextPage.Enabled = (pageCount > (m_PageIndex + 1));
                    btnLastPage.Enabled = (pageCount > (m_PageIndex + 1));
                    btnRotateLeft.Enabled = (0 < pageCount);
                    btnRotateRight.Enabled = (0 < pageCount);
                    btnRotate180.Enabled = (0 < pageCount);
                    btnDeleteDocument.Enabled = (1 < m_Batch.DocumentCount);
                    btnSwapFrontBack.Enabled = doc.IsSwapFrontBack(m_PageIndex);
                    // Deleting the only page is allowed when other documents remain, because
                    // DeletePage_Click then deletes the whole document.
                    btnDeletePage.Enabled = (1 < pageCount || (1 == pageCount && 1 < m_Batch.DocumentCount));
                    btnSplitDocument.Enabled = 0 < m_PageIndex;
                }
            }
        }

        /// <summary>
        /// Does nothing while the viewer is capturing the mouse for a drag. Each button's Tag
        /// string holds its viewer tool number: "0" zoom area, "2" pan, "3" OCR.
        /// </summary>
        private void SelectTool(DevExpress.XtraBars.BarCheckItem selected)
        {
            if (!imgPage.Capture)
            {
                foreach (DevExpress.XtraBars.BarCheckItem item in new DevExpress.XtraBars.BarCheckItem[] {
                    barRadZoomOnRectangle,
                    barRadPan,
                    barRadOcr })
                {
                    if (item != selected)
                    {
                        item.Checked = false;
                    }
                }
                if (null != selected)
                {
                    selected.Checked = true;
                    imgPage.Tool = (CB_MetaTool.Controls.ImageViewer.ToolType)Convert.ToInt32(selected.Tag);
                }
            }
        }

        /// <summary>
        /// Same capture guard as SelectTool. Tags "0", "1", "2" and "4" are cast to the zoom type,
        /// and null unchecks every fit button without changing zoom.
        /// </summary>
        private void SelectFit(DevExpress.XtraBars.BarCheckItem selected)
        {
            if (!imgPage.Capture)
            {
                foreach (DevExpress.XtraBars.BarCheckItem item in new DevExpress.XtraBars.BarCheckItem[] {
                    barRadFitPage, 
                    barRadFitHorizontal, 
                    barRadFitVertical, 
                    barRadScale100})
                {
                    if (item != selected)
                    {
                        item.Checked = false;
                    }
                }
                if (null != selected)
                {
                    selected.Checked = true;
                    imgPage.SetZoomType((GALRANIA.Common.Zoom)Convert.ToInt32(selected.Tag));
                }
            }
        }

        private void barRadZoomOnRectangle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Zoom_Click();
        }
        /// <summary>
        /// These helpers are shared by the status bar buttons and the shortcuts in ProcessCmdKey.
        /// </summary>
        private void Zoom_Click()
        {
            SelectTool(barRadZoomOnRectangle);
        }

        private void barRadPan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Pan_Click();
        }
        private void Pan_Click()
        {
            SelectTool(barRadPan);
        }

        private void barRadOcr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Ocr_Click();
        }
        /// <summary>
        /// OCR can be chosen only while SetField has enabled it for an extract rule.
        /// </summary>
        private void Ocr_Click()
        {
            if (barRadOcr.Enabled)
            {
                SelectTool(barRadOcr);
            }
        }

        private void barRadFitPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FitPage_Click();
        }
        private void FitPage_Click()
        {
            SelectFit(barRadFitPage);
        }

        private void barRadFitHorizontal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FitHorizontal_Click();
        }
        private void FitHorizontal_Click()
        {
            SelectFit(barRadFitHorizontal);
        }

        private void barRadFitVertical_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FitVertical_Click();
        }
        private void FitVertical_Click()
        {
            SelectFit(barRadFitVertical);
        }

        private void barRadScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Scale100_Click();
        }
        private void Scale100_Click()
        {
            SelectFit(barRadScale100);
        }

        /// <summary>
        /// Saves the value of the rule being left, since m_FieldIndex still points at it, and then
        /// shows the new rule's validity. The event Id is a rule index. SetField gets false, so the
        /// page changes only when the rule's view or an unshown page calls for it.
        /// </summary>
        private void OnFocusChanged(object sender, EventArgs e)
        {
            SaveIndexValue();
            FocusChangedEventArgs eFocus = e as FocusChangedEventArgs;
            if (null != eFocus)
            {
                int index = eFocus.Id;
                DocumentValidated lastDoc = (0 < m_DocumentIndex ? Document(m_DocumentIndex - 1) : null);
                imgPage.Valid = m_ValidateRules[index].ShowValidity(lastDoc, CurrentDocument(), index, m_DocumentIndexValues);
                SetField(index, false);
            }
        }

        /// <summary>
        /// Re-checks validity while the value changes, marks the rule checked and updates the
        /// balloon. The value reaches the document only through SaveIndexValue.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            ValueChangedEventArgs eValue = e as ValueChangedEventArgs;
            if (null != eValue)
            {
                int index = eValue.Id;
                DocumentValidated lastDoc = (0 < m_DocumentIndex ? Document(m_DocumentIndex - 1) : null);
                imgPage.Valid = m_ValidateRules[index].ShowValidity(lastDoc, CurrentDocument(), index, m_DocumentIndexValues);
                m_ValidateRules[index].CheckStatus = true;
                ShowErrorMessage(index);
            }
        }

        private void btnPreviousIndex_Click(object sender, EventArgs e)
        {
            LastField_Click();
        }
        /// <summary>
        /// Steps back through the focus history. Before leaving, it checks the rule being left with
        /// its current text. If that value is valid, the field is unchecked again after the move,
        /// and when the document did not change the rule's display is refreshed too.
        /// </summary>
        private void LastField_Click()
        {
            int documentIndex, fieldIndex;
            if (m_FocusList.Back(out documentIndex, out fieldIndex, true))
            {
                int lastDocumentIndex = m_DocumentIndex;
                int lastFieldIndex = m_FieldIndex;
                DocumentValidated lastDoc = (0 < lastDocumentIndex ? Document(lastDocumentIndex - 1) : null);
                DocumentValidated curDoc = Document(lastDocumentIndex);
                string[] documentIndexValues = new string[curDoc.IndexDataCount];
                for (int index = 0; index < curDoc.IndexDataCount; index++)
                {
                    documentIndexValues[index] = curDoc.GetIndexDataValue(index);
                }
                if (!m_ValidateRules[lastFieldIndex].IsValid(lastDoc, curDoc, lastFieldIndex, m_ValidateRules[lastFieldIndex].Text, documentIndexValues, true))
                {
                    // An invalid field keeps its checked status, so the null marks "leave it
                    // alone".
                    curDoc = null;
                }

                SetDocument(documentIndex, fieldIndex);

                if (null != curDoc)
                {
                    curDoc.SetCheckStatus(m_RuleFieldIndex[lastFieldIndex], false);
                    if (lastDocumentIndex == m_DocumentIndex)
                    {
                        m_ValidateRules[lastFieldIndex].CheckStatus = false;
                        m_ValidateRules[lastFieldIndex].ShowValidity(lastDoc, CurrentDocument(), lastFieldIndex, m_DocumentIndexValues);
                    }
                }
            }
        }

        private void btnNextIndex_Click(object sender, EventArgs e)
        {
            NextInvalid_Click();
        }
        /// <summary>
        /// If the focused rule validates on leave and still has error text, focus stays and the
        /// error is shown. Otherwise the value is saved, and the search for the next invalid field
        /// starts at the current document. When none is found, export is offered.
        /// </summary>
        private void NextInvalid_Click()
        {
            if (0 <= m_FieldIndex)
            {
                if (m_ValidateRules[m_FieldIndex].ValidateOnLeave)
                {
                    int index = m_FieldIndex;
                    DocumentValidated lastDoc = (0 < m_DocumentIndex ? Document(m_DocumentIndex - 1) : null);
                    imgPage.Valid = m_ValidateRules[index].ShowValidity(lastDoc, CurrentDocument(), index, m_DocumentIndexValues);
                    m_ValidateRules[index].CheckStatus = true;
                    if (ShowErrorMessage(index))
                    {
                        return;
                    }
                }
            }
            SaveIndexValue();
            if (NextInvalidField(m_DocumentIndex, false))
            {
                SetDocument(m_NextDocumentIndex, m_NextFieldIndex);
            }
            else
            {
                if (!m_ConfirmExport ||
                    System.Windows.Forms.DialogResult.Yes == GALRANIA.Common.SupraMessageBox.Show(
                    DevExpress.LookAndFeel.UserLookAndFeel.Default,
                    "All documents have been validated.\r\n\r\nDo you want to export the batch?",
                    Text,
                    System.Windows.Forms.MessageBoxButtons.OK))
                {
                    EndValidation();
                }
            }
        }

        /// <summary>
        /// Copies every batch-level value from document 0 onto the other documents with the flag
        /// true; for example, with 3 documents, Document(1) and Document(2) get document 0's value.
        /// It then saves sticky values and closes with OK, which skips the cancel question.
        /// </summary>
        private void EndValidation()
        {
            if (0 < m_Batch.DocumentCount)
            {
                System.Collections.Generic.List<int> indexFieldsBatch = new System.Collections.Generic.List<int>();
                for (int index = 0; index < Batch.IndexFieldCount; index++)
                {
                    int rule = ValidateRuleIndex(index);
                    if ((-1 != rule) && m_ValidateRules[rule].BatchLevel)
                    {
                        indexFieldsBatch.Add(index);
                    }
                }
                if (0 < indexFieldsBatch.Count)
                {
                    string[] indexValues = new string[m_Batch.IndexFieldCount];
                    DocumentValidated fromDoc = Document(0);
                    foreach (int index in indexFieldsBatch)
                    {
                        indexValues[index] = fromDoc.GetIndexDataValue(index);
                    }
                    for (int number = 1; number < m_Batch.DocumentCount; number++)
                    {
                        foreach (int index in indexFieldsBatch)
                        {
                            Document(number).SetIndexDataValue(index, indexValues[index], true);
                        }
                    }
                }
            }
            SaveStickyBatchValues();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export_Click();
        }
        /// <summary>
        /// Same search as NextInvalid_Click. When invalid documents remain, export needs
        /// m_ExportInvalidBatches plus a confirmation; without the setting a notice is shown and
        /// the form stays open.
        /// </summary>
        private void Export_Click()
        {
            SaveIndexValue();
            if (NextInvalidField(m_DocumentIndex, false))
            {
                if (m_ExportInvalidBatches)
                {
                    if (System.Windows.Forms.DialogResult.Yes == GALRANIA.Common.SupraMessageBox.Show(
                       DevExpress.LookAndFeel.UserLookAndFeel.Default,
                        "There are still invalid documents in the batch.\r\n\r\nAre you sure you want to export?",
                        Text))
                    {
                        EndValidation();
                    }
                }
                else
                {
                    GALRANIA.Common.SupraMessageBox.Show(
                        DevExpress.LookAndFeel.UserLookAndFeel.Default,
                        "There are still invalid documents in the batch.",
                        Text,
                        false);
                }
            }
            else
            {
                if (!m_ConfirmExport ||
                    System.Windows.Forms.DialogResult.Yes == GALRANIA.Common.SupraMessageBox.Show(
                       DevExpress.LookAndFeel.UserLookAndFeel.Default,
                        "All documents have been validated.\r\n\r\nDo you want to export the batch?",
                        Text,
                        System.Windows.Forms.MessageBoxButtons.OK))
                {
                    EndValidation();
                }
            }
        }

        /// <summary>
        /// Returns the first rule whose view is neither Review nor Hidden, or 0 when every rule is
        /// one of those.
        /// </summary>
        private int FirstField()
        {
            for (int index = 0; index < m_RuleFieldIndex.Length; index++)
            {
                if (
                    (ViewMode.Review != m_ValidateRules[index].View) &&
                    (ViewMode.Hidden != m_ValidateRules[index].View))
                {
                    return index;
                }
            }
            return 0;
        }

        /// <summary>
        /// Scans from the last rule down to rule 1 and returns the first editable one; 0 is the
        /// fallback.
        /// </summary>
        private int LastField()
        {
            int index = m_RuleFieldIndex.Length;
            while (0 < (--index))
            {
                if (
                    (ViewMode.Review != m_ValidateRules[index].View) &&
                    (ViewMode.Hidden != m_ValidateRules[index].View))
                {
                    return index;
                }
            }
            return 0;
        }

        private void btnFirstDocument_Click(object sender, EventArgs e)
        {
            SetDocument(0, FirstField());
        }
        private void btnPreviousDocument_Click(object sender, EventArgs e)
        {
            PreviousDocument();
        }
        private void PreviousDocument()
        {
            SetDocument(m_DocumentIndex - 1, FirstField());
        }
        /// <summary>
        /// Used by the field panel when the operator moves back past the first field, so focus
        /// lands on the previous document's last editable rule.
        /// </summary>
        private void btnPreviousDocumentLastField_Click(object sender, EventArgs e)
        {
            SetDocument(m_DocumentIndex - 1, LastField());
        }

        /// <summary>
        /// Stays on the current document at its first failing rule if it has one. Otherwise it
        /// pre-processes the next document with the current one as predecessor and opens it at the
        /// failing rule or the first editable rule. On the last document it offers export.
        /// btnSplitDocument_Click calls it with null arguments.
        /// </summary>
        private void btnNextDocumentFirstField_Click(object sender, EventArgs e)
        {
            SaveIndexValue();
            DocumentValidated lastDoc = (0 < m_DocumentIndex ? Document(m_DocumentIndex - 1) : null);
            DocumentValidated curDoc = Document(m_DocumentIndex);
            int field = InvalidRule(lastDoc, curDoc, false);
            if (-1 != field)
            {
                SetDocument(m_DocumentIndex, field);
            }
            else
            {
                if (m_Batch.DocumentCount > (m_DocumentIndex + 1))
                {
                    field = PreProcessRules(curDoc, Document(m_DocumentIndex + 1), false);
                    SetDocument(m_DocumentIndex + 1, -1 == field ? FirstField() : field);
                }
                else
                {
                    if (!m_ConfirmExport ||
                        System.Windows.Forms.DialogResult.Yes == GALRANIA.Common.SupraMessageBox.Show(
                            DevExpress.LookAndFeel.UserLookAndFeel.Default,
                            "All documents have been validated.\r\n\r\nDo you want to export the batch?",
                            Text,
                            System.Windows.Forms.MessageBoxButtons.OK))
                    {
                        EndValidation();
                    }
                }
            }
        }

        private void btnNextDocument_Click(object sender, EventArgs e)
        {
            NextDocument();
        }
        /// <summary>
        /// Same path as btnNextDocumentFirstField_Click, except that on the last document nothing
        /// happens instead of offering export.
        /// </summary>
        private void NextDocument()
        {
            SaveIndexValue();
            DocumentValidated lastDoc = (0 < m_DocumentIndex ? Document(m_DocumentIndex - 1) : null);
            DocumentValidated curDoc = Document(m_DocumentIndex);
            int field = InvalidRule(lastDoc, curDoc, false);
            if (-1 != field)
            {
                SetDocument(m_DocumentIndex, field);
            }
            else
            {
                if (m_Batch.DocumentCount > (m_DocumentIndex + 1))
                {
                    field = PreProcessRules(curDoc, Document(m_DocumentIndex + 1), false);
                    SetDocument(m_DocumentIndex + 1, -1 == field ? FirstField() : field);
                }
            }
        }

        /// <summary>
        /// Goes to the next invalid field from the current document on, and only when none remains
        /// goes to the last document at rule 0.
        /// </summary>
        private void btnLastDocument_Click(object sender, EventArgs e)
        {
            SaveIndexValue();
            if (NextInvalidField(m_DocumentIndex, false))
            {
                SetDocument(m_NextDocumentIndex, m_NextFieldIndex);
            }
            else
            {
                SetDocument(m_Batch.DocumentCount - 1, 0);
            }
        }

        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            SetPage(0);
        }
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            SetPage(m_PageIndex - 1);
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            SetPage(m_PageIndex + 1);
        }
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            // The last page of the current document; SetPage ignores it for an empty document,
            // where the index is -1.
            SetPage(CurrentDocument().PageCount - 1);
        }

        private void btnRotateLeft_Click(object sender, EventArgs e)
        {
            Rotate(System.Drawing.RotateFlipType.Rotate270FlipNone);
        }
        private void btnRotateRight_Click(object sender, EventArgs e)
        {
            Rotate(System.Drawing.RotateFlipType.Rotate90FlipNone);
        }
        private void btnRotate180_Click(object sender, EventArgs e)
        {
            Rotate(System.Drawing.RotateFlipType.Rotate180FlipNone);
        }
        /// <summary>
        /// Rotates the shown page in the document and reloads it, so the viewer displays the stored
        /// result.
        /// </summary>
        private void Rotate(System.Drawing.RotateFlipType rotation)
        {
            DocumentValidated doc = CurrentDocument();
            if (doc.PageCount > m_PageIndex)
            {
                doc.Rotate(m_PageIndex, rotation);
                SetPage(m_PageIndex);
            }
        }

        private void btnSwapFrontBack_Click(object sender, EventArgs e)
        {
            SwapFrontBack_Click();
        }
        /// <summary>
        /// Swaps the shown page with its other side in the document and reloads the page; the
        /// button is enabled only where the document allows the swap.
        /// </summary>
        private void SwapFrontBack_Click()
        {
            DocumentValidated doc = CurrentDocument();
            doc.SwapFrontBack(m_PageIndex);
            SetPage(m_PageIndex);
        }
        private void btnDeleteDocument_Click(object sender, EventArgs e)
        {
            DeleteDocument_Click();
        }
        /// <summary>
        /// Refuses when one document is left, and otherwise asks first. After the delete the same
        /// index is kept, now pointing at the following document, or it steps back when the last
        /// was removed. For example, deleting index 4 of 5 leaves index 3, and deleting index 2
        /// leaves 2.
        /// </summary>
        private void DeleteDocument_Click()
        {
            if (1 != m_Batch.DocumentCount &&
                System.Windows.Forms.DialogResult.Yes == GALRANIA.Common.SupraMessageBox.Show(
                    DevExpress.LookAndFeel.UserLookAndFeel.Default,
                    "Are you sure you want to delete this document?",
                    Text)
                )
            {
                m_Batch.DeleteDocument(m_DocumentIndex);
                txtDocumentCount.Text = m_Batch.DocumentCount.ToString();
                int documentIndex = m_DocumentIndex >= m_Batch.DocumentCount && 0 < m_DocumentIndex ? m_DocumentIndex - 1 : m_DocumentIndex;
                // Resetting to -1 makes SetDocument reload everything even when the index did not
                // change.
                m_DocumentIndex = -1;
                DocumentValidated doc = Document(documentIndex);
                DocumentValidated lastDoc = (0 == documentIndex) ? null : Document(documentIndex - 1);
                // The document now at the index is pre-processed against its new predecessor and
                // checked, to pick the rule to focus, with 0 when nothing fails.
                int field = PreProcessRules(lastDoc, doc, false);
                if (-1 == field)
                {
                    field = InvalidRule(lastDoc, doc, false);
                }
                SetDocument(documentIndex, -1 == field ? 0 : field);
            }
        }

        private void btnDeletePage_Click(object sender, EventArgs e)
        {
            DeletePage_Click();
        }
        /// <summary>
        /// A document with one page is deleted as a whole. Otherwise the page is removed after
        /// confirmation, keeping the index or stepping back from the end; for example, deleting
        /// page index 2 of 3 shows index 1.
        /// </summary>
        private void DeletePage_Click()
        {
            DocumentValidated doc = CurrentDocument();
            if (1 == doc.PageCount)
            {
                DeleteDocument_Click();
            }
            else
            {
                if (
                    System.Windows.Forms.DialogResult.Yes ==
                    GALRANIA.Common.SupraMessageBox.Show(
                        DevExpress.LookAndFeel.UserLookAndFeel.Default,
                        "Are you sure you want to delete this page?",
                        Text)
                    )
                {
                    doc.DeletePage(m_PageIndex);
                    txtPageCount.Text = doc.PageCount.ToString();
                    SetPage(m_PageIndex >= doc.PageCount && 0 < m_PageIndex ? m_PageIndex - 1 : m_PageIndex);
                }
            }
        }

        /// <summary>
        /// A single click on the image returns to the whole-page fit, as the zoom tool tip states.
        /// </summary>
        private void OnClicked(object sender, EventArgs e)
        {
            SelectFit(barRadFitPage);
        }

        private void OnRightClicked(object sender, CB_MetaTool.Controls.RightClickedEventArgs e)
        {
            popupMenuRightClick.ShowPopup(e.Location);
        }

        /// <summary>
        /// The viewer left fit mode (for example after a zoom), so every fit button is unchecked.
        /// </summary>
        private void OnFitReleased(object sender, EventArgs e)
        {
            SelectFit(null);
        }

        /// <summary>
        /// Maps the viewer's scale onto the 0 to 100 slider in two linear parts: 0.1 to 1.0 covers
        /// 0 to 50, and 1.0 to 4.0 covers 50 to 100. For example, 2.5 gives 75 and 0.55 gives 25.
        /// </summary>
        private void OnScaleChanged(object sender, CB_MetaTool.Controls.ScaleChangedEventArgs e)
        {
            if (1.0f < e.Scale)
            {
                barSliderZoom.EditValue = (e.Scale + 2.0f) * 50.0f / 3.0f;
            }
            else
            {
                barSliderZoom.EditValue = (e.Scale - 0.1f) * 500.0f / 9.0f;
            }

            ShowScale(e.Scale);
        }

        /// <summary>
        /// After a rubber-band selection, an extract rule gets the viewer's TIF file, the
        /// rectangle, the document's number, page and sheet counts, the snapshot values and the
        /// first page's "InputFileName" property. The property is an empty string when it is
        /// absent. The wait cursor shows while the rule works.
        /// </summary>
        private void OnSelectionChanged(object sender, CB_MetaTool.Controls.SelectionChangedEventArgs e)
        {
            if (m_ValidateRules[m_FieldIndex] is IValidateRuleExtract)
            {
                IValidateRuleExtract extractRule = m_ValidateRules[m_FieldIndex] as IValidateRuleExtract;
                string tifName = imgPage.TifFileName;
                if (System.IO.File.Exists(tifName))
                {
                    using (GALRANIA.Common.WaitCursor wait = new GALRANIA.Common.WaitCursor(this))
                    {
                        CB_MetaToolLib_3._3.ICbDocument doc = CurrentDocument();
                        string inputFileName = string.Empty;
                        if (0 < doc.PageCount)
                        {
                            IPageEx page = doc.GetPage(1) as IPageEx;
                            if (null != page)
                            {
                                if (!page.Properties.TryGetValue("InputFileName", out inputFileName) || null == inputFileName)
                                {
                                    inputFileName = string.Empty;
                                }
                            }
                        }
                        extractRule.Extract(tifName, e.Rectangle, doc.Number, doc.PageCount, GALRANIA.Common.Utilities.DocumentSheetCount(doc), m_DocumentIndexValues, inputFileName);
                    }
                }
            }
        }

        private void barSliderZoom_EditValueChanged(object sender, EventArgs e)
        {
            // Turns the slider position into a zoom through Zoom, which applies the inverse
            // mapping of OnScaleChanged.
            DevExpress.XtraEditors.ZoomTrackBarControl slider = sender as DevExpress.XtraEditors.ZoomTrackBarControl;
            if (null != slider)
            {
                try
                {
                    Zoom((int)slider.EditValue);
                }
                catch (Exception)
                {
                }
            }
        }

        private void barRadZoomOnRectangle_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barRadPan_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barRadOcr_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Each entry of the Scale menu sets a fixed scale through SetScale; this one sets 10 %.
        /// </summary>
        private void barScale010_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(0.1f);
        }

        private void barScale025_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(0.25f);
        }

        private void barScale050_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(0.5f);
        }

        private void barScale075_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(0.75f);
        }

        private void barScale100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(1.0f);
        }

        private void barScale120_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(1.2f);
        }

        private void barScale150_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(1.5f);
        }

        private void barScale200_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(2.0f);
        }

        private void barScale250_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(2.5f);
        }

        private void barScale300_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(3.0f);
        }

        private void barScale400_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetScale(4.0f);
        }

        /// <summary>
        /// Moves the slider by passing the scale through OnScaleChanged, then applies it by reading
        /// the slider value back through Zoom. For example, 1.2 gives slider 53.33, which Zoom maps
        /// back to 53.33 * 3 / 50 - 2 = 1.2.
        /// </summary>
        private void SetScale(float scale)
        {
            OnScaleChanged(this, new CB_MetaTool.Controls.ScaleChangedEventArgs(scale));

            try
            {
                Zoom((float)barSliderZoom.EditValue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Inverse of the mapping in OnScaleChanged: positions above 50 give value * 3 / 50 - 2,
        /// the rest value * 9 / 500 + 0.1. For example, 75 gives 2.5 and 25 gives 0.55.
        /// </summary>
        private void Zoom(float value)
        {
            float scale;
            if (50.0f < value)
            {
                scale = value * 3.0f / 50.0f - 2.0f;
            }
            else
            {
                scale = value * 9.0f / 500.0f + 0.1f;
            }
            imgPage.ZoomScale = scale;

            ShowScale(scale);
        }

        private void ShowScale(float scale)
        {
            // Rounds to the nearest percent, so 1.204 shows 120%, and the 100 % button is checked
            // only when the rounded value is exactly 100.
            int value = (int)(100.0f * scale + 0.5f);
            barMenuScale.Caption = string.Format(" {0}% ", value);
            barRadScale100.Checked = 100 == value;
        }

        private void ValidationDialog_Deactivate(object sender, EventArgs e)
        {
            HideErrorMessage();
        }

        /// <summary>
        /// Needs the shown page to be past the first; the new document starts at that page. Focus
        /// history is cleared because document indexes shift. It then moves on like the
        /// next-document action, which first checks the shortened current document.
        /// </summary>
        private void btnSplitDocument_Click(object sender, EventArgs e)
        {
            if (0 < m_PageIndex && System.Windows.Forms.DialogResult.Yes ==
            GALRANIA.Common.SupraMessageBox.Show(
                        DevExpress.LookAndFeel.UserLookAndFeel.Default,
                        "Are you sure you want to split the document starting with this page?",
                        Text))
            {
                m_Batch.SplitDocument(m_DocumentIndex, m_PageIndex);
                txtDocumentCount.Text = m_Batch.DocumentCount.ToString();
                m_FocusList.Clear();
                btnNextDocumentFirstField_Click(null, null);
            }
        }

        /// <summary>
        /// Appends the current document to the previous one. The page index is the previous
        /// document's old page count, so after the merge the view opens on the first page taken
        /// from the merged document. For example, a previous document of 3 pages gives index 3, its
        /// fourth page.
        /// </summary>
        private void btnMergePrevious_Click(object sender, EventArgs e)
        {
            if (0 < m_DocumentIndex && System.Windows.Forms.DialogResult.Yes ==
            GALRANIA.Common.SupraMessageBox.Show(
                        DevExpress.LookAndFeel.UserLookAndFeel.Default,
                        "Are you sure you want to append this document to the previous one?",
                        Text))
            {
                int documentIndex = m_DocumentIndex - 1;
                int pageIndex = Document(documentIndex).PageCount;
                m_Batch.MergedDocumentWithNext(documentIndex);
                txtDocumentCount.Text = m_Batch.DocumentCount.ToString();
                m_FocusList.Clear();
                // Cleared so SetField treats FirstField as a new focus on the merged document.
                m_FieldIndex = -1;
                SetDocument(documentIndex, FirstField());
                SetPage(pageIndex);
            }
        }
    }
}
