namespace PCI3701_NET
{
    /// <summary>
    /// Carries the state reported with an end-of-sequence interrupt: the sequence data words in args.
    /// </summary>
    public class EndOfSequenceEventArgs
    {
        public bool fifoOverflow;
        public uint interruptMask;
        public uint size;
        public uint[] args;
    }

    /// <summary>
    /// Carries the state reported with a DMA interrupt; size counts 32-bit words.
    /// </summary>
    public class DmaEventArgs
    {
        public bool fifoOverflow;
        public uint interruptMask;
        public uint size;
    }
}
