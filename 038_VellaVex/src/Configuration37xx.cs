/*
 * Holds the channel choice as sixteen on/off flags plus the chosen transducer identifier, and
 * derives from the flags a count, an ordered channel list and a lookup from selection rank to
 * channel.
 */
namespace VellaVex
{
    public class Configuration37xx
    {
        public bool[] SelectedChannels;
        public ulong selectedTransducer;

        /// <summary>
        /// Counts set flags; flags set at 0, 3 and 4 give 3.
        /// </summary>
        public ulong GetChannelNumber()
        {
            ulong number = 0;
            for (int i = 0; i < SelectedChannels.Length; i++)
            {
                if (SelectedChannels[i])
                {
                    number++;
                }
            }
            return number;
        }

        /// <summary>
        /// Returns the zero-based positions of set flags in ascending order, e.g. {0, 3, 4}, or
        /// null rather than an empty array when none is set.
        /// </summary>
        public ulong[] GetChannelSequence()
        {
            if (this.GetChannelNumber() == 0)
                return null;

            ulong[] channelSequence = new ulong[this.GetChannelNumber()];
            int j = 0;
            for (int i = 0; i < SelectedChannels.Length; i++)
            {
                if (SelectedChannels[i])
                {
                    channelSequence[j] = (ulong)i;
                    j++;
                }
            }
            return channelSequence;
        }

        /// <summary>
        /// With flags at 0, 3 and 4, rank 1 drops to 0 at channel 0 and below zero at 3, returning
        /// 3; a rank past the last selection returns -1.
        /// </summary>
        public int GetIndexOfSelected(int index)
        {
            for (int i = 0; i < SelectedChannels.Length; i++)
            {
                if (SelectedChannels[i])
                {
                    index--;
                }
                if (index < 0)
                {
                    return i;
                }
            }
            return -1;
        }

        public Configuration37xx()
        {
            SelectedChannels = new bool[16];
            selectedTransducer = 0;
            
        }
    }
}
