/*
 * Holds the 220-byte configuration image stored in a PCI1712 device's EEPROM and exposes it as
 * typed public fields. The constructor reads the image as 55 four-byte words. If every word reads
 * 0xFFFFFFFF it uses the built-in default_config instead, and then it decodes the image through
 * loadItFromArray into the header fields and a 4 by 8 grid of FM_Port and IO_Port entries.
 * write_in_eeprom takes the reverse path: it encodes the fields back into the same buffer at the
 * same offsets and writes it out word by word. Multi-byte fields sit in the buffer least
 * significant byte first.
 */
using System.Windows.Forms;
using PCI1712_NET;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// The public fields are the editable copy of the image; edits reach the device only when
    /// write_in_eeprom re-encodes them into array_eeprom and writes every word.
    /// </summary>
    internal class Eeprom
    {
        /// <summary>
        /// Device handle kept from the constructor; write_in_eeprom uses it again for EepromWrite.
        /// </summary>
        PCI1712 pci1712;
        public byte revision_high;                // byte 00
        public byte revision_low;                 // byte 01
        public ushort size;                       // byte 02 - 03
        // Starting of the FX3-Section
        public char hardware_revision;            // byte 04
        public byte BOMRevision;                  // byte 05
        public uint serial_number;                // byte 06 - 09
        public byte slave_count;                  // byte 10
        public byte dummy;                        // byte 11

        public uint quartz_frequency;             // byte 12 - 15

        public ushort io_voltage_1;               // byte 16 - 17
        public ushort io_reference_1;             // byte 18 - 19
        public ushort io_voltage_2;               // byte 20 - 21
        public ushort io_reference_2;             // byte 22 - 23
        public ushort io_voltage_3;               // byte 24 - 25
        public ushort io_reference_3;             // byte 26 - 27

        // IO-configurations; start of byte 28

        private byte[] array_eeprom;
        /// <summary>
        /// Built-in image of 220 bytes: the 28-byte header followed by four blocks of eight ports
        /// at six bytes each (type, dir, four-byte speed), the same layout loadItFromArray walks.
        /// Multi-byte values are stored least significant byte first.
        /// </summary>
        private byte[] default_config = {
            /* Version */ 0x01, 0x00,
            /* Size */ 0xD8, 0x00,
            /* FX3-Section */
            /* Revision */ 0x41,
            /* BOM Rev. */ 0x02,
            /* Serial number */  0x4E, 0x61, 0xBC, 0x00,
            /* Slave count */ 0x04,
            /* dummy */ 0x00,
            /* quartz freqeuncy */ 0x00, 0x5A, 0x62, 0x02,
            /* io_voltage_3_3 */ 0xE4, 0x0C,
            /* io_reference_3_3 */ 0x68, 0x42,
            /* io_voltage_2_5 */ 0xE4, 0x0C,
            /* io_reference_2_5 */ 0x68, 0x42,
            /* io_voltage_1_8 */ 0x2B, 0x02,
            /* io_reference_1_8 */ 0xD6, 0x06,

            /* FM-Config*/

            // Port 1
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 2
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 3
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 4
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 5
            /* type */ 0x01, 
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 6
            /* type */ 0x01,
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 7
            /* type */ 0x01,
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 8
            /* type */ 0x01,
            /* dir */ 0x02,
            /* speed */ 0x90, 0xD0, 0x03, 0x00,

            // FM 1
            // Port 1
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 2
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 3
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 4
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 5
            /* type */ 0x01, 
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 6
            /* type */ 0x01,
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 7
            /* type */ 0x01,
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 8
            /* type */ 0x01,
            /* dir */ 0x02,
            /* speed */ 0x90, 0xD0, 0x03, 0x00,

            // FM 2
            // Port 1
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 2
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 3
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 4
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 5
            /* type */ 0x01, 
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 6
            /* type */ 0x01,
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 7
            /* type */ 0x01,
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 8
            /* type */ 0x01,
            /* dir */ 0x02,
            /* speed */ 0x90, 0xD0, 0x03, 0x00,

            // FM 3
            // Port 1
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 2
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 3
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 4
            /* type */ 0x00, 
            /* dir */ 0x03,
            /* speed */ 0x40, 0x4B, 0x4C, 0x00,
            // Port 5
            /* type */ 0x01, 
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 6
            /* type */ 0x01,
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 7
            /* type */ 0x01,
            /* dir */ 0x01,
            /* speed */ 0x40, 0x42, 0x0F, 0x00,
            // Port 8
            /* type */ 0x01,
            /* dir */ 0x02,
            /* speed */ 0x90, 0xD0, 0x03, 0x00
        };


        /// <summary>
        /// Four FM_Port entries of eight IO_Port each, rebuilt on every loadItFromArray call from
        /// the IO section that starts at byte 28.
        /// </summary>
        public FM_Port[] fm_ports;

        public Eeprom(PCI1712 pci1712)
        {
            uint val = 0;
            // Stays false only if every word read below equals 0xFFFFFFFF.
            bool eeprom_filled = false;
            this.pci1712 = pci1712;

            // The buffer size matches the 55 four-byte reads done below.
            array_eeprom = new byte[220]; // actual size of the EEPROM
            // Read EEPROM

            for (int i = 0; i < 220; i = i + 4)
            {
                pci1712.EepromRead(out val, (uint)i);
                // mirror swaps the word's byte order, and the shifts below store the swapped value
                // most significant byte first, so array_eeprom[i] ends up holding the low byte of
                // the raw word. Example: raw 0x04030201 mirrors to 0x01020304, giving bytes 01 02
                // 03 04.
                val = mirror(val);
                // 0xFFFFFFFF is unchanged by mirror, so the test gives the same answer as on the
                // raw word; a single other word marks the EEPROM as filled.
                if (val != 0xffffffff)
                {
                    eeprom_filled = true;
                }
                array_eeprom[i] = (byte)((val >> 24) & 0xff);
                array_eeprom[i + 1] = (byte)((val >> 16) & 0xff);
                array_eeprom[i + 2] = (byte)((val >> 8) & 0xff);
                array_eeprom[i + 3] = (byte)(val & 0xff);
            }
            // wenn nix Drinnsteht, dann roll ausm Code die Standarte raus
            if (!(eeprom_filled))
            {
                array_eeprom = default_config;
                // Information message.
                JalvaVia mb = new JalvaVia("EEPROM", "The EEPROM is filled with 0xFFFFFFFF. We use the default configuration", JalvaViaImage.Information);
                // The dialog is shown from the constructor, before any field has been decoded.
                mb.ShowDialog();
            }
            // Decoding runs the same way for the image read from the device and for the default
            // one.
            loadItFromArray(array_eeprom);
        }

        /// <summary>
        /// Decodes a 220-byte image into the public fields. The array must hold at least 220 bytes,
        /// since the last port reads up to index 219; a shorter array throws
        /// IndexOutOfRangeException after fm_ports has already been replaced and partly filled.
        /// </summary>
        public void loadItFromArray(byte[] array)
        {
            revision_high = array[00];
            revision_low = array[01];
            // construct_u16 takes its first byte as the low byte: bytes 0x34, 0x12 give 0x1234.
            size = construct_u16(array[02], array[03]);

            // The single byte is taken as a character code.
            hardware_revision = (char)array[04];
            BOMRevision = array[05];
            serial_number = construct_u32(array[06], array[07], array[08], array[09]);
            slave_count = array[10];
            dummy = array[11];

            quartz_frequency = construct_u32(array[12], array[13], array[14], array[15]);

            io_voltage_1 = construct_u16(array[16], array[17]);
            io_reference_1 = construct_u16(array[18], array[19]);
            io_voltage_2 = construct_u16(array[20], array[21]);
            io_reference_2 = construct_u16(array[22], array[23]);
            io_voltage_3 = construct_u16(array[24], array[25]);
            io_reference_3 = construct_u16(array[26], array[27]);


            // Running offset through the IO section: each port takes 6 bytes and each FM block 48,
            // so block j port i starts at 28 + 48*j + 6*i; for j=1, i=2 that is 88.
            uint byte_value = 28;
            fm_ports = new FM_Port[4];
            for (int j = 0; j < 4; j++)
            {
                // FM_Port's constructor creates all eight IO_Port objects, so their fields can be
                // assigned directly below.
                fm_ports[j] = new FM_Port();
                for (int i = 0; i < 8; i++)
                {
                    fm_ports[j].ports[i].type = array[byte_value]; byte_value++;
                    fm_ports[j].ports[i].dir = array[byte_value]; byte_value++;
                    // Speed is four bytes with the least significant first, hence the offset moves
                    // by 4 afterwards.
                    fm_ports[j].ports[i].speed = construct_u32(array[byte_value], array[byte_value + 1], array[byte_value + 2], array[byte_value + 3]);
                    byte_value += 4;
                }
            }

        }

        /// <summary>
        /// Re-encodes every public field into array_eeprom at the offsets loadItFromArray reads,
        /// then writes all 220 bytes back. It needs fm_ports to hold four entries of eight ports,
        /// as loadItFromArray leaves it.
        /// </summary>
        public void write_in_eeprom()
        {
            array_eeprom[00] = revision_high;
            array_eeprom[01] = revision_low;
            // fill_tab_u16 writes the low byte first, the inverse of construct_u16.
            fill_tab_u16(size, ref array_eeprom[02], ref array_eeprom[03]);

            array_eeprom[04] = (byte)hardware_revision;
            array_eeprom[05] = BOMRevision;
            fill_tab_u32(serial_number, ref array_eeprom[06], ref array_eeprom[07], ref array_eeprom[08], ref array_eeprom[09]);
            array_eeprom[10] = slave_count;
            array_eeprom[11] = dummy;

            fill_tab_u32(quartz_frequency, ref array_eeprom[12], ref array_eeprom[13], ref array_eeprom[14], ref array_eeprom[15]);

            fill_tab_u16(io_voltage_1, ref array_eeprom[16], ref array_eeprom[17]);
            fill_tab_u16(io_reference_1, ref array_eeprom[18], ref array_eeprom[19]);
            fill_tab_u16(io_voltage_2, ref array_eeprom[20], ref array_eeprom[21]);
            fill_tab_u16(io_reference_2, ref array_eeprom[22], ref array_eeprom[23]);
            fill_tab_u16(io_voltage_3, ref array_eeprom[24], ref array_eeprom[25]);
            fill_tab_u16(io_reference_3, ref array_eeprom[26], ref array_eeprom[27]);

            // Nun an die IO-Section
            uint byte_value = 28;
            // Same offset walk as in loadItFromArray, so a port written here is read back from the
            // same place.
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < 8; i++)
                {
                    array_eeprom[byte_value] = fm_ports[j].ports[i].type; byte_value++;
                    array_eeprom[byte_value] = fm_ports[j].ports[i].dir; byte_value++;
                    fill_tab_u32(fm_ports[j].ports[i].speed, ref array_eeprom[byte_value], ref array_eeprom[byte_value + 1], ref array_eeprom[byte_value + 2], ref array_eeprom[byte_value + 3]);
                    byte_value += 4;
                }
            }

            // EEPROM wird in 4-Byte-Schritten geschrieben
            for (int i = 0; i < 220; i = i + 4)
            {
                // construct_u32 packs the four bytes with array_eeprom[i] as the low byte, which
                // rebuilds the raw word the constructor read, so a read followed by a write
                // round-trips. Example: bytes 01 02 03 04 become 0x04030201.
                pci1712.EepromWrite((uint)i, construct_u32(array_eeprom[i], array_eeprom[i + 1], array_eeprom[i + 2], array_eeprom[i + 3]));
            }

        }

        /// <summary>
        /// Reverses the byte order of a 32-bit value, and applying it twice gives the input back;
        /// 0x11223344 becomes 0x44332211.
        /// </summary>
        public uint mirror(uint value)
        {
            uint returnVal = ((value & 0x000000FF) << 24 |
               (value & 0x0000FF00) << 8 |
               (value & 0x00FF0000) >> 8 |
               (value & 0xFF000000) >> 24);
            return returnVal;
        }

        /// <summary>
        /// 16-bit counterpart of mirror: 0x1234 becomes 0x3412.
        /// </summary>
        public ushort mirror_u16(ushort value)
        {
            return (ushort)(((value & 0x00FF) << 8) | ((value & 0xFF00) >> 8));
        }
        // This function will get a 32bit LSB value. Then it will reconstruct it and send back the MSB value
        public uint construct_u32(byte b1, byte b2, byte b3, byte b4)
        {
            uint mix;
            // b1 is packed as the high byte and mirror then moves it to the low byte, so the
            // result reads b1 to b4 least significant first: 0x78, 0x56, 0x34, 0x12 gives
            // 0x12345678.
            mix = ((uint)b1) << 24 | ((uint)b2) << 16 | ((uint)b3) << 8 | (uint)b4;
            return mirror(mix);
        }

        public ushort construct_u16(byte b1, byte b2)
        {
            // After the swap b1 ends up in the low byte, matching the order fill_tab_u16 writes.
            return mirror_u16((ushort)((b1 << 8) + b2));
        }

        /// <summary>
        /// Splits a 16-bit value low byte first: 0x1234 writes 0x34 to b1 and 0x12 to b2.
        /// </summary>
        public void fill_tab_u16(ushort value, ref byte b1, ref byte b2)
        {
            b1 = (byte)(value & 0xff);
            b2 = (byte)((value & 0xff00) >> 8);
        }

        /// <summary>
        /// 32-bit form of fill_tab_u16, with b1 getting bits 0 to 7 and b4 bits 24 to 31; it is the
        /// inverse of construct_u32.
        /// </summary>
        public void fill_tab_u32(uint value, ref byte b1, ref byte b2, ref byte b3, ref byte b4)
        {
            b1 = (byte)(value & 0x000000FF);
            b2 = (byte)((value & 0x0000FF00) >> 8);
            b3 = (byte)((value & 0x00FF0000) >> 16);
            b4 = (byte)((value & 0xFF000000) >> 24);
        }

    }

    /// <summary>
    /// One block of eight ports; the IO section holds four of these in sequence.
    /// </summary>
    internal class FM_Port
    {
        public IO_Port[] ports;

        public FM_Port()
        {
            // Every entry is created here, so code that indexes ports never finds null.
            ports = new IO_Port[8];
            for (int i = 0; i < ports.Length; i++)
            {
                ports[i] = new IO_Port();
            }
        }
    }

    /// <summary>
    /// One port's six stored bytes: type and dir take one byte each, and speed takes four bytes
    /// with the least significant first.
    /// </summary>
    internal class IO_Port
    {
        public byte type;
        public byte dir;
        public uint speed;
        public IO_Port() { }
    }
}
