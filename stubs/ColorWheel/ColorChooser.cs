// Stand-in for the ColorWheel colour chooser control: a swatch plus six numeric boxes (R, G, B and
// H, S, B), kept in step with each other. No wheel is drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ColorWheel
{
    public class ColorChangedEventArgs : EventArgs
    {
    }

    public class ColorChooser : UserControl
    {
        public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs e);

        public event ColorChangedEventHandler ColorChanged;

        public NumericUpDown nudRed, nudGreen, nudBlue, nudHue, nudSaturation, nudBrightness;

        private readonly Panel swatch;
        private Color color = Color.Black;
        private bool updating;

        public ColorChooser()
        {
            swatch = new Panel();
            swatch.BorderStyle = BorderStyle.FixedSingle;
            swatch.BackColor = color;
            swatch.Location = new Point(8, 8);
            swatch.Size = new Size(160, 176);
            swatch.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            Controls.Add(swatch);
            nudRed = AddBox("R", 180, 20, 255, RgbChanged);
            nudGreen = AddBox("G", 180, 60, 255, RgbChanged);
            nudBlue = AddBox("B", 180, 100, 255, RgbChanged);
            nudHue = AddBox("H", 272, 20, 360, HsbChanged);
            nudSaturation = AddBox("S", 272, 60, 100, HsbChanged);
            nudBrightness = AddBox("B", 272, 100, 100, HsbChanged);
            Size = new Size(375, 194);
        }

        public Color Color
        {
            get { return color; }
            set
            {
                updating = true;
                nudRed.Value = value.R;
                nudGreen.Value = value.G;
                nudBlue.Value = value.B;
                ShowHsb(value);
                updating = false;
                Apply(value);
            }
        }

        private NumericUpDown AddBox(string caption, int x, int y, int max, EventHandler changed)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Location = new Point(x, y + 3);
            Controls.Add(label);
            NumericUpDown box = new NumericUpDown();
            box.Maximum = max;
            box.Location = new Point(x + 16, y);
            box.Width = 60;
            box.ValueChanged += changed;
            Controls.Add(box);
            return box;
        }

        private void RgbChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            Color c = Color.FromArgb((int)nudRed.Value, (int)nudGreen.Value, (int)nudBlue.Value);
            updating = true;
            ShowHsb(c);
            updating = false;
            Apply(c);
        }

        private void HsbChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            Color c = FromHsb((double)nudHue.Value, (double)nudSaturation.Value / 100, (double)nudBrightness.Value / 100);
            updating = true;
            nudRed.Value = c.R;
            nudGreen.Value = c.G;
            nudBlue.Value = c.B;
            updating = false;
            Apply(c);
        }

        private void Apply(Color c)
        {
            bool changed = c.ToArgb() != color.ToArgb();
            color = c;
            swatch.BackColor = c;
            if (changed && ColorChanged != null)
                ColorChanged(this, new ColorChangedEventArgs());
        }

        private void ShowHsb(Color c)
        {
            int max = Math.Max(c.R, Math.Max(c.G, c.B));
            int min = Math.Min(c.R, Math.Min(c.G, c.B));
            double d = max - min;
            double h = 0;
            if (d > 0)
            {
                if (max == c.R)
                    h = 60 * ((c.G - c.B) / d);
                else if (max == c.G)
                    h = 60 * ((c.B - c.R) / d + 2);
                else
                    h = 60 * ((c.R - c.G) / d + 4);
                if (h < 0)
                    h += 360;
            }
            nudHue.Value = (decimal)Math.Round(h);
            nudSaturation.Value = max == 0 ? 0 : (decimal)Math.Round(100 * d / max);
            nudBrightness.Value = (decimal)Math.Round(100.0 * max / 255);
        }

        private static Color FromHsb(double h, double s, double v)
        {
            h = (h % 360) / 60;
            int i = (int)Math.Floor(h);
            double f = h - i;
            double p = v * (1 - s), q = v * (1 - s * f), t = v * (1 - s * (1 - f));
            double r, g, b;
            switch (i)
            {
                case 0: r = v; g = t; b = p; break;
                case 1: r = q; g = v; b = p; break;
                case 2: r = p; g = v; b = t; break;
                case 3: r = p; g = q; b = v; break;
                case 4: r = t; g = p; b = v; break;
                default: r = v; g = p; b = q; break;
            }
            return Color.FromArgb((int)Math.Round(r * 255), (int)Math.Round(g * 255), (int)Math.Round(b * 255));
        }
    }
}
