/*
 * Describes the ODBC database type to the validation rules: fixed identifiers and UI labels, the
 * sorted names of supported data sources, and a Connect that hands every argument on to an
 * OdbcConnector.
 */
using System;
using System.Collections.Generic;

using CB_MetaToolLib_3._3;

namespace CB_MetaTool.Rules.Validate.Field.Database.Odbc
{
    class OdbcDb : IDbType
    {
        // Class interface
        public string StringId
        {
            get
            {
                return "ODBC";
            }
        }
        public Guid Id
        {
            get
            {
                // The Guid is parsed from the same constant on every call, so every instance
                // reports the same Id.
                return new Guid("{C5F041A3-33A0-4658-AFD4-8ED565AFE44D}");
            }
        }
        public override string ToString()
        {
            return StringId;
        }
        public string DatabaseLabel
        {
            get
            {
                return "Data source";
            }
        }
        public string DatabaseToolTip
        {
            get
            {
                return string.Empty;
            }
        }
        public string UserNameLabel
        {
            get
            {
                return "User name";
            }
        }
        public string PasswordLabel
        {
            get
            {
                return "Password";
            }
        }

        /// <summary>
        /// Keeps only the sources whose IsSupported is true and sorts their names. The same name
        /// can appear twice when it is listed with two different drivers.
        /// </summary>
        public string[] GetDatabases()
        {
            List<string> databases = new List<string>();
            foreach (DataSource dataSource in OdbcWrapper.GetDataSources())
            {
                if (dataSource.IsSupported)
                {
                    databases.Add(dataSource.Name);
                }
            }
            databases.Sort();
            return databases.ToArray();
        }

        /// <summary>
        /// Every argument, including the shared connections list passed by reference, is handed
        /// unchanged to a new OdbcConnector.
        /// </summary>
        public IDbConnector Connect(string logDirectory, string database, string userName, string password, int timeout, ref List<object> connections)
        {
            return new OdbcConnector(logDirectory, database, userName, password, timeout, ref connections);
        }
    }
}
