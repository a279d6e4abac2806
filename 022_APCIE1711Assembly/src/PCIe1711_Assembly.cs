/*
 * Wraps the functions of the native PCIe1711.dll driver for managed callers. At construction,
 * PCIe1711 asks the driver for the number of boards and sizes two parallel arrays to it: one holds
 * a native handle per board and the other an opened flag. Each public method checks the board
 * index and the opened flag first, then passes the stored handle to one of the helper classes,
 * each of which forwards to a DllImport entry point. Opening has to come before any other call on
 * a board. Every result is the driver's Int16 status or one of the wrapper's own negative codes.
 */
using System;

namespace APCIE1711_Assembly
{
    public class PCIe1711
    {
        /// <summary>
        /// Holds the board count reported by the driver, or the nonzero status from
        /// PCIe1711_GetNumberOfBoards when the count query fails; every index check compares
        /// against it.
        /// </summary>
        private Int32 nbr_of_board = 0;
        /// <summary>
        /// One native handle per board index, zero until OpenBoardViaIndex has the driver write
        /// into its slot by ref.
        /// </summary>
        private IntPtr[] board_handles;
        /// <summary>
        /// Parallel to board_handles; a flag is true only after a native open returned zero and
        /// until CloseBoard, and every forwarding method refuses an index whose flag is false.
        /// </summary>
        private Boolean[] is_board_opened;
        private utility pcie1711_utility;
        private eeprom pcie1711_eeprom;
        private flash pcie1711_flash;
        private slave pcie1711_slave;
        private epcs pcie1711_epcs;

        public PCIe1711()
        {
            pcie1711_utility = new utility();
            pcie1711_eeprom = new eeprom();
            pcie1711_flash = new flash();
            pcie1711_slave = new slave();
            pcie1711_epcs = new epcs();

            // A failed count query yields the driver's nonzero status here in place of a count.
            nbr_of_board = pcie1711_utility.PCIe1711_GetNumberOfBoards();

            // With a negative count the arrays stay null, yet no method reaches them: for count
            // -5, index -1 fails the >= check and returns -1, and index -10 fails the < 0 check
            // and returns -2.
            if (nbr_of_board >= 0)
            {
                board_handles = new IntPtr[nbr_of_board];
                is_board_opened = new Boolean[nbr_of_board];

                for (int i = 0; i < nbr_of_board; i++)
                {
                    is_board_opened[i] = false;
                    board_handles[i] = IntPtr.Zero;
                }
            }
        }
        /// <summary>
        /// Runs when the object is garbage collected and calls CloseBoard for each index; indexes
        /// that were never opened return -3 there without calling the driver, and all results are
        /// ignored.
        /// </summary>
        ~PCIe1711()
        {
            Int32 i = 0;

            for (i = 0; i < nbr_of_board; i++)
            {
                CloseBoard((Int16)i);
            }
        }

        public Int16 OpenBoardViaIndex(Int16 index)
        {

            // The upper bound is tested before the sign, so with a negative board count any index
            // is rejected before is_board_opened, which may be null, is read.
            if (index >= nbr_of_board)
                return (-1);

            if (index < 0)
                return (-2);

            // Opening a board that is already open returns -3 instead of overwriting its stored
            // handle.
            if (is_board_opened[index])
                return (-3);

            // The flag is set only when the native open returns zero, so a failed open leaves the
            // board not opened and a retry calls the native open again.
            // The handle is passed by ref into the array slot, so the native side writes the board
            // handle straight into board_handles[index].
            Int16 ret = pcie1711_utility.PCIe1711_OpenBoardViaIndex(ref board_handles[index], index);
            if (ret == 0)
                is_board_opened[index] = true;
            return ret;
        }

        public Int16 CloseBoard(Int16 index)
        {

            if (index >= nbr_of_board)
                return (-1);

            if (index < 0)
                return (-2);

            if (!is_board_opened[index])
                return (-3);

            // The flag is cleared before the native close, so the board counts as closed even if
            // the driver returns an error, and a later OpenBoardViaIndex is allowed.
            is_board_opened[index] = false;
            // The handle is passed by ref, so the driver can update the stored slot while closing.
            return pcie1711_utility.PCIe1711_CloseBoard(ref board_handles[index]);
        }

        /// <summary>
        /// Runs the same three checks as OpenBoardViaIndex, but returns -20, -21 and -22 in place
        /// of -1, -2 and -3; every forwarding method below uses these codes. The driver status
        /// comes back unchanged and readed is filled through ref.
        /// </summary>
        public Int16 ReadEeprom(Int16 index, ref UInt32 readed, UInt32 address)
        {
            if (index >= nbr_of_board)
                return (-20);

            if (index < 0)
                return (-21);

            if (!is_board_opened[index])
                return (-22);

            return pcie1711_eeprom.PCIe1711_EepromRead(board_handles[index], ref readed, address);
        }

