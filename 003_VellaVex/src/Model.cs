/*
 * Keeps three transducer databases side by side: one loaded from a config file under the
 * application's base directory, a customer one under the common application data folder, and one
 * read from a remote measurement system. The constructor loads the two local files first. It then
 * matches the device name against known model strings to choose the remote system class and the
 * system_type, and loads that system's database. Add and remove methods change the custom or
 * remote database and raise the matching changed flag. The status flags record which of the three
 * loads failed.
 */
using System;
using System.Collections;

namespace VellaVex
{
    class Model
    {
        public const int MAX_REMOTE_TRANSDUCER_NB = 14;

        public TransducerDatabase callalorTransducers;
        public TransducerDatabase customTransducers;
        /// <summary>
        /// Set to true only after a successful custom add or remove; nothing in this class resets
        /// it to false.
        /// </summary>
        public bool customDatabaseChanged;
        public TransducerDatabase remoteTransducers;
        public bool remoteDatabaseChanged;
        public string currentDirectory;

        /// <summary>
        /// Only the "name" and "ip" entries are read, both cast to string.
        /// </summary>
        private Hashtable device;
        public TransducerMSXE mxTransducer;
        

        /// <summary>
        /// Each status starts true and is cleared only when its load fails or the device name is
        /// unknown.
        /// </summary>
        public bool callalorDatabaseStatus = true;
        public bool customDatabaseStatus = true;
        public bool remoteDatabaseStatus = true;

        public string customDatabasePath;

        private system_type systemType;

        public system_type SystemType { get { return systemType; } }

