/*
 * Exposes the ABN lookup web service through IDbConnector as a single read-only table named ABN,
 * turning one ABN value into rows of business details. GetTables, GetQueryFields and GetMapFields
 * describe that table. FindMultiple and FindMaxi both hand off to Find, while FindAll yields no
 * rows. Find calls the service with the stored URL and password, builds one row per main business
 * physical address, and copies into each row only the requested fields, in the requested order.
 * Errors are shown in a message box rather than thrown, and the last result is kept in m_Records.
 */
using System;
using System.Collections.Generic;
using CB_MetaToolLib_3._3;      // Needed for IDbConnector and all the stuff which implements IDb
using Schemas_ABRWebService_AbrSearchPortTypeClient;

namespace VellaRel._3.DB.Abn
{
    internal class AbnConnector : IDbConnector
    {
        /// <summary>
        /// These strings are the column names callers see. Find matches requested Field names
        /// against them exactly and case-sensitively, so renaming one changes what callers must ask
        /// for.
        /// </summary>
        private const string AbnTableName = "ABN";
        private const string AbnQueryFieldAbn = "ABN";
        private const string AbnMapFieldAbnStatus = "ABN status";
        private const string AbnMapFieldEntityName = "Entity name";
        private const string AbnMapFieldEntityType = "Entity type";
        private const string AbnMapFieldMainBusinessPostcode = "Postcode";
        private const string AbnMapFieldMainBusinessState = "State";
        private const string AbnMapFieldMainBusinessStateCode = "State code";
        private const string AbnMapFieldTradingName = "Trading name";

        private readonly string m_Password;
        private readonly string m_Url;

        string m_TableName;
        string m_RecordFieldName;
        string m_RecordValue;
        string m_AllFieldNames;
        Records m_Records;

        public bool AllowFindRange()
        {
            return false;
        }

        /// <summary>
        /// Pairs of state code and full name, read by State. A code that is not listed maps to
        /// itself.
        /// </summary>
        private readonly string[][] States = new string[][] {
            new string[] { "NSW", "New South Wales" },
            new string[] { "QLD", "Queensland" },
            new string[] { "SA", "South Australia" },
            new string[] { "TAS", "Tasmania" },
            new string[] { "VIC", "Victoria" },
            new string[] { "WA", "Western Australia" },
            new string[] { "ACT", "Australian Capital Territory" },
            new string[] { "NT", "Northern Territory" }
        };

        /// <summary>
        /// Only the URL and password are kept. logDirectory, userName, timeout and connections are
        /// not used, and no service call or URL check happens here.
        /// </summary>
        internal AbnConnector(string logDirectory, string url, string userName, string password, int timeout,
            ref List<object> connections)
        {
            m_Password = string.Empty;
            m_Password = password;
            m_Url = url;
        }
        public void Disconnect()
        {
        }
        // This method must return an array of supported tables, here only one table, without description
        public TableName[] GetTables()
        {
            // The single table uses the same string as both its name and its display name.
            return new TableName[] { new TableName( AbnTableName, AbnTableName, string.Empty, false)};
        }
        // The method must return all supported fields (query).
        public Field[] GetQueryFields(TableName table)
        {
            // Only the ABN table is known. Any other name throws instead of returning an empty
            // list.
            if (table.Name == AbnTableName)
            {
                return new Field[] { new Field(AbnQueryFieldAbn, typeof(decimal)) };
            }
            else
                throw new Exception(string.Format("Unexpected table {0}", table.Name));
        }
        // The method must return all supported fields (map).
        public Field[] GetMapFields(TableName table)
        {
            if (table.Name == AbnTableName)
            {
                // Postcode is declared as int here, but Find fills it with the postcode text as
                // the service returns it.
                return new Field[] {
                    new Field(AbnMapFieldAbnStatus, typeof(string)),
                    new Field(AbnMapFieldEntityName, typeof(string)),
                    new Field(AbnMapFieldEntityType, typeof(string)),
                    new Field(AbnMapFieldTradingName, typeof(string)),
                    new Field(AbnMapFieldMainBusinessStateCode, typeof(string)),
                    new Field(AbnMapFieldMainBusinessState, typeof(string)),
                    new Field(AbnMapFieldMainBusinessPostcode, typeof(int))
                };
            }
            else
                throw new Exception(string.Format("Unexpected table {0}", table.Name));
        }

