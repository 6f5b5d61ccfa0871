/*
 * A document separation method identified by a fixed Guid and the name "if index field". Apply
 * hands every setting on to BatchWithSeparatedDocuments, except that without a separation field it
 * performs no separation at all. Serialize writes nothing, and ToString returns Name for display.
 */
using System;
using System.Collections.Generic;
using Kofax.Eclipse.Base;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using VellaRel._3;

namespace CB_MetaTool.SeparateDocuments
{
    class SeparateIfIndexField : ISeparateMethod
    {
        #region ISeparateMethod Members

        public Guid Id
        {
            get { return new Guid("{13ADDC53-62C5-4480-8A26-97C9C490358A}"); }
        }

        public string Name
        {
            get { return "if index field"; }
        }

        public void Serialize(Serializer writer)
        {
        }

        public ICbBatch Apply(bool exporting, IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel,
            string jobName, ICbBatch batch, string separateField, bool deleteSeparator, bool separateAfter,
            MetaToolSettings.DeleteSeparatorSide separatorSide, bool keepExpressDocuments,
            IExtractRule[] separateRules)
        {
            // A null or empty separateField returns the incoming batch unchanged, so no wrapper is
            // built and no progress settings are used.
            if (!string.IsNullOrEmpty(separateField))
            {
                return new BatchWithSeparatedDocuments(exporting, exporters,
                    progressSettings, progressLevel, jobName, batch, separateField, deleteSeparator,
                    separateAfter, separatorSide, keepExpressDocuments, separateRules);
            }
            return batch;
        }
        #endregion

        public override string ToString()
        {
            return Name;
        }
    }
}
