using System;
using System.Collections;
using System.Xml;
using System.IO;

namespace libCommonFunctions
{
    /// <summary>
    /// This is the Translation class. 
    /// 
    /// How to use the plugin translation system:
    /// 
    /// 1) Create a localization file ex : Lang/%plugin%.lang with for each element
    ///     - a text with the language code
    ///     - an id to the component to translate
    /// 2) Add a "using libCommonFunctions;" in your plugin 
    /// 3) Use the API described in this class
    /// 
    /// </summary>
    ///
    public class Translation
    {
        /// <summary>
        /// Holds one of "fr", "de", "en" or "ch". It is overwritten on every GetTranslatedText
        /// call, so a value set from outside lasts only until the next lookup.
        /// </summary>
        public String currentLanguage;

        public Translation()
        {
            currentLanguage = "en";
        }

        /// <summary>
        /// Constructor, the current language is set to english
        /// </summary>
        /// <param name="plugin"></param>
        public Translation(Hashtable plugin)
        {
            // The plugin table is not read here. The language is resolved later from
            // Current_Lang.conf on each lookup.
            currentLanguage = "en";
        }

        /// <summary>
        /// This call is used at the initialization to load translations file
        /// </summary>
        /// <param name="device"></param>
        public Hashtable LoadLanguages(Hashtable device)
        {
            // Maps element id to a table of language code to text, for example
            // br["okButton"]["fr"].
            Hashtable br = new Hashtable();

            string dllName = string.Empty;
            string[] parts = null;
            XmlDocument myXmldoc = new XmlDocument();

            String currentDirectory = String.Empty;
            
            // Get the current directory of the device
            if (device["current directory"] != null)
            {
                currentDirectory = (String)device["current directory"];
            }

            // Check the presence of the dll name
            if (device["dll name"] == null)
            {
                Console.WriteLine("LoadLanguages. dll name is null.");
                // Any failure returns an empty table rather than null, so GetTranslatedText falls
                // back to the component name instead of throwing.
                return new Hashtable();
            }

            dllName = (string)device["dll name"];

            // Split to get the . and extract path
            try
            {
                parts = dllName.Split('.');
            }
            catch (Exception e)
            {
                Console.WriteLine("LoadLanguages. Error while decomposing dll name : " + e.Message);
                return new Hashtable();
            }

            // Security check if the split has been nice with the filename
            if (parts == null || parts.Length != 2)
            {
                // Only a name with exactly one dot is accepted. "Plugin.dll" gives "Plugin.lang",
                // but "My.Plugin.dll" splits into three parts and loads nothing.
                Console.WriteLine("LoadLanguages. Splitted not correct.");
                return new Hashtable();
            }

            // The plugin dll file is now reduced to the plugin name
            dllName = parts[0];

            // add the file extension to the end
            dllName += ".lang";

            // Errors from a missing file, malformed XML or a missing attribute all end up in the
            // catch below. One bad element discards every translation in the file.
            try
            {
                myXmldoc.Load(currentDirectory + "/Lang/" + dllName);

                // Elements named "el" are collected from any depth in the document. Their first
                // attribute is the element id, whatever that attribute is called.
                XmlNodeList mainNodelist = myXmldoc.GetElementsByTagName("el");

                foreach (XmlNode mainNode in mainNodelist)
                {
                    // take all children nodes for one language (ex: preplocation, language, fr)
                    XmlNodeList propertylist = mainNode.ChildNodes;

                    Hashtable translatedSet = new Hashtable();

                    // Hashtable.Add throws on a duplicate key. A repeated language code inside one
                    // element, or a repeated element id, makes the whole load fail and return
                    // empty.
                    foreach (XmlNode node in propertylist)
                    {
                        if (node.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        // the first param is the id and the second the translation
                        translatedSet.Add(node.Attributes[0].InnerText, node.InnerText);
                    }
                    // the element id is added to the hashtable
                    br.Add(mainNode.Attributes[0].InnerText, translatedSet);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("LoadLanguages. Error while parsing xml file : " + e.Message);
                return new Hashtable();
            }

            return br;
        }


        /// <summary>
        /// This call is used to get for one gui element the translation
        /// </summary>
        /// <param name="device">The current device</param>
        /// <param name="lang">The result of a call to LoadLanguages</param>
        /// <param name="componentName">The string containing the component name to retrieve the translation</param>
        /// <returns>The string containing the translated text</returns>
        public string GetTranslatedText(Hashtable device, Hashtable lang, String componentName)
        {
            // If a lookup at any step finds nothing, the component name itself is returned as the
            // visible text.
            Hashtable searchedHashTable = null;

            // bad caller, please check your parameters
            if (device == null || lang == null || componentName == null)
            {
                return componentName;
            }

            // The config file is read again on every call, so a language change on disk takes
            // effect without reloading, at the cost of one file read per lookup.
            SetCurrentLangFromFile(device);

            if ((searchedHashTable = (Hashtable)lang[componentName]) == null)
            {
                return componentName;
            }

            if (searchedHashTable[currentLanguage] == null)
            {
                return componentName;
            }
            else
            {
                return (String)searchedHashTable[currentLanguage];
            }
        }


        /// <summary>
        /// This call is used to get for one gui element the translation
        /// </summary>
        /// <param name="device">The current device</param>
        /// <param name="lang">The result of a call to LoadLanguages</param>
        /// <param name="componentName">The string containing the component name to retrieve the translation</param>
        /// <param name="extra">A string array. Each item will be replace (i.e translated_text.Replace("%" + index, item))</param>
        /// <returns>The string containing the translated text</returns>
        public string GetTranslatedText(Hashtable device, Hashtable lang, String componentName, params String[] extra)
        {
            String translatedText = GetTranslatedText(device, lang, componentName);

            if (extra != null)
            {
                // Replacement runs in index order, so with ten or more items "%1" also matches the
                // start of "%10". For example, with extra[1]="x", "%10" becomes "x0" before index
                // 10 is reached.
                for (int index = 0; index < extra.Length; ++index)
                {
                    // A null item in extra makes Replace remove the placeholder.
                    translatedText = translatedText.Replace("%" + index, extra[index]);
                }
            }
            return (translatedText);
        }

        /// <summary>
        /// This function extract from the plugin Hashtable the current language directory
        /// It will then read the file and fill the currentLanguage variable
        /// </summary>
        /// <param name="plugin"></param>
        private void SetCurrentLangFromFile(Hashtable plugin)
        {
            String lang = "en";
            StreamReader sr = null;
            
            // Get the current directory of the device
            String filename = String.Empty;

            if (plugin["current directory"] != null)
            {
                // The path is built with forward slashes. Without a directory it becomes a path
                // from the root of the current drive.
                filename = (String)plugin["current directory"] + "/Lang/Current_Lang.conf";
            }
            else
            {
                filename = "/Lang/Current_Lang.conf";
            }

            try
            {
                sr = File.OpenText(filename);
                // Only the first line is used and it is compared exactly, so "fr " or "FR" falls
                // back to English. An empty file yields null, which also ends up as English.
                lang = sr.ReadLine();
                sr.Close();
            }
            catch (Exception e)
            {
                lang = "en";
                Console.WriteLine("Translation. Error while reading Current_Lang.conf : " + e.Message);
            }

            // check if the string is correct else set language to english
            switch (lang)
            {
                case "fr":
                case "de":
                case "en":
                case "ch":
                    currentLanguage = lang;
                    break;
                default:
                    currentLanguage = "en";
                    break;
            }
        }

        /// <summary>
        /// Get Current Language := call Translation.GetCurrentLanguage(device["current directory"])
        /// </summary>
        /// <param name="plugin"></param>
        /// <returns></returns>
        public static String GetCurrentLanguage(Hashtable plugin)
        {
            // This throws if plugin is null. A missing "current directory" entry gives a null
            // directory, so the path starts at "/Lang".
            return (GetCurrentLanguage((String)plugin["current directory"]));
        }

        /// <summary>
        /// The general way of loading translations files
        /// </summary>
        /// <param name="currentDirectory"></param>
        /// <returns></returns>
        public static String GetCurrentLanguage(String currentDirectory)
        {
            StreamReader sr = null;
            
            // Get the current directory of the device
            String filename = currentDirectory + "/Lang/Current_Lang.conf";

            String lang = String.Empty;

            try
            {
                sr = File.OpenText(filename);
                lang = sr.ReadLine();
                sr.Close();                
            }
            catch (Exception)
            {
                // When the file cannot be read, the result falls back to English silently, with no
                // console message unlike the instance version.
                lang = "en";
            }

            // check if the string is correct else set language to english
            switch (lang)
            {
                case "fr":
                case "de":
                case "en":
                case "ch":
                    break;
                default:
                    lang = "en";
                    break;
            }

            return (lang);
        }
    }
}
