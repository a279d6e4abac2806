/*
 * Fills in a device's serial entry from a PCI1712 board's EEPROM. completeInformation treats each
 * array as a key and value, finds the "serial" row and the "board_index" value, opens that board
 * and checks its master version. If the controller qualifies, it reads two EEPROM words and writes
 * a number built from their middle bytes back as "A-D <n>". mirror and constructU32 handle the
 * byte-order conversions. A missing key, a failed board open or a read error returns early and
 * leaves the list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using PCI1712_NET;



namespace VellaVex
{
    public class scanExtension
    {
        public static void completeInformation(ref System.Collections.Generic.List<string[]> device)
        {

            bool is_ok = true;
            int gbuf_serial = -1;
            int gbuf_board_index = -1;
            PCI1712 xpci1712 = null;
            Int16 result = 0;
            uint version;
            uint api_version;
            uint[] eeprom_buffer = new uint[2];
            byte[] eeprom_byte_buffer = new byte[8];

            // The loop scans the whole list without stopping, so a repeated key keeps its last
            // occurrence, and a non-numeric board_index makes Convert.ToInt32 throw.
            for (int i = 0; i < device.Count; i++)
            {
                if (device[i][0] == "serial")
                {
                    gbuf_serial = i;
                }
                if (device[i][0] == "board_index")
                {
                    gbuf_board_index = Convert.ToInt32(device[i][1]);
                }
            }

            if (gbuf_serial == -1 || gbuf_board_index == -1)
            {
                return;
            }

            if (xpci1712 == null)
            {
                xpci1712 = PCI1712.OpenBoard(gbuf_board_index);
                if (xpci1712 == null)
                {
                    System.Console.WriteLine("Error while opening board" + result.ToString());
                    return;
                }
            }

            result = (Int16)xpci1712.GetMasterVersion(out version);
            if (result != 1)
            {
                System.Console.WriteLine("Error while getting master version : " + result.ToString());
                return;
            }

            // The top two bytes must be the ASCII characters M and A; otherwise the EEPROM is
            // skipped, though the API version is still computed.
            if ((ushort)((version & 0xff000000) >> 24) != 'M' || (ushort)((version & 0x00ff0000) >> 16) != 'A')
            {
                // this controller doesn't have an EEPROM
                is_ok = false;
            }

            // Bits 8 to 15 hold the API version as either an ASCII digit or a raw number: byte
            // 0x31 gives 1, while byte 0x05 stays 5.
            if ((version & 0xff00) >> 8 >= '0')
            {
                api_version = ((version & 0xff00) >> 8) - '0';
            }
            else
            {
                api_version = (version & 0xff00) >> 8;
            }

            if (api_version >= 1 & is_ok)
            {
                // add informations from eeprom

                result = (Int16)xpci1712.EepromRead(out eeprom_buffer[0], 0x04);
                if (result != 1)
                {
                    System.Console.WriteLine("Error while reading eeprom : " + result.ToString());
                    return;
                }
                // Each word is byte-reversed before being split, so the bytes below are taken most
                // significant first from the swapped value.
                eeprom_buffer[0] = mirror(eeprom_buffer[0]);

                result = (Int16)xpci1712.EepromRead(out eeprom_buffer[1], 0x08);
                if (result != 1)
                {
                    System.Console.WriteLine("Error while reading eeprom : " + result.ToString());
                    return;
                }
                eeprom_buffer[1] = mirror(eeprom_buffer[1]);

                // eeprom_buffer to eeprom_byte_buffer
                eeprom_byte_buffer[0] = (byte)((eeprom_buffer[0] & 0xff000000) >> 24);
                eeprom_byte_buffer[1] = (byte)((eeprom_buffer[0] & 0x00ff0000) >> 16);
                eeprom_byte_buffer[2] = (byte)((eeprom_buffer[0] & 0x0000ff00) >> 8);
                eeprom_byte_buffer[3] = (byte)((eeprom_buffer[0] & 0x000000ff));
                eeprom_byte_buffer[4] = (byte)((eeprom_buffer[1] & 0xff000000) >> 24);
                eeprom_byte_buffer[5] = (byte)((eeprom_buffer[1] & 0x00ff0000) >> 16);
                eeprom_byte_buffer[6] = (byte)((eeprom_buffer[1] & 0x0000ff00) >> 8);
                eeprom_byte_buffer[7] = (byte)((eeprom_buffer[1] & 0x000000ff));

                // The serial spans bytes 2 to 5 across both words; 0xffffffff, all four bytes
                // 0xFF, leaves the serial row as it was.
                if (constructU32(eeprom_byte_buffer[2], eeprom_byte_buffer[3], eeprom_byte_buffer[4], eeprom_byte_buffer[5]) != 0xffffffff)
                {
                    device[gbuf_serial][1] = "A-D " + constructU32(eeprom_byte_buffer[2], eeprom_byte_buffer[3], eeprom_byte_buffer[4], eeprom_byte_buffer[5]).ToString();
                }
            }
        }

        /// <summary>
        /// Packs the bytes with b1 highest and then reverses them, so b1 ends up lowest: 0x12,
        /// 0x34, 0x56, 0x78 gives 0x78563412.
        /// </summary>
        private static uint    constructU32(byte b1, byte b2, byte b3, byte b4)
        {
            return mirror((uint)(b1 << 24 | b2 << 16 | b3 << 8 | b4));
        }

        /// <summary>
        /// Reverses the four bytes, so 0x11223344 becomes 0x44332211; applying it twice returns the
        /// input.
        /// </summary>
        private static uint mirror(uint value)
        {
            return ((value & 0x000000ff) << 24 | (value & 0x0000ff00) << 8 | (value & 0x00ff0000) >> 8 | (value & 0xff000000) >> 24);
        }
    }
}
