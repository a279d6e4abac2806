using System;
using System.Collections;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// The calibrated MSX-E3711 system, its transducer database and the state of the calibration
    /// the form shows.
    /// </summary>
    class Model
    {
        public MSXE3711 mx3711;
        public TransducerDatabase database;
        public Configuration configuration = new Configuration();
        public CalibrationState currentStatus = CalibrationState.CALIBRATION_STATE_IDLE;
        public int SelectedTransducerIndex = -1;
        public int nbIo;
        /// <summary>False when the system cannot be reached or its database cannot be read.</summary>
        public bool status;

        public Model(Hashtable device, Hashtable lang, Translation translation)
        {
            mx3711 = new MSXE3711((string)device["ip"]);
            nbIo = TransducerMSXE.GetChannelNumber((string)device["name"]);
            status = mx3711.connectionStatus && ReloadDatabase() == 0;
            InitDataSource();
        }

        /// <summary>Reads the system's database again.</summary>
        public int ReloadDatabase()
        {
            return mx3711.LoadDatabase();
        }

        /// <summary>Points the form at the database as last read.</summary>
        public void InitDataSource()
        {
            database = mx3711.transducerDatabase;
        }
    }
}
