namespace VellaRel._3.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("VellaRel._3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AvoidCharSet
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("AvoidCharSet", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap AvoidCharSetColor
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("AvoidCharSetColor", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Brightness_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Brightness_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Calculate_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Calculate_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Fit_Horizontal_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Fit_Horizontal_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Fit_Horizontal_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Fit_Horizontal_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Fit_Page_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Fit_Page_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Fit_Page_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Fit_Page_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Fit_Vertical_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Fit_Vertical_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Fit_Vertical_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Fit_Vertical_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap goto_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("goto_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Delete_Doc_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Delete_Doc_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_DeletePage_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_DeletePage_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Export_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Export_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_First_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_First_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_FirstPage_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_FirstPage_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_FirstSeparator
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_FirstSeparator", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Last_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Last_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_LastPage_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_LastPage_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_LastSeparator
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_LastSeparator", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_MergePrevious_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_MergePrevious_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Next_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Next_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_NextPage_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_NextPage_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_NextSeparator
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_NextSeparator", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Previous_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Previous_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_PreviousPage_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_PreviousPage_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_PreviousSeparator
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_PreviousSeparator", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Rotate180_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Rotate180_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Rotate270_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Rotate270_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Rotate90_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Rotate90_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Scale100
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Scale100", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Scale100_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Scale100_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_SelectGreen_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_SelectGreen_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_SelectGreen_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_SelectGreen_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Split_Doc_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Split_Doc_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_SwapFB_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_SwapFB_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_Tools_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_Tools_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ImgEdtr_ZoomScale_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ImgEdtr_ZoomScale_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Info
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Info", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap next_invalid_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("next_invalid_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap OcrB
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("OcrB", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap open_16x16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("open_16x16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pan_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Pan_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Pan_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Pan_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap previous_corrected_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("previous_corrected_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap refresh_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RubberBand_OCR_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("RubberBand_OCR_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SelectionTypeAll_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("SelectionTypeAll_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SelectionTypeAutomatic_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("SelectionTypeAutomatic_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SelectionTypeBottom_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("SelectionTypeBottom_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SelectionTypeLasso_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("SelectionTypeLasso_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SelectionTypeTop_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("SelectionTypeTop_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap SelectLine
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("SelectLine", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap test_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("test_32", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Thickening
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Thickening", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThickHor_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ThickHor_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ThickVert_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ThickVert_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom_On_Rectangle_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Zoom_On_Rectangle_16", resourceCulture);
            }
        }

        /// <summary>
        /// Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Zoom_On_Rectangle_32
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("Zoom_On_Rectangle_32", resourceCulture);
            }
        }
    }
}
