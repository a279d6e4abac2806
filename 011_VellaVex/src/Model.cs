/*
 * Keeps the program's configuration and scan results in nested Hashtables built from XML files
 * under the base directory. The constructor loads Lang.conf into languages (category, component,
 * language code, text) and Function.conf into functions (category, device name, list of Function).
 * It then reads the current language from Current_Lang.conf. GetAllDevicesConnected rebuilds
 * devicesConnected by running CallScanDll on a worker thread while a progress dialog is shown.
 * CallScanDll invokes each plugin's static Scan, stores the result by category, then lets
 * per-device scanDLL extensions complete each device's key/value list. Non-Tools device lookups
 * read devicesConnected, so they need a prior GetAllDevicesConnected call.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using libCommonFunctions;
using System.Threading;

namespace VellaVex
{
    internal class Model
    {
        //Current directory
        private string CurrentDirectory;

        // ProgressBar
        private ProgressBarForm scanProgressForm;

        // Data
        private Hashtable devicesConnected;
        /// <summary>
        /// Category key, then device name key, then an ArrayList of Function; entries named
        /// "scanDLL" are scan extensions rather than user functions.
        /// </summary>
        private Hashtable functions;
        /// <summary>
        /// Category element name, then component key, then language code, then the display text.
        /// </summary>
        private Hashtable languages;
        /// <summary>
        /// Only ever set to "en", "fr", "de" or "ch", because both GetCurrentLang and
        /// SetCurrentLang filter to those codes.
        /// </summary>
        private string currentLang;

        // Current selections
        private Device currentlySelectedDevice;

        // ChineseVersion
        public bool supportChineseLanguage;

        public Model()
        {
            try
            {
                CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Model. Error while getting current directory : " + ex.Message);
            }

            // The chsupport file's content is never read; its presence in the base directory is
            // the only thing that sets the flag.
            if (System.IO.File.Exists(CurrentDirectory + "/chsupport"))
            {
                supportChineseLanguage = true;
            }
            else
            {
                supportChineseLanguage = false;
            }

            //init
            currentlySelectedDevice = new Device();

            //Load temporary data : language - functions 
            LoadLanguages();
            // Each load creates its table before parsing and only shows a dialog on failure, so
            // construction continues with empty or partly filled tables.
            LoadFunctions();
            currentLang = GetCurrentLang();
        }

        /// <summary>
        /// Get all devices connected
        /// </summary>
        /// <returns>a hashtable with devices connected : [device type : device name - device serial number]</returns>
        public Hashtable GetAllDevicesConnected()
        {
            // A fresh table on every call drops earlier scan results; the worker thread fills this
            // same instance through the field.
            devicesConnected = new Hashtable();

            scanProgressForm = new ProgressBarForm(GetText("comp", "scan"));

            // Start the work in another thread - so progress bar can be filled
            Thread scanningDllInterfaceSimpleThread = new Thread(new ThreadStart(CallScanDll));
            // The worker is started before ShowDialog so that its closing StopProgress call can
            // end the dialog that the calling thread waits on.
            scanningDllInterfaceSimpleThread.Start();
            
            scanProgressForm.ShowDialog();

            return devicesConnected;
        }

        /// <summary>
        /// Get available tools (cbio, ...)
        /// </summary>
        /// <returns>Hashtable all functions</returns>
        public Hashtable GetTools()
        {
            // Returns the tool-name to Function-list table of the "Tools" category, or null when
            // Function.conf has no such category.
            return (Hashtable)this.functions["Tools"];
        }

        /// <summary>
        /// Get info (name,serial,updates,firmweres,...) for specific device, sometimes used by subfunctions such as sw upgrade
        /// </summary>
        /// <param name="device">device name</param>
        /// <param name="serial">serial</param>
        /// <param name="category">device category</param>
        /// <returns>Hashtable all available function</returns>
        public List<string[]> GetInformationForDevice(string device, string serial, string category)
        {
            List<string[]> info;
            Hashtable funcs;
            IDictionaryEnumerator categoryEnum;
            ArrayList deviceInfo;
            string deviceSerial;
            string deviceName;

            // Dealing with Tools
            if (category == "Tools")
            {
                funcs = (Hashtable)(this.functions[category]);
                if (funcs == null)
                {
                    Console.WriteLine("GetInformationForDevice. No tools");
                    return null;
                }
                categoryEnum = funcs.GetEnumerator();
                while (categoryEnum.MoveNext())
                {
                    if (categoryEnum.Key.ToString() == device)
                    {
                        info = new List<string[]>();
                        info.Add(new string[] { "name", device });
                        info.Add(new string[] { "description", this.GetText("comp", "LinkedFunction") + " " + device });
                        return info;
                    }
                }
            }
            else
            // Dealing with a device connected
            {
                // Scanned devices are stored as an ArrayList of List<string[]> per category, each
                // string[] being a key/value pair such as {"serial", value}.
                deviceInfo = (ArrayList)(this.devicesConnected[category]);
                if (deviceInfo == null)
                {
                    Console.WriteLine("GetInformationForDevice. No information in the category " + category + ".");
                    return null;
                }

                for (int j = 0; j < deviceInfo.Count; j++)
                {
                    // Reset per entry so a missing "name" or "serial" pair compares as the empty
                    // string; a device without a serial pair matches only serial "".
                    deviceSerial = string.Empty;
                    deviceName = string.Empty;
                    info = (List<string[]>)deviceInfo[j];
                    if (info != null)
                    {
                        for (int i = 0; i < info.Count; i++)
                        {
                            if (info[i][0] == "name")
                            {
                                deviceName = info[i][1];
                            }
                            if (info[i][0] == "serial")
                            {
                                deviceSerial = info[i][1];
                            }
                        }

                        // Both name and serial must match. The list returned is the stored one
                        // itself, so changes made by the caller also change the scan results.
                        if (deviceSerial == serial && deviceName == device)
                        {
                            return info;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Get functions available for a specific device
        /// </summary>
        /// <param name="category">device category</param>
        /// <param name="device">device name</param>
        /// <returns>Hashtable all functions</returns>
        public ArrayList GetFunctionsForDevice(string category, string device)
        {
            Hashtable funcs;
            IDictionaryEnumerator categoryEnum;

            // Chinese category have same functions as MSX-E
            if (category.Contains("MSX-E"))
            {
                category = "MSX-E";
            }

            funcs = (Hashtable)(this.functions[category]);
            if (funcs == null)
            {
                Console.WriteLine("GetFunctionsForDevice. Nothing in the category.");
                return null;
            }

            categoryEnum = funcs.GetEnumerator();

            // A linear scan over the keys, with exact string equality on the device name.
            while (categoryEnum.MoveNext())
            {
                if ((string)categoryEnum.Key == device)
                {
                    ArrayList functions = (ArrayList)categoryEnum.Value;
                    ArrayList functionsToReturn = new ArrayList();
                    if (functions == null)
                    {
                        Console.WriteLine("GetFunctionsForDevice. Nothing in the device.");
                        return null;
                    }
                    for (int i = 0; i < functions.Count; i++)
                    {
                        Function func = (Function)functions[i];
                        if (func == null)
                        {
                            Console.WriteLine("GetFunctionsForDevice. The function is null.");
                            return null;
                        }
                        // scanDLL entries are dropped here because GetScanningDllExtension uses
                        // them during scanning, not the user.
                        if (func.name != "scanDLL")
                        {
                            functionsToReturn.Add(func);
                        }
                    }
                    // A new ArrayList is returned, but it holds the same Function objects stored
                    // in functions. Any null entry makes the whole result null instead of a
                    // partial list.
                    return functionsToReturn;
                }
            }
            return null;
        }

        /// <summary>
        /// Get text in current language 
        /// </summary>
        /// <param name="category">title, comp</param>
        /// <param name="component">check,done,fail,help,update,scan,aboutBios,aboutResource,errorFile,cbat,cbio,binary,status,test,aboutInfo,language,base,version,reset,purgeUsersettings</param>
        /// <returns>text in the current language</returns>
        public string GetText(string category, string component)
        {
            Hashtable categoryHT;
            Hashtable componentHT;

            // Three-level lookup: languages[category][component][currentLang]. Any missing level
            // returns the component key itself. For example, GetText("comp", "scan") with "fr"
            // missing returns "scan".
            categoryHT = (Hashtable)(this.languages[category]);
            if (categoryHT == null)
            {
                Console.WriteLine("GetText. The category " + category + " was not found.");
                return component;
            }
            componentHT = (Hashtable)(categoryHT[component]);
            if (componentHT == null)
            {
                Console.WriteLine("GetText. The component " + component + " was not found in the category " + category + ".");
                return component;
            }
            if (componentHT[this.currentLang] == null)
            {
                Console.WriteLine("GetText. The component " + component + " of the category " + category + " was not found in the language : " + this.currentLang);
                return component;
            }
            return componentHT[this.currentLang].ToString();
        }

        /// <summary>
        /// Set the current device
        /// </summary>
        public void SetCurrentDevice(string category, string device, string serial)
        {
            // Fields are written on the single Device created in the constructor, so a reference
            // obtained earlier from GetCurrentDevice sees this change.
            this.currentlySelectedDevice.category = category;
            this.currentlySelectedDevice.name = device;
            this.currentlySelectedDevice.serial = serial;
            Console.WriteLine("SetCurrentDevice. Current device changed to : " + category + " " + device + " " + serial);
        }

        /// <summary>
        /// Return the current device
        /// </summary>
        public Device GetCurrentDevice()
        {
            return this.currentlySelectedDevice;
        }

        /// <summary>
        /// Return the current directory
        /// </summary>
        /// <returns></returns>
        public string GetCurrentDirectory()
        {
            return CurrentDirectory;
        }

        /// <summary>
        /// Get the Current Lang parsing the file Current_Lang.conf
        /// </summary>
        /// <returns></returns>
        public string GetCurrentLang()
        {
            // Read the current lang in the file Current_Lang .conf (ex: "en" or "fr")

            StreamReader myStreamReader = null;
            string lang = string.Empty;

            try
            {
                // Only the first line counts, and it must equal a code exactly. "FR", "fr " or an
                // empty file (ReadLine gives null) all end in "en", as does a missing file.
                myStreamReader = File.OpenText(this.CurrentDirectory + "/Lang/Current_Lang.conf");
                lang = myStreamReader.ReadLine();
                myStreamReader.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("GetCurrentLang. Error while parsing file Current_Lang.conf: " + ex.Message);
                return "en";
            }

            if (lang == "en" || lang == "fr" || lang == "de" || lang == "ch")
            {
                return lang;
            }
            return "en";
        }

        /// <summary>
        /// Set the current language
        /// </summary>
        /// <param name="lang"></param>
        public void SetCurrentLang(string lang)
        {
            // Unsupported codes are ignored silently: neither the in-memory language nor the file
            // changes.
            if (lang == "en" || lang == "fr" || lang == "de" || lang == "ch")
            {
                this.currentLang = lang;
                // The new language applies to GetText at once. It is persisted so the next Model
                // reads it back in GetCurrentLang.
                SaveCurrentLang();
            }
        }

        /// <summary>
        /// save the current lang
        /// </summary>
        private void SaveCurrentLang()
        {
            try
            {
                // StreamWriter with a path creates or overwrites the file. A failure is only
                // logged, leaving the in-memory language already changed.
                StreamWriter CurrentLangWriter = new StreamWriter(this.CurrentDirectory + "/Lang/Current_Lang.conf");
                CurrentLangWriter.WriteLine(this.currentLang);
                CurrentLangWriter.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("SaveCurrentLang. Error while saving the current lang : " + ex.Message);
            }
        }

        /// <summary>
        /// Open ./ScanPlugin/ScanPlugin.conf (xml) to call all DLL in order to Update Device list and complement by getting DBs from devices
        /// </summary>
        private void CallScanDll()
        {
            // Runs on the worker thread started by GetAllDevicesConnected and fills
            // devicesConnected for that call.
            ArrayList scanningPlugins = new ArrayList();
            ArrayList devices;

            XmlDocument configurationFile = new XmlDocument();
            try
            {
                // Each scan element gives the plugin DLL path, relative to the ScanPlugin folder,
                // as its text and the category as its first attribute, whatever that attribute is
                // named. Any parse error rejects the whole file: an error dialog, StopProgress,
                // and an empty devicesConnected.
                configurationFile.Load(CurrentDirectory + "/ScanPlugin/ScanPlugin.conf");

                // For all the DLL, put in a list the category, the dll path
                foreach (XmlNode scanPluginNode in configurationFile.GetElementsByTagName("scan"))
                {
                    ScanPlugin scanPlugin = new ScanPlugin();
                    scanPlugin.dllPath = scanPluginNode.InnerText;
                    scanPlugin.category = scanPluginNode.Attributes[0].InnerText;
                    scanningPlugins.Add(scanPlugin);
                }
            }
            catch (Exception ex)
            {
                JalvaVia messageBox = new JalvaVia("Error", "An error occured with the file ScanPlugin.conf : " + ex.Message, JalvaViaImage.Error);
                messageBox.ShowDialog();
                Console.WriteLine("An error occured with the file ScanPlugin.conf : " + ex.Message);
                scanProgressForm.StopProgress();
                return;
            }

            // For each dll, call the scan method, and put the returned list of devices into devicesConnected!
            for (int i = 0; i < scanningPlugins.Count; i++)
            {
                ScanPlugin scanPlugin = (ScanPlugin)scanningPlugins[i];
                Assembly myDllAssembly = null;
                Type[] myAssemblyClasses = null;

                devices = new ArrayList();

                try
                {
                    myDllAssembly = Assembly.LoadFrom(CurrentDirectory + "/ScanPlugin/" + scanPlugin.dllPath);
                }
                catch (Exception ex)
                {
                    JalvaVia messageBox = new JalvaVia("Error", "An error occured while opening the DLL: " + ex.Message, JalvaViaImage.Error);
                    messageBox.ShowDialog();
                    Console.WriteLine("An error occured while opening the DLL: " + ex.Message);
                    continue;
                }

                try
                {
                    // GetTypes can throw when some types of the assembly cannot be loaded; that
                    // plugin is then skipped.
                    myAssemblyClasses = myDllAssembly.GetTypes();
                }
                catch (Exception ex)
                {
                    JalvaVia messageBox = new JalvaVia("Error", "An error occured while getting the classes of the DLL: " + ex.Message, JalvaViaImage.Error);
                    messageBox.ShowDialog();
                    Console.WriteLine("An error occured while getting the classes of the DLL: " + ex.Message);
                    continue;
                }

                for (int j = 0; j < myAssemblyClasses.Length; j++)
                {
                    // Each plugin must expose the public static method
                    // VellaVex.ProductTypeClass.Scan returning an ArrayList of List<string[]>.
                    if (myAssemblyClasses[j].FullName == "VellaVex.ProductTypeClass")
                    {
                        try
                        {
                            // InvokeMember with a null target and null arguments calls the static
                            // parameterless Scan. A result that is not an ArrayList throws
                            // InvalidCastException, which is reported by the catch below.
                            devices = (ArrayList)myAssemblyClasses[j].InvokeMember("Scan", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, null);
                            // Hashtable.Add throws on a key that already exists. So a second
                            // plugin with the same category is reported as an error and its
                            // devices are not stored.
                            this.devicesConnected.Add(scanPlugin.category, devices);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(scanPlugin.category + ": Unable to call up the scan function (" + ex.Message + ")");
                            JalvaVia messageBox = new JalvaVia("Error", scanPlugin.category + ": Unable to call up the scan function (" + ex.Message + ")", JalvaViaImage.Error);
                            messageBox.ShowDialog();
                        }
                        // Only the first type with the required name is tried, whether or not its
                        // call succeeded. A plugin without that type adds no category at all.
                        break;
                    }
                }
            }

            // Now that the devices list contains the basic informations for each device connected, it is time to complement this list with the extension DLL!
            // For each category, check if the scanDLL exists, load it, call the method completeInformation on the devices list of this category!
            invokeScanningExtensionDll();

            // Finally, close the progress bar!
            scanProgressForm.StopProgress();
        }

        /// <summary>
        /// For every scanned device that has a scanDLL configured under its plugin's category and
        /// name, loads that DLL and calls completeInformation with the device's stored key/value
        /// list. The extension works on that same list object, so whatever it adds or changes
        /// becomes part of devicesConnected and of what GetInformationForDevice returns.
        /// </summary>
        private void invokeScanningExtensionDll()
        {
            foreach(String category in devicesConnected.Keys)
            {
                ArrayList devices = (ArrayList)devicesConnected[category];
                String dllPath = string.Empty;

                if (devices != null)
                {
                    // find the scan DLL
                    for (int j = 0; j < devices.Count; j++)
                    {
                        List<string[]> deviceInformation = (List<string[]>)devices[j];

                        for (int z = 0; z < deviceInformation.Count; z++)
                        {
                            if (deviceInformation[z][0] == "name")
                            {
                                // The first "name" pair decides the extension. The category used
                                // is the plugin's category as is, without the MSX-E mapping done
                                // in GetFunctionsForDevice.
                                dllPath = GetScanningDllExtension(category, deviceInformation[z][1]);
                                break;
                            }
                        }

                        if (dllPath != string.Empty)
                        {
                            Assembly myDllAssembly = null;
                            Type[] myAssemblyClasses = null;

                            try
                            {
                                myDllAssembly = Assembly.LoadFrom(CurrentDirectory + "/ScanPlugin/" + dllPath);
                            }
                            catch (Exception ex)
                            {
                                JalvaVia messageBox = new JalvaVia("Error", "An error occured while opening the DLL: " + ex.Message, JalvaViaImage.Error);
                                messageBox.ShowDialog();
                                Console.WriteLine("An error occured while opening the DLL: " + ex.Message);
                                // Skips only this device; the remaining devices and categories are
                                // still processed.
                                continue;
                            }

                            try
                            {
                                myAssemblyClasses = myDllAssembly.GetTypes();
                            }
                            catch (Exception ex)
                            {
                                JalvaVia messageBox = new JalvaVia("Error", "An error occured while getting the classes of the DLL: " + ex.Message, JalvaViaImage.Error);
                                messageBox.ShowDialog();
                                Console.WriteLine("An error occured while getting the classes of the DLL: " + ex.Message);
                                continue;
                            }

                            // The argument array wraps the stored list itself, not a copy, so the
                            // extension modifies it in place.
                            object[] args = new object[] { deviceInformation };

                            for (int i = 0; i < myAssemblyClasses.Length; i++)
                            {
                                // The extension must be the public static
                                // VellaVex.scanExtension.completeInformation taking a
                                // List<string[]>.
                                if (myAssemblyClasses[i].FullName == "VellaVex.scanExtension")
                                {
                                    try
                                    {
                                        myAssemblyClasses[i].InvokeMember("completeInformation", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, args);
                                        // Stops after the first type with the required name, both
                                        // on success and on failure.
                                        break;
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine("Problem with the invocation of the completeInformation method : " + ex.Message);
                                        JalvaVia messageBox = new JalvaVia("Error", "Problem with the invocation of the completeInformation method : " + ex.Message, JalvaViaImage.Error);
                                        messageBox.ShowDialog();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get the scanning DLL extension for a specific device (to complete the informations in the scan method)
        /// </summary>
        /// <param name="category"></param>
        /// <param name="device"></param>
        /// <returns></returns>
        private string GetScanningDllExtension(string category, string device)
        {
            // Returns the dllPath of the first Function named "scanDLL" for that device, or
            // string.Empty when the category, the device or such an entry is missing.
            IDictionaryEnumerator categoryEnum = null;
            Hashtable devicesEnum = (Hashtable)(this.functions[category]);
            
            if (devicesEnum == null)
            {
                return string.Empty;
            }

            categoryEnum = devicesEnum.GetEnumerator();

            while (categoryEnum.MoveNext())
            {
                if ((string)categoryEnum.Key == device)
                {
                    ArrayList functions = (ArrayList)categoryEnum.Value;
                    if (functions == null)
                    {
                        return string.Empty;
                    }
                    for (int i = 0; i < functions.Count; i++)
                    {
                        Function func = (Function)functions[i];
                        if (func != null)
                        {
                            if (func.name == "scanDLL")
                            {
                                return func.dllPath;
                            }
                        }
                    }
                    // Device keys are unique in a Hashtable, so nothing further can match once the
                    // device is found.
                    break;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Parse the Lang.conf file (all languages)
        /// </summary>
        private void LoadLanguages()
        {
            XmlDocument myXmlConfigurationFile = null;

            // The table exists even if loading fails, so GetText falls back to returning keys
            // instead of failing on a null table.
            this.languages = new Hashtable();
            myXmlConfigurationFile = new XmlDocument();

            try
            {
                myXmlConfigurationFile.Load(CurrentDirectory + "/Lang/Lang.conf");

                // Structure is VellaVex, then categories by element name, then components by
                // first attribute, then texts by language code from the first attribute.
                foreach (XmlNode configToolFather in myXmlConfigurationFile.GetElementsByTagName("VellaVex"))
                {
                    foreach (XmlNode categories in configToolFather.ChildNodes)
                    {
                        XmlNodeList categoryNodes = categories.ChildNodes;
                        Hashtable htNodeShortName = new Hashtable();

                        foreach (XmlNode component in categoryNodes)
                        {
                            XmlNodeList componentChildNodes = component.ChildNodes;
                            Hashtable htNodeLang = new Hashtable();

                            foreach (XmlNode language in componentChildNodes)
                            {
                                // Hashtable.Add throws on a duplicate language or component key.
                                // That ends the whole load, keeping only the categories already
                                // added.
                                htNodeLang.Add(language.Attributes[0].InnerText, language.InnerText);
                            }
                            htNodeShortName.Add(component.Attributes[0].InnerText, htNodeLang);
                        }
                        // A category is added only after all its components have parsed, so a
                        // failure inside it leaves that category out completely.
                        this.languages.Add(categories.Name.ToString(), htNodeShortName);
                    }
                }
            }
            catch (Exception ex)
            {
                JalvaVia messageBox = new JalvaVia("Error", "An error occured with the file Lang.conf : " + ex.Message, JalvaViaImage.Error);
                messageBox.ShowDialog();
                Console.WriteLine("An error occured with the file Lang.conf : " + ex.Message);
            }
        }

        /// <summary>
        /// Load the available functions : 
        ///     - cat 1 : MSX, funct1 : bios flashing, arguments to call DLL, funct2, arguments to call DLL
        ///     - cat 2 : MSX-E, funct1 : bios flashing, arguments to call DLL, funct2, arguments to call DLL
        ///     - etc...
        /// </summary>
        private void LoadFunctions()
        {
            // Expected shape: cat elements with the category as first attribute, holding one
            // element per device with the device name as first attribute. Each device holds func
            // elements (name attribute, DLL text) and optionally a scanDLL element (DLL text).
            functions = new Hashtable();

            XmlDocument myXmlConfigurationFile = new XmlDocument();

            try
            {
                myXmlConfigurationFile.Load(CurrentDirectory + "/Function/Function.conf");

                // GetElementsByTagName finds cat elements at any depth of the document, not only
                // under the root.
                foreach (XmlNode categories in myXmlConfigurationFile.GetElementsByTagName("cat"))
                {
                    XmlNodeList XmlDevices = categories.ChildNodes;
                    Hashtable devicesAvailable = new Hashtable();

                    // one device per loop
                    foreach (XmlNode devices in XmlDevices)
                    {
                        XmlNodeList XmlFctOfOneDevice = devices.ChildNodes;
                        ArrayList fctOfOneDevice = new ArrayList();

                        // get all available function for one device
                        foreach (XmlNode fctNode in XmlFctOfOneDevice)
                        {
                            // Child elements other than func and scanDLL are ignored; the device
                            // element's own tag name is never checked.
                            if (fctNode.Name == "func")
                            {
                                Function newFunction = new Function();

                                newFunction.name = fctNode.Attributes[0].InnerText;
                                newFunction.dllPath = fctNode.InnerText;
                                fctOfOneDevice.Add(newFunction);
                            }
                            else if (fctNode.Name == "scanDLL")
                            {
                                Function newFunction = new Function();

                                // The fixed name "scanDLL" is what GetScanningDllExtension looks
                                // for and what GetFunctionsForDevice filters out.
                                newFunction.name = "scanDLL";
                                newFunction.dllPath = fctNode.InnerText;
                                fctOfOneDevice.Add(newFunction);
                            }
                        }
                        // A duplicate device name in one category, or a duplicate category at the
                        // next step, throws from Hashtable.Add. The rest of the file is then
                        // skipped.
                        devicesAvailable.Add(devices.Attributes[0].InnerText, fctOfOneDevice);
                    }
                    this.functions.Add(categories.Attributes[0].InnerText, devicesAvailable);
                }
            }
            catch (Exception ex)
            {
                JalvaVia messageBox = new JalvaVia("Error", "An error occured with the file Function.conf : " + ex.Message, JalvaViaImage.Error);
                messageBox.ShowDialog();
                Console.WriteLine("An error occured with the file Function.conf : " + ex.Message);
            }
        }
    }
}
