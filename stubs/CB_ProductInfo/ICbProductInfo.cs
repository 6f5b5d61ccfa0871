// Stand-in for CB_ProductInfo.dll (namespace CB_ProductInfo): the interface through which a connector tells
// the maker's installer its Id, version and files (ExportConnector.ProductInfos).
using System.Collections.Generic;

namespace CB_ProductInfo
{
    /// <summary>
    /// Product information of a connector
    /// </summary>
    public interface ICbProductInfo
    {
        /// <summary>
        /// Product information by key ("CB.Id", "CB.Exp.Bin"...)
        /// </summary>
        /// <param name="parameters">Parameters of the request</param>
        /// <returns>Values by key</returns>
        IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters);
    }
}
