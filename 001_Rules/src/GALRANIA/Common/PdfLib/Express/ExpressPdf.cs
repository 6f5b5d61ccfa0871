/*
 * Produces the OCR language list and the settings XML for one PDF output flavour, which is
 * identified by a fixed Guid. AvailableLanguages reads the languages from a localised XML
 * resource. Serialize calls it, keeps only the languages the caller selected, and writes them with
 * a fixed set of compression and quality options into a PDFExportSettings document that it returns
 * as bytes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;

namespace GALRANIA.Common.PdfLib.Express
{
    internal class ExpressPdf
    {
        /// <summary>
        /// Each access creates a new Guid with the same value, which compares equal to the default
        /// Flavour in PdfSettings.
        /// </summary>
        internal static Guid Id => new Guid("{2b1f36cb-d295-45c4-85cb-11d743dfdbe4}");

        internal static OcrLanguage[] AvailableLanguages()
        {
            List<OcrLanguage> languages = new List<OcrLanguage>();
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
                // Picks the resource by the first two letters of the culture name, e.g. culture
                // de-DE looks up PDFExportSettings_3_3_de; a missing resource gives null, and the
                // default resource is used instead.
                string text = Resource.ResourceManager.GetString(string.Format("PDFExportSettings_3_3_{0}", currentCulture.Name.Substring(0, 2)), Resource.Culture);
                if (string.IsNullOrEmpty(text))
                {
                    text = Resource.PDFExportSettings_3_3;
                }
                xmlDocument.Load(new StringReader(text));
                // Each LanguageSettings node supplies InternalName as the id and DisplayName as
                // the label.
                foreach (XmlNode xmlNode in xmlDocument.DocumentElement.SelectNodes("SelectedLanguages/LanguageSettings"))
                {
                    languages.Add(new OcrLanguage(xmlNode.SelectSingleNode("InternalName").InnerText, xmlNode.SelectSingleNode("DisplayName").InnerText));
                }
            }
            catch (Exception)
            {
            }
            return languages.ToArray();
        }

        internal static byte[] Serialize(List<string> ocrLanguages, bool ocrFastMode)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", null, null));
            XmlNode xmlNode = xmlDocument.AppendChild(xmlDocument.CreateElement("PDFExportSettings"));
            xmlNode.AppendChild(xmlDocument.CreateElement("SupportOCR")).InnerText = "true";
            xmlNode.AppendChild(xmlDocument.CreateElement("SupportSuperCompression")).InnerText = "false";
            XmlNode xmlNode2 = xmlNode.AppendChild(xmlDocument.CreateElement("SelectedLanguages"));
            bool languageAdded = false;
            // Output follows the order of the available list, not the caller's list, and ids the
            // resource does not offer are skipped without notice.
            foreach (OcrLanguage ocrLanguage in ExpressPdf.AvailableLanguages())
            {
                if (-1 < ocrLanguages.IndexOf(ocrLanguage.Id))
                {
                    XmlNode xmlNode3 = xmlNode2.AppendChild(xmlDocument.CreateElement("LanguageSettings"));
                    xmlNode3.AppendChild(xmlDocument.CreateElement("InternalName")).InnerText = ocrLanguage.Id;
                    xmlNode3.AppendChild(xmlDocument.CreateElement("DisplayName")).InnerText = ocrLanguage.Label;
                    languageAdded = true;
                }
            }
            // If nothing matched, including an empty selection or an empty available list, English
            // is written, so the settings always name one language.
            if (!languageAdded)
            {
                XmlNode xmlNode4 = xmlNode2.AppendChild(xmlDocument.CreateElement("LanguageSettings"));
                xmlNode4.AppendChild(xmlDocument.CreateElement("InternalName")).InnerText = "English";
                xmlNode4.AppendChild(xmlDocument.CreateElement("DisplayName")).InnerText = "English";
            }
            xmlNode.AppendChild(xmlDocument.CreateElement("FastMode")).InnerText = (ocrFastMode ? "true" : "false");
            xmlNode.AppendChild(xmlDocument.CreateElement("DetectPicture")).InnerText = "false";
            xmlNode.AppendChild(xmlDocument.CreateElement("SnapToWhite")).InnerText = "true";
            xmlNode.AppendChild(xmlDocument.CreateElement("TextQuality")).InnerText = "3";
            xmlNode.AppendChild(xmlDocument.CreateElement("PictureQuality")).InnerText = "3";
            xmlNode.AppendChild(xmlDocument.CreateElement("BackgroundQuality")).InnerText = "5";
            xmlNode.AppendChild(xmlDocument.CreateElement("ImageOverText")).InnerText = "true";
            xmlNode.AppendChild(xmlDocument.CreateElement("PDFACompliance")).InnerText = "PCM_Pdfa_1a";
            xmlNode.AppendChild(xmlDocument.CreateElement("PictureFormat")).InnerText = "JPEG";
            using (MemoryStream memoryStream = new MemoryStream())
            {
                xmlDocument.Save(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
