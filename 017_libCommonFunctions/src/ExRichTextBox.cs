using System.Drawing;
using System.Windows.Forms;

namespace libCommonFunctions
{
    /// <summary>
    /// RichTextBox whose default text and highlight colours are given as RtfColor values.
    /// </summary>
    public class ExRichTextBox : RichTextBox
    {
        private RtfColor highlightColor = RtfColor.White;
        private RtfColor textColor = RtfColor.Black;

        /// <summary>
        /// Colour behind the text.
        /// </summary>
        public RtfColor HiglightColor
        {
            get { return highlightColor; }
            set { highlightColor = value; BackColor = ToColor(value); }
        }

        /// <summary>
        /// Colour of text written without a colour of its own.
        /// </summary>
        public RtfColor TextColor
        {
            get { return textColor; }
            set { textColor = value; ForeColor = ToColor(value); }
        }

        private static Color ToColor(RtfColor color)
        {
            // Every RtfColor name is also a known colour name.
            return Color.FromName(color.ToString());
        }
    }
}