        /// <summary>
        /// alsoTime is dropped, so both search kinds run the same single-value lookup in Find.
        /// </summary>
        public Records FindMultiple(TableName table, bool filter, Field[] filterFields, int[] filterTypes,
            string[] filterValues, Field recordField, Field recordToField, string recordValue, Field[] fields, bool alsoTime)
        {
            return Find(table, filter, filterFields, filterTypes, filterValues, recordField, recordToField, recordValue, fields);
        }

        public Records FindMaxi(TableName table, bool filter, Field[] filterFields, int[] filterTypes,
            string[] filterValues, Field recordField, Field recordToField, string recordValue, Field[] fields, bool alsoTime)
        {
            return Find(table, filter, filterFields, filterTypes, filterValues, recordField, recordToField, recordValue, fields);
        }

        public Records FindAll(TableName table, Field[] fields, bool alsoTime)
        {
            // Listing every ABN is not supported. The result has the requested columns but zero
            // rows.
            return new Records(fields, new string[0][]);
        }

        private bool SomethingChanged(TableName table, CB_MetaToolLib_3._3.Field recordField, string recordValue, Field[] fields)
        {
            return true;
        }

        private Records Find(TableName table, bool filter, Field[] filterFields, int[] filterTypes,
            string[] filterValues, Field recordField, Field recordToField, string recordValue, Field[] fields)
        {
            // With no requested fields, the searched field becomes the only column, so the result
            // still has one column.
            if (fields.Length == 0)
                fields = new Field[] { recordField };
            // When SomethingChanged reports no change, the previous m_Records is returned without
            // a service call. As written, it reports a change on every call.
            if (!SomethingChanged(table, recordField, recordValue, fields))
            {
                return m_Records;
            }
            // Starts as zero rows, so a path that ends without a business entity still returns an
            // empty result. Such paths include a rejected ABN and ignored reply types.
            string[][] recordsList = new string[0][];

            try
            {
                if (AbnTableName != table.Name)
                    throw new Exception(string.Format("Table {0} not found", table.DisplayName));

                // Get record from ABN.
                Payload payload = null;
                // Values that TextTypeAbn.IsValid rejects never reach the service. payload stays
                // null and the result is empty, with no message.
                if (TextTypeAbn.IsValid(recordValue))
                {
                    // AbnSearch.asmx
                    ABRXMLSearch search = new ABRXMLSearch { Url = m_Url };
                    if (recordField.Name == AbnQueryFieldAbn)
                    {
                        // Search by ABN.
                        payload = search.ABRSearchByABN(recordValue, "N", m_Password);
                    }
                    else
                        throw new Exception(string.Format("Field {0} not found", recordField.Name));
                }

                if (payload != null)
                {
                    // Exception replies and ABN lists give no rows and no message.
                    if (payload.response.Item is ResponseException || payload.response.Item is ResponseABNList)
                    {
                        // Ignored.
                    }
                    else if (payload.response.Item is ResponseBusinessEntity)
                    {
                        ResponseBusinessEntity entity = payload.response.Item as ResponseBusinessEntity;
                        // One row per main business physical address. Every row repeats the same
                        // ABN, status, names and type, and only the state and postcode differ.
                        // Only the first ABN entry and the first status entry are read.
                        recordsList = new string[entity.mainBusinessPhysicalAddress.Length][];
                        for (int recordIndex = 0; recordIndex < recordsList.Length; recordIndex++)
                        {
                            var address = entity.mainBusinessPhysicalAddress[recordIndex];
                            // Name/value pairs for every column this connector can supply. The ABN
                            // query field is included, so it can also be requested as an output
                            // column.
                            var record = new string[][] {
                                new string[] { AbnQueryFieldAbn, Str(entity.ABN[0].identifierValue) },
                                new string[] { AbnMapFieldAbnStatus, Status(entity.entityStatus[0]) },
                                new string[] { AbnMapFieldEntityName, EntityName(entity.Items) },
                                new string[] { AbnMapFieldEntityType, Str(entity.entityType.entityDescription) },
                                new string[] { AbnMapFieldTradingName, EntityName(entity.mainTradingName) },
                                new string[] { AbnMapFieldMainBusinessStateCode, Str(address.stateCode) },
                                new string[] { AbnMapFieldMainBusinessState, Str(State(address.stateCode)) },
                                new string[] { AbnMapFieldMainBusinessPostcode, Str(address.postcode)}
                            };
                            recordsList[recordIndex] = new string[fields.Length];

                            // Values are copied in the order of fields. For fields {Postcode,
                            // Entity name}, a row becomes {postcode text, entity name}. A name
                            // with no matching pair throws, and the user sees it through the
                            // message box.
                            for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
                            {
                                string fieldName = fields[fieldIndex].Name;
                                bool found = false;
                                foreach (string[] item in record)
                                {
                                    if (item[0] == fieldName)
                                    {
                                        recordsList[recordIndex][fieldIndex] = item[1];
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                {
                                    throw new Exception(string.Format("Field {1} does not exist in table {0}", table.DisplayName, fieldName));
                                }
                            }
                        }
                    }
                    else if (payload.response.Item is ResponseSearchResultsList)
                    {
                        // Ignored.
                    }
                    else
                    {
                        // Any reply type not handled above is reported to the user as an error.
                        throw new Exception("Web service reply is of an unexpected type.");
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are shown to the user and swallowed. The method then returns whatever
                // rows recordsList holds at that point.
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "ABN Lookup");
            }
            // Kept so that the SomethingChanged branch can return it on a later call.
            m_Records = new Records(fields, recordsList);
            return m_Records;
        }

        private static string Str(decimal value)
        {
            // decimal.ToString uses the current culture's number format.
            return value.ToString();
        }

        private static string Str(string value)
        {
            // A null becomes an empty string, so cells built through this helper never hold null.
            return value ?? string.Empty;
        }

        private string Status(EntityStatus status)
        {
            // A status code with an effectiveTo of DateTime.MinValue gives "<code> from <date>".
            // Otherwise " to <date>" is appended. Both dates use the current culture's short date
            // format.
            string mask = "{0} from {1}{2}";
            return string.Format(mask, 
                status.entityStatusCode,
                status.effectiveFrom.ToShortDateString(),
                status.effectiveTo == DateTime.MinValue ? string.Empty : string.Format(" to {0}", status.effectiveTo.ToShortDateString())
                );
        }

        private static string EntityName(object[] entityNames)
        {
            // Only the first entry is used. A null or empty array, or a first entry of another
            // type, gives an empty string.
            if (entityNames != null && 0 < entityNames.Length)
            {
                object entity = entityNames[0];
                if (entity is IndividualName)
                {
                    IndividualName individual = (IndividualName)entity;
                    string familyName = individual.familyName ?? string.Empty;
                    string givenName = individual.givenName ?? string.Empty;
                    string others = individual.otherGivenName ?? string.Empty;
                    // For family "F", given "G" and other "O", the result is "F, G O". The given
                    // name is added only when a family name is present, and family "F" alone gives
                    // "F".
                    if (!string.IsNullOrEmpty(familyName) && !string.IsNullOrEmpty(givenName))
                    {
                        familyName = familyName + ", " + givenName;
                    }
                    if (!string.IsNullOrEmpty(others))
                    {
                        familyName = familyName + " " + others;
                    }
                    return familyName;
                }
                if (entity is OrganisationName)
                {
                    return ((OrganisationName)entity).organisationName;
                }
            }
            return string.Empty;
        }

        private string State(string stateCode)
        {
            // Linear scan of the eight pairs. A null or unknown code returns the input unchanged,
            // so "XYZ" gives "XYZ", and Str later turns a null into an empty string.
            foreach (var abbr in States)
            {
                if (abbr[0] == stateCode) return abbr[1];
            }
            return stateCode;
        }
    }
}
