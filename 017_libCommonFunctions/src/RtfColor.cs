using System.Drawing;

namespace libCommonFunctions
{
    /// <summary>
    /// Callback used to insert a text with its own font and colors
    /// </summary>
    public delegate void InsertTextAsRtfCallBack(string _text, Font _font, RtfColor _textColor, RtfColor _backColor);

    /// <summary>
    /// All colors are in the following range : (0-255)
    /// </summary>
    public enum RtfColor
    {
        /// <summary>
        /// The order matters: callers may pass these values by position. The comments give the
        /// Win32 COLORREF value (0x00BBGGRR), for example Red = 255 = 0x0000FF and Blue = 16711680
        /// = 0xFF0000.
        /// </summary>
        Black,            //0        Black,    Black
        Maroon,            //128    Maroon, DarkRed
        Green,            //32768    Green    DarkGreen
        Olive,            //32896    Olive    DarkYellow
        Navy,            //8388608, Navy    DarkBlue
        Purple,            //8388736, Purple    DarkMagenta
        Teal,            //8421376, Teal    DarkCyan
        Gray,            //8421504, Gray    DarkGray
        Silver,            //12632256, Silver    LightGray
        Red,            //255    Red
        Lime,            //65280    Lime
        Yellow,            //65535    Yellow
        Blue,            //16711680, Blue
        Fuchsia,        //16711935, Magenta, Fuchsia
        Aqua,            //16776960, Cyan, Aqua
        White            //16777215, White
    }
}