        public Model(Hashtable _device)
        {

            device = _device;
            // Stays NOT_DEF when the device name matches no case below, and
            // isValidTransducerForType then returns false for every type.
            systemType = system_type.NOT_DEF;

            // create a folder to store database
            string appDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VELVANO-DATA", "VellaVex", "Database");
            // CreateDirectory does nothing if the folder already exists, so this is harmless on
            // later runs; the custom database path below is built inside this folder.
            System.IO.Directory.CreateDirectory(appDir);

            // get the current dir
            try { currentDirectory = AppDomain.CurrentDomain.BaseDirectory; }
            catch (Exception ex) { Console.WriteLine("Model. Error while getting current directory : " + ex.Message);}

            // create the transducers database for addidata
            callalorTransducers = new TransducerDatabase();
            string databasePath = System.IO.Path.Combine(currentDirectory, "Database", "VELVANO_DATA_Transducers.conf");
            // A non-zero result from LoadFromFile means failure; the database object is kept
            // either way, only the status flag records the error.
            if (callalorTransducers.LoadFromFile(databasePath) != 0)
            {
                callalorDatabaseStatus = false;
                Console.WriteLine("Error while constructing velvano-data transducers database", 99);
            }


            // create the transducers database for customer
            customTransducers = new TransducerDatabase();
            customDatabasePath = System.IO.Path.Combine(appDir, "CUSTOMERS_Transducers.conf");
            if (customTransducers.LoadFromFile(customDatabasePath) != 0)
            {
                customDatabaseStatus = false;
                Console.WriteLine("Error while constructing custom transducers database");
            }

            // connect to the remote system
            // create the transducers database on the remote system
            switch ((string)device["name"])
            {

                // Every MSX-E3711 name gets an MSXE3711 object, and every MSX-E3701 or MSX-E3700
                // name gets an MSXE3701 object; the suffix (HB, LVDT, M, K) decides the
                // system_type.
                case "MSX-E3711-HB-2":
                case "MSX-E3711-HB-4":
                case "MSX-E3711-HB-8":
                case "MSX-E3721-2-HB":
                case "MSX-E3711-HB-16":
                    {
                        mxTransducer = new MSXE3711((string)device["ip"]);
                        systemType = system_type.HB;
                    }; break;
                case "MSX-E3711-LVDT-2":
                case "MSX-E3711-LVDT-4":
                case "MSX-E3711-LVDT-8":
                case "MSX-E3711-LVDT-16":
                    {
                        mxTransducer = new MSXE3711((string)device["ip"]);

                        systemType = system_type.LVDT;
                    }; break;
                case "MSX-E3711-M-2":
                case "MSX-E3711-M-4":
                case "MSX-E3711-M-8":
                case "MSX-E3711-M-16":
                    {
                        mxTransducer = new MSXE3711((string)device["ip"]);

                        systemType = system_type.MAHR;
                    }; break;
                case "MSX-E3711-K-2":
                case "MSX-E3711-K-4":
                case "MSX-E3711-K-8":
                case "MSX-E3711-K-16":
                    {
                        mxTransducer = new MSXE3711((string)device["ip"]);

                        systemType = system_type.KNABEL;
                    }; break;
                case "MSX-E3701-HB-2":
                case "MSX-E3701-HB-4":
                case "MSX-E3701-HB-8":
				case "MSX-E3701-HB-16":
                case "MSX-E3701-MIX-HB-4":
                case "MSX-E3701-MIX-HB-8":
                case "MSX-E3701-DIO-HB-16":
                    {
                        mxTransducer = new MSXE3701((string)device["ip"]);
                        systemType = system_type.HB;
                    }; break;
                case "MSX-E3701-LVDT-2":
                case "MSX-E3701-LVDT-4":
                case "MSX-E3701-LVDT-8":
                case "MSX-E3701-LVDT-16":
                case "MSX-E3701-MIX-LVDT-8":
                case "MSX-E3701-DIO-LVDT16":
                case "MSX-E3701-MIX-LVDT-16":
				case "MSX-E3701-DIO-LVDT-16":
                    {
                        mxTransducer = new MSXE3701((string)device["ip"]);
                        systemType = system_type.LVDT;
                    }; break;
                case "MSX-E3701-M-2":
                case "MSX-E3701-M-4":
                case "MSX-E3701-M-8":
                case "MSX-E3701-M-16":
                    {
                        mxTransducer = new MSXE3701((string)device["ip"]);
                        systemType = system_type.MAHR;
                    }; break;
                case "MSX-E3701-K-2":
                case "MSX-E3701-K-4":
                case "MSX-E3701-K-8":
                case "MSX-E3701-K-16":
                   {
                        mxTransducer = new MSXE3701((string)device["ip"]);
                        systemType = system_type.KNABEL;
                   }; break;
                // MSX-E3700 names are handled by the MSXE3701 class as well; this family has no K
                // variants here, so a K name falls to the default case.
                case "MSX-E3700-HB-2":
                case "MSX-E3700-HB-4":
                case "MSX-E3700-HB-8":
                case "MSX-E3700-HB-16":
                case "MSX-E3700-MIX-HB-4":
                case "MSX-E3700-MIX-HB-8":
                  {
                      mxTransducer = new MSXE3701((string)device["ip"]);
                      systemType = system_type.HB;
                  }; break;
                case "MSX-E3700-LVDT-2":
                case "MSX-E3700-LVDT-4":
                case "MSX-E3700-LVDT-8":
                case "MSX-E3700-LVDT-16":
                case "MSX-E3700-MIX-LVDT-8":
                case "MSX-E3700-MIX-LVDT-16":
                  {
                      mxTransducer = new MSXE3701((string)device["ip"]);
                      systemType = system_type.LVDT;
                  }; break;
                case "MSX-E3700-M-2":
                case "MSX-E3700-M-4":
                case "MSX-E3700-M-8":
                case "MSX-E3700-M-16":
                    {
                        mxTransducer = new MSXE3701((string)device["ip"]);
                        systemType = system_type.MAHR;
                    }; break;
                // An unknown name returns before the remote load, leaving mxTransducer and
                // remoteTransducers unassigned and systemType at NOT_DEF.
                default:
                    {
                        Console.WriteLine("Not implemented system : " + (string)device["name"]);
                        remoteDatabaseStatus = false;
                        return;
                    };
                    
            }

            // If the remote load returns non-zero, the constructor exits early and
            // remoteTransducers is never assigned.
            if (mxTransducer.LoadDatabase() != 0)
            {
                Console.WriteLine("Error while loading transducer database");
                remoteDatabaseStatus = false;
                return;
            }

            // remoteTransducers is assigned from mxTransducer.transducerDatabase only after that
            // database has loaded successfully.
            remoteTransducers = mxTransducer.transducerDatabase;
        }

        /// <summary>
        /// Copies the caller's fields into a new Transducer that has a fresh identifier from
        /// GetCustomFirstFreeIdentifier and zeros for the last two arguments. It returns 0 on
        /// success and -1 on failure, and sets customDatabaseChanged only on success.
        /// </summary>
        public int AddCustomTransducer(Transducer _transducer)
        {
            Transducer newTransducer = new Transducer(GetCustomFirstFreeIdentifier(), _transducer.name, _transducer.calibrate, _transducer.type, _transducer.frequency, _transducer.impedance, _transducer.veff, _transducer.sensitivity, _transducer.range, 0, 0);

            if (customTransducers.AddTransducer(newTransducer) != 0)
            {
                Console.WriteLine("Model: error while adding custom transducer");
                return -1;
            }
            else customDatabaseChanged = true;

            return 0;
        }

