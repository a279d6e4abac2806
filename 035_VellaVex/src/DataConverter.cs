/*
 * Splits one received packet into a list of ChannelValue, one per selected channel, in the order
 * the channels appear in the configuration. Each value is built from the next 4 bytes of the
 * packet. The configuration's float flag decides how a channel's type maps to an analog or a
 * digital value.
 */
using System;
using System.Collections.Generic;

namespace VellaVex
{
    public class DataConverter
    {
        public static List<ChannelValue> Convert(AcquisitionConfiguration configuration, byte[] data)
        {
            List<ChannelValue> returnValue = new List<ChannelValue>();
            // Byte position of the next value; it advances only for selected channels, so
            // unselected channels take no room in the packet.
            int offset = 0;

            for (int i=0;i<configuration.channels.Count;i++)
            {
                // Example: channel 0 is a selected Pressure channel, channel 1 is unselected and
                // channel 2 is a selected DigitalIO channel. Values are read at offsets 0 and 4,
                // and the list holds two entries.
                if(configuration.channels[i].selected)
                {
                    // In float mode the channel type picks ANALOG or DIGITAL from the cases below,
                    // and each case moves the offset on by 4.
                    if(configuration.useFloatValue)
                    {
                        switch(configuration.channels[i].type)
                        {
                            case AcquisitionChannel.AcquisitionChannelType.Temperature:
                            case AcquisitionChannel.AcquisitionChannelType.Pressure:
                            case AcquisitionChannel.AcquisitionChannelType.Transducer:
                            case AcquisitionChannel.AcquisitionChannelType.AnalogInput:
                            case AcquisitionChannel.AcquisitionChannelType.AnalogInputICP:
                            case AcquisitionChannel.AcquisitionChannelType.SinCos:
                            case AcquisitionChannel.AcquisitionChannelType.Pressure3311:
                                ChannelValue analogValue = new ChannelValue(ChannelValue.Type.ANALOG, data, offset);
                                returnValue.Add(analogValue);
                                offset += 4;
                            break;

                            case AcquisitionChannel.AcquisitionChannelType.DigitalIO:
                            case AcquisitionChannel.AcquisitionChannelType.IncrementalCounter:
                                ChannelValue digitalValue = new ChannelValue(ChannelValue.Type.DIGITAL, data, offset);
                                returnValue.Add(digitalValue);
                                offset += 4;
                            break;
                        }
                    }
                    else
                    {
                        // In raw mode only Pressure is read as ANALOG and every other selected
                        // type as DIGITAL, so each selected channel always adds one value.
                        if(configuration.channels[i].type == AcquisitionChannel.AcquisitionChannelType.Pressure)
                        {
                            ChannelValue analogValue = new ChannelValue(ChannelValue.Type.ANALOG, data, offset);
                            returnValue.Add(analogValue);
                        }
                        else
                        {
                            ChannelValue digitalValue = new ChannelValue(ChannelValue.Type.DIGITAL, data, offset);
                            returnValue.Add(digitalValue);
                        }
                        offset += 4;
                    }
                }
            }
            return returnValue;
        }
    }
}
