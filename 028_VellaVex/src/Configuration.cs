using System;

namespace VellaVex
{
    /// <summary>
    /// The parameters of the next calibration, as CalibrationStart takes them.
    /// </summary>
    class Configuration
    {
        public UInt64 transducerType;
        public UInt64 channelIndex;
        public UInt64 mode;
        public UInt64 invertValue;
        public double position;

        /// <summary>
        /// Takes the choices of the form; returns -1 and keeps the previous ones when the position is
        /// not a number or lies outside ±range of the transducer.
        /// </summary>
        public int CheckAndUpdateConfiguration(Transducer transducer, UInt64 _channelIndex, String _position, bool invert, bool resetDefaults)
        {
            double newPosition;
            if (!double.TryParse(_position, out newPosition) || newPosition < -transducer.range || newPosition > transducer.range)
            {
                return -1;
            }
            position = newPosition;
            channelIndex = _channelIndex;
            transducerType = transducer.identifier;
            invertValue = invert ? 1UL : 0UL;
            // Mode 1 resets the calibration values to their defaults first.
            mode = resetDefaults ? 1UL : 0UL;
            return 0;
        }
    }
}
