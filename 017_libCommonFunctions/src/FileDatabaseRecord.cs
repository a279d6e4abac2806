/*
 * Mutable transducer record used by FileDatabase, with a public getter and setter for each of its
 * eight fields. The full constructor narrows the UInt64 index to a byte, keeping only the low 8
 * bits in an unchecked context (257 becomes 1), while frequency and impedance are kept as full
 * UInt64 values. The default constructor gives an empty name and zero index and leaves the rest at
 * their defaults.
 */
using System;

namespace libCommonFunctions
{
    public class FileDatabaseRecord
    {
        /* Default constructor */
        public FileDatabaseRecord()
        {
            // Only index and name are set here; type stays null and the numeric fields stay 0.
            index = 0;
            name = string.Empty;
        }
        
        /* Constructor with params */
        public FileDatabaseRecord(UInt64 index, string name, string type, double veff, double range, double sensitivity, UInt64 frequency, UInt64 impedance)
        {
            // Any index above 255 wraps, so records built from different large indices can share
            // the same Index.
            this.index = (byte)index;
            this.name = name;
            this.type = type;
            this.veff = veff;
            this.range = range;
            this.sensitivity = sensitivity;
            this.frequency = frequency;
            this.impedance = impedance;
        }

        /* Transducer index */
        private Byte index;
        public Byte Index
        {
            get { return index; }
            // The setter takes a byte directly, so no narrowing happens here; callers must cast
            // before assigning.
            set { index = value; }
        }

        /* Transducer name */
        private String name;
        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        /* Transducer type */
        private String type;
        public String Type
        {
            get { return type; }
            set { type = value; }
        }

        /* Transducer veff */
        private double veff;
        public double Veff
        {
            get { return veff; }
            set { veff = value; }
        }
        
        /* Transducer range */
        private double range;
        public double Range
        {
            get { return range; }
            set { range = value; }
        }
        
        /* Transducer sensitivity */
        private double sensitivity;
        public double Sensitivity
        {
            get { return sensitivity; }
            set { sensitivity = value; }
        }

        /* Transducer frequency */
        private UInt64 frequency;
        public UInt64 Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        /* Transducer impedance */
        private UInt64 impedance;
        public UInt64 Impedance
        {
            get { return impedance; }
            set { impedance = value; }
        }
    }
}
