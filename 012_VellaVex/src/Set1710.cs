using PCI1710_NET;
using System.Text;

namespace VellaVex
{
    /// <summary>
    /// Return codes of the PCI-1710 driver.
    /// </summary>
    public enum ErrorCode
    {
        SUCCESS = 0
    }

    /// <summary>
    /// Hardware type the driver reports for the board; BT_H boards are programmed from the .rbf files
    /// extracted from the FM files.
    /// </summary>
    public enum BoardHardwareType : byte
    {
        BT_F8 = 0,
        BT_S = 1,
        BT_H = 2
    }

    /// <summary>
    /// What the slave update worker needs: the board and the 4 slave files, as the NUL-terminated
    /// ANSI paths ConfigureAllModule takes.
    /// </summary>
    public class UpdateWorkerParams
    {
        public PCI1710 board;
        public byte[][] fileNameList;

        public UpdateWorkerParams(PCI1710 board, string file0, string file1, string file2, string file3)
        {
            this.board = board;
            fileNameList = new byte[4][];
            string[] files = { file0, file1, file2, file3 };
            for (int i = 0; i < 4; i++)
            {
                fileNameList[i] = Encoding.Default.GetBytes(files[i] + "\0");
            }
        }
    }
}
