using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace VellaVex
{
    /// <summary>
    /// Acquisition settings sent to the device. Selection order follows the order of the channels
    /// list.
    /// </summary>
    public class AcquisitionConfiguration
    {
        public AcquisitionConfiguration(List<AcquisitionChannel> channels)
        {
            this.channels = channels;
            useFloatValue = true;
            // 10 units of a hundred microseconds each, giving 1 ms.
            refreshTime = 10;
            refreshTimeUnit = 1;
            sequenceToAcquire = 0;
            sequenceBeforeSending = 1;
            triggerSource = 0;
            triggerMode = 1;
            hardwareTriggerEdge = 3;
            hardwareTriggerCount = 1;
            sequenceByTrigger = 1;
            // The number of samples kept per curve on the time chart.
            numberOfPoints = 500;
        }

        public List<AcquisitionChannel> channels;

        public bool useFloatValue;

        /// <summary>
        /// refresh time is in hundreds of micro seconds
        /// </summary>
        public ulong refreshTime;

        public ulong refreshTimeUnit;

        /// <summary>
        /// if 0, will never stop
        /// </summary>
        public ulong sequenceToAcquire;

        /// <summary>
        /// If set to > 1, the software will buffer sequences before sending
        /// them up. This may be needed if the client application does not 
        /// respond fast enough. 
        /// Setting Seq2Set to 0 means that the driver will determine the 
        /// optimum value.
        /// default = 1
        /// </summary>
        public ulong sequenceBeforeSending;

        public ulong triggerSource;

        public ulong triggerMode;

        public ulong hardwareTriggerEdge;

        public ulong hardwareTriggerCount;

        public ulong sequenceByTrigger;


        #region not to be on GUI ?

        /// <summary>
        /// For graph
        /// </summary>
        public int numberOfPoints;
        #endregion

        public int SelectedChannelsCount
        {
            get
            {
                int number = 0;
                foreach (AcquisitionChannel channel in channels)
                {
                    if (channel.selected)
                    {
                        number++;
                    }
                }
                return number;
            }
        }

        public int PacketSize
        {
            get
            {
                // 4 bytes per selected channel. For example, 3 selected channels give 12 bytes.
                return SelectedChannelsCount * 4;
            }
        }
        public ulong[] SelectedChannelsList
        {
            get
            {
                // The result holds the positions in the channels list, not any channel id. For
                // example, with selection flags [F,T,F,T] it gives {1,3}.
                ulong[] selected = new ulong[SelectedChannelsCount];
                int selectedCount = 0;

                ulong counter = 0;
                foreach (AcquisitionChannel channel in channels)
                {
                    if(channel.selected)
                    {
                        selected[selectedCount] = counter;
                        selectedCount++;
                    }
                    counter++;
                }
                return selected;
            }
        }

        public ulong DataFormat
        {
            get
            {
                if (useFloatValue)
                {
                    // 16 selects the float data format and 0 selects the raw format.
                    return 16; //Float value
                }
                else
                {
                    return 0; //Raw format
                }
            }
        }
    }
}
