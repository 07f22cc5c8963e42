/*
 * Loads field descriptions for the mechanical settings from an XML file under the startup folder
 * into XmlMecanique objects, eight strings each. LoadXml reads with LINQ to XML rather than
 * through the serialization attributes. It walks every Field element in document order and copies
 * the text of the first descendant with each expected name. A missing element, a missing file or
 * malformed XML throws. The catch reports the message and keeps only the objects completed before
 * the failure.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Windows.Forms;
using System;
using ALBELOR.Fichiers;
using System.Reflection;

namespace ALBELOR.Mecanique.Xml
{
    [XmlRoot(ElementName = "XmlMecanique")]
    public class XmlMecanique
    {
        #region Properties
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;
        [XmlElement("Title")]
        public string Title { get; set; } = string.Empty;
        [XmlElement("Help")]
        public string Help { get; set; } = string.Empty;
        [XmlElement("Quality")]
        public string Quality { get; set; } = string.Empty;
        [XmlElement("Information")]
        public string Information { get; set; } = string.Empty;
        [XmlElement("Tooltip")]
        public string Tooltip { get; set; } = string.Empty;
        /// <summary>
        /// The bounds are kept as raw text; nothing here parses or checks them, so an empty or
        /// non-numeric value passes through unchanged.
        /// </summary>
        [XmlElement("ValeurMinimale")]
        public string ValeurMinimale { get; set; } = string.Empty;
        [XmlElement("ValeurMaximale")]
        public string ValeurMaximale { get; set; } = string.Empty;

        #endregion Properties
        public List<XmlMecanique> LoadXml()
        {
            List<XmlMecanique> lList = new List<XmlMecanique>();
            try
            {
                string filePath = string.Empty;
                // The file name differs from the hydraulic one only in its last segment; both sit
                // in the same System\Xlm folder.
                filePath = Application.StartupPath + @"\System\Xlm\XmlMecanique.xml";
                XDocument xmlDoc = XDocument.Load(filePath);

                foreach (XElement element in xmlDoc.Descendants("Field"))
                {
                    XmlMecanique data = new XmlMecanique();
                    // Descendants searches all levels below Field, so a nested element with the
                    // same name can be picked if it comes first.
                    data.Name = element.Descendants("Name").First().Value;
                    data.Title = element.Descendants("Title").First().Value;
                    data.Help = element.Descendants("Help").First().Value;
                    data.Quality = element.Descendants("Quality").First().Value;
                    // Information is required here too; a Field without it stops loading at that
                    // point.
                    data.Information = element.Descendants("Information").First().Value;
                    data.Tooltip = element.Descendants("Tooltip").First().Value;
                    data.ValeurMinimale = element.Descendants("ValeurMinimale").First().Value;
                    data.ValeurMaximale = element.Descendants("ValeurMaximale").First().Value;

                    lList.Add(data);
                }
            }
            catch(Exception exception)
            {
                // The exception is not rethrown, so callers cannot tell a failed load from a short
                // file except by the message shown.
                Avertissement.MessageDException(exception.Message, MethodBase.GetCurrentMethod().ToString());
            }

            // Entries appear in the same order as their Field elements in the file.
            return lList;
        }
    }
}
