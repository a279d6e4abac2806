/*
 * Wraps a networked device that stores transducers in its own database and keeps a local
 * TransducerDatabase copy in sync with it. CreateTransducer picks the concrete device class from a
 * model name, and the subclass supplies the remote access methods. LoadDatabase replaces the local
 * copy with the remote entries. AddTransducer and RemoveTransducer change only the local copy and
 * record the identifiers they touch. SaveDatabase then replays those recorded changes on the
 * device and commits them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace VellaVex
{
    public abstract class TransducerMSXE : MSXE
    {
        public TransducerDatabase transducerDatabase;
        /// <summary>
        /// Identifiers added locally but not yet pushed; SaveDatabase sends them and then clears
        /// the list.
        /// </summary>
        List<ulong> addedTransducer;
        /// <summary>
        /// Identifiers removed locally that may still exist on the device; SaveDatabase removes
        /// them remotely and then clears the list.
        /// </summary>
        List<ulong> removedTransducer;

        /// <summary>
        /// Reads the digits at the end of the name: "Channel12" gives 12, while "Channel" or "12a"
        /// gives -1.
        /// </summary>
        public static int GetChannelNumber(string name)
        {
            Match match = null;

            match = Regex.Match(name, @"([0-9]+)$");
            if (match.Success == true)
                return (Convert.ToInt32(match.Groups[1].Value));
            else
                return (-1);
        }

        /// <summary>
        /// The 3700 and 3701 model names both create an MSXE3701, and the 3711 names create an
        /// MSXE3711. Returns null for any other name, and also when the new object's
        /// connectionStatus is false.
        /// </summary>
        public static TransducerMSXE CreateTransducer(string name, string ip)
        {
            TransducerMSXE msxe = null;

            switch(name)
            {
                case "MSX-E3711-HB-2":
                case "MSX-E3711-HB-4":
                case "MSX-E3711-HB-8":
                case "MSX-E3711-HB-16":
                case "MSX-E3711-LVDT-2":
                case "MSX-E3711-LVDT-4":
                case "MSX-E3711-LVDT-8":
                case "MSX-E3711-LVDT-16":
                case "MSX-E3711-M-2":
                case "MSX-E3711-M-4":
                case "MSX-E3711-M-8":
                case "MSX-E3711-M-16":
                case "MSX-E3711-K-2":
                case "MSX-E3711-K-4":
                case "MSX-E3711-K-8":
                case "MSX-E3711-K-16":
                    msxe = new MSXE3711(ip);
                    break;
                case "MSX-E3701-HB-2":
                case "MSX-E3701-HB-4":
                case "MSX-E3701-HB-8":
                case "MSX-E3701-HB-16":
                case "MSX-E3701-MIX-HB-4":
                case "MSX-E3701-MIX-HB-8":
                case "MSX-E3701-LVDT-2":
                case "MSX-E3701-LVDT-4":
                case "MSX-E3701-LVDT-8":
                case "MSX-E3701-LVDT-16":
                case "MSX-E3701-MIX-LVDT-8":
                case "MSX-E3701-MIX-LVDT-16":
                case "MSX-E3701-M-2":
                case "MSX-E3701-M-4":
                case "MSX-E3701-M-8":
                case "MSX-E3701-M-16":
                case "MSX-E3701-K-2":
                case "MSX-E3701-K-4":
                case "MSX-E3701-K-8":
                case "MSX-E3701-K-16":
                case "MSX-E3701-DIO-HB-16":
                case "MSX-E3701-DIO-LVDT16":
                case "MSX-E3701-DIO-LVDT-16":
                case "MSX-E3700-HB-2":
                case "MSX-E3700-HB-4":
                case "MSX-E3700-HB-8":
                case "MSX-E3700-HB-16":
                case "MSX-E3700-MIX-HB-4":
                case "MSX-E3700-MIX-HB-8":
                case "MSX-E3700-LVDT-2":
                case "MSX-E3700-LVDT-4":
                case "MSX-E3700-LVDT-8":
                case "MSX-E3700-LVDT-16":
                case "MSX-E3700-MIX-LVDT-8":
                case "MSX-E3700-MIX-LVDT-16":
                case "MSX-E3700-M-2":
                case "MSX-E3700-M-4":
                case "MSX-E3700-M-8":
                case "MSX-E3700-M-16":
                    msxe = new MSXE3701(ip);
                    break;
                default:
                    Console.WriteLine("Not implemented system : " + name);
                    return (null);
            }
             
            if (msxe.connectionStatus == false)
                return (null);
            return (msxe);
        }

        public TransducerMSXE(string ip) : base(ip)
        {
            transducerDatabase = new TransducerDatabase();
            addedTransducer = new List<ulong>();
            removedTransducer = new List<ulong>();
        }

        /// <summary>
        /// Remote operations used by LoadDatabase and SaveDatabase, where a negative or nonzero int
        /// result means failure.
        /// </summary>
        protected abstract int GetNumberOfTransducers();
        protected abstract int GetTransducerIdentifier(int index);
        protected abstract Transducer GetTransducerInformations(int identifier);
        protected abstract int AddTransducerToRemote(Transducer transducer);
        protected abstract int RemoveTransducerFromRemote(ulong identifier);
        protected abstract int SaveRemoteDatabase();
        public abstract int RearmPrimary();

        // Test Primary connection
        public abstract int InitPrimaryConnectionTest();
        public abstract int TestPrimaryConnection();
        public abstract int TestPrimaryConnectionShortCircuit();
        // Test secondary connection
        public abstract int TestSecondaryConnection(ulong channel);
        public abstract int TestSecondaryConnectionShortCircuit(ulong channel);

        /// <summary>
        /// Additions are pushed before removals. The pending lists are cleared only after every
        /// remote call succeeds, so after a failure both lists stay as they were and a later call
        /// sends all their entries again.
        /// </summary>
        public int SaveDatabase()
        {
            Transducer transducer;

            // Add task require to add transducer to remote
            for (int i = 0; i < addedTransducer.Count; i++)
            {
                // Added identifiers are looked up in the local copy to get the full record to
                // send.
                transducer = transducerDatabase.GetTransducerByIdentifier(addedTransducer[i]);
                Console.WriteLine("Add a transducer!!!");
                if (transducer == null)
                {
                    Console.WriteLine("SaveDatabase: Cannot get informations with identifier : " + addedTransducer[i]);
                    return (-1);
                }
                transducer.PrintInformation();
                if (AddTransducerToRemote(transducer) != 0)
                {
                    Console.WriteLine("SaveDatabase: Cannot add transducer of identifier : " + addedTransducer[i]);
                    return (-1);
                }
            }

            // Remove Task require to remove transducer from remote
            for (int i = 0; i < removedTransducer.Count; i++)
            {
                if (RemoveTransducerFromRemote(removedTransducer[i]) != 0)
                {
                    Console.WriteLine("SaveDatabase: Cannot remove transducer of identifier :" + removedTransducer[i]);
                    return (-1);
                }
            }
            // The lists are cleared before the commit, so a SaveRemoteDatabase failure leaves
            // nothing pending for a retry.
            addedTransducer.Clear();
            removedTransducer.Clear();

            if (SaveRemoteDatabase() != 0)
            {
                Console.WriteLine("SaveDatabase: Cannot save");
                return (-1);
            }
            return (0);
        }

        /// <summary>
        /// The local copy is cleared before the count is checked, so a failed count leaves it
        /// empty. Entries whose identifier or details cannot be read are skipped, and the method
        /// still returns 0. The pending add and remove lists are not touched.
        /// </summary>
        public int LoadDatabase()
        {
            int count;
            int identifier;
            Transducer transducer;

            count = GetNumberOfTransducers();
            transducerDatabase.Clear();
            if (count < 0)
            {
                Console.WriteLine("Error while getting number of transducer.");
                return (-1);
            }
            for (int i = 0; i < count; i++)
            {
                identifier = GetTransducerIdentifier(i);

                if (identifier < 0)
                {
                    Console.WriteLine("Error while getting transducers identifier.");
                    continue;
                }
                transducer = GetTransducerInformations(identifier);
                if (transducer == null)
                {
                    Console.WriteLine("Error while getting transducers information.");
                    continue;
                }
                if (transducerDatabase.AddTransducer(transducer) != 0)
                {
                    Console.WriteLine("LoadDatabase: error while adding transducer");
                    transducer.PrintInformation();
                }
            }
            return (0);
        }

        /// <summary>
        /// A duplicate identifier fails before any list changes. When the identifier is pending
        /// removal, that removal is cancelled and the identifier is also queued for adding.
        /// </summary>
        public int AddTransducer(Transducer transducer)
        {
            if (transducerDatabase.AddTransducer(transducer) != 0)
                return (-1);
            // If the transducer is in remove list, remove it from the list
            for (int i = 0; i < removedTransducer.Count; i++)
            {
                if (removedTransducer[i] == transducer.identifier)
                {
                    removedTransducer.RemoveAt(i);
                    break;
                }
            }
            // Add transducer into added list for further save.
            addedTransducer.Add(transducer.identifier);
            return (0);
        }

        /// <summary>
        /// An identifier that was added since the last save is only dropped from the add list,
        /// because it never reached the device; otherwise the removal is queued for SaveDatabase.
        /// </summary>
        public int RemoveTransducer(ulong identifier)
        {
            if (transducerDatabase.RemoveTransducer(identifier) != 0)
                return (-1);
            // If the transducer is in add list, only remove it from it.
            for (int i = 0; i < addedTransducer.Count; i++)
            {
                if (addedTransducer[i] == identifier)
                {
                    addedTransducer.RemoveAt(i);
                    return (0);
                }
            }
            // Add transducer into removed list for further save.
            removedTransducer.Add(identifier);
            return (0);
        }
    }
}
