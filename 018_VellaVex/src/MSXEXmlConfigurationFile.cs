/*
 * Keeps device entries (name, serial, IP, alias) in memory, loaded at construction from
 * manualmsxe.xml in the ScanPlugin folder beside the application. Edit, Delete, Add and
 * UpdateIpAddress change the list and, whenever they do change it, rewrite the whole file through
 * Save. Parsing and saving share one layout: a root holding one Device element per entry, with a
 * name attribute and serial, ip and alias children in that order. Load and save errors are written
 * to the console and never reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace VellaVex
{
    public class MSXEXmlConfigurationFile
    {
        /// <summary>
        /// Full path of the XML file, fixed at construction; ParseFile reads it and Save overwrites
        /// it.
        /// </summary>
        private string path;
        private List<MSXEXmlInfo> mx;

        public MSXEXmlConfigurationFile()
        {
            path = AppDomain.CurrentDomain.BaseDirectory + "\\ScanPlugin\\manualmsxe.xml";
            mx = new List<MSXEXmlInfo>();
            ParseFile();
        }

        public int MsxeCount
        {
            get
            {
                return mx.Count;
            }
        }

        public MSXEXmlInfo GetInfoByIndex(int index)
        {
            if (index < 0)
            {
                return null;
            }

            if (index >= mx.Count)
            {
                return null;
            }

            return mx[index];
        }

        private void ParseFile()
        {
            mx.Clear();
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps Load from fetching any external DTD or entity the file
                // refers to.
                doc.XmlResolver = null;
                doc.Load(path);
                XmlElement root = doc.DocumentElement;
                XmlNodeList elemList = root.ChildNodes;
                foreach (XmlNode node in elemList)
                {
                    if (node.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    XmlAttributeCollection node_lists = node.Attributes;
                    // One entry is added per attribute of a Device element, each reading the same
                    // three children, so an element with two attributes yields two entries with
                    // one serial.
                    foreach (XmlAttribute xool_att in node_lists)
                    {
                        string dev_name = string.Empty;
                        string dev_ip = string.Empty;
                        string dev_serial = string.Empty;
                        string dev_alias = string.Empty;

                        dev_name = xool_att.Value;

                        // Children are read by position, not by name, matching the order Save
                        // writes; with fewer than three children a read returns null, InnerText
                        // throws, and the catch ends parsing with the entries read so far kept.
                        XmlNode node1 = node.FirstChild;
                        dev_serial = node1.InnerText;

                        XmlNode node2 = node.ChildNodes[1];
                        dev_ip = node2.InnerText;

                        XmlNode node3 = node.ChildNodes[2];
                        dev_alias = node3.InnerText;

                        mx.Add(new MSXEXmlInfo(dev_name, dev_ip, dev_serial, dev_alias));
                        }
                     }
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine(ex.Message);
            }
            }

        public int Edit(MSXEXmlInfo info, int index)
        {
            if (index < 0)
            {
                return -1; // parameter error
            }
            if (index >= mx.Count)
            {
                return -2; // parameter error
            }
            // Rejects a serial held by any other entry; the edited entry itself is skipped.
            // Example: with serials A and B, editing index 0 to B returns -3, editing it to A
            // succeeds.
            for (int i = 0; i < mx.Count; i++)// validation about serial
            {
                if (i != index && mx[i].SerialNumber == info.SerialNumber)
                {
                    return -3;
                }
            }
            mx[index] = info;
            Save();
            return 0;
        }

        public void Delete(int index)
        {
            if (index < 0)
            {
                return;
            }

            if (index >= mx.Count)
            {
                return;
            }

            mx.RemoveAt(index);
            Save();
        }

        /// <summary>
        /// Returns -1 without changing anything when the serial already exists, otherwise appends,
        /// saves and returns 0.
        /// </summary>
        public int Add(MSXEXmlInfo info)
        {
            foreach (MSXEXmlInfo xmlinfo in mx)
            {
                if (xmlinfo.SerialNumber == info.SerialNumber )
                {
                    return -1;
                }
            }
            mx.Add(info);
            Save();
            return 0;
        }

        public void UpdateIpAddress(string newIp, string oldIp, string serial)
        {
            string msx_name;
            foreach (MSXEXmlInfo info in mx)
            {
                // The serial argument carries an "A-D" prefix: stored serial 1234 matches
                // "A-D1234". Only the first entry that also has oldIp is changed and saved; no
                // match changes nothing.
                msx_name = "A-D" + info.SerialNumber;
                if (msx_name == serial && info.Ip == oldIp)
                {
                    info.Ip = newIp;
                    Save();
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the document from mx alone, so the file is replaced by exactly the current list;
        /// an empty list writes a root with no Device elements.
        /// </summary>
        public void Save()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlElement elementXml = doc.CreateElement("MSX-E");
                doc.AppendChild(elementXml);
                elementXml.RemoveAll();

                for (int i = 0; i < mx.Count; i++)
                {
                    XmlElement result_node = doc.CreateElement("Device");
                    result_node.SetAttribute("name", mx[i].Name);
                    elementXml.AppendChild(result_node);



                    XmlElement result_node1 = doc.CreateElement("serial");
                    result_node1.InnerText = mx[i].SerialNumber;
                    result_node.AppendChild(result_node1);

                    XmlElement result_node2 = doc.CreateElement("ip");
                    result_node2.InnerText = mx[i].Ip;
                    result_node.AppendChild(result_node2);

                    XmlElement result_node3 = doc.CreateElement("alias");
                    result_node3.InnerText = mx[i].Alias;
                    result_node.AppendChild(result_node3);
                }

                doc.Save(path);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
