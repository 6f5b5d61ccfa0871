using System.Collections.Generic;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace VellaRel._3
{
    internal partial class MetaToolSettings
    {
        /// <summary>
        /// Shows the setup dialog of the connector; on OK the dialog saves its settings into this instance
        /// </summary>
        internal void Setup(ExportConnector connector, string connectorStringId, IList<IExporter> exporters, IJob job,
                            IDictionary<string, string> releaseData, IApplication licenseData)
        {
            ExportConnectorSettings.CreateInstance(connectorStringId, licenseData.SerialNumber, Utilities.LicenseLevel(licenseData));
            using (Dialogs.SetupDialog dialog = new Dialogs.SetupDialog(this, connector, exporters, job, releaseData, licenseData))
                dialog.ShowDialog();
        }
    }
}
