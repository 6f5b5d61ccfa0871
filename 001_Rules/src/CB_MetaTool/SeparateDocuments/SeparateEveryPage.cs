/*
 * A document separation method identified by a fixed Guid and the name "every page". Apply ignores
 * the progress, field, separator and rule settings and wraps the batch in BatchWithSeparatedPages,
 * passing only the exporting flag and exporters. Serialize writes nothing, and ToString returns
 * Name for display.
 */
using System;
using System.Collections.Generic;
using Kofax.Eclipse.Base;
using GALRANIA.Common;
using CB_MetaToolLib_3._3;
using VellaRel._3;

namespace CB_MetaTool.SeparateDocuments
{
    class SeparateEveryPage : ISeparateMethod
    {
        #region ISeparateMethod Members

        public Guid Id
        {
            // A new Guid object on each call, but always the same value, so the method keeps one
            // identity.
            get { return new Guid("{A5FEBECC-4321-4cdb-A379-827AD2FB9AEF}"); }
        }

        public string Name
        {
            get { return "every page"; }
        }

        public void Serialize(Serializer writer)
        {
        }

        public ICbBatch Apply(bool exporting, IList<IExporter> exporters, ProgressSettings progressSettings, string progressLevel,
            string jobName, ICbBatch batch, string separateField, bool deleteSeparator, bool separateAfter,
            MetaToolSettings.DeleteSeparatorSide separatorSide, bool keepExpressDocuments,
            IExtractRule[] separateRules)
        {
            return new BatchWithSeparatedPages(exporting, exporters, batch);
        }
        #endregion

        public override string ToString()
	    {
	        return Name;
	    }
    }
}