        public Int16 WriteEeprom(Int16 index, UInt32 address, UInt32 value)
        {
            if (index >= nbr_of_board)
                return (-20);

            if (index < 0)
                return (-21);

            if (!is_board_opened[index])
                return (-22);

            return pcie1711_eeprom.PCIe1711_EepromWrite(board_handles[index], address, value);
        }

        public Int16 GetMasterVersion(Int16 index, ref UInt32 master_version)
        {
            if (index >= nbr_of_board)
                return (-20);

            if (index < 0)
                return (-21);

            if (!is_board_opened[index])
                return (-22);

            return pcie1711_eeprom.PCIe1711_GetMasterVersion(board_handles[index], ref master_version);
        }

        public Int16 GetFmFunction(Int16 index, UInt32 slave_index,ref UInt32 func)
        {
            if (index >= nbr_of_board)
                return (-20);

            if (index < 0)
                return (-21);

            if (!is_board_opened[index])
                return (-22);

            // slave_index goes to the driver unchecked; only the board index is validated here.
            return pcie1711_slave.PCIe1711_GetFmFunc(board_handles[index], slave_index, ref func);
        }

        public Int16 UpdateSlavesFromFiles(Int16 index, String slave0, String slave1, String slave2, String slave3)
        {
            if (index >= nbr_of_board)
                return (-20);

            if (index < 0)
                return (-21);

            if (!is_board_opened[index])
                return (-22);

            // The four path strings use default DllImport string marshaling, which in C# is ANSI,
            // and go to the driver in one native call.
            return pcie1711_slave.PCIe1711_UpdateSlaves(board_handles[index], slave0, slave1, slave2, slave3);
        }

        public Int16 LoadEPCSFromFile(Int16 index, String path, UInt32 newMasterHigh, UInt32 newMasterLow)
        {
            if (index >= nbr_of_board)
                return (-20);

            if (index < 0)
                return (-21);

            if (!is_board_opened[index])
                return (-22);

            // The new master version travels as two separate 32-bit values, high then low.
            return pcie1711_epcs.PCIe1711_EpcsLoadFromFile(board_handles[index], path, newMasterHigh, newMasterLow);
        }
    }

    /// <summary>
    /// Wraps the driver's entry points for counting, opening and closing boards; each returns the
    /// driver's Int16 status, which PCIe1711 treats as success only when it is zero.
    /// </summary>
    public class utility
    {
        [System.Runtime.InteropServices.DllImport("PCIe1711.dll")]
        static extern Int16 i_PCIe1711_GetNumberOfBoards(ref Int16 nb_board);

        [System.Runtime.InteropServices.DllImport("PCIe1711.dll")]
        static extern Int16 i_PCIe1711_OpenBoardViaIndex(Int16 index, ref IntPtr handle);

		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
        static extern Int16 i_PCIe1711_CloseBoard(ref IntPtr handle);

        
		/// <summary>
		/// Returns the board count when the driver status is zero and otherwise returns the status
		/// itself, so both come back through the same Int16.
		/// </summary>
		public Int16 PCIe1711_GetNumberOfBoards()
        {
            Int16 nb_board = 0;
            Int16 ret = 0;
            if ((ret = i_PCIe1711_GetNumberOfBoards(ref nb_board)) == 0)
            {
                return nb_board;
            }
            else
            {
                return ret;
            }
        }

        /// <summary>
        /// The parameter order differs from the native function, where the handle comes second, so
        /// this call swaps index and handle.
        /// </summary>
        public Int16 PCIe1711_OpenBoardViaIndex(ref IntPtr my_board, Int16 index)
        {
            return i_PCIe1711_OpenBoardViaIndex(index, ref my_board);
        }

        public Int16 PCIe1711_CloseBoard(ref IntPtr my_board)
        {
            return i_PCIe1711_CloseBoard(ref my_board);
        }
    }

    /// <summary>
    /// Thin wrappers that pass a board handle by value to the driver's EEPROM functions; PCIe1711
    /// sends only read, write and master version requests through here.
    /// </summary>
    public class eeprom
    {
        [System.Runtime.InteropServices.DllImport("PCIe1711.dll")]
        static extern Int16 i_PCIe1711_GetMasterVersion(IntPtr handle, ref UInt32 master_version);
        [System.Runtime.InteropServices.DllImport("PCIe1711.dll")]
		static extern Int16 i_PCIe1711_EepromRead(IntPtr handle, ref UInt32 readed, UInt32 address);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_GetEepromSize(IntPtr handle, ref UInt32 size);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_EepromWrite(IntPtr handle, UInt32 address, UInt32 value);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_EepromReset(IntPtr handle);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_EepromSaveToFile(IntPtr handle, string path);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
        static extern Int16 i_PCIe1711_EepromLoadFromFile(IntPtr handle, string path);

