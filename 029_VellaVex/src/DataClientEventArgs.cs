using System;

namespace VellaVex
{
    /// <summary>One packet the DataClient has cut from the stream.</summary>
    public class DataClientEventArgs : EventArgs
    {
        public byte[] data;
    }
}
