/*
 * Reads a board's 220-byte EEPROM image through the PCIe1711 object and decodes it into header
 * fields and a 4×8 table of port descriptors. The Eeprom constructor reads 32-bit words,
 * byte-swaps each one with mirror and stores it byte by byte. It then decodes multibyte fields
 * least significant byte first with construct_u16 and construct_u32. If every word read equals
 * 0xFFFFFFFF, the built-in default table is decoded instead and the revision is forced. FM_Port
 * and IO_Port only hold the decoded values. The fill_tab helpers split values back into bytes in
 * the order the construct helpers read them.
 */
using System;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex
{
	#region EEPROM MANAGEMENT

	public class Eeprom
	{
		public byte revision_high;                     /**< Firmware version (high version numbers) */
		public byte revision_low;                      /**< Firmware version (low version numbers) */
		public ushort size;                            /**< Total size of the Eeprom structure */
		public char hardware_revision;                 /**< OEM hardware revision code */
		public byte BOMRevision;                       /**< OEM BOM revision code */
		public uint serial_number;                     /**< Module serial number */
		public byte slave_count;                       /**< Number of slaves on this board */
		public byte dummy;                             /**< Dummy byte */
		public uint quartz_frequency;                  /**< Frequency of the master's quartz */
		public ushort io_voltage_1;                    /**< I/O groups 0 and 1 power supply */
		public ushort io_reference_1;                  /**< I/O groups 0 and 1 voltage reference */
		public ushort io_voltage_2;                    /**< I/O groups 2 and 3 power supply */
		public ushort io_reference_2;                  /**< I/O groups 2 and 3 voltage reference */
		public ushort io_voltage_3;                    /**< 1-wire I/O power supply */
		public ushort io_reference_3;                  /**< 1-wire I/O voltage reference */

        public APCIE1711_Assembly.PCIe1711 pcie1711;
        public short current_board;
        /// <summary>
        /// Raw image: a 28-byte header followed by 4 groups of 8 six-byte port records, so 28 + 192
        /// = 220 bytes.
        /// </summary>
        private byte[] array_eeprom;
        private byte[] default_config = new byte[] { 0x01, 0x00, 0xd8, 0x00, 0x41, 0x02, 0x4e, 0x61, 0xbc, 0x00, 0x04, 0x00, 0x00, 0x5a, 0x62, 0x02, 0xe4, 0x0c, 0x68, 0x42, 0xe4, 0x0c, 0x68, 0x42, 0x2b, 0x02, 0xd6, 0x06, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x02, 0x90, 0xd0, 0x03, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x02, 0x90, 0xd0, 0x03, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x02, 0x90, 0xd0, 0x03, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x00, 0x03, 0x40, 0x4b, 0x4c, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x01, 0x40, 0x42, 0x0f, 0x00, 0x01, 0x02, 0x90, 0xd0, 0x03, 0x00 };
        public FM_Port[] fm_ports;

        public Eeprom(APCIE1711_Assembly.PCIe1711 _pcie1711, short _current_board)
		{
			pcie1711 = _pcie1711;
			current_board = _current_board;

			array_eeprom = new byte[220];
            UInt32 buffer = 0;
            bool is_blank = false;
			// Reads 55 words at byte offsets 0, 4, …, 216 of the selected board.
			for (int i=0; i<220; i+=4)
			{
				pcie1711.ReadEeprom(current_board, ref buffer, (UInt32)i);
				// After the swap, the least significant byte of the value read lands in
				// array_eeprom[i]. For example, a read of 0x11223344 is stored as 44 33 22 11.
				buffer = mirror(buffer);
                // The flag turns true as soon as any word differs from 0xFFFFFFFF. It stays false
                // only when every word read is all ones.
                if (buffer != 0xFFFFFFFF)
                {
                    is_blank = true;
                }

				array_eeprom[i  ] = (byte)((buffer & 0xFF000000) >> 24);
				array_eeprom[i+1] = (byte)((buffer & 0x00FF0000) >> 16);
				array_eeprom[i+2] = (byte)((buffer & 0x0000FF00) >> 8);
				array_eeprom[i+3] = (byte)((buffer & 0x000000FF));
                
            }
            
            // When no word held data, the default table is decoded in place of what was read.
            if (!is_blank)      // Is it blank ?
            {
                array_eeprom = default_config;
            }

			revision_high = array_eeprom[0];
            revision_low = array_eeprom[1];
            // Same condition: with the default table, the revision bytes are set to 0 and 9
            // instead of being taken from the table.
            if (!is_blank)
            {
                revision_high = 0;
                revision_low = 9;
            }
            // size
            
			size = construct_u16(array_eeprom[2  ], array_eeprom[3  ]);
			hardware_revision = (Char)(array_eeprom[4]);
			BOMRevision = array_eeprom[5];
			serial_number = construct_u32(array_eeprom[6], array_eeprom[7], array_eeprom[8], array_eeprom[9]);
			slave_count = array_eeprom[10];
			dummy = array_eeprom[11];
			quartz_frequency = construct_u32(array_eeprom[12], array_eeprom[13], array_eeprom[14], array_eeprom[15]);
			io_voltage_1 = construct_u16(array_eeprom[16], array_eeprom[17]);
			io_reference_1 = construct_u16(array_eeprom[18],array_eeprom[19]);
			io_voltage_2 = construct_u16(array_eeprom[20], array_eeprom[21]);
			io_reference_2 = construct_u16(array_eeprom[22], array_eeprom[23]);
			io_voltage_3 = construct_u16(array_eeprom[24], array_eeprom[25]);
			io_reference_3 = construct_u16(array_eeprom[26], array_eeprom[27]);

			// Port records start right after the header, and each takes 6 bytes: type, dir, then a
			// 4-byte speed. Port j of group i begins at 28 + (i*8 + j)*6, so group 1 port 0 starts
			// at 76.
			UInt32 index = 28;
			fm_ports = new FM_Port[4];
			for (int i = 0; i < 4; i++)
			{
				fm_ports[i] = new FM_Port();
				for (int j = 0; j < 8; j++)
				{
					fm_ports[i].ports[j].type = array_eeprom[index];
					index++;
					fm_ports[i].ports[j].dir = array_eeprom[index];
					index++;
					fm_ports[i].ports[j].speed = construct_u32(array_eeprom[index], array_eeprom[index+1], array_eeprom[index+2], array_eeprom[index+3]);
					index += 4;
				}
			}
		}



		/// <summary>
		/// Reverses the byte order: 0x11223344 becomes 0x44332211, and applying it twice restores
		/// the original value.
		/// </summary>
		public UInt32 mirror(UInt32 value)
		{
			return (((value & 0x000000FF) << 24) | ((value & 0x0000FF00) << 8) | ((value & 0x00FF0000) >> 8) | ((value & 0xFF000000) >> 24));
		}
		public UInt16 mirror_u16(UInt16 value)
		{
			return (UInt16)(((UInt16)((value & 0x00FF) << 8)) | ((value & 0xFF00) >> 8));
		}
		/// <summary>
		/// Treats b1 as the least significant byte: bytes 0x44, 0x33, 0x22, 0x11 give 0x44332211,
		/// which mirror turns into 0x11223344.
		/// </summary>
		public UInt32 construct_u32(byte b1, byte b2, byte b3, byte b4)
		{
			UInt32 value = (UInt32)b1<<24 | (UInt32)b2<<16 | (UInt32)b3<<8 | (UInt32)b4;
			return mirror(value);
		}
		/// <summary>
		/// Reads the pair least significant byte first: b1 = 0x34 and b2 = 0x12 give 0x3412, which
		/// is swapped to 0x1234.
		/// </summary>
		public UInt16 construct_u16(byte b1, byte b2)
		{
			return mirror_u16((UInt16)(b1 << 8 | b2));
		}
		/// <summary>
		/// Inverse of construct_u16: 0x1234 gives b1 = 0x34 and b2 = 0x12.
		/// </summary>
		public void fill_tab_u16(UInt16 value, ref byte b1, ref byte b2)
		{
			b1 = (byte)((value & 0x00FF) >> 0);
			b2 = (byte)((value & 0XFF00) >> 8);
		}
		/// <summary>
		/// Inverse of construct_u32: it writes the least significant byte to b1 and the most
		/// significant byte to b4.
		/// </summary>
		public void fill_tab_u32(UInt32 value, ref byte b1, ref byte b2, ref byte b3, ref byte b4)
		{
			b1 = (byte)((value & 0x000000FF) >> 0);
			b2 = (byte)((value & 0x0000FF00) >> 8);
			b3 = (byte)((value & 0x00FF0000) >> 16);
			b4 = (byte)((value & 0xFF000000) >> 24);
		}
	}

	/// <summary>
	/// One group of eight IO_Port records. The constructor creates all eight, so the Eeprom decoder
	/// can fill ports[j] directly without a null check.
	/// </summary>
	public class FM_Port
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
	/// One decoded 6-byte record: the raw type and direction bytes plus a 32-bit speed.
	/// </summary>
	public class IO_Port
	{
		public byte type;
		public byte dir;
		public UInt32 speed;
		public IO_Port()
		{
		}
	}
	#endregion
}
