// Stand-in for Telerik UI for WinForms (commercial, not on NuGet): only the types and members
// JoystickProgrammer uses. The radial gauge paints its arc, ticks, labels and a needle at Value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Gauges
{
    public class RadialGaugeArc : RadElement { }
    public class RadialGaugeTicks : RadElement { }
    public class RadialGaugeLabels : RadElement { }

    public class RadialGaugeSingleLabel : RadElement
    {
        public string LabelText;
    }

    public class RadialGaugeNeedle : RadElement
    {
        float value;
        public event EventHandler ValueChanged;
        /// <summary>
        /// Setting a needle's Value only raises its ValueChanged here; the painted needle follows
        /// the gauge's own Value.
        /// </summary>
        public float Value { get => value; set { if (this.value == value) return; this.value = value; ValueChanged?.Invoke(this, EventArgs.Empty); } }
    }

    public class RadRadialGauge : Control, RadControl, ISupportInitialize
    {
        /// <summary>
        /// Fixed angles; Telerik makes start and sweep settable, and the arc, tick, label and
        /// needle elements above are never drawn, so only Value, RangeStart and RangeEnd change
        /// this painting.
        /// </summary>
        const float StartAngle = 150, SweepAngle = 240;
        float value, rangeStart, rangeEnd = 100;

        public RadRadialGauge() { RootElement = new RootRadElement(this); DoubleBuffered = true; ResizeRedraw = true; }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public event EventHandler ValueChanged;
        public float Value { get => value; set { if (this.value == value) return; this.value = value; Invalidate(); ValueChanged?.Invoke(this, EventArgs.Empty); } }
        public float RangeStart { get => rangeStart; set { rangeStart = value; Invalidate(); } }
        public float RangeEnd { get => rangeEnd; set { rangeEnd = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var radius = Math.Min(Width, Height) / 2f - 8;
            if (radius < 10) return;
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var center = new PointF(Width / 2f, Height / 2f);
            PointF At(double degrees, float r) => new PointF(center.X + r * (float)Math.Cos(degrees * Math.PI / 180), center.Y + r * (float)Math.Sin(degrees * Math.PI / 180));
            var span = rangeEnd == rangeStart ? 1 : rangeEnd - rangeStart;

            using (var arc = new Pen(Color.SteelBlue, 4))
                g.DrawArc(arc, center.X - radius, center.Y - radius, 2 * radius, 2 * radius, StartAngle, SweepAngle);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                for (var i = 0; i <= 50; i++)
                {
                    var angle = StartAngle + SweepAngle * i / 50.0;
                    var major = i % 5 == 0;
                    g.DrawLine(major ? Pens.Black : Pens.Gray, At(angle, radius * (major ? 0.84f : 0.92f)), At(angle, radius - 2));
                    if (major) g.DrawString((rangeStart + span * i / 50).ToString("0"), Font, Brushes.Black, At(angle, radius * 0.7f), format);
                }

            var fraction = Math.Max(0, Math.Min(1, (value - rangeStart) / span));
            using (var needle = new Pen(Color.Firebrick, 3) { EndCap = LineCap.Triangle })
                g.DrawLine(needle, center, At(StartAngle + SweepAngle * fraction, radius * 0.8f));
            g.FillEllipse(Brushes.DimGray, center.X - 6, center.Y - 6, 12, 12);
        }
    }
}
