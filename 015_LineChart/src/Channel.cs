/*
 * Holds one chart channel's settings: the Index used to match data to it, its curve label and
 * color, point buffer size, and visibility.
 */
using System;
using System.Drawing;

namespace LineChart
{
    public class Channel
    {
        public int Index;
        public string Label;
        public Color Color;
        public int BufferSize;
        public bool Displayed = true;

        public Channel()
        {
            Index = 0;
            Label = "";
            Color = Color.Black;
            BufferSize = 100;
            Displayed = true;
        }
    }
}
