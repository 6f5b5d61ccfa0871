using System;
using System.Collections.Generic;

namespace VellaRel._3.DB.JobPac
{
	/// <summary>JobPac database type.</summary>
	public class JobPacDb : CB_MetaToolLib_3._3.IDbType
	{
		/// <summary>Unique database type identifier.</summary>
		public string StringId
		{ get { return "Jobpac"; } }

		/// <summary>Unique database type ID.</summary>
		public Guid Id
		{ get { return new Guid("{FD533AC8-2D37-4334-AE58-72B8BD520253}"); } }

		/// <summary>Converts to a string.</summary>
		public override string ToString()
		{ return StringId; }

		/// <summary>Label for the Url filed.</summary>
		public string DatabaseLabel
		{ get { return "Url"; } }

		/// <summary>Tool tip for the database field.</summary>
		public string DatabaseToolTip
		{ get { return string.Empty; } }

		/// <summary>Label for the user name field.</summary>
		public string UserNameLabel
		{ get { return "User name"; } }

		/// <summary>Label for the password field.</summary>
		public string PasswordLabel
		{ get { return "Password"; } }

		/// <summary>Get list of databases.</summary>
		public string[] GetDatabases()
		{ return null; }

		/// <summary>Connect to a database.</summary>
		/// <param name="logDirectory">Directory where connection logs are stored.</param>
		/// <param name="database">Database to connector to.</param>
		/// <param name="userName">User name to use for connection.</param>
		/// <param name="password">Password to use for connection.</param>
		/// <param name="timeout">Time out for connection.</param>
		/// <param name="connections">Undocumented</param>
		public CB_MetaToolLib_3._3.IDbConnector Connect(string logDirectory, string database, string userName, string password, int timeout, ref List<object> connections)
		{ return new JobPacConnector(logDirectory, database, userName, password, timeout, ref connections); }
	}
}
