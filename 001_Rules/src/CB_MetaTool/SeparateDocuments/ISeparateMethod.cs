/*
 * Declares a document-separation method, known by a Guid and a display name, that writes its
 * settings through a Serializer and runs separation on a batch.
 */
namespace CB_MetaTool.SeparateDocuments
{
    using System.Collections.Generic;
    using Kofax.Eclipse.Base;
    using GALRANIA.Common;
    using VellaRel._3;
    using CB_MetaToolLib_3._3;
    using System;

    internal interface ISeparateMethod
    {
        Guid Id { get; }

        string Name { get; }

        void Serialize(Serializer writer);

        /// <summary>
        /// The result is returned as an ICbBatch, so callers should use the returned batch rather
        /// than assume the passed one was changed.
        /// </summary>
        ICbBatch Apply(
            bool exporting,
            IList<IExporter> exporters,
            ProgressSettings progressSettings,
            string progressLevel,
            string jobName,
            ICbBatch batch,
            string separateField,
            bool deleteSeparator,
            bool separateAfter,
            MetaToolSettings.DeleteSeparatorSide separatorSide,
            bool keepExpressDocuments,
            IExtractRule[] separateRules);

        /// <summary>
        /// The new modifier hides object.ToString, so calls through this interface bind here, and
        /// an implementer's public ToString satisfies it.
        /// </summary>
        new string ToString();
    }
}
