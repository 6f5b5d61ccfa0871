// Stand-in for Kofax Express 3.3's own searchable-PDF page converter (the IPageOutputConverter with the Id of
// GALRANIA.Common.PdfLib.Express.ExpressPdf): Convert runs Debian's tesseract on the page image with the
// languages of its settings (ExpressPdf.Serialize's PDFExportSettings XML) and writes a PDF with a text layer.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Kofax.Eclipse.Base;

namespace KofaxExpress.Parts
{
    /// <summary>
    /// Searchable-PDF page converter.
    /// </summary>
    public class SearchablePdf : IPageOutputConverter
    {
        /// <summary> Id </summary>
        public Guid Id => new Guid("{2b1f36cb-d295-45c4-85cb-11d743dfdbe4}");

        /// <summary> Reads the PDFExportSettings XML </summary>
        public void DeserializeSettings(Stream input)
        {
            m_Settings = new XmlDocument();
            m_Settings.Load(input);
        }

        /// <summary> Writes the PDFExportSettings XML </summary>
        public void SerializeSettings(Stream output)
        {
            m_Settings.Save(output);
        }

        /// <summary> Converts the page image into a PDF with a text layer </summary>
        public void Convert(IPage page, string outputFileName)
        {
            List<string> languages = new List<string>();
            foreach (XmlNode name in m_Settings.SelectNodes("/PDFExportSettings/SelectedLanguages/LanguageSettings/InternalName"))
            {
                languages.Add(TesseractLanguage(name.InnerText));
            }
            string outputBase = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(outputFileName)), Path.GetFileNameWithoutExtension(outputFileName));
            ProcessStartInfo startInfo = new ProcessStartInfo("tesseract",
                string.Format("\"{0}\" \"{1}\" -l {2} pdf", page.OutputFileName, outputBase, string.Join("+", languages)))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(startInfo))
            {
                process.StandardOutput.ReadToEndAsync();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Exception(string.Format("Searchable PDF: tesseract failed on {0}: {1}", page.OutputFileName, error.Trim()));
                }
            }
            if (!string.Equals(outputBase + ".pdf", Path.GetFullPath(outputFileName)))
            {
                File.Delete(outputFileName);
                File.Move(outputBase + ".pdf", outputFileName);
            }
        }

        /// <summary> Tesseract's code of a language named in English ("German": deu), else the name itself </summary>
        static string TesseractLanguage(string language)
        {
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (string.Equals(culture.EnglishName, language, StringComparison.OrdinalIgnoreCase))
                {
                    return culture.ThreeLetterISOLanguageName;
                }
            }
            return language;
        }

        XmlDocument m_Settings = Default();

        /// <summary> Settings until others are read: English </summary>
        static XmlDocument Default()
        {
            XmlDocument settings = new XmlDocument();
            settings.LoadXml("<PDFExportSettings><SupportOCR>true</SupportOCR><SelectedLanguages><LanguageSettings><InternalName>English</InternalName><DisplayName>English</DisplayName></LanguageSettings></SelectedLanguages></PDFExportSettings>");
            return settings;
        }
    }
}
