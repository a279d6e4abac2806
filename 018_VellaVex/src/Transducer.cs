/*
 * Holds one transducer's settings as public fields. Two static helpers turn raw device values into
 * text: a zero-terminated name byte array and a numeric type code.
 */
using System;

namespace VellaVex
{
    public class Transducer
    {
        public UInt64 identifier;
        public String name;
        public UInt64 calibrate;
        public UInt64 LastCalibrationEndTime;
        public UInt64 LastCalibrationDuration;
        public UInt64 type;
        public UInt64 frequency;
        public UInt64 impedance;
        public Double veff;
        public Double sensitivity;
        public Double range;
        /// <summary>
        /// Leaves every field at its default (0 or null), which the new-transducer dialog relies
        /// on.
        /// </summary>
        public Transducer(){ }

        /// <summary>
        /// The two calibration times default to 0 when they are omitted.
        /// </summary>
        public Transducer(UInt64 identifier, String name, UInt64 calibrate, UInt64 type, UInt64 frequency, UInt64 impedance, Double veff, Double sensitivity, Double range, UInt64 LastCalibrationEndTime = 0, UInt64 LastCalibrationDuration = 0)
        {
            this.identifier = identifier;
            this.name = name;
            this.calibrate = calibrate;
            this.type = type;
            this.frequency = frequency;
            this.impedance = impedance;
            this.veff = veff;
            this.sensitivity = sensitivity;
            this.range = range;
            this.LastCalibrationEndTime = LastCalibrationEndTime;
            this.LastCalibrationDuration = LastCalibrationDuration;
        }

        /// <summary>
        /// Writes the values to the console for diagnostics; type and the calibration times are not
        /// printed.
        /// </summary>
        public void PrintInformation()
        {
            Console.WriteLine("####Transducer###");
            Console.WriteLine("Identifier: " + identifier);
            Console.WriteLine("calibrate: " + calibrate);
            Console.WriteLine("frequency: " + frequency);
            Console.WriteLine("impedance: " + impedance);
            Console.WriteLine("veff: " + veff);
            Console.WriteLine("sensitivity: " + sensitivity);
            Console.WriteLine("range: " + range);
            Console.WriteLine("name: " + name);
            
        }

        /// <summary>
        /// Throws System.Exception for null input. Otherwise each byte becomes the char with the
        /// same code until the first zero byte. For example, {65, 66, 0, 67} gives "AB". Without a
        /// zero byte, every byte is used.
        /// </summary>
        public static String GetName(byte[] name) {
            
            String strName = "";

            if (name == null) {
                throw new System.Exception("GetName : argument name cannot be null");
            }

            for (int i = 0; i < name.Length; i++)
            {
                
                // we are at the end of the name
                if (name[i] == (byte)0) {
                    return strName;
                }

                strName = strName + (char)name[i];
            }

            return strName;
        }

        /// <summary>
        /// Maps a code to the same labels, in the same order, as the type list in
        /// TransducerDetails. Unknown codes give String.Empty.
        /// </summary>
        public static String GetTypeAsString(UInt64 type) {

            switch (type) {
                case (UInt64)TransducerType.HB:
                    return "HB";
                case (UInt64)TransducerType.LVDT:
                    return "LVDT";
                case (UInt64) TransducerType.KNAEBEL:
                    return "Knaebel";
                case (UInt64)TransducerType.HB_MAHR:
                    return "HB-Mahr";
                case (UInt64)TransducerType.LVDT_MAHR:
                    return "LVDT-Mahr";
            }

            return String.Empty;
            
        }

    }
}
