/*
 * Exposes a creditor web service through IDbConnector as a single table named ABN, looking up
 * creditors by ABN and client code. The constructor probes the service once with the supplied
 * credentials before storing them, so a connector only exists after that call returns. Find
 * gathers the search value and any non-empty filters into one GETCREDITORInput and calls the
 * service through GetCreditor. It then turns each returned creditor into a row holding only the
 * requested fields, in the requested order. FindMultiple and FindMaxi both hand off to Find,
 * FindAll returns no rows, and failures are shown in a message box and give an empty result.
 */
using System;
using System.Collections.Generic;
using CB_MetaToolLib_3._3;      // Needed for IDbConnector and all the stuff which implements IDb

namespace VellaRel._3.DB.JobPac
{
    internal class JobPacConnector : IDbConnector
    {
        private readonly string m_Url;
        private readonly string m_UserName;
        private readonly string m_Password;

        public bool AllowFindRange()
        {
            return false;
        }

        internal JobPacConnector(string logDirectory, string url, string userName, string password, int timeout,
            ref List<object> connections)
        {
            m_Url = string.Empty;
            m_UserName = string.Empty;
            m_Password = string.Empty;

            // A null or empty URL fails before any service call is made.
            if (string.IsNullOrEmpty(url))
                throw new Exception("Missing url.");

            // For some reason if you try to call the service first time without other parameters being entered
            // it fails, it has to be called two or more times.
            GETCREDITORInput creditorInput = new GETCREDITORInput();
            creditorInput.CLIENTCODE = "";
            creditorInput.CREDABN = 0;
            creditorInput.DATABASE = "";
            creditorInput.PASSWORD = password;
            creditorInput.USER = userName;
            // The probe sends an empty CLIENTCODE and DATABASE and a zero CREDABN. If it throws,
            // the exception leaves the constructor and no connector is created.
            GetCreditor(url, creditorInput);

            // Credentials are stored only after the probe has returned.
            m_Url = url;
            m_UserName = userName;
            m_Password = password;
        }
        public void Disconnect()
        {
        }
        public TableName[] GetTables()
        {
            // GetTables, GetQueryFields and GetMapFields do not check the table argument. Only
            // Find rejects names other than ABN.
            return new TableName[] { new TableName( AbnTableName, AbnTableName, string.Empty, false)};
        }
        public Field[] GetQueryFields(TableName table)
        {
            // Either query field can serve as the search field or as a filter. Find maps ABN to
            // CREDABN and Client to CLIENTCODE.
            return new Field[] { new Field(AbnQueryFieldAbn, typeof(decimal)), new Field(AbnQueryFieldClient, typeof(string)) };
        }

        public Field[] GetMapFields(TableName table)
        {
            // Find can also return ABN and Client as output columns, although they are not listed
            // here.
            return new Field[] {
                new Field(AbnMapFieldCode, typeof(string)),
                new Field(AbnMapFieldName, typeof(string)),
                new Field(AbnMapFieldTaxCode, typeof(string)),
                new Field(AbnMapFieldWkId, typeof(decimal))
            };
        }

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
            // Listing all creditors is not supported. The result has the requested columns and
            // zero rows.
            return new Records(fields, new string[0][]);
        }

