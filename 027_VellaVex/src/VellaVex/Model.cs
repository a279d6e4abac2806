using System;
using System.Collections;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// The calibrated MSX-E370x system, its transducer database and the state of the calibration
    /// the form shows.
    /// </summary>
    class Model
    {
        public MX370xCalibration mx370x;
        public TransducerDatabase database;
        public Configuration configuration = new Configuration();
        public CalibrationState currentStatus = CalibrationState.CALIBRATIONSTATE_IDLE;
        public int SelectedTransducerIndex = -1;
        public string SelectedTransducerName;
        public int nbIo;
        /// <summary>False when the system cannot be reached or its database cannot be read.</summary>
        public bool status;

        public Model(Hashtable device, Hashtable lang, Translation translation)
        {
            mx370x = new MX370xCalibration((string)device["ip"]);
            nbIo = TransducerMSXE.GetChannelNumber((string)device["name"]);
            status = mx370x.connectionStatus && ReloadDatabase() == 0;
            InitDataSource();
        }

        /// <summary>Reads the system's database again.</summary>
        public int ReloadDatabase()
        {
            return mx370x.LoadDatabase();
        }

        /// <summary>Points the form at the database as last read.</summary>
        public void InitDataSource()
        {
            database = mx370x.transducerDatabase;
        }
    }

    /// <summary>The MSX-E370x system, its calibration state given as this form names the steps.</summary>
    class MX370xCalibration : MSXE3701
    {
        public MX370xCalibration(string ip) : base(ip)
        {
        }

        public int GetCalibrationStatus(out CalibrationState status, out ulong digitalValue)
        {
            int ret = base.GetCalibrationStatus(out var state, out digitalValue);
            // Both number the steps alike.
            status = (CalibrationState)(int)state;
            return ret;
        }
    }
}
