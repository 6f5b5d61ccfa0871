/*
 * Exception whose Message is a fixed default text, or the text passed to the string constructor,
 * which replaces that default.
 */
using System;

namespace GALRANIA.Common.PdfLib
{
    ///<summary/>
    public class InvalidPdfException : Exception
    {
        /// <summary>
        /// Message is overridden to return this field, so the base Exception message is never used.
        /// </summary>
        private readonly string m_Message = "Invalid PDF file.";

        /// <summary/>
        public override string Message { get { return m_Message; } }

        /// <summary/>
        public InvalidPdfException() : base() { }

        /// <summary/>
        public InvalidPdfException(string message) : base()
        {
            m_Message = message;
        }
    }
}
