/*
 * Loads transducer entries from an XML file into a list of FileDatabaseRecord, answers lookups by
 * transducer index, supports adding, removing and editing records, and writes the whole list back
 * as XML. The constructor reads every "transducer" element and needs all eight attributes to
 * parse; an element missing one or holding a bad value is skipped with a console message. Add,
 * remove and edit set the changed flag, and a finished load or successful save clears it. Lookups
 * match the record's byte Index, while RemoveTransducer and EditTransducer take a position in the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;

namespace libCommonFunctions
{
    /// <summary>
    /// In-memory list of transducer records loaded from an XML file. Changed tracks edits made
    /// through AddTransducer, RemoveTransducer and EditTransducer since loading or the last save.
    /// </summary>
    public class FileDatabase
    {
        /* Constructor with params */
        public FileDatabase(string path)
        {
            records = new List<FileDatabaseRecord>();

            XmlDocument doc = new XmlDocument();

            // A missing file throws a plain Exception before any parsing. A file that exists but
            // is not well-formed XML makes doc.Load throw, and that exception is not caught here.
            if (!File.Exists(path))
            {
                throw new System.Exception("Invalid path: " + path);
            }

            doc.Load(path);
            // GetElementsByTagName matches elements with this exact, case-sensitive name at any
            // depth, not only direct children of the root.
            XmlNodeList list = doc.GetElementsByTagName("transducer");
            foreach (XmlNode node in list)
            {
                // These defaults are reset for each element; a record is added only when every
                // attribute parses, so the zeros and nulls never reach the list.
                UInt64 index = 0;
                string name = null;
                string type = null;
                double veff = 0;
                double range = 0;
                double sensitivity = 0;
                UInt32 frequency = 0;
                UInt32 impedance = 0;

                string val;
                if ((val = GetAttributeValueByName(node, "id")) == null)
                {
                    System.Console.WriteLine("Attribute id is not given. Continue");
                    continue;
                }
                else
                {
                    try
                    {
                        // The id is parsed as UInt32, but the record constructor casts it to byte.
                        // In an unchecked context only the low 8 bits are kept, so id "300"
                        // becomes Index 44. A negative or non-numeric id throws and the element is
                        // skipped.
                        index = Convert.ToUInt32(val);
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Value of id attribute is not valid. Error : " + e.Message);
                        continue;
                    }
                }

                if ((name = GetAttributeValueByName(node, "name")) == null)
                {
                    System.Console.WriteLine("Attribute name is not given. Continue");
                    continue;
                }

                if ((type = GetAttributeValueByName(node, "type")) == null)
                {
                    System.Console.WriteLine("Attribute type is not given. Continue");
                    continue;
                }

                if ((val = GetAttributeValueByName(node, "veff")) == null)
                {
                    System.Console.WriteLine("Attribute veff is not given. Continue");
                    continue;
                }
                else
                {
                    try
                    {
                        veff = Convert.ToDouble(val);
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Value of veff attribute is not valid. Error : " + e.Message);
                        continue;
                    }
                }

                if ((val = GetAttributeValueByName(node, "range")) == null)
                {
                    System.Console.WriteLine("Attribute range is not given. Continue");
                    continue;
                }
                else
                {
                    try
                    {
                        range = Convert.ToDouble(val);
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Value of range attribute is not valid. Error : " + e.Message);
                        continue;
                    }
                }

                if ((val = GetAttributeValueByName(node, "sensitivity")) == null)
                {
                    System.Console.WriteLine("Attribute sensitivity is not given. Continue");
                    continue;
                }
                else
                {
                    try
                    {
                        sensitivity = Convert.ToDouble(val);
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Value of sensitivity attribute is not valid. Error : " + e.Message);
                        continue;
                    }
                }

                if ((val = GetAttributeValueByName(node, "frequency")) == null)
                {
                    System.Console.WriteLine("Attribute frequency is not given. Continue");
                    continue;
                }
                else
                {
                    try
                    {
                        // Parsed as UInt32, so a frequency above 4294967295 fails here and the
                        // element is skipped, even though the record field and AddTransducer take
                        // UInt64.
                        frequency = Convert.ToUInt32(val);
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Value of frequency attribute is not valid. Error : " + e.Message);
                        continue;
                    }
                }

                if ((val = GetAttributeValueByName(node, "impedance")) == null)
                {
                    System.Console.WriteLine("Attribute impedance is not given. Continue");
                    continue;
                }
                else
                {
                    try
                    {
                        impedance = Convert.ToUInt32(val);
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Value of impedance : " + val + " attribute is not valid. Error : " + e.Message);
                        continue;
                    }
                }

                records.Add(new FileDatabaseRecord(index, name, type, veff, range, sensitivity, frequency, impedance));
            }
            // Cleared after loading so a freshly opened database reports no unsaved edits.
            changed = false;
        }

        /* Get Attribute value by name */
        private static string GetAttributeValueByName(XmlNode node, string name)
        {
            // Linear scan with an exact, case-sensitive name compare that returns the first match.
            // Null means "absent", which the constructor uses as its missing-attribute signal. An
            // attribute that is present but has no content is returned rather than treated as
            // missing.
            int i;
            for (i = 0; i < node.Attributes.Count; i++)
                if (node.Attributes[i].Name == name)
                    return node.Attributes[i].Value;
            return null;
        }

        /* Returns the transducer name by index */
        public string GetTransducerNameByIndex(byte index)
        {
            // Returns the name of the first record with this Index, or null. Neither loading nor
            // AddTransducer rejects duplicate indices, so later duplicates are never found.
            foreach (FileDatabaseRecord record in records)
                if (record.Index == index)
                    return record.Name;
            return null;
        }

        /* Returns the transducer type by index */
        public string GetTransducerTypeByIndex(byte index)
        {
            foreach (FileDatabaseRecord record in records)
                if (record.Index == index)
                    return record.Type;
            return null;
        }

        /* Returns the transducer impedance by index */
        public double GetImpedanceByIndex(byte index)
        {
            // Impedance is an unsigned UInt64 converted to double here, so -1 cannot be a real
            // value and marks "not found".
            foreach (FileDatabaseRecord record in records)
                if (record.Index == index)
                    return record.Impedance;
            return -1;
        }
       
        /* Transducer database records */
        private List<FileDatabaseRecord> records;
        /// <summary>
        /// Returns the live list, not a copy; records added or removed through it do not set the
        /// changed flag.
        /// </summary>
        public List<FileDatabaseRecord> Records
        {
            get { return records; }
        }

                
        /* Add new transducer to the collection */
        public int AddTransducer(UInt64 index, String name, String type, double veff, double range, double sensitivity, UInt64 frequency, UInt64 impedance)
        {
            // The record constructor narrows index to a byte. This method always returns 0.
            FileDatabaseRecord newItem = new FileDatabaseRecord(index, name, type, veff, range, sensitivity, frequency, impedance);
            records.Add(newItem);
            changed = true;
            return 0;
        }

        /* Remove the transducer from collection */
        public void RemoveTransducer(int index)
        {
            // The argument is a list position, not a transducer Index; an out-of-range position
            // makes List.RemoveAt throw.
            records.RemoveAt(index);
            changed = true;
        }

        /* Edit the transducer in collection */
        public void EditTransducer(int index, UInt64 transducerIndex, String name, String type, double veff, double range, double sensitivity, UInt64 frequency, UInt64 impedance)
        {
            // The record at list position index is edited in place. transducerIndex is cast to
            // byte, so 258 is stored as 2 in an unchecked context.
            records[index].Index = (byte)transducerIndex;
            records[index].Name = name;
            records[index].Type = type;
            records[index].Veff = veff;
            records[index].Range = range;
            records[index].Sensitivity = sensitivity;
            records[index].Frequency = frequency;
            records[index].Impedance = impedance;
            changed = true;
        }

        /* Save collection to file */
        public int SaveToFile(String path)
        {
            StreamWriter output = null;

            try
            {
                // StreamWriter(path) creates or overwrites the file and writes UTF-8 by default,
                // matching the declared encoding. If opening fails, -1 is returned and the changed
                // flag is left as it was.
                output = new StreamWriter(path);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("SaveToFile: error while opening file : " + path + ". Error :" + ex.Message);
                return -1;
            }

            try
            {
                output.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                output.WriteLine("<transducers>");

                for (int i = 0; i < records.Count; i++)
                {
                    FileDatabaseRecord item = records[i];
                    // Each record becomes one self-closing element inside the transducers root,
                    // using the same attribute names the constructor reads back. Name and Type go
                    // through SecurityElement.Escape so that quotes, ampersands and angle brackets
                    // cannot break the attribute markup; numbers are written with their default
                    // ToString form.
                    output.WriteLine("<transducer id=\"" + item.Index + "\" name=\"" + System.Security.SecurityElement.Escape(item.Name) + "\" type=\"" + System.Security.SecurityElement.Escape(item.Type) + "\" veff=\"" + item.Veff +
                               "\" range=\"" + item.Range + "\" sensitivity=\"" + item.Sensitivity +
                               "\" frequency=\"" + item.Frequency + "\" impedance=\"" + item.Impedance + "\"/>");
                }

                output.WriteLine("</transducers>");
            }
            catch (Exception ex)
            {
                // On a write error the method returns -1 before reaching Close, and the changed
                // flag stays set.
                System.Console.WriteLine("SaveToFile: error while writing into file : " + path + ". Error :" + ex.Message);
                return -1;
            }

            // Close flushes the buffered output to disk; the flag is cleared only after that, so 0
            // means the whole list was written.
            output.Close();
            changed = false;

            return 0;
        }


        /* Return true if someone change database */
        private bool changed;
        /// <summary>
        /// True after any AddTransducer, RemoveTransducer or EditTransducer call until the next
        /// successful SaveToFile.
        /// </summary>
        public bool Changed
        {
            get { return changed; }
        }  
    }
}