        public int RemoveCustomTransducer(int index)
        {
            // index is a position in the list, not an identifier, so GetTransducer resolves it to
            // the identifier that RemoveTransducer expects.
            if (customTransducers.RemoveTransducer(customTransducers.GetTransducer(index).identifier) != 0)
            {
                Console.WriteLine("Model: error while removing custom transducer");
                return -1;
            }
            else customDatabaseChanged = true;

            return 0;
        }

        /// <summary>
        /// Unlike the custom add, this keeps the caller's identifier. The insert goes through
        /// mxTransducer rather than remoteTransducers, and it returns 0 on success or -1 on
        /// failure.
        /// </summary>
        public int AddRemoteSystemTransducer(Transducer _transducer)
        {
            Transducer newTransducer = new Transducer(_transducer.identifier, _transducer.name, _transducer.calibrate, _transducer.type, _transducer.frequency, _transducer.impedance, _transducer.veff, _transducer.sensitivity, _transducer.range, 0, 0);

            if (mxTransducer.AddTransducer(newTransducer) != 0)
            {
                Console.WriteLine("Model: error while adding remote system transducer");
                return -1;
            }
            else remoteDatabaseChanged = true;

            return 0;
        }

        /// <summary>
        /// Matches on frequency, impedance, range, sensitivity, type and veff only; name,
        /// identifier and calibrate are ignored. It returns true at the first match in the remote
        /// system's database.
        /// </summary>
        public bool IsTransducerWithSameCaracteristicPresent(Transducer transducer)
        {
            for (int i = 0; i < this.mxTransducer.transducerDatabase.GetTransducersCount(); i++)
            {
                Transducer dbTransducer = this.mxTransducer.transducerDatabase.GetTransducer(i);
                if (dbTransducer.frequency == transducer.frequency &&
                    dbTransducer.impedance == transducer.impedance &&
                    dbTransducer.range == transducer.range &&
                    dbTransducer.sensitivity == transducer.sensitivity &&
                    dbTransducer.type == transducer.type &&
                    dbTransducer.veff == transducer.veff
                    )
                    return true;
             }

            return false;
        }

       public int RemoveRemoteSystemTransducer(int index)
        {
            // The position is resolved through remoteTransducers, while the removal itself is
            // requested from mxTransducer by identifier.
            if (mxTransducer.RemoveTransducer(remoteTransducers.GetTransducer(index).identifier) != 0)
            {
                Console.WriteLine("Model: error while removing remote system transducer");
                return -1;
            }
            else remoteDatabaseChanged = true;

            return 0;
        }

        /// <summary>
        /// Returns the smallest unused identifier that is 200 or higher; the custom add uses it to
        /// number new entries.
        /// </summary>
        public ulong GetCustomFirstFreeIdentifier()
        {
            ulong testedIdentifier = 200;

            bool transducerIdentifiersChanged = true;
            // A single pass is not enough, because an identifier that is skipped early may match a
            // later test value. With stored identifiers [201, 200], the first pass bumps 200 to
            // 201 only at index 1. The rescan then hits 201 at index 0 and moves to 202, and a
            // third pass finds nothing, so 202 is returned.
            while (transducerIdentifiersChanged)
            {
                transducerIdentifiersChanged = false;
                for (int i = 0; i < this.customTransducers.GetTransducersCount(); i++)
                {
                    if (this.customTransducers.GetTransducer(i).identifier == testedIdentifier)
                    {
                        // Bumping by one each time the value is found guarantees that no free
                        // value between 200 and the result is skipped.
                        testedIdentifier++;
                        transducerIdentifiersChanged = true;
                    }
                }
            }

            return testedIdentifier;
        }

        public bool isValidTransducerForType(ulong type)
        {
            // Numeric type codes per system: HB accepts 0, LVDT 1, KNABEL 2, and MAHR either 3 or
            // 4.
            switch (this.systemType)
            {
                case system_type.HB: return type == 0;
                case system_type.LVDT: return type == 1;
                case system_type.KNABEL: return type == 2;
                case system_type.MAHR: return ((type == 3) || (type == 4));
                
                case system_type.NOT_DEF: return false;
            }

            // Reached only if systemType holds a value not listed in the switch.
            return false;
        }

    }
}
