/*
 * Checks a position string against a transducer's range and, only if it passes, records the
 * channel and transducer identifier. Returns 0 on success and -1 on failure.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace VellaVex
{
    class Configuration
    {
        public UInt64 transducerType;
        public UInt64 channelIndex;
        public double position;

        public int CheckAndUpdateConfiguration(Transducer transducer, UInt64 _channelIndex, String _position)
        {
            try
            {
                position = Convert.ToDouble(_position);
                
            }
            catch (Exception exp)
            {
                Console.WriteLine("Error while converting _position : " + _position + " : " + exp.Message);
                return -1;
            }

            // Position is already stored at this point, so a rejected value stays in the field.
            // For example, 12.5 with range 10 returns -1 but keeps position 12.5.
            if (position < -transducer.range || position > transducer.range)
            {
                return -1;
            }

            channelIndex = _channelIndex;
            transducerType = transducer.identifier;

            return 0;

        }


    }
}
