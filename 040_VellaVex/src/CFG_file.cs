/*
 * Plain data holder for one selectable function configuration: identifiers, revision bytes,
 * description, quartz range, module and bus position masks, the required master version and an
 * icon path. FunctionSelectionForm builds one list row from each instance, reading the id,
 * revisions, description, master version and icon path.
 */
using System;

namespace VellaVex
{
    public class CFG_file
    {
        public string header_id;
        public byte header_revision_high;
        public byte header_revision_low;

        public string fm_id;
        public byte revision_low;
        public byte revision_high;
        public string description;

        public UInt32 quartz_min;
        public UInt32 quartz_max;

        public sbyte module_position_1;
        public sbyte module_position_2;
        public sbyte module_position_3;
        public sbyte module_position_4;

        public byte bitmask_in;
        public byte bitmask_out;

        public UInt16 modulebus_position_0_1_in;
        public UInt16 modulebus_position_0_1_out;
        public UInt16 modulebus_position_2_3_in;
        public UInt16 modulebus_position_2_3_out;

        public UInt32 flexbus_position_0_in;
        public UInt32 flexbus_position_0_out;
        public UInt32 flexbus_position_1_in;
        public UInt32 flexbus_position_1_out;
        public UInt32 flexbus_position_2_in;
        public UInt32 flexbus_position_2_out;
        public UInt32 flexbus_position_3_in;
        public UInt32 flexbus_position_3_out;

        public UInt32 dmabus_position_0_in;
        public UInt32 dmabus_position_0_out;
        public UInt32 dmabus_position_1_in;
        public UInt32 dmabus_position_1_out;
        public UInt32 dmabus_position_2_in;
        public UInt32 dmabus_position_2_out;
        public UInt32 dmabus_position_3_in;
        public UInt32 dmabus_position_3_out;

        /// <summary>
        /// FunctionSelectionForm shows this as major.minor by dividing by ten, so 23 reads as
        /// "2.3"; values below 10 get a trailing ".0", so 7 reads as "7.0".
        /// </summary>
        public UInt32 master_version_required;

        /// <summary>
        /// Path of an image file loaded as the row icon; if loading throws for any reason, the row
        /// is shown without an icon.
        /// </summary>
        public string IcoFile;

        public CFG_file()
            : base()
        {
        }

        /// <summary>
        /// Sets only the id, the revisions and the description; every other field keeps its default
        /// of zero or null.
        /// </summary>
        public CFG_file(string _fm, byte _revision_low, byte _revision_high, string _description)
        {
            this.fm_id = _fm;
            this.revision_low = _revision_low;
            this.revision_high = _revision_high;
            this.description = _description;
        }
    }
}
