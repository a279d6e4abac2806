/*
 * Public fields only; nothing is checked or computed here.
 */
namespace PCI1710_NET
{
	public class InterruptEventArgs
	{
		public bool fifoOverflow;
		public uint interruptSource;
		public uint interruptMask;
		public uint size;
		/// <summary>
		/// Nothing keeps size equal to args.Length, and args may be null.
		/// </summary>
		public uint[] args;
	}
}
