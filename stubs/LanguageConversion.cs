// Stand-in for the LanguageConversion library, which no package registry here serves: reads the
// language file that Common.TempXmlFile prepares and translates phrases and control texts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace LanguageConversion
{
    public class LConversion
    {
        /// <summary>
        /// Translations by group element name, then by source phrase.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> groups = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// Loads every &lt;record&gt;source|translation|...&lt;/record&gt; of each group element; the
        /// field at languageType is the result, 0 being the Chinese source. An empty or missing
        /// file means no translations.
        /// </summary>
        public LConversion(string configureFile, byte languageType)
        {
            if (string.IsNullOrEmpty(configureFile) || !File.Exists(configureFile))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(configureFile);
            foreach (XmlNode group in doc.DocumentElement.ChildNodes)
            {
                if (!(group is XmlElement))
                {
                    continue;
                }
                if (!groups.ContainsKey(group.Name))
                {
                    groups[group.Name] = new Dictionary<string, string>();
                }
                foreach (XmlNode record in group.SelectNodes("record"))
                {
                    string[] fields = Unescape(record.InnerText).Split('|');
                    if (fields.Length > languageType)
                    {
                        groups[group.Name][fields[0]] = fields[languageType];
                    }
                }
            }
        }

        /// <summary>
        /// Restores the characters that Common.TempXmlFile escaped as {@1}..{@5}.
        /// </summary>
        private static string Unescape(string text)
        {
            return text.Replace("{@1}", "<").Replace("{@2}", ">").Replace("{@3}", "'").Replace("{@4}", "\"").Replace("{@5}", "&");
        }

        /// <summary>
        /// The translation of sContent in groupName, or sContent itself when there is none.
        /// </summary>
        public string getResult(string sContent, string groupName)
        {
            Dictionary<string, string> group;
            string result;
            if (sContent != null && groups.TryGetValue(groupName, out group) && group.TryGetValue(sContent, out result))
            {
                return result;
            }
            return sContent;
        }

        /// <summary>
        /// Translates a control's Text and, in turn, its children's.
        /// </summary>
        public void EnumControlConvertLanguage(object ctrlGroup, string groupName)
        {
            Control control = ctrlGroup as Control;
            if (control == null)
            {
                return;
            }
            control.Text = getResult(control.Text, groupName);
            foreach (Control child in control.Controls)
            {
                EnumControlConvertLanguage(child, groupName);
            }
        }
    }
}
