/*
 * Draws a two-channel peak waveform with a faint vertical grid and an optional name label on a
 * double-buffered Windows Forms control. A caller passes interleaved left/right peak bytes to
 * DrawPeakFromZero. That method rebuilds the left and right GraphicsPaths, one vertical bar per
 * pixel column, and then calls InternalDrawGridFromZero to rebuild the grid path for the same
 * scroll position and zoom. The paths live in fields and are only rendered by the Paint handler,
 * so they persist across repaints until the next rebuild. The top half of the control holds the
 * left channel and the bottom half the right.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DirectShowLib;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

using WindowsFormsApplication1.Properties;



namespace WindowsFormsApplication1
{
    #region ShowControlWaveForm

    public class ShowControlWaveForm : UserControl
    {
        public string WaveFormName;

        public ShowControlWaveForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Height of each channel's band, half the control height. It is set on each
        /// DrawPeakFromZero call and used for both bar sizes and the right channel's offset.
        /// </summary>
        int WaveFormHeight;
        System.Drawing.Drawing2D.GraphicsPath GridGraph = new System.Drawing.Drawing2D.GraphicsPath();
        System.Drawing.Drawing2D.GraphicsPath LeftWaveFormGraph = new System.Drawing.Drawing2D.GraphicsPath();
        System.Drawing.Drawing2D.GraphicsPath RightWaveFormGraph = new System.Drawing.Drawing2D.GraphicsPath();
        System.Drawing.Pen GraphPen1 = new System.Drawing.Pen(System.Drawing.Color.LightSlateGray);
        System.Drawing.Pen GraphPen2 = new System.Drawing.Pen(System.Drawing.SystemColors.HighlightText);
        /// <summary>
        /// Grid pen: the same slate gray as GraphPen1 but at alpha 64, so the grid sits faintly
        /// behind the waveform.
        /// </summary>
        System.Drawing.Pen GraphPen3 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(64, System.Drawing.Color.LightSlateGray.R, System.Drawing.Color.LightSlateGray.G, System.Drawing.Color.LightSlateGray.B));

        System.Drawing.Brush GraphBrush1 = new System.Drawing.SolidBrush(System.Drawing.SystemColors.HighlightText);
        System.Drawing.Brush GraphBrush2 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(160, System.Drawing.Color.LightSlateGray.R, System.Drawing.Color.LightSlateGray.G, System.Drawing.Color.LightSlateGray.B));

        System.Drawing.Font GraphFont = new System.Drawing.Font("Arial", 8);

        System.Drawing.Point GraphPoint = new System.Drawing.Point(1, 1);

        System.Drawing.SizeF StringSize = new System.Drawing.SizeF();
        /// <summary>
        /// When false, Paint still measures the name but draws no label.
        /// </summary>
        public bool ShowName = true;

        private void ShowControlWaveForm_Paint(object sender, PaintEventArgs e)
        {
            if (LeftWaveFormGraph != null && RightWaveFormGraph != null && GraphPen1 != null)
            {
                e.Graphics.DrawPath(GraphPen1, LeftWaveFormGraph);
                e.Graphics.DrawPath(GraphPen1, RightWaveFormGraph);
                e.Graphics.DrawPath(GraphPen3, GridGraph);


                StringSize = e.Graphics.MeasureString(WaveFormName, GraphFont);
                if (ShowName)
                {
                    // The label box and the text both start at (1,1), the same origin as
                    // GraphPoint, and the box is sized to the measured string.
                    e.Graphics.FillRectangle(GraphBrush2, 1, 1, StringSize.Width, StringSize.Height);
                    e.Graphics.DrawRectangle(GraphPen2, 1, 1, StringSize.Width, StringSize.Height);
                    e.Graphics.DrawString(WaveFormName, GraphFont, GraphBrush1, GraphPoint);
                }
            }
        }


        /// <summary>
        /// FromPosition and TheLength count pixel columns, and each column consumes
        /// aHorizontalViewZoom left/right byte pairs from aPeakData. An empty array leaves the
        /// previous paths and grid untouched.
        /// </summary>
        public void DrawPeakFromZero(int FromPosition, int TheLength, int aHorizontalViewZoom, byte[] aPeakData,
double aStepRef, double aSampleRateRef, double aSamplePerPixelMinRef)
        {
            WaveFormHeight = Height / 2;
            if (aPeakData.Length > 0)//We re-use the 2 graphics, so we reset the graphics to make sure there is no graph remaining.
            {
                LeftWaveFormGraph.Reset(); RightWaveFormGraph.Reset();


                float GraphxLeft = 0;
                float GraphyLeft = 0;

                float GraphxRight = 0;
                float GraphyRight = 0;
                int localCounter = 0;
                int PeakValueL = 0;
                int PeakValueR = 0;

                // The byte range is read as 1-based positions, since the loop reads i - 1, after a
                // fixed offset of 27. The extra 2*zoom bytes add one column past TheLength.
                // Example: FromPosition 10, zoom 2 and TheLength 100 give start 67 and end 471.
                int start = FromPosition * 2 * aHorizontalViewZoom + 27;

                int end = start + TheLength * 2 * aHorizontalViewZoom + 2 * aHorizontalViewZoom;

                bool even = false;
                float amplitude = 0;

                // X starts at -1, so the first bar falls just left of the visible area. Both
                // anchor points sit on their band's midline.
                GraphxLeft = -1;
                GraphxRight = -1;

                GraphyLeft = WaveFormHeight / 2;
                LeftWaveFormGraph.AddLine(GraphxLeft, GraphyLeft, GraphxLeft, GraphyLeft);//the first line
                GraphyRight = WaveFormHeight / 2 + WaveFormHeight;
                RightWaveFormGraph.AddLine(GraphxRight, GraphyRight, GraphxRight, GraphyRight);//the first line

                for (int i = start; i <= end; i++)
                {
                    // Stops at the end of the data, so a range running past the array yields fewer
                    // columns rather than an exception.
                    if (i > aPeakData.Length)
                        break;
                    // Bytes alternate left, right. Each column consumes an even count, so the
                    // parity never drifts between columns even though it is not reset.
                    if (even == false)
                    {
                        if (aPeakData[i - 1] > PeakValueL)
                            PeakValueL = aPeakData[i - 1];
                        even = true;
                    }
                    else
                    {
                        if (aPeakData[i - 1] > PeakValueR)
                            PeakValueR = aPeakData[i - 1];
                        even = false;
                    }

                    localCounter++;
                    // After zoom pairs, one column is emitted from the maxima. Example: Height 128
                    // gives WaveFormHeight 64, and peak 255 gives amplitude 60, so the left bar
                    // runs from y 2 to 62, centred on 32. The right bar is the same shifted down
                    // 64. Peak 0 gives a zero-length bar on the midline.
                    if (localCounter >= aHorizontalViewZoom * 2)
                    {
                        //LEFT
                        amplitude = (WaveFormHeight - 4) * ((float)PeakValueL / 255);
                        GraphyLeft = ((WaveFormHeight) - (amplitude)) / 2;
                        // Consecutive AddLine calls in one figure are joined, so the bottom of
                        // each bar connects to the top of the next, producing a continuous trace.
                        LeftWaveFormGraph.AddLine(GraphxLeft, GraphyLeft, GraphxLeft, GraphyLeft + amplitude);
                        //RIGHT
                        amplitude = (WaveFormHeight - 4) * ((float)PeakValueR / 255);
                        GraphyRight = ((WaveFormHeight) - (amplitude)) / 2 + WaveFormHeight;
                        RightWaveFormGraph.AddLine(GraphxRight, GraphyRight, GraphxRight, GraphyRight + amplitude);

                        // Resetting the maxima makes each column reflect only its own bytes.
                        PeakValueL = 0;
                        PeakValueR = 0;
                        localCounter = 0;
                        GraphxLeft = GraphxLeft + 1;
                        GraphxRight = GraphxRight + 1;
                    }
                }//For each point in the peak;

                GraphyLeft = WaveFormHeight / 2;
                LeftWaveFormGraph.AddLine(GraphxLeft, GraphyLeft, GraphxLeft, GraphyLeft);//Add the last invisble line
                GraphyRight = WaveFormHeight / 2 + WaveFormHeight;
                RightWaveFormGraph.AddLine(GraphxRight, GraphyRight, GraphxRight, GraphyRight);//Add the last invisble line


                // Closing the figure joins the final midline point back to the first, so the
                // return stroke runs along the midline.
                LeftWaveFormGraph.CloseFigure();
                RightWaveFormGraph.CloseFigure();


                InternalDrawGridFromZero(FromPosition, aHorizontalViewZoom, aStepRef, aSampleRateRef, aSamplePerPixelMinRef);
            }
        }

        /// <summary>
        /// Grid lines are spaced multiplier pixels apart and shifted by the scroll offset, so they
        /// move with the waveform.
        /// </summary>
        private void InternalDrawGridFromZero(int MyFromPosition, int MyHorizontalViewZoom, double MyStepRef, double MySampleRateRef, double MySamplePerPixelMinRef)
        {
            GridGraph.Reset();
            float GraphxRight = 0;
            float GraphxLeft = 0;
            float GraphyLeft = 0;
            double StepViewZoom = (MyStepRef * MySampleRateRef / (MyHorizontalViewZoom * MySamplePerPixelMinRef));
            double GraphxLeftPotential = 0;
            double multiplier = StepViewZoom;
            // Above zoom 2 the spacing is five times wider, and it grows further in steps of four
            // zoom levels.
            if (MyHorizontalViewZoom > 2)
            {
                // zoom/4 uses integer division, so zoom 8 through 11 all multiply by 2, and zoom 3
                // multiplies by 1 as zoom 4 does.
                multiplier = (MyStepRef * 5 * MySampleRateRef / (MyHorizontalViewZoom * MySamplePerPixelMinRef));
                multiplier *= System.Math.Max(1, MyHorizontalViewZoom / 4);
            }
            // inc is how far FromPosition lies past the last whole grid interval. Example:
            // multiplier 50 and FromPosition 120 give mystep 2, mem 100 and inc 20, so the first
            // line lands at x 30.
            int mystep = (int)(MyFromPosition / multiplier);

            int mem = (int)((multiplier) * mystep);
            int inc = MyFromPosition - mem;

            GraphxRight = -1 - inc;
            GraphxLeft = -1 - inc;

            GraphyLeft = -1;
            GridGraph.AddLine(GraphxLeft, GraphyLeft, GraphxLeft, GraphyLeft);//Add the first invisble lne;
            // Width / multiplier + 1 lines cover the whole width, including a partial interval at
            // the right.
            for (int i = 1; i <= (Width / multiplier) + 1; i++)
            {
                GraphxLeftPotential = (multiplier) * i - inc;

                GraphxLeft = (int)GraphxLeftPotential;
                GraphxRight = GraphxLeft;

                // Each pass adds a zero-length segment at the current edge, flips y between -1 and
                // Height, and adds another. Because path segments are joined, this draws a
                // full-height vertical line at x. The joins between passes run along y -1 or
                // Height, outside the client area.
                GridGraph.AddLine(GraphxLeft, GraphyLeft, GraphxRight, GraphyLeft);
                GraphxRight = GraphxLeft;

                if (GraphyLeft == -1)
                    GraphyLeft = Height;
                else
                    GraphyLeft = -1;

                GridGraph.AddLine(GraphxLeft, GraphyLeft, GraphxRight, GraphyLeft);
            }
            // These end points bring the figure back to x -1 - inc, left of the view, before
            // CloseFigure links it to the starting point.
            GridGraph.AddLine(GraphxLeft, Height - 1, GraphxLeft, Height - 1);//Add the last invisible line
            GridGraph.AddLine(-1 - inc, Height - 1, -1 - inc, Height - 1);//Add the last invisible line

            GridGraph.CloseFigure();
        }//InternalDrawGridFromZero

#region Designer

        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The paths, pens, brushes and font hold GDI handles, so they go with the control.
                GridGraph.Dispose(); LeftWaveFormGraph.Dispose(); RightWaveFormGraph.Dispose();
                GraphPen1.Dispose(); GraphPen2.Dispose(); GraphPen3.Dispose();
                GraphBrush1.Dispose(); GraphBrush2.Dispose(); GraphFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ShowControlWaveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "ShowControlWaveForm";
            this.Size = new System.Drawing.Size(100, 128);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ShowControlWaveForm_Paint);
            this.ResumeLayout(false);

        }

        #endregion

#endregion


    }//ShowControlWaveForm
    #endregion
}//WindowsFormsApplication1
