/*
 * Immutable pairing of a page number with a name; both are fixed in the constructor and exposed
 * only through read-only properties.
 */
using System;

namespace GALRANIA.Common.PdfLib
{
    /// <summary/>
    internal class Bookmark
    {
        private readonly Int32 m_PageNumber;

        /// <summary/>
        internal Int32 PageNumber { get { return m_PageNumber; } }

        private readonly string m_Name;

        /// <summary/>
        internal string Name { get { return m_Name; } }

        /// <summary/>
        internal Bookmark(Int32 pageNumber, string name)
        {
            m_PageNumber = pageNumber;
            m_Name = name;
        }
    }
}
