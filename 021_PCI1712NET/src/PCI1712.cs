using System;

namespace PCI1712_NET
{
    /// <summary>
    /// One opened PCI-1712 board: the driver calls its users make, on the handle the driver gave.
    /// </summary>
    public class PCI1712
    {
        private int index;
        private IntPtr handle;

        private PCI1712()
        {
            index = -1;
            handle = IntPtr.Zero;
        }

        /// <summary>
        /// Closes the native handle when the object is collected.
        /// </summary>
        ~PCI1712()
        {
            DllImport.i_PCI1712_CloseBoard(handle);
            index = -1;
            handle = IntPtr.Zero;
        }

        /// <summary>
        /// Open a PCI1712 board using its index
        /// </summary>
        /// <param name="index">The index of the board to be opened</param>
        /// <returns>The reference to the PCI1712 object on succes or null pointer on failure</returns>
        public static PCI1712 OpenBoard(int index)
        {
            byte boardCount;
            IntPtr handle;
            if (DllImport.i_PCI1712_GetNumberOfBoards(out boardCount) != 0 || index < 0 || index >= boardCount)
            {
                Console.WriteLine("Invalid index!");
                return null;
            }
            if (DllImport.i_PCI1712_OpenBoardViaIndex((byte)index, out handle) != 0)
            {
                Console.WriteLine("i_PCI1712_OpenBoardViaIndex failed!");
                return null;
            }
            PCI1712 board = new PCI1712();
            board.index = index;
            board.handle = handle;
            return board;
        }

        /// <summary>
        /// Master version: 'M', 'A', then the API version and the revision, one character each.
        /// Returns 1 on success.
        /// </summary>
        public int GetMasterVersion(out UInt32 version)
        {
            return DllImport.i_PCI1712_GetMasterVersion(handle, out version);
        }

        /// <summary>
        /// Reads the EEPROM word at this byte address. Returns 1 on success.
        /// </summary>
        public int EepromRead(out UInt32 value, UInt32 address)
        {
            return DllImport.i_PCI1712_EepromRead(handle, out value, address);
        }

        /// <summary>
        /// Writes the EEPROM word at this byte address. Returns 1 on success.
        /// </summary>
        public int EepromWrite(UInt32 address, UInt32 value)
        {
            return DllImport.i_PCI1712_EepromWrite(handle, address, value);
        }
    }
}
