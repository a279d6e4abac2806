using PCI1712_NET;

namespace VellaVex
{
    public partial class Form1
    {
        /// <summary>The PCI-1712's EEPROM, or null when the board cannot be opened.</summary>
        private Eeprom OpenEeprom(short boardIndex)
        {
            PCI1712 board = PCI1712.OpenBoard(boardIndex);
            return board == null ? null : new Eeprom(board);
        }
    }
}
