using APCIE1711_Assembly;
using System;
using System.Collections.Generic;

namespace VellaVex
{
    /// <summary>
    /// Fills in the serial entry of a key/value configuration list by querying the board driver.
    /// </summary>
    public class scanExtension
    {
        /// <summary>
        /// The function is responsible to read the name of the device based on its index
        /// and if tyhe board is A-D read the board ID from eeprom
        /// </summary>
        /// <param name="device">struct containing the board configuration</param>
        
        public static void completeInformation(ref List<string[]> device)
        {
            /*General variables*/
            Boolean isAwardingBoard = true;

            int serialPos = -1;
            int boardIndexPos = -1;

            PCIe1711 boardDriverObject = null;

            short retVal = 0;
            uint boardRegisterValue = 0;

            uint version = 0;

            uint[] firstResultValue = new uint[2];
            byte[] resultValue = new byte[8];

            /* Find the position in the struct */
            for (int i = 0; i < device.Count; i++)
            {
                // If a key appears more than once, the last match wins.
                if (device[i][0] == "serial")
                {
                    serialPos = i;
                }
                if (device[i][0] == "board_index")
                {
                    // This stores the index value itself, not its list position. Convert.ToInt32
                    // throws on non-numeric text.
                    boardIndexPos = Convert.ToInt32(device[i][1]);
                }
            }

            /* If the struct does not containes the right infromation no futher action has to be done*/
            if (serialPos == -1 || boardIndexPos == -1)
            {
                return;
            }


            /* Open the device via the index */
            boardDriverObject = new PCIe1711();
            // This is the only exit before open that returns without CloseBoard. Every later
            // return must close the board first.
            retVal = boardDriverObject.OpenBoardViaIndex((short)boardIndexPos);

            if (retVal < 0)
            {
                Console.WriteLine("Error while opening board" + retVal);
                return;
            }

            /* Check if the board exists */
            retVal = boardDriverObject.GetMasterVersion((short)boardIndexPos, ref version);


            if (retVal != 1)
            {
                Console.WriteLine("Error while getting master version : " + retVal);
                // The board was opened successfully, so it must be closed on this error path too.
                boardDriverObject.CloseBoard((short)boardIndexPos);
                return;
            }


            /* Check if the board is an award board */
            if (((version & 0xFF000000) >> 24) != 77 || ((version & 0x00FF0000) >> 16) != 65)
            {
                isAwardingBoard = false;
            }



            // Bits 8 to 15 hold the revision. Values of 48 or more are shifted down by 48 (for
            // example, 50 becomes 2), so both encodings are compared against 2 below.
            if (((version & 0x0000FF00) >> 8) >= 48)
            {
                version = ((version & 0x0000FF00) >> 8) - 48;
            }
            else
            {
                version = (version & 0x0000FF00) >> 8;
            }

            if (version >= 2)
            {
                if (isAwardingBoard)
                {
                    /* Reads the serial from eeprom */
                    retVal = boardDriverObject.ReadEeprom((short)boardIndexPos, ref firstResultValue[0], 4);
                    if (retVal != 1)
                    {
                        Console.WriteLine("Error while reading eeprom : " + retVal);
                        boardDriverObject.CloseBoard((short)boardIndexPos);
                        return;
                    }

                    // Each EEPROM word is byte-swapped before it is split, so resultValue[0] holds
                    // the word's lowest original byte.
                    firstResultValue[0] = mirror(firstResultValue[0]);

                    retVal = boardDriverObject.ReadEeprom((short)boardIndexPos, ref firstResultValue[1], 8);
                    if (retVal != 1)
                    {
                        Console.WriteLine("Error while reading eeprom : " + retVal);
                        boardDriverObject.CloseBoard((short)boardIndexPos);
                        return;
                    }

                    firstResultValue[1] = mirror(firstResultValue[1]);

                    /* Place the mirrored eprom values into a single byte array*/
                    resultValue[0] = (byte)((firstResultValue[0] & 0xFF000000) >> 24);
                    resultValue[1] = (byte)((firstResultValue[0] & 0x00FF0000) >> 16);
                    resultValue[2] = (byte)((firstResultValue[0] & 0x0000FF00) >> 8);
                    resultValue[3] = (byte)(firstResultValue[0] & 0x000000FF);

                    resultValue[4] = (byte)((firstResultValue[1] & 0xFF000000) >> 24);
                    resultValue[5] = (byte)((firstResultValue[1] & 0x00FF0000) >> 16);
                    resultValue[6] = (byte)((firstResultValue[1] & 0x0000FF00) >> 8);
                    resultValue[7] = (byte)(firstResultValue[1] & 0x000000FF);


                    /* If the serial is not erased (all bits set) */
                    if (constructU32(resultValue[2], resultValue[3], resultValue[4], resultValue[5]) != 0xFFFFFFFF)
                    {
                        // The byte order is reversed by constructU32. For example, bytes 0x12,
                        // 0x34, 0x56, 0x78 give 0x78563412, which is written in decimal after "A-D
                        // ".
                        device[serialPos][1] = "A-D " + constructU32(resultValue[2], resultValue[3], resultValue[4], resultValue[5]);
                    }
                }
            }

            // Non-matching or older boards reach this point without a serial change, and the board
            // is still closed.
            boardDriverObject.CloseBoard((short)boardIndexPos);
        }

        /// <summary>
        /// Function constructs a u32 value based on four u8 values while taking care of the endianess
        /// </summary>
        /// <param name="b1">u8 value 1</param>
        /// <param name="b2">u8 value 2</param>
        /// <param name="b3">u8 value 3</param>
        /// <param name="b4">u8 value 4</param>
        private static uint constructU32(byte b1, byte b2, byte b3, byte b4)
        {
            uint res = ((uint)b1 << 24 | (uint)b2 << 16 | (uint)b3 << 8 | (uint)b4);
            // The bytes are packed big-endian and then mirrored, so b1 ends up as the least
            // significant byte.
            return mirror(res);
        }


        /// <summary>
        /// The function is alwayys responsible for endianess mirroring
        /// </summary>
        /// <param name="value">input U32 value</param>
        private static uint mirror(uint value)
        {
            uint res = 0;
            // Reverses the four bytes, for example 0x11223344 becomes 0x44332211. Applying it
            // twice restores the input.
            res = (value & 0x000000FF) << 24;
            res = res | ((value & 0x0000FF00) << 8);
            res = res | ((value & 0x00FF0000) >> 8);
            res = res | ((value & 0xFF000000) >> 24);
            return res;
        }

    }



}
