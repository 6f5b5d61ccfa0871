namespace CB_MetaToolLib_3._3
{
    /// <summary>
    /// How the rules go through a batch. The files name the two ways in many words; these are aliases.
    /// </summary>
    public enum BrowseMode
    {
        /// <summary>Extraction: the rules run once per document, on the pages they select (Extract tab, export, format and validate lists)</summary>
        Document = 0,
        /// <summary>Same as Document (extraction setup)</summary>
        Extract = Document,
        /// <summary>Same as Document (extract and format rules applied at export)</summary>
        Convert = Document,
        /// <summary>Same as Document (OCR setup dialog)</summary>
        BatchClass = Document,
        /// <summary>Same as Document (settings shown in the format list)</summary>
        Setup = Document,
        /// <summary>Same as Document (settings shown in the edit list)</summary>
        Example = Document,
        /// <summary>Same as Document (settings shown in the validate list, format rule setup)</summary>
        Verify = Document,

        /// <summary>Separation: the rules run on every page of the batch, each on the front, back or both sides</summary>
        Page = 1,
        /// <summary>Same as Page (separation setup)</summary>
        SeparateDocuments = Page,
        /// <summary>Same as Page (separation setup browses the pages of the batch)</summary>
        Batch = Page,
        /// <summary>Same as Page (Show progress rule)</summary>
        batch = Page,
        /// <summary>Same as Page (separate documents)</summary>
        OCR = Page,
        /// <summary>Same as Page (OCR rule)</summary>
        SingleDocument = Page,
        /// <summary>Same as Page (Blank detection rule)</summary>
        Copy = Page,
        /// <summary>Same as Page (Advanced barcode rule)</summary>
        Scan = Page,
        /// <summary>Same as Page (Advanced OCR rule)</summary>
        Export = Page,
        /// <summary>Same as Page (Advanced barcode setup dialog)</summary>
        Image = Page,
        /// <summary>Same as Page (OCR setup dialog)</summary>
        BatchList = Page,
    }

    /// <summary>
    /// Kind of zone of a page. The files name the few kinds in many words; these are aliases.
    /// </summary>
    public enum SelectionType
    {
        /// <summary>A zone drawn by the user (SelectionCm, measured from Alignment)</summary>
        Zone = 0,
        /// <summary>Same as Zone</summary>
        Lasso = Zone,
        /// <summary>Same as Zone (drawn rectangle, aligned)</summary>
        Crop = Zone,
        /// <summary>Same as Zone (the selection of the image viewer)</summary>
        Undefined = Zone,
        /// <summary>Same as Zone</summary>
        AlignedAreaOfPage = Zone,
        /// <summary>Same as Zone</summary>
        String = Zone,
        /// <summary>Same as Zone</summary>
        UserDefined = Zone,
        /// <summary>Same as Zone</summary>
        Rectangle = Zone,
        /// <summary>Same as Zone</summary>
        Normal = Zone,
        /// <summary>Same as Zone</summary>
        Snippet = Zone,
        /// <summary>Same as Zone</summary>
        ByPoints = Zone,
        /// <summary>Same as Zone</summary>
        MouseSelect = Zone,
        /// <summary>Same as Zone</summary>
        WithText = Zone,
        /// <summary>Same as Zone (no zone drawn yet)</summary>
        None = Zone,
        /// <summary>Same as Zone (no zone drawn yet)</summary>
        NoSelection = Zone,
        /// <summary>Same as Zone</summary>
        Immediate = Zone,

        /// <summary>The whole page</summary>
        FullPage = 1,
        /// <summary>Same as FullPage</summary>
        Whole = FullPage,
        /// <summary>Same as FullPage</summary>
        All = FullPage,
        /// <summary>Same as FullPage</summary>
        EntireImage = FullPage,
        /// <summary>Same as FullPage</summary>
        WholePage = FullPage,

        /// <summary>The top half of the page</summary>
        TopHalf = 2,
        /// <summary>Same as TopHalf</summary>
        Top = TopHalf,
        /// <summary>Same as TopHalf</summary>
        UpperHalf = TopHalf,
        /// <summary>Same as TopHalf</summary>
        NormalTopHalf = TopHalf,

        /// <summary>The bottom half of the page</summary>
        BottomHalf = 3,
        /// <summary>Same as BottomHalf</summary>
        Bottom = BottomHalf,
        /// <summary>Same as BottomHalf</summary>
        LowerHalf = BottomHalf,
        /// <summary>Same as BottomHalf</summary>
        NormalBottomHalf = BottomHalf,

        /// <summary>Zone found automatically (database lookup setup)</summary>
        Variable = 4,
    }
}
