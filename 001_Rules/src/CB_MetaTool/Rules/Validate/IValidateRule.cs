namespace CB_MetaTool.Rules.Validate
{
    using VellaRel._3;
    using CB_MetaToolLib_3._3;

    using Kofax.Eclipse.Base;

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    internal interface IValidateRule : IRule
    {
        bool ValidateOnLeave { get; }
        string IndexFieldName { get; set; }

        string[] PreProcess(ICbDocument document, int fieldIndex, string[] indexFieldValues, string[] lastFieldValues, bool[] lastIsSticky);
        string PreProcess(string value);

        bool PostProcess(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues);
        bool Validated(object info);

        string[] Process(ICbDocument document, int fieldIndex, out object info, string[] indexFieldValues, string[] lastFieldValues);

        bool IsValid(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string value, string[] indexFieldValues, bool checkStatus);

        Control CreateControl(string batchName, GetCurrentDocument getCurrentDocument, int id);
        Control Control { get; }
        bool CheckStatus { get; set; }

        string Label { get; }
        string Text { get; set; }
        string ErrorText { get; }

        Validity ShowValidity(ICbDocument lastDocument, ICbDocument document, int fieldIndex, string[] indexFieldValues);

        bool HasMappedFields { get; }
        int PageIndex { get; set; }
        int View { get; set; }

        bool AlwaysCheck { get; set; }

        bool AlwaysCheckDocument(int documentNumber);

        bool Required { get; set; }
        bool BatchLevel { get; set; }

        bool StickySave { get; set; }

        bool ForceShowErrorMessage { get; }

        string StartValue { get; }

        DisplayInfo DisplayInfo { get; }

        event EventHandler FocusChanged;
        event EventHandler ValueChanged;

        bool Setup(
            DateTime setupStart,
            IList<IExporter> exporters,
            string jobName,
            string batchName,
            string exportId,
            ICbDocument[] documents,
            int currentDocument,
            int currentPage,
            string[] indexFieldNames,
            string[] freeIndexFieldNames);

        void StartValidate(
            string jobName,
            string batchName,
            int batchDocumentCount,
            int batchPageCount,
            int batchSheetCount,
            DateTime exportStart,
            string[] indexFieldNames,
            string[] batchIndexValues,
            ref List<object> connections);

        void EndValidate();
    }

    public enum Validity
    {
        Invalid,
        NotChecked,
        Valid
    }

    internal interface IValidateRuleExtract : IValidateRule
    {
        bool ExtractEnabled { get; }

        void Extract(string tifFileName, Rectangle snippetPx, int documentNumber, int documentPageCount, int documentSheetCount, string[] indexFieldValues, string originalFileName);
    }
}
