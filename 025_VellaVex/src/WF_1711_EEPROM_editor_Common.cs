/*
 * Reads a 220-byte configuration block from a PCIe1711 board's EEPROM, decodes it into public
 * fields an editor can change, and writes it back. The Eeprom constructor fetches 55 32-bit words
 * through the APCIE1711_Assembly.eeprom wrapper and flattens them into a byte buffer. If every
 * word reads as 0xFFFFFFFF, it substitutes a built-in table, then hands the buffer to
 * loadItFromArray. That method fills a 28-byte header and then 4 FM_Port groups of 8 IO_Port
 * records, 6 bytes each. write_in_eeprom re-encodes the same fields at the same offsets and pushes
 * the 55 words back through the board handle kept from construction.
 */
using System;
using System.Windows.Forms;

namespace VellaVex
{
    /// <summary>
    /// Groups eight IO_Port records; the constructor allocates every element, so fields can be
    /// assigned through ports[j] straight away without null checks.
    /// </summary>
    class FM_Port
    {
        public IO_Port[] ports;
        public FM_Port()
        {
            ports = new IO_Port[8];
            for (int i = 0; i < 8; i++)
            {
                ports[i] = new IO_Port();
            }
        }
    }

    /// <summary>
    /// One port record as laid out in the buffer: six bytes, with type and dir taking one byte
    /// each, then speed as four bytes stored least significant first (see construct_u32).
    /// </summary>
    class IO_Port
    {
        public byte type;
        public byte dir;
        public uint speed;
        public IO_Port()
        {
        }
    }

    class Eeprom
    {
        /// <summary>
        /// Driver wrapper used both for the word reads in the constructor and for the word writes
        /// in write_in_eeprom.
        /// </summary>
        APCIE1711_Assembly.eeprom eeprom;

        /// <summary>
        /// Header fields decoded from bytes 0 to 27 of the buffer; multi-byte values are stored
        /// least significant byte first, so size comes from bytes 2 and 3 with byte 2 as the low
        /// half.
        /// </summary>
        public byte revision_high;
        public byte revision_low;
        public UInt16 size;
        public Char hardware_revision;
        public byte BOMRevision;
        public UInt32 serial_number;
        public byte slave_count;
        public byte dummy;
        public UInt32 quartz_frequency;
        public UInt16 io_voltage_1;
        public UInt16 io_reference_1;
        public UInt16 io_voltage_2;
        public UInt16 io_reference_2;
        public UInt16 io_voltage_3;
        public UInt16 io_reference_3;
        
        /// <summary>
        /// Board handle captured in the constructor and reused by write_in_eeprom, so writes go to
        /// the same board that was read.
        /// </summary>
        private IntPtr handle;

        /// <summary>
        /// Flat 220-byte image of the EEPROM: 28 header bytes plus 4 x 8 x 6 = 192 port bytes. It
        /// is kept after loading and overwritten in place on each write.
        /// </summary>
        private byte[] array_eeprom;

        /// <summary>
        /// Rebuilt from scratch on every loadItFromArray call, so references taken before a reload
        /// point at objects that are no longer used.
        /// </summary>
        public FM_Port[] fm_ports;

