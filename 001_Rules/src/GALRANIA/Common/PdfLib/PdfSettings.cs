/*
 * A plain container of PDF output options and their defaults, read and set directly through
 * internal fields; the nested enums list the choices for magnification, navigation, page layout
 * and permissions.
 */
using System;

namespace GALRANIA.Common.PdfLib
{
    internal class PdfSettings
    {
        internal bool Center;

        /// <summary>
        /// Defaults to the same Guid as ExpressPdf.Id.
        /// </summary>
        internal System.Guid Flavour = new System.Guid("{2b1f36cb-d295-45c4-85cb-11d743dfdbe4}");

        internal bool FullScreen;

        internal int MaximumFileSize = 5000;

        internal int StartPage = 1;

        internal string Bookmarks = string.Empty;

        internal bool ClearPartName = true;

        internal string OwnerPassword = string.Empty;

        /// <summary>
        /// The default part-name template, kept as literal text together with its angle-bracket
        /// placeholders.
        /// </summary>
        internal string PartName = "_Part_<PartNumberWithZero[3]>_of_<PartCountWithZero[3]>";

        /// <summary>
        /// All eight permission flags are set, so the default value is 255; clearing Copy, for
        /// example, gives 251.
        /// </summary>
        internal PdfSettings.Permissions Allowed = PdfSettings.Permissions.Print | PdfSettings.Permissions.PrintHiRes | PdfSettings.Permissions.Copy | PdfSettings.Permissions.Change | PdfSettings.Permissions.Comment | PdfSettings.Permissions.FillForms | PdfSettings.Permissions.ContentAccessible | PdfSettings.Permissions.Assemble;

        internal PdfSettings.Navigation Navigate = PdfSettings.Navigation.Thumbnails;

        internal PdfSettings.PageLayout Layout = PdfSettings.PageLayout.SinglePage;

        internal PdfSettings.Magnification Magnify = PdfSettings.Magnification.Fit;

        internal bool ResizeToPage;

        internal bool ShowMenuBar = true;

        internal bool ShowTitle;

        internal bool ShowToolBars = true;

        internal bool ShowWindowControls = true;

        internal bool SplitFile;

        internal string Title = string.Empty;

        internal string UserPassword = string.Empty;

        /// <summary>
        /// Members take implicit values counting up from 0, so Fit is 2, and inserting a member
        /// shifts the values of every member after it.
        /// </summary>
        internal enum Magnification
        {
            Default,
            ActualSize,
            Fit,
            FitHorizontal,
            FitVertical,
            Scale10,
            Scale25,
            Scale50,
            Scale75,
            Scale100
        }

        internal enum Navigation
        {
            None,
            Thumbnails,
            Bookmarks
        }

        internal enum PageLayout
        {
            Default,
            SinglePage,
            OneColumn,
            TwoPageLeft,
            TwoColumnLeft,
            TwoPageRight,
            TwoColumnRight
        }

        /// <summary>
        /// Each flag is a distinct power of two so that flags combine with |; e.g. Print | Copy is
        /// 5.
        /// </summary>
        [Flags]
        internal enum Permissions
        {
            Print = 1,
            PrintHiRes = 2,
            Copy = 4,
            Change = 8,
            Comment = 16,
            FillForms = 32,
            ContentAccessible = 64,
            Assemble = 128
        }
    }
}
