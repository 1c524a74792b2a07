using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    // An EasyDateTime on a tool strip.
    public class ToolStripEasyDateTime : ToolStripControlHost
    {
        public ToolStripEasyDateTime() : base(new EasyDateTime())
        {
        }

        private EasyDateTime Picker
        {
            get { return (EasyDateTime)Control; }
        }

        public DateTime? Value
        {
            get { return Picker.Value; }
            set { Picker.Value = value; }
        }

        public bool UsePersianFormat
        {
            get { return Picker.UsePersianFormat; }
            set { Picker.UsePersianFormat = value; }
        }

        public RightToLeft CalendarRightToLeft
        {
            get { return Picker.CalendarRightToLeft; }
            set { Picker.CalendarRightToLeft = value; }
        }

        public Color CalendarTitleBackColor
        {
            get { return Picker.CalendarTitleBackColor; }
            set { Picker.CalendarTitleBackColor = value; }
        }
    }
}
