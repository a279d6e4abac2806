using System;
using APCIE1711_Assembly;

namespace VellaVex
{
    public partial class Form1
    {
        /// <summary>The APCIe-1711's EEPROM, or null when the board cannot be opened.</summary>
        private Eeprom OpenEeprom(short boardIndex)
        {
            IntPtr handle = IntPtr.Zero;
            return new utility().PCIe1711_OpenBoardViaIndex(ref handle, boardIndex) < 0 ? null : new Eeprom(handle);
        }
    }
}
