/*
 * Describes the "ABN Lookup" database type: a fixed id and display name, the labels shown for the
 * connection fields, and a Connect method that builds an AbnConnector.
 */
using System;
using System.Collections.Generic;
using CB_MetaToolLib_3._3;

namespace VellaRel._3.DB.Abn
{
    public class AbnDb : IDbType
    {
        public string StringId
        {
            get
            {
                return "ABN Lookup";
            }
        }

        public Guid Id
        {
            get
            {
                // A new Guid on each call, but always the same value.
                return new Guid("{4F032614-F7C0-4027-9BBB-803DD6FE4187}");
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
                // The database field is labelled "Url"; the user-name label is empty.
                return "Url";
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
                return string.Empty;
            }
        }
        public string PasswordLabel
        {
            get
            {
                return "Password";
            }
        }

        public string[] GetDatabases()
        {
            // Returns null, so no database list is offered.
            return null;
        }

        public IDbConnector Connect(string logDirectory, string database, string userName, string password,
            int timeout, ref List<object> connections)
        {
            // Passes every argument through unchanged, including the shared connections list by
            // reference.
            return new AbnConnector(logDirectory, database, userName, password, timeout, ref connections);
        }
    }
}
