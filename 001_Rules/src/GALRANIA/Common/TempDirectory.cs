/*
 * Keeps one temporary directory, shared by concurrent users through a client count. The first Open
 * derives the path and short path from the connector id and seeds the file counter. Later Opens
 * only add a client. Each Close removes one, and the last deletes the directory and resets the
 * state. The new-file-name methods draw numbers from the single shared counter.
 */
using System.IO;

namespace GALRANIA.Common
{
	/// <summary>
	/// A temporary directory is shared between export instances
	/// </summary>
    internal class TempDirectory
    {
		internal static string Path
		{
			get { return m_Path; }
		}

		internal static string ShortPath
		{
			get { return m_ShortPath; }
		}

		/// <remarks>
		/// The concurrent instances share the same temporary storage for the temporary files
		/// </remarks>
		internal static void Open(string connectorStringId, int fileNumber)
		{
			lock (NewInstanceLock)
			{
				// Only an Open arriving while no path is set chooses the directory; a second Open
				// with another id or file number joins the existing one and its arguments are
				// ignored.
				if (string.IsNullOrEmpty(m_Path))
				{
					m_Clients = 0;
					m_Path = Utilities.GetSpecialName(Utilities.SpecialName.ExportTempDirectory, connectorStringId);
					m_ShortPath = Utilities.GetSpecialName(Utilities.SpecialName.ShortPathName, m_Path);
					m_FileNumber = fileNumber;
				}
				++m_Clients;
			}
		}

		/// <nodoc />
		internal static void Close()
		{
			lock (NewInstanceLock)
			{
				if (false == string.IsNullOrEmpty(m_Path))
				{
					// After two Opens, the first Close drops the count to 1 and keeps the
					// directory; the second drops it to 0 and deletes it.
					if (0 == --m_Clients)
					{
						Utilities.DeleteDirectory(m_Path);
						m_Path = string.Empty;
						m_ShortPath = string.Empty;
						m_FileNumber = 0;
					}
				}
			}
		}

		/// <nodoc />
		internal static string NewFileName(string fileExtension)
		{
			// The counter is passed by reference so each call advances it, and long and short
			// names share it, so they never reuse a number.
			return Utilities.GetTempFileName(m_Path, ref m_FileNumber, fileExtension);
		}

		/// <nodoc />
		internal static string NewShortFileName(string fileExtension)
		{
			return Utilities.GetTempFileName(m_ShortPath, ref m_FileNumber, fileExtension);
		}

		/// <summary>
		/// Serializes Open and Close so the client count and path change together.
		/// </summary>
		private static readonly object NewInstanceLock = new object();
		private static int m_Clients = 0;
		private static int m_FileNumber;
		private static string m_Path = string.Empty;
		private static string m_ShortPath = string.Empty;
	}
}