        public Eeprom(IntPtr board_handle)
        {
            // Fallback image used only when the EEPROM reads as fully erased; loadItFromArray
            // reads indices up to 219, so this table must keep at least 220 bytes.
            byte[] default_config = 
                { 
                    (byte)0x01,
                    (byte)0x00,
                    (byte)0xD8,
                    (byte)0x00,
                    (byte)0x41,
                    (byte)0x02,
                    (byte)0x4E,
                    (byte)0x61,
                    (byte)0xBC,
                    (byte)0x00,
                    (byte)0x04,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x5A,
                    (byte)0x62,
                    (byte)0x02,
                    (byte)0xE4,
                    (byte)0x0C,
                    (byte)0x68,
                    (byte)0x42,
                    (byte)0xE4,
                    (byte)0x0C,
                    (byte)0x68,
                    (byte)0x42,
                    (byte)0x2B,
                    (byte)0x02,
                    (byte)0xD6,
                    (byte)0x06,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x02,
                    (byte)0x90,
                    (byte)0xD0,
                    (byte)0x03,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x02,
                    (byte)0x90,
                    (byte)0xD0,
                    (byte)0x03,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x02,
                    (byte)0x90,
                    (byte)0xD0,
                    (byte)0x03,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x00,
                    (byte)0x03,
                    (byte)0x40,
                    (byte)0x4B,
                    (byte)0x4C,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x01,
                    (byte)0x40,
                    (byte)0x42,
                    (byte)0x0F,
                    (byte)0x00,
                    (byte)0x01,
                    (byte)0x02,
                    (byte)0x90,
                    (byte)0xD0,
                    (byte)0x03,
                    (byte)0x00 
                };

            // tmp receives each word from the driver; flag records whether any word differed from
            // the erased pattern.
            uint tmp = 0;
            bool flag = false;

            eeprom = new APCIE1711_Assembly.eeprom();
            handle = board_handle;
            array_eeprom = new byte[220];

            // Reads one 32-bit word per step at byte offsets 0, 4, ... 216, which makes 55 reads
            // in total.
            for (int i = 0; i < 220; i = i + 4)
            {
                eeprom.PCIe1711_EepromRead(board_handle, ref tmp, (uint)i);
                // Byte-swapping before the split means array_eeprom[i] gets the word's least
                // significant byte. A raw word 0x04030201 becomes 0x01020304 and lands as bytes 01
                // 02 03 04, and construct_u32 undoes this exactly on the way back.
                tmp = mirror(tmp);
                // The swap leaves 0xFFFFFFFF unchanged, so the blank test still works on the
                // swapped value; a single non-blank word is enough to keep the data read from the
                // device.
                if (tmp != 0xFFFFFFFF)
                {
                    flag = true;
                }
                array_eeprom[i] = (byte)((tmp & 0xFF000000) >> 24);
                array_eeprom[i + 1] = (byte)((tmp & 0x00FF0000) >> 16);
                array_eeprom[i + 2] = (byte)((tmp & 0x0000FF00) >> 8);
                array_eeprom[i + 3] = (byte)(tmp & 0x000000FF);
            }
            // Every word was 0xFFFFFFFF, so the buffer is replaced by the table and the user is
            // warned. A later write_in_eeprom then serializes into this table array and sends it
            // to the board.
            if (!flag)
            {
                array_eeprom = default_config;

                libCommonFunctions.JalvaVia msgbox = new libCommonFunctions.JalvaVia
                    ("EEPROM", "The EEPROM is filled with 0xFFFFFFFF. We use the default configuration", libCommonFunctions.JalvaViaImage.Warning);
                msgbox.ShowDialog();
            }

            // Both paths end here, so the public fields reflect either the device contents or the
            // fallback table.
            loadItFromArray(array_eeprom);
        }

        /// <summary>
        /// Decodes a buffer at fixed offsets with no length check; an array shorter than 220 bytes
        /// throws IndexOutOfRangeException partway through.
        /// </summary>
        public void loadItFromArray(byte[] array)
        {
            revision_high = array[0];
            revision_low = array[1];

            size = construct_u16(array[2], array[3]);

            hardware_revision = (char)array[4];
            BOMRevision = array[5];

            serial_number = construct_u32(array[6], array[7], array[8], array[9]);

            slave_count = array[10];

            dummy = array[11];

            quartz_frequency = construct_u32(array[12], array[13], array[14], array[15]);

            io_voltage_1 = construct_u16(array[16], array[17]);
            io_reference_1 = construct_u16(array[18], array[19]);

            io_voltage_2 = construct_u16(array[20], array[21]);
            io_reference_2 = construct_u16(array[22], array[23]);

            io_voltage_3 = construct_u16(array[24], array[25]);
            io_reference_3 = construct_u16(array[26], array[27]);

            // Port records start right after the 28-byte header, and counter advances 6 per port.
            // Port j of group i therefore starts at 28 + (i*8 + j)*6, so group 1 port 0 starts at
            // 76 and group 3 port 7 occupies 214 to 219.
            uint counter = 28;

            fm_ports = new FM_Port[4];

            for (int i = 0; i < 4; i++)
            {
                fm_ports[i] = new FM_Port();
                for (int j = 0; j < 8; j++)
                {
                    fm_ports[i].ports[j].type = array[counter];
                    counter++;
                    fm_ports[i].ports[j].dir = array[counter];
                    counter++;
                    // speed takes the four bytes after dir, least significant first.
                    fm_ports[i].ports[j].speed = construct_u32(array[counter], array[counter+1], array[counter+2], array[counter+3]);
                    counter += 4;
                }
            }
        }

