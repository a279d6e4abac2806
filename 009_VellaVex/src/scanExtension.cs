/*
 * Fills in the "serial" entry of a device property list from the EEPROM of a PCI1710 board, using
 * the board index taken from the list's "board_index" entry. completeInformation finds both
 * entries, opens the board, reads two words, byte-reverses each with mirror, splits them into
 * eight bytes and rebuilds four of them with constructU32. A missing entry, or a failed open or
 * read, returns with the list unchanged.
 */
using System;
using System.Collections.Generic;
using PCI1710_NET;

namespace VellaVex
{
    public class scanExtension
    {
        public static void completeInformation(ref List<String[]> device)
        {
            int serial_loc = -1;
            int board_index_loc = -1;

            UInt32[] value = new UInt32[2];
            byte[] serial = new byte[8];
            UInt32 serial_number;

            // find location of serial
            for (int i = 0; i < device.Count; i++)
            {
                // If a key appears more than once, the last matching row wins.
                if (device[i][0] == "serial")
                {
                    serial_loc = i;
                }
                if (device[i][0] == "board_index")
                {
                    // This stores the parsed value from column 1, not a row position; non-numeric
                    // text makes Convert.ToInt32 throw.
                    board_index_loc = Convert.ToInt32(device[i][1]);
                }
            }

            if ((serial_loc == -1) || (board_index_loc == -1))
            {
                return;
            }
            // get serial.
            PCI1710 pci1710;
            try
            {
               pci1710 = PCI1710.OpenBoard(board_index_loc);
            }
            catch(Exception e)
            {
                Console.WriteLine("Error while opening board" + e.ToString());
                return;
            }


            if (pci1710.EepromRead(0x102, out value[0]) != 0)
            {
                Console.WriteLine("Error while reading eeprom : " );
                return;
            }
            
            // Reverses byte order, e.g. 0x11223344 becomes 0x44332211.
            value[0] = mirror(value[0]);


            if (pci1710.EepromRead(0x104, out value[1]) != 0)
            {
                Console.WriteLine("Error while reading eeprom : " );
                return;
            }
            value[1] = mirror(value[1]);

           

            serial[0] = (byte)((value[0] & 0xff000000) >> 24);
            serial[1] = (byte)((value[0] & 0x00ff0000) >> 16);
            serial[2] = (byte)((value[0] & 0x0000ff00) >> 8);
            serial[3] = (byte)(value[0] & 0x000000ff);
            serial[4] = (byte)((value[1] & 0xff000000) >> 24);
            serial[5] = (byte)((value[1] & 0x00ff0000) >> 16);
            serial[6] = (byte)((value[1] & 0x0000ff00) >> 8);
            serial[7] = (byte)(value[1] & 0x000000ff);


            // Only bytes 2, 4, 1 and 0 are used, most significant first. For example, bytes 0x00,
            // 0x01, 0x86 and 0xA0 give 0x000186A0 = 100000, which fails the strict lower bound
            // below.
            serial_number = constructU32(serial[2],serial[4],serial[1],serial[0]);
            
            if ((serial_number != 0xffffffff) && (serial_number > 100000) && (serial_number < 999999))
            {
                // Stored as "A-D " followed by the decimal number.
                device[serial_loc][1] = "A-D " + (constructU32(serial[2], serial[4], serial[1], serial[0]));
            }

        }

        static UInt32 constructU32(byte b1, byte b2, byte b3 , byte b4)
        {
            UInt32 value = (UInt32)b1 << 24 | (UInt32)b2 << 16 | (UInt32)b3 << 8 | b4;
            return value;
        }

        static UInt32 mirror( UInt32 value)
        {
            UInt32 result = 0x00000000;
            result = (value & 0x000000ff) << 24;
            result = result | ((value & 0x0000ff00) << 8);
            result = result | ((value & 0x00ff0000) >> 8);
            result = result | ((value & 0xff000000) >> 24);
            return result;
        }
    }
}
