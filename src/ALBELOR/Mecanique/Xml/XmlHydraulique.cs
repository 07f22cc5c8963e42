/*
 * Reads field descriptions from an XML file under the application's startup folder into a list of
 * XmlHydraulique objects. LoadXml uses no state of the instance it is called on. It builds one new
 * object per Field element found anywhere in the document and fills six strings from matching
 * child elements. The XmlElement attributes only matter to XmlSerializer, because the loader reads
 * the file with LINQ to XML. If loading fails, the exception message is reported and the list
 * gathered so far is returned.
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
    [XmlRoot(ElementName = "XmlHydraulique")]
    public class XmlHydraulique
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
        [XmlElement("Tooltip")]
        public string Tooltip { get; set; } = string.Empty;
        [XmlElement("Warning")]
        public string Warning { get; set; } = string.Empty;

        #endregion Properties
        public List<XmlHydraulique> LoadXml()
        {
            List<XmlHydraulique> lList = new List<XmlHydraulique>();
            try
            {
                string filePath = string.Empty;
                // The path is joined with a literal backslash to Application.StartupPath, so it
                // does not depend on the current working directory.
                filePath = Application.StartupPath + @"\System\Xlm\XmlHydraulique.xml";
                XDocument xmlDoc = XDocument.Load(filePath);

                foreach (XElement element in xmlDoc.Descendants("Field"))
                {
                    XmlHydraulique data = new XmlHydraulique();
                    // First() throws when a Field lacks this child. The catch then ends the whole
                    // load, so earlier Fields stay in the list and later ones are lost.
                    data.Name = element.Descendants("Name").First().Value;
                    data.Title = element.Descendants("Title").First().Value;
                    data.Help = element.Descendants("Help").First().Value;
                    data.Quality = element.Descendants("Quality").First().Value;
                    data.Tooltip = element.Descendants("Tooltip").First().Value;
                    data.Warning = element.Descendants("Warning").First().Value;

                    lList.Add(data);
                }
            }
            catch(Exception exception)
            {
                // MethodBase.GetCurrentMethod() adds this method's signature to the report so the
                // message shows where it came from.
                Avertissement.MessageDException(exception.Message, MethodBase.GetCurrentMethod().ToString());
            }

            // The result is an empty list, never null, when the file cannot be read or holds no
            // Field element.
            return lList;
        }
    }
}