        /// <summary>
        /// Needs fm_ports populated, which the constructor ensures through loadItFromArray. It
        /// mirrors that method field for field, so any layout change must be made in both.
        /// </summary>
        public void write_in_eeprom()
        {
            array_eeprom[0] = revision_high;
            array_eeprom[1] = revision_low;

            fill_tab_u16(size, ref array_eeprom[2], ref array_eeprom[3]);

            // Casting the char to byte keeps only its low 8 bits, so a character above 0xFF is not
            // stored intact.
            array_eeprom[4] = (byte)hardware_revision;
            array_eeprom[5] = BOMRevision;

            fill_tab_u32(serial_number, ref array_eeprom[6], ref array_eeprom[7], ref array_eeprom[8], ref array_eeprom[9]);

            array_eeprom[10] = slave_count;

            array_eeprom[11] = dummy;

            fill_tab_u32(quartz_frequency, ref array_eeprom[12], ref array_eeprom[13], ref array_eeprom[14], ref array_eeprom[15]);

            fill_tab_u16(io_voltage_1, ref array_eeprom[16], ref array_eeprom[17]);
            fill_tab_u16(io_reference_1, ref array_eeprom[18], ref array_eeprom[19]);

            fill_tab_u16(io_voltage_2, ref array_eeprom[20], ref array_eeprom[21]);
            fill_tab_u16(io_reference_2, ref array_eeprom[22], ref array_eeprom[23]);

            fill_tab_u16(io_voltage_3, ref array_eeprom[24], ref array_eeprom[25]);
            fill_tab_u16(io_reference_3, ref array_eeprom[26], ref array_eeprom[27]);

            // Same walk of 28 plus 6 bytes per port as in loadItFromArray.
            uint counter = 28;

            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    array_eeprom[counter] = fm_ports[i].ports[j].type;
                    counter++;
                    array_eeprom[counter] = fm_ports[i].ports[j].dir;
                    counter++;
                    fill_tab_u32(fm_ports[i].ports[j].speed, ref array_eeprom[counter], ref array_eeprom[counter + 1], ref array_eeprom[counter + 2], ref array_eeprom[counter + 3]);
                    counter += 4;
                }
            }

            // Reassembles each 4-byte group with construct_u32, which yields the raw word the
            // constructor read, so unchanged fields go back to the device bit for bit.
            for (int i = 0; i < 220; i = i + 4)
            {
                eeprom.PCIe1711_EepromWrite(handle, (uint)i, construct_u32(array_eeprom[i], array_eeprom[i + 1], array_eeprom[i + 2], array_eeprom[i + 3]));
            }
        }

        /// <summary>
        /// Reverses the four bytes of a word, so 0x11223344 becomes 0x44332211; applying it twice
        /// returns the input.
        /// </summary>
        public uint mirror(uint value)
        {
            uint ret;

            ret = (value << 24) & 0xFF000000;
            ret |= (value << 8) & 0x00FF0000;
            ret |= (value >> 8) & 0x0000FF00;
            ret |= (value >> 24) & 0x000000FF;

            return ret;
        }

        /// <summary>
        /// Swaps the two bytes of a 16-bit value, so 0x1234 becomes 0x3412.
        /// </summary>
        public UInt16 mirror_u16(UInt16 value)
        {
            UInt16 ret = 0; ;

            ret = (UInt16)((value << 8) & 0xFF00);
            ret = (UInt16)(ret | (((value & 0xFF00)) >> 8));

            return ret;
        }

        /// <summary>
        /// Treats b1 as the least significant byte. The bytes are packed big-endian and then
        /// reversed, so (0x01, 0x02, 0x03, 0x04) gives 0x04030201.
        /// </summary>
        public uint construct_u32(byte b1, byte b2, byte b3, byte b4)
        {
            uint value = (uint)((b1) << 24 | (b2) << 16 | (b3) << 8 | b4);
            return mirror(value);
        }

        /// <summary>
        /// Same rule for 16 bits: (0x34, 0x12) gives 0x1234.
        /// </summary>
        public UInt16 construct_u16(byte b1, byte b2)
        {
            UInt16 value = (UInt16)(b1 << 8 | b2);
            return mirror_u16(value);
        }

        /// <summary>
        /// Inverse of construct_u16: 0x1234 stores 0x34 into b1 and 0x12 into b2.
        /// </summary>
        public void fill_tab_u16(UInt16 value, ref byte b1, ref byte b2)
        {
            b1 = (byte)(value & 0xFF);
            b2 = (byte)((value >> 8) & 0xFF);
        }

        /// <summary>
        /// Inverse of construct_u32, writing the least significant byte to b1 so that
        /// loadItFromArray reads the same value back.
        /// </summary>
        public void fill_tab_u32(uint value, ref byte b1, ref byte b2, ref byte b3, ref byte b4)
        {
            b1 = (byte)(value & 0xFF);
            b2 = (byte)((value >> 8) & 0xFF);
            b3 = (byte)((value >> 16) & 0xFF);
            b4 = (byte)((value >> 24) & 0xFF);
        }
    }
}
