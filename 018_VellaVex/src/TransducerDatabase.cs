/*
 * Keeps an in-memory list of transducers keyed by a numeric identifier and moves it to and from an
 * XML file. LoadFromFile reads one version element and one transducer element per entry, converts
 * each attribute, and adds entries through AddTransducer, so the duplicate-identifier rule applies
 * to file data too. SaveToFile writes the same element and attribute layout back, so its output
 * can be read again by LoadFromFile. Lookups are linear scans in insertion order, and the first
 * match wins.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Security;

namespace VellaVex
{
    public class TransducerDatabase
    {
        /// <summary>
        /// Insertion-ordered entries; AddTransducer keeps identifiers unique, but names may repeat.
        /// </summary>
        List<Transducer> transducers;

        // Version of file control
        public int ver_ctrl;
        /// <summary>
        /// Text of the file's single version element, set by LoadFromFile and written back
        /// unchanged by SaveToFile.
        /// </summary>
        public String version;

        public TransducerDatabase()
        {
            transducers = new List<Transducer>();
        }

        public int GetTransducersCount()
        {
            return (transducers.Count);
        }

        /// <summary>
        /// Throws instead of returning null, so callers should check the index against
        /// GetTransducersCount first.
        /// </summary>
        public Transducer GetTransducer(int index)
        {
            if (index < 0 || index >= transducers.Count)
                throw (new Exception("GetTransducer: invalid parameter index: " + index));
            return (transducers[index]);
        }

        /// <summary>
        /// String.Compare is case-sensitive here, so "Probe" does not match "probe"; returns the
        /// first entry in insertion order, or null when none match.
        /// </summary>
        public Transducer GetTransducerByName(string name)
        {
            for (int i = 0; i < transducers.Count; i++)
            {
                if (String.Compare(transducers[i].name, name) == 0)
                {
                    return (transducers[i]);
                }
            }
            return (null);
        }

        /// <summary>
        /// Returns -1 when no name matches; otherwise the position of the first entry with that
        /// name, as found by IndexOf.
        /// </summary>
        public int GetIndexByName(string name)
        {
            for (int i = 0; i < transducers.Count; i++)
            {
                if (String.Compare(transducers[i].name, name) == 0)
                    return (transducers.IndexOf(transducers[i]));
            }
            return (-1);
        }

        public Transducer GetTransducerByIdentifier(UInt64 identifier)
        {
            for (int i = 0; i < transducers.Count; i++)
            {
                if (transducers[i].identifier == identifier)
                {
                    return (transducers[i]);
                }
            }
            return (null);
        }

        /// <summary>
        /// Returns -1 without changing the list when the identifier is already present, so a second
        /// entry with identifier 7 is refused and the first one stays.
        /// </summary>
        public int AddTransducer(Transducer transducer)
        {
            if (transducer == null)
                throw (new Exception("AddTransducer: transducer cannot be null"));
            for (int i = 0; i < transducers.Count; i++)
            {
                if (transducers[i].identifier == transducer.identifier)
                {
                    return (-1);
                }
            }
            transducers.Add(transducer);
            return (0);
        }

        /// <summary>
        /// Removes only the first entry with that identifier, which is enough because AddTransducer
        /// allows no duplicates; -1 means nothing was removed.
        /// </summary>
        public int RemoveTransducer(UInt64 identifier)
        {
            for (int i = 0; i < transducers.Count; i++)
            {
                if (transducers[i].identifier == identifier)
                {
                    transducers.RemoveAt(i);
                    return (0);
                }
            }
            return (-1);
        }

        /// <summary>
        /// Entries are added to whatever the list already holds, because the list is not cleared
        /// here; identifiers that are already present are reported and skipped. Returns -1 when the
        /// file cannot be parsed, when the version element count is not exactly one, or when an
        /// exception escapes the entry loop.
        /// </summary>
        public int LoadFromFile(String path)
        {
            XmlDocument xDoc = new XmlDocument();
            XmlNodeList nodes = null;

            // With no resolver, external DTDs and entities referenced by the file are not fetched
            // while loading.
            xDoc.XmlResolver = null;
            try
            {
                xDoc.Load(path);
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while loading : " + path + ". Error : " + e.Message);
                return (-1);
            }

            try
            {
                nodes = xDoc.GetElementsByTagName("version");
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while getting version of file : " + path + ". Error : " + e.Message);
                return (-1);
            }

            // GetElementsByTagName searches the whole tree, so a file with zero or with two
            // version elements anywhere is rejected.
            if (nodes.Count != 1)
            {
                Console.WriteLine("The file : " + path + " doesn't have a version node. Number of node : " + nodes.Count);
                return (-1);
            }
            this.version = nodes[0].InnerText;

            try
            {
                nodes = xDoc.GetElementsByTagName("transducer");
                foreach (XmlNode node in nodes)
                {
                    // Defaults are reset for each node, so a skipped node leaves nothing behind
                    // for the next one.
                    UInt32 id = 0;
                    string str = null;
                    string name = null;
                    UInt32 type = 0;
                    Double veff = 0;
                    Double sensitivity = 0;
                    Double range = 0;
                    UInt32 frequency = 0;
                    UInt32 impedance = 0;

                    // Get informations from xml
                    str = GetAttributeValueByName(node, "id");
                    // A missing attribute skips only this node; the remaining transducer elements
                    // are still read.
                    if (str == null)
                    {
                        Console.WriteLine("Attribute id is not given. Continue");
                        continue;
                    }
                    try
                    {
                        // Convert.ToUInt32 throws on an empty string, a negative value or a value
                        // above 4294967295, so these also skip the node.
                        id = Convert.ToUInt32(str);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Value of id attribute is not valid. Error : " + e.Message);
                        continue;
                    }

                    name = GetAttributeValueByName(node, "name");
                    if (name == null)
                    {
                        Console.WriteLine("Attribute name is not given. Continue");
                        continue;
                    }

                    str = GetAttributeValueByName(node, "type");
                    if (str == null)
                    {
                        Console.WriteLine("Attribute type is not given. Continue");
                        continue;
                    }
                    // The type strings map to codes 0 to 4; SaveToFile writes the code back
                    // through Transducer.GetTypeAsString.
                    switch (str)
                    {
                        case "HB":
                            type = 0;
                            break;
                        case "LVDT":
                            type = 1;
                            break;
                        case "Knaebel":
                            type = 2;
                            break;
                        case "HB-Mahr":
                            type = 3;
                            break;
                        case "LVDT-Mahr":
                            type = 4;
                            break;
                        default:
                            Console.WriteLine("Invalid type : " + str);
                            // Inside a switch, continue applies to the enclosing foreach, so an
                            // unknown type skips the node.
                            continue;
                    }

                    str = GetAttributeValueByName(node, "veff");
                    if (str == null)
                    {
                        Console.WriteLine("Attribute veff is not given. Continue");
                        continue;
                    }
                    try
                    {
                        veff = Convert.ToDouble(str);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Value of veff attribute is not valid. Error : " + e.Message);
                        continue;
                    }

                    str = GetAttributeValueByName(node, "range");
                    if (str == null)
                    {
                        Console.WriteLine("Attribute range is not given. Continue");
                        continue;
                    }
                    try
                    {
                        range = Convert.ToDouble(str);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Value of range attribute is not valid. Error : " + e.Message);
                        continue;
                    }

                    str = GetAttributeValueByName(node, "sensitivity");
                    if (str == null)
                    {
                        Console.WriteLine("Attribute sensitivity is not given. Continue");
                        continue;
                    }
                    try
                    {
                        sensitivity = Convert.ToDouble(str);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Value of sensitivity attribute is not valid. Error : " + e.Message);
                        continue;
                    }

                    str = GetAttributeValueByName(node, "frequency");
                    if (str == null)
                    {
                        Console.WriteLine("Attribute frequency is not given. Continue");
                        continue;
                    }
                    try
                    {
                        frequency = Convert.ToUInt32(str);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Value of frequency attribute is not valid. Error : " + e.Message);
                        continue;
                    }

                    str = GetAttributeValueByName(node, "impedance");
                    if (str == null)
                    {
                        Console.WriteLine("Attribute impedance is not given. Continue");
                        continue;
                    }
                    try
                    {
                        impedance = Convert.ToUInt32(str);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Value of impedance : " + str + " attribute is not valid. Error : " + e.Message);
                        continue;
                    }

                    // The identifier is widened from 32 bits for the Transducer constructor, and
                    // the constructor arguments keep their order here.
                    if (AddTransducer(new Transducer(id, name, 0, type, frequency, impedance, veff, sensitivity, range, 0, 0)) != 0)
                    {
                        Console.WriteLine("Error while adding transducer of index : " + id + ", maybe it still exists");
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while getting transducers of file : " + path + ". Error : " + e.Message);
                return (-1);
            }

            return (0);
        }

        /// <summary>
        /// Overwrites the file. The file is written in ISO-8859-1 as its header declares, and names
        /// are escaped for XML.
        /// </summary>
        public int SaveToFile(String path)
        {
            StreamWriter sw = null;

            try
            {
                // Passing false truncates an existing file instead of appending to it.
                sw = new StreamWriter(path, false, Encoding.GetEncoding("ISO-8859-1"));
            }
            catch (Exception e)
            {
                Console.WriteLine("SaveToFile: error while opening file : " + path + ". Error :" + e.Message);
                return (-1);
            }

            try
            {
                sw.WriteLine(@"<?xml version=""1.0"" encoding=""ISO-8859-1""?>");
                sw.WriteLine(@"<transducers>");
                sw.WriteLine("<version>" + this.version + "</version>");
                
                for (int i = 0; i < transducers.Count; i++)
                {
                    Transducer transducer = transducers[i];
                    sw.WriteLine(@"<transducer id=""" + transducer.identifier + @""" name=""" + SecurityElement.Escape(transducer.name) + @""" type=""" + Transducer.GetTypeAsString(transducer.type) + @""" veff=""" + transducer.veff + @""" range=""" + transducer.range + @""" sensitivity=""" + transducer.sensitivity + @""" frequency=""" + transducer.frequency + @""" impedance=""" + transducer.impedance + @"""/>");
                }
                
                sw.WriteLine(@"</transducers>");
            }
            catch (Exception e)
            {
                Console.WriteLine("SaveToFile: error while writing into file : " + path + ". Error :" + e.Message);
                return (-1);
            }

            sw.Close();

            return (0);
        }

        /// <summary>
        /// Returns null only when the attribute is absent, so an empty value reaches the conversion
        /// step instead of being treated as missing. Matching is exact and case-sensitive.
        /// </summary>
        static string GetAttributeValueByName(XmlNode node, string name)
        {
            for (int j = 0; j < node.Attributes.Count; j++)
            {
                if (node.Attributes[j].Name == name)
                    return (node.Attributes[j].Value);
            }
            return (null);
        }

        public void Clear()
        {
            this.transducers.Clear();
        }
    }
}