        public Int16 PCIe1711_GetMasterVersion(IntPtr handle, ref UInt32 master_version)
        {
            return i_PCIe1711_GetMasterVersion(handle, ref master_version);
        }

        public Int16 PCIe1711_EepromRead(IntPtr handle, ref UInt32 readed, UInt32 address)
        {
            return i_PCIe1711_EepromRead(handle, ref readed, address);
        }

		public Int16 PCIe1711_GetEepromSize( IntPtr handle, ref UInt32 size )
		{
			return i_PCIe1711_GetEepromSize( handle, ref size );
		}

		public Int16 PCIe1711_EepromWrite( IntPtr handle, UInt32 address, UInt32 value )
        {
            return i_PCIe1711_EepromWrite(handle, address, value);
        }
        public Int16 PCIe1711_EepromReset(IntPtr handle)
        {
            return i_PCIe1711_EepromReset(handle);
        }
        public Int16 PCIe1711_EepromSaveToFile(IntPtr handle, string path)
        {
            return i_PCIe1711_EepromSaveToFile(handle, path);
        }
        public Int16 PCIe1711_EepromLoadFromFile(IntPtr handle, string path)
        {
            return i_PCIe1711_EepromLoadFromFile(handle, path);
        }
    }

	/// <summary>
	/// Applies the same pass-through pattern to flash read, size, write and reset, each returning
	/// the driver status directly.
	/// </summary>
	public class flash
	{
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_FlashRead(IntPtr handle, ref UInt32 readed, UInt32 address);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_GetFlashSize(IntPtr handle, ref UInt32 size);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_FlashWrite(IntPtr handle, UInt32 address, UInt32 value);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_FlashReset(IntPtr handle);

		public Int16 PCIe1711_FlashRead(IntPtr handle, ref UInt32 readed, UInt32 address)
		{
			return i_PCIe1711_FlashRead(handle, ref readed, address);
		}

		public Int16 PCIe1711_GetFlashSize(IntPtr handle, ref UInt32 size)
		{
			return i_PCIe1711_GetFlashSize(handle, ref size);
		}

		public Int16 PCIe1711_FlashWrite(IntPtr handle, UInt32 address, UInt32 value)
		{
			return i_PCIe1711_FlashWrite(handle, address, value);
		}
		public Int16 PCIe1711_FlashReset(IntPtr handle)
		{
			return i_PCIe1711_FlashReset(handle);
		}
	}

	/// <summary>
	/// Forwards the multi-file slave update and the per-slave function query to the driver, with
	/// the handle passed by value.
	/// </summary>
	public class slave
    {
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_UpdateSlaves(IntPtr handle, string slave0, string slave1, string slave2, string slave3);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_GetFmFunc(IntPtr handle, UInt32 index, ref UInt32 func);

		public Int16 PCIe1711_UpdateSlaves(IntPtr handle, String slave0, String slave1, String slave2, String slave3)
        {
            return i_PCIe1711_UpdateSlaves(handle, slave0, slave1, slave2, slave3);
        }

        public Int16 PCIe1711_GetFmFunc(IntPtr handle, UInt32 index, ref UInt32 func)
        {
            return i_PCIe1711_GetFmFunc(handle, index,ref func);
        }
    }

	/// <summary>
	/// Forwards reads and writes of single 32-bit values at an address, the size query, reset and
	/// file loading for EPCS to the driver, each returning its status unchanged.
	/// </summary>
	public class epcs
	{
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_EpcsRead(IntPtr handle, ref UInt32 readed, UInt32 address);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_GetEpcsSize(IntPtr handle, ref UInt32 size);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_EpcsWrite(IntPtr handle, UInt32 address, UInt32 value);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_EpcsReset(IntPtr handle);
		[System.Runtime.InteropServices.DllImport( "PCIe1711.dll" )]
		static extern Int16 i_PCIe1711_EpcsLoadFromFile(IntPtr handle, string path, UInt32 v_high, UInt32 v_low);

		public Int16 PCIe1711_EpcsRead(IntPtr handle, ref UInt32 readed, UInt32 address)
		{
			return i_PCIe1711_EpcsRead(handle, ref readed, address);
		}

		public Int16 PCIe1711_GetEpcsSize(IntPtr handle, ref UInt32 size)
		{
			return i_PCIe1711_GetEpcsSize(handle, ref size);
		}

		public Int16 PCIe1711_EpcsWrite(IntPtr handle, UInt32 address, UInt32 value)
		{
			return i_PCIe1711_EpcsWrite(handle, address, value);
		}
		public Int16 PCIe1711_EpcsReset(IntPtr handle)
		{
			return i_PCIe1711_EpcsReset(handle);
		}
		public Int16 PCIe1711_EpcsLoadFromFile(IntPtr handle, string path, UInt32 newMasterHigh, UInt32 newMasterLow)
		{
			return i_PCIe1711_EpcsLoadFromFile(handle, path, newMasterHigh, newMasterLow);
		}
	}
}
