namespace VellaRel._3.Dialogs
{
    /// <summary>
    /// Asks for the number of the page to go to
    /// </summary>
    internal class GoToPageDialog : GoToDocumentDialog
    {
        /// <summary>
        /// Page number (1-based)
        /// </summary>
        internal int PageNumber
        {
            get { return DocumentNumber; }
        }

        /// <summary>
        /// New instance
        /// </summary>
        /// <param name="count">Number of pages</param>
        internal GoToPageDialog(int count)
            : base(count, "Go to Page", "Page")
        {
        }
    }
}
