using CB_MetaToolLib_3._3;

namespace GALRANIA.Common
{
    /// <summary>
    /// The kinds of database that the database rules look values up in
    /// </summary>
    internal partial class Utilities
    {
        /// <summary>ODBC, SharePoint list, ABN Lookup and Jobpac</summary>
        internal static IDbType[] LoadDbTypes()
        {
            return new IDbType[]
            {
                new CB_MetaTool.Rules.Validate.Field.Database.Odbc.OdbcDb(),
                new VellaRel._3.DB.SharePoint.SharePointDb(),
                new VellaRel._3.DB.Abn.AbnDb(),
                new VellaRel._3.DB.JobPac.JobPacDb()
            };
        }
    }
}
