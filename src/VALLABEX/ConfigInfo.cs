/*
 * Keeps two integer settings in static fields and stores them in setting.xml in the application's
 * startup folder. saveSettings writes both values as child elements of a root element, and
 * LoadSettings reads them back into the fields. Until LoadSettings runs, the fields hold their
 * initial values.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace VALLABEX {
    public static class ConfigInfo {
        public static int _Timer = 1800000;
        public static int _backupDeleteIntevar = 60;

        public static void saveSettings() {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", String.Empty));
            XmlElement root = xmlDoc.CreateElement("root");
            xmlDoc.AppendChild(root);
            XmlElement timer = xmlDoc.CreateElement("timer");
            timer.InnerText = _Timer.ToString();
            XmlElement backupDeleteIntevar = xmlDoc.CreateElement("backupDeleteIntevar");
            backupDeleteIntevar.InnerText = _backupDeleteIntevar.ToString();
            root.AppendChild(timer);
            root.AppendChild(backupDeleteIntevar);
            // Save replaces any existing file at this path.
            xmlDoc.Save(Application.StartupPath + @"\setting.xml");
        }
        public static void LoadSettings() {
            XmlDocument xmlDoc = new XmlDocument();
            // If the file is absent, ReadAllText throws before either field changes.
            var text = File.ReadAllText(Application.StartupPath + @"\setting.xml");
            xmlDoc.LoadXml(text);
            XmlNode node = xmlDoc.DocumentElement;
            XmlNodeList timer = node.SelectNodes("/root/timer");
            // Convert.ToInt32 throws on non-numeric text; the fields are assigned one at a time,
            // so a bad second value leaves _Timer already updated.
            _Timer = Convert.ToInt32(timer[0].InnerText);
            XmlNodeList backupDeleteIntevar = node.SelectNodes("/root/backupDeleteIntevar");
            _backupDeleteIntevar = Convert.ToInt32(backupDeleteIntevar[0].InnerText);
        }
    }
}
