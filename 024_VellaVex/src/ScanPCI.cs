/*
 * Finds installed PCI boards that are listed in an XML card database by matching vendor and device
 * IDs against the Windows PCI enumeration under HKEY_LOCAL_MACHINE. Scan loads translated
 * messages, checks that the database file exists, and parses every card element into a hashtable
 * before it reads the registry through Registry_utility. A matched device is reported only when
 * one of its instance keys has a Control subkey with a FilteredConfigVector value. Each reported
 * board becomes a list of name/value string pairs, numbered per card type by get_board_index.
 * Registry_utility signals missing keys and read errors with null or zero instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.InteropServices;

using libCommonFunctions;
using System.IO;


namespace VellaVex
{
	class ProductTypeClass{
		
		/// <summary>
		/// Returns an empty list when the database file is missing, fails to load or parse, or the
		/// PCI enumeration key cannot be listed; otherwise it returns one entry per matched device
		/// instance.
		/// </summary>
		public static ArrayList Scan()
		{
			ArrayList al_boards = new ArrayList();
			ArrayList database_boards = new ArrayList();
			string path = AppDomain.CurrentDomain.BaseDirectory;
			
			Hashtable ht = new Hashtable();
            Hashtable h = null;
			Translation t = new Translation();
			Logger log = Logger.Instance;
			
            ht["dll name"] = "ScanPCI.dll";
            ht["current directory"] = path;
            // The same ht and the returned table h are passed together to GetTranslatedText below.
            h = t.LoadLanguages(ht);

			
			// are the files present
            if (!areAllRequiredFilesPresent(path))
                return al_boards;
            log.AddLog(t.GetTranslatedText(ht, h, "scanPCI"), string.Empty, LoggerLog.LogType.Info);
			
			XmlDocument database = new XmlDocument();
		
			// loading database.
			try{
				 database.Load(path+"\\Database\\PCI_database.conf");

				  XmlNodeList xmlnode_cards = database.GetElementsByTagName("card");
				  // Attributes are read by position, not by name, so each card element must list
				  // vendor ID, device ID, name, controller, the two EEPROM values and the card
				  // type in that order. A card with fewer than seven attributes throws, and the
				  // catch below then abandons the whole scan.
				  foreach(XmlNode node_card in xmlnode_cards)
				  {
				  	Hashtable ht_card = new Hashtable();
				  	ht_card.Add("vendorId",node_card.Attributes[0].InnerText);
				  	ht_card.Add("deviceId",node_card.Attributes[1].InnerText);
				  	ht_card.Add("name",node_card.Attributes[2].InnerText);
				  	ht_card.Add("controler",node_card.Attributes[3].InnerText);
				  	ht_card.Add("pcieeprom",node_card.Attributes[4].InnerText);
				  	ht_card.Add("headereeprom",node_card.Attributes[5].InnerText);
				  	
				  	ht_card.Add("serial", node_card.Attributes[0].InnerText+"-"+node_card.Attributes[1].InnerText);
				  	ht_card.Add("board_index", 0);
				  	ht_card.Add("name_card", ht_card["name"]);
				  	ht_card.Add("type_card", node_card.Attributes[6].InnerText);
				  	database_boards.Add(ht_card);
				  }

			}catch(Exception){
				// Any load or parse error lands here, and no boards are returned even if some
				// cards were read.
				log.AddLog("UnableToLoadFile",path+"\\Database\\PCI_database.conf", LoggerLog.LogType.Error);
				return al_boards;
			}
			
			Registry_utility red = new Registry_utility();
			
			String[] subkeys_name = red.get_subkeys_name("SYSTEM\\CurrentControlSet\\Enum\\PCI");
			if(subkeys_name==null){
				                log.AddLog("RegistryGetListError", "SYSTEM\\CurrentControlSet\\Enum\\PCI", LoggerLog.LogType.Error);
                                return al_boards;
			}
				
			for(int i=0;i< subkeys_name.Length;i++){

        		// Expects a name such as "VEN_8086&DEV_1234&SUBSYS_00000000": Split('_')[1] is
        		// "8086&DEV" and gives "8086", and Split('_')[2] is "1234&SUBSYS" and gives
        		// "1234". A name with fewer than two underscores makes this indexing throw.
        		string[] str_vendor = subkeys_name[i].Split('_')[1].Split('&');
        		string[] str_device = subkeys_name[i].Split('_')[2].Split('&');

				string vendor_id = str_vendor[0];
				string device_id = str_device[0];
				for(int j=0;j<database_boards.Count;j++){

					
					Hashtable ht_database = (Hashtable) database_boards[j];
					
					
					// Exact, case-sensitive string comparison, so the IDs in the database must be
					// written in the same case as the registry key names.
					if((string)ht_database["vendorId"]==vendor_id && (string)ht_database["deviceId"] == device_id){

						// The child keys of a device key are its individual instances, so two
						// identical boards appear as two subkeys here.
						String[] subkeysIn = red.get_subkeys_name("SYSTEM\\CurrentControlSet\\Enum\\PCI\\"+subkeys_name[i]);
						if(subkeysIn==null)
						{
							                log.AddLog("RegistryGetListError", "SYSTEM\\CurrentControlSet\\Enum\\PCI\\"+subkeys_name[i], LoggerLog.LogType.Error);
                                // Returns a fresh empty list, which drops any boards already
                                // collected in al_boards.
                                return new ArrayList();
						}


						for(int u=0;u< subkeysIn.Length;u++){
							string[] valuesnamein = red.getValueNames("SYSTEM\\CurrentControlSet\\Enum\\PCI\\"+subkeys_name[i]+"\\"+subkeysIn[u]+"\\Control");
							if(valuesnamein!=null){
								for(int v=0;v<valuesnamein.Length;v++){
									// The break stops the value scan at the first match, so each
									// instance adds at most one entry.
									if( valuesnamein[v]=="FilteredConfigVector"){
										List<String[]> ht_this_card = new List<String[]>();
																	
										// Counted before this board is added, so the first board
										// of a type gets 0 and the next one gets 1.
										int index_board = get_board_index(al_boards, (String)ht_database["type_card"]);

										string index_board_text = index_board.ToString();
										
										ht_this_card.Add(new String[2] {"name", (String)ht_database["name"]});
										ht_this_card.Add(new String[2] {"type_card", (String)ht_database["type_card"]});
										ht_this_card.Add(new String[2] {"vendorId", (string) ht_database["vendorId"]});
										ht_this_card.Add(new String[2] {"deviceId", (string) ht_database["deviceId"]});
										ht_this_card.Add(new String[2] {"board_index", index_board_text});
										ht_this_card.Add(new String[2] {"serial", "Board "+index_board_text});
										al_boards.Add(ht_this_card);
										break;
									}
								}
							}
						}
					}

				}
			}	
			return al_boards;
		}
		
		
		
		/// <summary>
		/// Counts entries in al whose "type_card" pair equals type_card. For example, with two
		/// boards of type "X" already in al, it returns 2. Each entry must be a
		/// List&lt;String[]&gt; of name/value pairs, or the cast throws.
		/// </summary>
		public static int get_board_index(ArrayList al, String type_card)
		{
			int index = 0;
			
			for(int j=0; j< al.Count; j++)
			{
				List<String[]> ht_this_card =  (List<String[]>)al[j];
				
				for(int i =0;i< ht_this_card.Count; i++)
				{
					if(ht_this_card[i][0]=="type_card" && ht_this_card[i][1] == type_card)	
					{
						index++;
					}
					
				}
			}
			
			return index;
			
		}
		
		   /// <summary>
        /// bool areAllRequiredFilesPresent()
        /// Checks if all required files are present in the executable folder
        /// </summary>
        /// <param name="sExecutePath">Executable folder</param>
        /// <returns>true if all files are present</returns>
        public static bool areAllRequiredFilesPresent(string sExecutePath)
        {
            bool everythingOk = true;
            Logger log = Logger.Instance;
            string[] requiredFilenames = { 
                                             "\\Database\\PCI_database.conf" 
											
			};

            // The loop does not stop at the first missing file, so every missing file is logged
            // before false is returned.
            for (int file_index = 0; file_index < requiredFilenames.Length; file_index++)
            {
                // is the conf file present
                if (File.Exists(sExecutePath + "\\" + requiredFilenames[file_index]) == false)
                {
                    log.AddLog("UnableToLoadFile", sExecutePath + "\\" + requiredFilenames[file_index], LoggerLog.LogType.Error);
                    everythingOk = false;
                }
            }

            return everythingOk;
        }
		
		
	}
		
		
		
	
	class Registry_utility{
		
		/// <summary>
		/// Every lookup in this class is relative to HKEY_LOCAL_MACHINE, so callers pass paths
		/// without a root prefix.
		/// </summary>
		private Microsoft.Win32.RegistryKey base_registry = Microsoft.Win32.Registry.LocalMachine;
		
		 private const int KEY_ALL_ACCESS = 0xf003f;
         private const int KEY_READ = 0x20019;
         private const int ERROR_NONE = 0;
		
		/// <summary>
		/// Looks up the upper-cased keyname and returns string values as they are and DWORD values
		/// as decimal text. It returns null for other value kinds, for a missing subkey, or when
		/// reading throws, for example because the value does not exist.
		/// </summary>
		public string read(string subkey, string keyname){
			Microsoft.Win32.RegistryKey rk = base_registry;
			Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(subkey);
			
			
			if(sk1==null) return null;
			try
            {
				
                sk1.GetValue(keyname.ToUpper());
                Microsoft.Win32.RegistryValueKind type = sk1.GetValueKind(keyname.ToUpper());
                switch(type){
                	case Microsoft.Win32.RegistryValueKind.String: return (string) sk1.GetValue(keyname.ToUpper());
                	// A DWORD comes back as a boxed Int32, so for example 0x10 is returned as
                	// "16".
                	case Microsoft.Win32.RegistryValueKind.DWord: return ((Int32) sk1.GetValue(keyname.ToUpper())).ToString();
                	default: return null;
                }


                
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Error when reading" + e.Message);
                return null;
            }
			
		}
		
		/// <summary>
		/// Returns 0 both for a key with no subkeys and for a key that is missing or unreadable, so
		/// callers cannot tell these cases apart.
		/// </summary>
		public int get_nb_subkey(string subkey){
						
			try
            {
				Microsoft.Win32.RegistryKey rk = base_registry;
				Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(subkey);
				
				if(sk1!=null)	return sk1.SubKeyCount;
				else  return 0;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Error while getting the number of subkey" + e.Message);
                return 0;
            }
			
		}
		
		/// <summary>
		/// Null means the key is missing or could not be read; Scan relies on this null to log an
		/// error and stop.
		/// </summary>
		public string[] get_subkeys_name(string subkey){
			try
            {
				Microsoft.Win32.RegistryKey rk = base_registry;
				Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(subkey);
				
				if(sk1!=null)	return sk1.GetSubKeyNames();
				else  return null;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Error while getting the number of subkey" + e.Message);
                return null;
            }
		}
		
		/// <summary>
		/// Like get_subkeys_name, returns null rather than an empty array when the key is missing,
		/// which is how Scan skips instances without a Control subkey.
		/// </summary>
		public string[] getValueNames(string subkey){
			try
            {
				Microsoft.Win32.RegistryKey rk = base_registry;
				Microsoft.Win32.RegistryKey sk1 = rk.OpenSubKey(subkey);
				
				if(sk1!=null)	return sk1.GetValueNames();
				else  return null;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Error while getting values name of subkey" + e.Message);
                return null;
            }
		}
		
	}
	
	
	/// <summary>
	/// The values match the Windows predefined root key handles of the same names.
	/// </summary>
	public enum ROOT_KEY : uint
    {
        HKEY_CLASSES_ROOT = 0x80000000,
        HKEY_CURRENT_USER = 0x80000001,
        HKEY_LOCAL_MACHINE = 0x80000002,
        HKEY_USERS = 0x80000003,
        HKEY_PERFORMANCE_DATA = 0x80000004,
        HKEY_CURRENT_CONFIG = 0x80000005,
        HKEY_DYN_DATA = 0x80000006
    }
}
