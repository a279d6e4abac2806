/*
 * Holds one transducer's board values, all set once by the constructor and exposed only through
 * getters, so a record cannot change after it is built. The index and calibration state are single
 * bytes (0 to 255); range, sensitivity, frequency and voltage are doubles.
 */
using System;

namespace libCommonFunctions
{
    public class BoardDatabaseRecord
    {
        /* Constructor with params */
        public BoardDatabaseRecord(string name, byte index, double range, double sensitivity, double frequency, double voltage, byte calibrationState)
        {
            // Values are stored exactly as passed, with no range or null checks, so a null name
            // stays null and Name then returns null.
            this.name = name;
            this.index = index;
            this.range = range;
            this.sensitivity = sensitivity;
            this.frequency = frequency;
            this.voltage = voltage;
            this.calibrationState = calibrationState;
        }

        /* Name */
        private String name;
        public String Name
        {
            get { return name; }
        }

        /* Transducer index */
        private Byte index;
        public Byte Index
        {
            get { return index; }
        }

        /* Transducer range */
        private double range;
        public double Range
        {
            get { return range; }
        }

        /* Transducer sensitivity */
        private double sensitivity;
        public double Sensitivity
        {
            get { return sensitivity; }
        }

        /* Transducer frequency */
        private double frequency;
        public double Frequency
        {
            get { return frequency; }
        }
        
        /* Transducer voltage */
        private double voltage;
        public double Voltage
        {
            get { return voltage; }
        }

        /* Calibration State */
        private byte calibrationState;
        /// <summary>
        /// Returned as the raw byte given to the constructor; nothing here limits which byte values
        /// are allowed.
        /// </summary>
        public byte CalibrationState
        {
            get { return calibrationState; }
        }
        
    }
}
