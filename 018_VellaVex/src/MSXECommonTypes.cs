using System.Drawing;
using System.Windows.Forms;

namespace MSXECommon
{
    /// <summary>
    /// The assembly's own namespace, which its users name in a using directive; its classes are in
    /// VellaVex.
    /// </summary>
    static class MSXECommon
    {
    }
}

namespace MSXE
{
    /// <summary>
    /// The library's older namespace, which its users still name in a using directive.
    /// </summary>
    static class MSXE
    {
    }
}

namespace VellaVex
{
    /// <summary>Which configuration file of a system is read or written.</summary>
    public enum ConfigurationType
    {
        Auto,
        Backup
    }

    /// <summary>Transducer kinds, as numbered in the transducer database files.</summary>
    public enum TransducerType
    {
        HB = 0,
        LVDT = 1,
        KNAEBEL = 2,
        HB_MAHR = 3,
        LVDT_MAHR = 4
    }

    /// <summary>Steps of a transducer calibration on an MSX-E system.</summary>
    public enum CalibrationState
    {
        NO_CALIBRATION = 0,
        PRIMARY_CALIBRATION = 1,
        WAIT_NULL_POSITION = 2,
        NULL_POSITION_CALIBRATION = 3,
        WAIT_USER_POSITION = 4,
        USER_POSITION_CALIBRATION = 5,
        WAIT_ONE_TRANSDUCER = 6,
        PRIMARY_DIAGNOSTIC = 7,
        CALIBRATION_FINISHED = 8,
        WAIT_USER_POSITION_INVERTED = 9,
        USER_POSITION_INVERTED_CALIBRATION = 10,
        WAIT_SOFTWARE_NULL_CALIBRATION = 11,
        SOFTWARE_NULL_CALIBRATION = 12,
        WAIT_SOFTWARE_USER_CALIBRATION = 13,
        SOFTWARE_USER_CALIBRATION = 14,
        // The same steps as the MSX-E3711 calibration names them.
        CALIBRATION_STATE_IDLE = NO_CALIBRATION,
        CALIBRATION_STATE_PRIMARY = PRIMARY_CALIBRATION,
        CALIBRATION_STATE_WAIT_NULL = WAIT_NULL_POSITION,
        CALIBRATION_STATE_CALIBRATION_NULL = NULL_POSITION_CALIBRATION,
        CALIBRATION_STATE_WAIT_USER = WAIT_USER_POSITION,
        CALIBRATION_STATE_CALIBRATION_USER = USER_POSITION_CALIBRATION,
        CALIBRATION_STATE_WAIT_ONE_TRANSDUCER = WAIT_ONE_TRANSDUCER,
        CALIBRATION_STATE_PRIMARY_OPEN_LINE_DIAGNOSTIC = PRIMARY_DIAGNOSTIC,
        CALIBRATION_STATE_END = CALIBRATION_FINISHED,
        CALIBRATION_STATE_WAIT_USER_INVERTED = WAIT_USER_POSITION_INVERTED,
        CALIBRATION_STATE_CALIBRATION_USER_INVERTED = USER_POSITION_INVERTED_CALIBRATION
    }

    /// <summary>One manually added MSX-E system of ScanPlugin/manualmsxe.xml.</summary>
    public class MSXEXmlInfo
    {
        public string Name;
        public string Ip;
        public string SerialNumber;
        public string Alias;

        public MSXEXmlInfo(string name, string ip, string serialNumber, string alias)
        {
            Name = name;
            Ip = ip;
            SerialNumber = serialNumber;
            Alias = alias;
        }
    }
}

namespace GraphicComponent
{
    /// <summary>Text box holding a whole number.</summary>
    public class NumberTextBox : TextBox
    {
        /// <summary>0 when the text is a whole number, else -1.</summary>
        public int GetValue(out int value)
        {
            return int.TryParse(Text, out value) ? 0 : -1;
        }
    }

    /// <summary>Text box holding a decimal number.</summary>
    public class DoubleTextBox : TextBox
    {
        /// <summary>0 when the text is a number, else -1.</summary>
        public int GetValue(out double value)
        {
            return double.TryParse(Text, out value) ? 0 : -1;
        }
    }

    /// <summary>Button that blinks between its colour and highColor to call for a click.</summary>
    public class BlinkingButton : Button
    {
        public Color highColor = Color.White;
        private Timer blinkTimer = new Timer();
        private Color normalColor;

        public BlinkingButton()
        {
            blinkTimer.Tick += delegate { BackColor = BackColor == highColor ? normalColor : highColor; };
        }

        public void StartBlinking(int period)
        {
            normalColor = BackColor;
            blinkTimer.Interval = period;
            blinkTimer.Start();
        }
    }
}
