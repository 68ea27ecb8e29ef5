using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A check box drawn as a toggle switch: the knob at the right on the On colours when
    /// checked, at the left on the Off colours when not. SolidStyle fills the track; otherwise
    /// only its outline is drawn.
    /// </summary>
    public class CustomSwitch : CheckBox
    {
        public Color OnBackColor { get; set; }
        public Color OnToggleColor { get; set; }
        public Color OffBackColor { get; set; }
        public Color OffToggleColor { get; set; }
        public bool SolidStyle { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            int knob = Height - 10;
            Rectangle track = new Rectangle(1, 1, Width - 3, Height - 3);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.Clear(Parent?.BackColor ?? BackColor);

            using (GraphicsPath path = CustomButton.RoundedRectangle(track, track.Height / 2))
            using (Brush trackFill = new SolidBrush(Checked ? OnBackColor : OffBackColor))
            using (Pen trackLine = new Pen(Checked ? OnBackColor : OffBackColor, 2))
            using (Brush knobFill = new SolidBrush(Checked ? OnToggleColor : OffToggleColor))
            {
                if (SolidStyle)
                    e.Graphics.FillPath(trackFill, path);
                else
                    e.Graphics.DrawPath(trackLine, path);

                e.Graphics.FillEllipse(knobFill, Checked ? Width - knob - 6 : 5, 5, knob, knob);
            }
        }
    }
}