        private Records Find(TableName table, bool filter, Field[] filterFields, int[] filterTypes,
            string[] filterValues, Field recordField, Field recordToField, string recordValue, Field[] fields)
        {
            // With no requested fields, the searched field becomes the only column.
            if (fields.Length == 0)
                fields = new Field[] { recordField };

            string[][] recordsList;

            try
            {
                if (AbnTableName != table.Name)
                    throw new Exception(string.Format("Table {0} not found", table.DisplayName));
                //////// Get creditor
                GETCREDITORInput creditorInput = new GETCREDITORInput();
                GETCREDITORResult creditorResult;

                // Filters are collected first and the searched field last, so when both set the
                // same field, the record value wins. For example, filter ABN 1 with record ABN 2
                // sends CREDABN 2. filterFields is indexed alongside filterValues and must be at
                // least as long.
                List<string[]> filtersList = new List<string[]>();
                if (filter)
                {
                    for (int index = 0; index < filterValues.Length; index++)
                    {
                        if (!string.IsNullOrEmpty(filterValues[index]))
                        {
                            filtersList.Add(new string[] { filterFields[index].Name, filterValues[index] });
                        }
                    }
                }

                filtersList.Add(new string[] { recordField.Name, recordValue });

                foreach (string[] filterItem in filtersList)
                {
                    switch (filterItem[0])
                    {
                        case AbnQueryFieldAbn:
                            // Convert.ToDecimal throws on non-numeric text such as an empty
                            // string, which ends in the message box and an empty result. A null
                            // value becomes 0.
                            creditorInput.CREDABN = Convert.ToDecimal(filterItem[1]);
                            break;
                        case AbnQueryFieldClient:
                            creditorInput.CLIENTCODE = filterItem[1];
                            break;
                        default:
                            // Any field other than ABN or Client aborts the whole search.
                            throw new Exception(string.Format("Field {1} does not exist in table {0}", table.DisplayName, filterItem[0]));
                    }
                }
                // DATABASE is always sent empty, and the credentials come from the constructor.
                creditorInput.DATABASE = string.Empty;
                creditorInput.PASSWORD = m_Password;
                creditorInput.USER = m_UserName;
                creditorResult = GetCreditor(m_Url, creditorInput);

                // The row count comes from CREDCOUNT, and CREDITOR is indexed up to it, so the
                // reply's array must hold at least that many entries.
                recordsList = new string[creditorResult.CREDCOUNT][];

                for (int recordIndex = 0; recordIndex < creditorResult.CREDCOUNT; recordIndex++)
                {
                    CRED creditor = creditorResult.CREDITOR[recordIndex];
                    // ABN and Client echo the input sent to the service, so every row shares them.
                    // The other four columns come from the creditor.
                    string[][] creditorData = new string[][] {
                        new string[] { AbnQueryFieldAbn, Str(creditorInput.CREDABN) },
                        new string[] { AbnQueryFieldClient, Str(creditorInput.CLIENTCODE) },
                        new string[] { AbnMapFieldCode, Str(creditor.CCODE) },
                        new string[] { AbnMapFieldName, Str(creditor.CNAME) },
                        new string[] { AbnMapFieldTaxCode, Str(creditor.CTAXCODE) },
                        new string[] { AbnMapFieldWkId, Str(creditor.CWKID) }
                    };
                    recordsList[recordIndex] = new string[fields.Length];

                    // Values are copied in the order of fields. For fields {Name, Code}, a row
                    // becomes {CNAME, CCODE}. An unknown name throws and ends in the catch below.
                    for (int fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
                    {
                        string fieldName = fields[fieldIndex].Name;
                        bool found = false;
                        foreach (string[] record in creditorData)
                        {
                            if (record[0] == fieldName)
                            {
                                recordsList[recordIndex][fieldIndex] = record[1];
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
            catch (Exception e)
            {
                // Any failure discards partial rows, so the caller gets either every row or none.
                recordsList = new string[0][];
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "Jobpac");
            }
            return new Records(fields, recordsList);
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

        private const string AbnTableName = "ABN";
        private const string AbnQueryFieldAbn = "ABN";
        private const string AbnQueryFieldClient = "Client";
        private const string AbnMapFieldCode = "Code";
        private const string AbnMapFieldName = "Name";
        private const string AbnMapFieldTaxCode = "TaxCode";
        private const string AbnMapFieldWkId = "WkId";

        private static GETCREDITORResult GetCreditor(string url, GETCREDITORInput creditorInput)
        {
            // A new service proxy is created for each call and pointed at the given URL. Service
            // errors propagate to the caller.
            WSGCRDABN abn = new WSGCRDABN();
            abn.Url = url;
            return abn.getcreditor(creditorInput); 
        }
    }
}
