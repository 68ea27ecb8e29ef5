using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A label whose text is drawn in ForeColor or in a gradient, over an optional shadow, with
    /// HintText as its tooltip.
    /// </summary>
    public class CustomLabel : Label
    {
        public enum Angles
        {
            LeftToRight
        }

        private readonly ToolTip hint = new ToolTip();
        private string hintText = "";

        public Angles DrawingDirection { get; set; } = Angles.LeftToRight;
        public bool EnableGradient { get; set; }
        public bool EnableShadow { get; set; }
        public Color StartColor { get; set; } = Color.Red;
        public Color EndColor { get; set; } = Color.White;
        public byte StartColorAlpha { get; set; } = 255;
        public byte EndColorAlpha { get; set; } = 255;
        public LinearGradientMode GradientDirection { get; set; } = LinearGradientMode.Vertical;
        public Color ShadowColor { get; set; } = Color.Black;
        public int ShadowOffset { get; set; } = 2;

        public string HintText
        {
            get { return hintText; }
            set
            {
                hintText = value;
                hint.SetToolTip(this, value);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // ContentAlignment keeps the columns in bits 0x111, 0x222 and 0x444 and the rows in
            // 0x00F, 0x0F0 and 0xF00.
            int align = (int)TextAlign;
            StringFormat format = new StringFormat
            {
                Alignment = (align & 0x444) != 0 ? StringAlignment.Far : (align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Near,
                LineAlignment = align > 0xFF ? StringAlignment.Far : align > 0xF ? StringAlignment.Center : StringAlignment.Near
            };
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            if (EnableShadow)
            {
                using (Brush shadow = new SolidBrush(ShadowColor))
                    e.Graphics.DrawString(Text, Font, shadow, new Rectangle(ShadowOffset, ShadowOffset, Width, Height), format);
            }

            using (Brush brush = EnableGradient
                ? new LinearGradientBrush(ClientRectangle, Color.FromArgb(StartColorAlpha, StartColor), Color.FromArgb(EndColorAlpha, EndColor), GradientDirection)
                : (Brush)new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
        }
    }
}
