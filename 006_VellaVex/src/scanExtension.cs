using System;
using System.Collections.Generic;

namespace VellaVex
{
	public class scanExtension
	{
		public static void completeInformation(ref List<string[]> device)
		{
			int nameIndex = -1;
			int snIndex = -1;
			int indexIndex = -1;
			int i;

			for (i = 0; i < device.Count; i++)
			{
				if (device[i][0] == "name")
				{
					nameIndex = i;
				}
				else if (device[i][0] == "serial")
				{
					snIndex = i;
				}
				else if (device[i][0] == "board_index")
				{
					// The entry's value is a board index, not a list position; a value of -1 is
					// treated as absent.
					indexIndex = Convert.ToInt32(device[i][1]);
				}

			}
			// All three entries are required; without any one of them the list stays unchanged.
			if ((nameIndex == -1) || (snIndex == -1) || (indexIndex == -1))
			{
				return;
			}
			try
			{
				PCI3701_NET.PCI3701 pci = PCI3701_NET.PCI3701.OpenBoard(indexIndex);
				uint SNreading;
				pci.GetBoardSerialNumber(out SNreading);
				// Change the serial number to string (A prefix identifies this as an analog to digital board)
				device[snIndex][1] = "A-D " + SNreading.ToString();
				byte numTransducers;
				pci.GetNumberOfTransducerChannels(out numTransducers);
				// Append the number of transducer channels to the device name
				device[nameIndex][1] += "-" + numTransducers.ToString();
			}
			catch (Exception)
			{
				// A failure to open or read the board leaves the list unchanged.
				;
			}
		}
	}
}
