/*
 * Holds the overflow flag and interrupt mask reported with timer interrupts.
 */
namespace PCI3701_NET
{
    public class TimerEventArgs
    {
        public bool fifoOverflow;
        public uint interruptMask;
    }
}
