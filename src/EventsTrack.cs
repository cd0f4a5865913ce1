/*
 * Draws one timeline track for one entry of LinkDevice.SimpleDevicesList: a vertical grid, the
 * device's value over time, and a diamond marker per event. DrawGridFromZero only stores the view
 * parameters and clears IsDrawed. The next Paint rebuilds every GraphicsPath through
 * InternalDrawGridFromZero and then draws them, so a change shows only after the control repaints.
 * Dimmer devices get a filled level curve, RGB devices a row of colour-gradient rectangles between
 * markers, and relay devices eight on/off lanes. Colours come from SetDMXEventsTrackColors, which
 * has to run again after LinkDevice is assigned.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace	WindowsFormsApplication1
{
	public class EventsTrack: UserControl
	 {
		/// <summary>
		/// Number of relay lanes. Each lane uses a 6-pixel band: lane i is on at y = 6i-5 and off
		/// at y = 6i.
		/// </summary>
		private	const	int	RelayCount = 8;
		/// <summary>
		/// Upper bound of a channel value. It is the scale for dimmer heights and the opaque alpha
		/// for RGB colours.
		/// </summary>
		private	const	int	MaxDMXValue = 255;
		
		private	System.ComponentModel.IContainer	components;
		private	System.Windows.Forms.ToolStrip	toolStrip1;
		
		/// <summary>
		/// GraphPen1 draws the grid, GraphPen2 outlines the diamonds, GraphPen3 outlines the dimmer
		/// and RGB areas, and GraphPen4 frames the name label.
		/// </summary>
		private	System.Drawing.Pen	GraphPen1;
		private	System.Drawing.Pen	GraphPen2;
		private	System.Drawing.Pen	GraphPen3;
		private	System.Drawing.Pen	GraphPen4;
		
		/// <summary>
		/// MyBrush1 and MyBrush2 fill selected and unselected diamonds, and MyBrush3 fills the
		/// dimmer area. MyBrush4 and MyBrush5 are the label background and text, MyBrush6 the relay
		/// on-areas, and MyBrush7 the relay lane bands.
		/// </summary>
		private	System.Drawing.Brush	MyBrush1;
		private	System.Drawing.Brush	MyBrush2;
		private	System.Drawing.Brush	MyBrush3;
		private	System.Drawing.Brush	MyBrush4;
		private	System.Drawing.Brush	MyBrush5;
		private	System.Drawing.Brush	MyBrush6;
		private	System.Drawing.Brush	MyBrush7;
		
		/// <summary>
		/// Device whose events are drawn. It must be set before the first paint, because Paint
		/// reads its device list directly.
		/// </summary>
		public	ClassDevice	LinkDevice;
		
		/// <summary>
		/// Grid outline. ProgressGraph holds the dimmer level polygon, and ProgressGraphsRelay
		/// holds one on-area polygon per relay lane.
		/// </summary>
		private	GraphicsPath	GridGraph = new GraphicsPath();
		
		private	GraphicsPath	ProgressGraph = new GraphicsPath();
		private	GraphicsPath[]	ProgressGraphsRelay = new GraphicsPath[RelayCount];
		
		/// <summary>
		/// One-based index into LinkDevice.SimpleDevicesList and into each event's
		/// ListOfDeviceState. It selects the device this track shows.
		/// </summary>
		public	int	DrawedSimpleDevice = 1;
		/// <summary>
		/// Label text, rebuilt on each redraw for dimmer and RGB devices; for other kinds it keeps
		/// its last value.
		/// </summary>
		public	string	NameOfDrawedSimpleDevice = "";
		
		/// <summary>
		/// Diamond paths and their selection flags, kept index-aligned. AddEventPoint appends to
		/// both lists and FreeListOfEventPoint clears both.
		/// </summary>
		private	System.Collections.Generic.List<GraphicsPath>	ListOfEventPoint = new System.Collections.Generic.List<GraphicsPath>();
		private	System.Collections.Generic.List<Boolean>	ListOfSelectedEventPoint = new System.Collections.Generic.List<Boolean>();
		
		/// <summary>
		/// Gradient rectangles and their brushes, also index-aligned: Paint fills path k with brush
		/// k.
		/// </summary>
		private	System.Collections.Generic.List<GraphicsPath>	ListOfRGBProgressRec = new System.Collections.Generic.List<GraphicsPath>();
		private	System.Collections.Generic.List<LinearGradientBrush>	ListOfRGBGradient = new System.Collections.Generic.List<LinearGradientBrush>();

		private	Font	GraphFont = new Font("Arial", 8);
		private	Point	GraphPoint = new Point(1, 1);
		private	SizeF	StringSize = new SizeF();
		
		/// <summary>
		/// View parameters stored by DrawGridFromZero and read by the next rebuild. MyFromPosition
		/// is the scroll offset in pixels.
		/// </summary>
		private int	MyFromPosition;
		private int	MyHorizontalViewZoom;
		private Double	MyStepRef;
		private Double	MySampleRateRef;
		private Double	MySamplePerPixelMinRef;
		/// <summary>
		/// When false, Paint rebuilds all paths before drawing and then sets it true, so later
		/// repaints reuse the paths.
		/// </summary>
		public	Boolean	IsDrawed;
		/// <summary>
		/// When false the name label is not drawn, although its size is still measured on every
		/// paint.
		/// </summary>
		public	Boolean	ShowInfos = true;
		
		protected override void	Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			
			if(disposing)
			 {
				// The pens, brushes, font and paths hold GDI handles, so they go with the control.
				foreach(IDisposable aDrawingObject in new IDisposable[] { GraphPen1, GraphPen2, GraphPen3, GraphPen4, MyBrush1, MyBrush2, MyBrush3, MyBrush4, MyBrush5, MyBrush6, MyBrush7, GraphFont, GridGraph, ProgressGraph })
					aDrawingObject.Dispose();
				// The relay paths are in an array and are released here. The two helpers then
				// dispose the marker paths, gradient paths and gradient brushes.
				foreach(GraphicsPath aPath in ProgressGraphsRelay)
					aPath.Dispose();
				FreeListOfEventPoint();
				FreeRGBProgressRec();
			 }
			
			base.Dispose(disposing);
		}
		
		private	void	InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.Location = new System.Drawing.Point(0, 62);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(64, 2);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// EventsTrack
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.toolStrip1);
			this.DoubleBuffered = true;
			this.Name = "EventsTrack";
			this.Size = new System.Drawing.Size(64, 64);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.EventsTrack_Paint);
			this.ResumeLayout(false);
		}
		
		 /// <summary>
		 /// Lays out the designer parts and creates the fallback colours. It also allocates the
		 /// eight relay paths, which are later only reset and never replaced.
		 /// </summary>
		 public	EventsTrack()
		 {
			InitializeComponent();
			
			// LinkDevice is still null at this point, so this call produces the system-palette
			// colours.
			SetDMXEventsTrackColors();
			
			DrawedSimpleDevice = 1;
			NameOfDrawedSimpleDevice = "";
			
			for(int i=1;i<=RelayCount;i++)
				ProgressGraphsRelay[i-1] = new GraphicsPath();
		}
		
		/// <summary>
		/// Disposes the current pens and brushes and creates new ones, and sets BackColor. The
		/// colours come from LinkDevice's Color1 to Color6 when it is set, otherwise from
		/// SystemColors.
		/// </summary>
		public	void 	SetDMXEventsTrackColors()
		 {
			if(GraphPen1 != null)	GraphPen1.Dispose();
			if(GraphPen2 != null)	GraphPen2.Dispose();
			
			if(MyBrush1 != null)	MyBrush1.Dispose();
			if(MyBrush2 != null)	MyBrush2.Dispose();
			if(MyBrush3 != null)	MyBrush3.Dispose();
			
			if(GraphPen3 != null)	GraphPen3.Dispose();
			
			if(MyBrush4 != null)	MyBrush4.Dispose();
			if(MyBrush5 != null)	MyBrush5.Dispose();
			
			if(GraphPen4 != null)	GraphPen4.Dispose();
			
			if(MyBrush6 != null)	MyBrush6.Dispose();
			if(MyBrush7 != null)	MyBrush7.Dispose();
			
			if(LinkDevice != null)
			 {
				GraphPen1 = new Pen(LinkDevice.Color5, 1);
				this.BackColor = LinkDevice.Color6;
				GraphPen2 = new Pen(LinkDevice.Color3, 1);
				MyBrush1 = new SolidBrush(LinkDevice.Color1);
				MyBrush2 = new SolidBrush(LinkDevice.Color4);
				MyBrush3 = new SolidBrush(Color.FromArgb(80, LinkDevice.Color2.R, LinkDevice.Color2.G, LinkDevice.Color2.B));
				
				GraphPen3 = new Pen(LinkDevice.Color5, 1);
				MyBrush4 = new SolidBrush(Color.FromArgb(128, LinkDevice.Color6.R, LinkDevice.Color6.G, LinkDevice.Color6.B));
				MyBrush5 = new SolidBrush(LinkDevice.Color5);
				
				GraphPen4 = new Pen(LinkDevice.Color5, 1);
				
				int	R;
				int	G;
				int	B;
				
				R = LinkDevice.Color4.R;
				G = LinkDevice.Color4.G;
				B = LinkDevice.Color4.B;
				
				// Colour components are at most 255 already, so this clamp leaves Color4
				// unchanged; the clamp below is the one that matters.
				if(R > MaxDMXValue)	R = MaxDMXValue;
				if(G > MaxDMXValue)	G = MaxDMXValue;
				if(B > MaxDMXValue)	B = MaxDMXValue;
				
				MyBrush6 = new SolidBrush(Color.FromArgb(LinkDevice.Color4.A, R, G, B));
				
				// Lightens Color5 by 32 per channel for the relay lane bands. For example, a
				// component of 240 becomes 272 and is clamped to 255.
				R = LinkDevice.Color5.R + 32;
				G = LinkDevice.Color5.G + 32;
				B = LinkDevice.Color5.B + 32;
				
				if(R > MaxDMXValue)	R = MaxDMXValue;
				if(G > MaxDMXValue)	G = MaxDMXValue;
				if(B > MaxDMXValue)	B = MaxDMXValue;
				
				MyBrush7 = new SolidBrush(Color.FromArgb(LinkDevice.Color5.A, R, G, B));
			 }
			else
			 {
				GraphPen1 = new Pen(System.Drawing.SystemColors.ControlDarkDark, 1);
				// The fallback background is ControlDark raised by 16 per channel, with its alpha
				// kept.
				this.BackColor = Color.FromArgb(SystemColors.ControlDark.A, SystemColors.ControlDark.R + 16, SystemColors.ControlDark.G + 16, SystemColors.ControlDark.B + 16);
				GraphPen2 = new Pen(System.Drawing.SystemColors.ControlDarkDark, 1);
				MyBrush1 = new SolidBrush(SystemColors.Control);
				MyBrush2 = new SolidBrush(SystemColors.ControlDark);
				MyBrush3 = new SolidBrush(Color.FromArgb(80, SystemColors.ControlDarkDark.R, SystemColors.ControlDarkDark.G, SystemColors.ControlDarkDark.B));
				
				GraphPen3 = new Pen(SystemColors.ControlDarkDark, 1);
				MyBrush4 = new SolidBrush(Color.FromArgb(80, SystemColors.Control.R, SystemColors.Control.G, SystemColors.Control.B));
				MyBrush5 = new SolidBrush(SystemColors.ControlDarkDark);
				
				GraphPen4 = new Pen(SystemColors.ControlDarkDark, 1);
				
				MyBrush6 = new SolidBrush(SystemColors.Control);
				MyBrush7 = new SolidBrush(SystemColors.ControlDark);
			 }
		 }
		 /// <summary>
		 /// Rebuilds the paths if DrawGridFromZero marked them stale, then paints back to front.
		 /// The order is dimmer area, RGB rectangles, relay lanes, grid lines, event diamonds, and
		 /// finally the name label at the top left.
		 /// </summary>
		 private void	EventsTrack_Paint(object sender, PaintEventArgs e)
		{
			if(!IsDrawed)
			 {
				InternalDrawGridFromZero();
				IsDrawed = true;
			 }
			
			// Only the dimmer area is gated on device type here. For other devices the RGB and
			// marker lists are simply empty when nothing was added to them.
			if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceDimmer)
			 {
				e.Graphics.FillPath(MyBrush3, ProgressGraph);
				e.Graphics.DrawPath(GraphPen3, ProgressGraph);
			 }
			
			for(int i=1;i<=ListOfRGBProgressRec.Count;i++)
			 {
				e.Graphics.FillPath(ListOfRGBGradient[i-1], ListOfRGBProgressRec[i-1]);
				e.Graphics.DrawPath(GraphPen3, ListOfRGBProgressRec[i-1]);
			 }
			 
			
			if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceRelay)
			 {
				for(int i=1;i<=RelayCount;i++)
				 {
					// The band for lane i starts at y = 6i-5 and is 5 pixels high; for example,
					// lane 1 covers 1 to 6. This matches the on and off levels used when the lane
					// paths are built.
					e.Graphics.FillRectangle(MyBrush7, 0, i + 5 * i - 5, this.Width, 5);
					e.Graphics.FillPath(MyBrush6, ProgressGraphsRelay[i-1]);
				 }
			 }
			
			e.Graphics.DrawPath(GraphPen1, GridGraph);
			
			for(int i=1;i<=ListOfEventPoint.Count;i++)
			 {
				// Selected markers use MyBrush1 and the others MyBrush2; both get the same
				// outline.
				if(!ListOfSelectedEventPoint[i-1])
				 {
					e.Graphics.FillPath(MyBrush2, ListOfEventPoint[i-1]);
					e.Graphics.DrawPath(GraphPen2, ListOfEventPoint[i-1]);
				 }
				else
				 {
					e.Graphics.FillPath(MyBrush1, ListOfEventPoint[i-1]);
					e.Graphics.DrawPath(GraphPen2, ListOfEventPoint[i-1]);
				 }
			 }
			
			// Measured on each paint so the label background fits the current text.
			StringSize = e.Graphics.MeasureString(NameOfDrawedSimpleDevice, GraphFont);
			
			if(ShowInfos)
			 {
				e.Graphics.FillRectangle(MyBrush4, 1,1, StringSize.Width, StringSize.Height);
				e.Graphics.DrawRectangle(GraphPen4, 1,1, StringSize.Width, StringSize.Height);
				e.Graphics.DrawString(NameOfDrawedSimpleDevice, GraphFont, MyBrush5, GraphPoint);
			 }
		}
		
		/// <summary>
		/// Stores the scroll offset, zoom and sample-rate parameters and marks the track stale.
		/// Nothing is recomputed until the next Paint.
		/// </summary>
		public	void	DrawGridFromZero(int FromPosition, int aHorizontalViewZoom, Double aStepRef, Double aSampleRateRef, Double aSamplePerPixelMinRef)
		{
			MyFromPosition = FromPosition;
			
			MyHorizontalViewZoom = aHorizontalViewZoom;
			MyStepRef = aStepRef;
			MySampleRateRef = aSampleRateRef;
			MySamplePerPixelMinRef = aSamplePerPixelMinRef;
			
			IsDrawed = false;
		}
		
		/// <summary>
		/// Rebuilds every path from the stored view parameters and LinkDevice's events. It frees
		/// the old markers and gradients and resets all paths, then builds the grid. It then walks
		/// the events once to collect dimmer and relay points, markers and RGB segments. Finally it
		/// clips the collected points to the control width.
		/// </summary>
		private	void	InternalDrawGridFromZero()
		{
			FreeListOfEventPoint();
			FreeRGBProgressRec();
			
			GridGraph.Reset();
			
			ProgressGraph.Reset();
			for(int i=1;i<=RelayCount;i++)
			 	ProgressGraphsRelay[i-1].Reset();
			
			System.Collections.Generic.List<Point>	ListOfPoints = new System.Collections.Generic.List<Point>();
			System.Collections.Generic.List<System.Drawing.Point>[]	ListOfPointsRelay = new System.Collections.Generic.List<System.Drawing.Point>[RelayCount];
			for(int i=1;i<=RelayCount;i++)
			 	ListOfPointsRelay[i-1] = new System.Collections.Generic.List<System.Drawing.Point>();
			
			float	FX = 0;
			float	FY = 0;
			float	FY_1 = 0;
			
			Double	AddedHorizontalStep;
			
			// Pixels per event position unit. For example, step 1, rate 44100, zoom 2 and 441
			// samples per pixel give 50 pixels per position.
			AddedHorizontalStep = MyStepRef * MySampleRateRef / (MyHorizontalViewZoom * MySamplePerPixelMinRef);
			Double	AddedPosition = 0;
			Double	IntermediatePos = AddedHorizontalStep;
			
			// Above zoom 2, the grid spacing is five steps multiplied by zoom/4, which is integer
			// division. For example, zoom 8 multiplies by 2.
			if(MyHorizontalViewZoom > 2)
			 {
				IntermediatePos = MyStepRef * 5 * MySampleRateRef / (MyHorizontalViewZoom * MySamplePerPixelMinRef);
				IntermediatePos *= MyHorizontalViewZoom / 4;
			 }
			
			int	IntermediateNumeric;
			// FromPos is the scroll offset modulo the grid spacing, so grid lines stay fixed to
			// the timeline. For example, offset 45 and spacing 20 give 2 whole cells, PosInGrid 40
			// and FromPos 5.
			IntermediateNumeric = (int)(MyFromPosition / IntermediatePos);
			
			int	PosInGrid;
			PosInGrid = (int)(IntermediatePos * IntermediateNumeric);
			
			int	FromPos;
			FromPos = MyFromPosition - PosInGrid;
			
			// The grid figure starts one pixel above and to the left of the first partial cell.
			FX = -1 - FromPos;
			FY = -1 - FromPos;
			FY_1 = -1;
			
			GridGraph.AddLine(FY, FY_1, FY, FY_1);
			
			// Each pass adds a point on the current edge and one on the opposite edge at the same
			// x, so the path zigzags and every grid line is vertical. With width 64, spacing 20
			// and FromPos 5, the lines fall at 15, 35, 55 and 75.
			for(int i=1;i<=(Width / IntermediatePos) + 1;i++)
			 {
				AddedPosition = (IntermediatePos * i) - FromPos;
				
				FY = (int)(AddedPosition);
				FX = FY;
				GridGraph.AddLine(FY, FY_1, FX, FY_1);
				
				FX = FY;
				
				// Alternates between just above the top edge (-1) and the bottom edge (Height), so
				// consecutive grid lines connect along alternate edges.
				if(FY_1 == -1)	FY_1 = Height; else FY_1 = -1;
				
				GridGraph.AddLine(FY, FY_1, FX, FY_1);
			 }
			
			// Runs along the bottom back to the starting x, so the closed figure also draws the
			// bottom and left borders.
			GridGraph.AddLine(FY, Height - 1, FY, Height - 1);
			
			GridGraph.AddLine(-1 - FromPos, Height - 1, -1 - FromPos, Height - 1);
			
			GridGraph.CloseFigure();
			
			// Event content is built only when a device is linked; without one, just the grid
			// remains.
			if(LinkDevice != null)
			 {
				// The label shows the one-based device number and its DMX channels, each padded to
				// three digits; for example, channel 7 prints as 007.
				if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceDimmer)
					NameOfDrawedSimpleDevice = "Dimmer (" + Convert.ToString(DrawedSimpleDevice) + ") - DMX Channel " + String.Format("{0:D3}", ((ClassDeviceDimmer)LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1]).Channel);
				
				if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceRGB)
					NameOfDrawedSimpleDevice = "RGB (" + Convert.ToString(DrawedSimpleDevice) + ") - DMX Channel " + String.Format("{0:D3}", ((ClassDeviceRGB)LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1]).R) + "/" + String.Format("{0:D3}", ((ClassDeviceRGB)LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1]).G) + "/" + String.Format("{0:D3}", ((ClassDeviceRGB)LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1]).B);
				
				float	LX;
				// LX_1 is the x of the previous marker. It starts 7 pixels left of the timeline
				// origin, so LX_1 + 6, where the first RGB segment begins, lies one pixel before
				// the origin.
				float	LX_1 = -(MyFromPosition + 6 + 1);
				FX = 0;
				FX = -MyFromPosition;
				FY = FX - 1;
				float FY2 = 0;
				float FX1 = 0;
				
				FX1 = FY2 = Height;
				
				bool	IsFirst = false;
				float[] FYR = new float[RelayCount];
				float[] FXR = new float[RelayCount];
				
				float[] FYP = new float[RelayCount];
				float[] FXP = new float[RelayCount];
				bool[]	IsFirstPos = new bool[RelayCount];
				
				for(int i=1;i<=RelayCount;i++)
				 {
					FYR[i-1] = -MyFromPosition;
					FXR[i-1] = FYR[i-1] - 1;
					
					// Each relay lane starts at its off level y = 6i; for example, lane 1 is off
					// at 6 and on at 1.
					FXP[i-1] = FYP[i-1] = i + (5 * i);
					IsFirstPos[i-1] = false;
				 }
				
				if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceDimmer)
					ListOfPoints.Add(new Point((int)FX, (int)FY2));
				
				TypesOfEventProgress	EP = TypesOfEventProgress.EP_NONE;
				// AccumlatorColor carries the previous RGB event's colour into the next segment.
				// It starts as opaque black.
				Color	AccumlatorColor = Color.FromArgb(MaxDMXValue, 0, 0, 0);
				
				if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceRelay)
				 {
					for(int i=1;i<=RelayCount;i++)
					 	ListOfPointsRelay[i-1].Add(new Point((int)FYR[i-1], (int)FYP[i-1]));
				 }
				
				// From here on, FY holds the x of the last dimmer point and FX1 its y. IsFirst
				// records that later events fell on that same pixel.
				FY = FX;
				FX1 = FY2;
				
				// BeginFromIndex ends as the last event, in list order, that is not beyond the
				// right edge. BeginToIndex ends as the first event that is beyond it. Both are
				// one-based, and 0 means none.
				int	BeginFromIndex = 0;
				int	BeginToIndex = 0;
				
				for(int i=1;i<=RelayCount;i++)
				 {
					FXR[i-1] = FYR[i-1];
					FXP[i-1] = FYP[i-1];
				 }
				
				for(int i=1;i<=LinkDevice.ListOfEvents.Count;i++)
				 {
					// Event position in pixels from the timeline origin, before the scroll offset
					// is subtracted.
					LX = (float)(LinkDevice.ListOfEvents[i-1].Position * AddedHorizontalStep);
					
					if(LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1] is ClassEventDimmer)
					 {
						// Events at position 0 sit on the origin. The others are placed half a
						// step further right, with the half step rounded down.
						if(LinkDevice.ListOfEvents[i-1].Position == 0)
							FX = LX - MyFromPosition;
						else
							FX = LX - MyFromPosition + (int)(AddedHorizontalStep / 2);
						
						// Maps level 0..255 onto y from Height-2 up to 0, so larger values are
						// drawn higher. For example, at height 64, level 255 gives y 0 and level 0
						// gives y 62.
						FY2 = this.Height - 2 - (((ClassEventDimmer)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).Value * (this.Height - 2) / MaxDMXValue);
						
						// A new pixel column. If earlier events were merged into the previous
						// column, that column is first emitted at its final level, so the curve
						// leaves from there.
						if((int)FY != (int)FX)
						 {
							if(IsFirst)
								ListOfPoints.Add(new Point((int)FY, (int)FX1));
							
							// EP_NONE adds a corner at the old level, making a step. Other
							// progress types join the previous point straight to the new one,
							// making a ramp.
							if(((ClassEventDimmer)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).EventProgress == TypesOfEventProgress.EP_NONE)
								ListOfPoints.Add(new Point((int)FX, (int)FX1));
							
							ListOfPoints.Add(new Point((int)FX, (int)FY2));
							
							FY = FX;
							FX1 = FY2;
							
							IsFirst = false;
						 }
						else
						 {
							// Same column as the last point: only the level is updated, so the
							// last event on a pixel wins. If this is the final event, its points
							// are emitted now, because no later column will flush them.
							FX1 = FY2;
							
							IsFirst = true;
							
							if(i == LinkDevice.ListOfEvents.Count)
							 {
								if(((ClassEventDimmer)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).EventProgress == TypesOfEventProgress.EP_NONE)
									ListOfPoints.Add(new Point((int)FX, (int)FX1));
								
								ListOfPoints.Add(new Point((int)FX, (int)FY2));
							 }
						 }
					 }
					
					// Relay lanes follow the same column logic as the dimmer curve, but always as
					// steps. Each change adds the new x at the old level, then at the new level.
					// GetOutputsState picks on (6j-5) or off (6j) for each lane.
					if(LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1] is ClassEventRelay)
					 {
						for(int j=1;j<=RelayCount;j++)
						 {
							if(LinkDevice.ListOfEvents[i-1].Position == 0)
								FYR[j-1] = LX - MyFromPosition;
							else
								FYR[j-1] = LX - MyFromPosition + (int)(AddedHorizontalStep / 2);
							
							if(((ClassEventRelay)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).GetOutputsState((byte)j))
								FYP[j-1] = j + (5 * j) - 5;
							else
								FYP[j-1] = j + (5 * j);
							
							if((int)FXR[j-1] != (int)FYR[j-1])
							 {
								if(IsFirstPos[j-1])
									ListOfPointsRelay[j-1].Add(new Point((int)FXR[j-1], (int)FXP[j-1]));
								
								ListOfPointsRelay[j-1].Add(new Point((int)FYR[j-1], (int)FXP[j-1]));
								ListOfPointsRelay[j-1].Add(new Point((int)FYR[j-1], (int)FYP[j-1]));
								
								FXR[j-1] = FYR[j-1];
								FXP[j-1] = FYP[j-1];
								
								IsFirstPos[j-1] = false;
							 }
							else
							 {
								FXP[j-1] = FYP[j-1];
								
								IsFirstPos[j-1] = true;

								if(i == LinkDevice.ListOfEvents.Count)
								 {
								 	ListOfPointsRelay[j-1].Add(new Point((int)FYR[j-1], (int)FXP[j-1]));
									ListOfPointsRelay[j-1].Add(new Point((int)FYR[j-1], (int)FYP[j-1]));
								 }
							 }
						 }
					 }
					
					if(LX - AddedHorizontalStep <= MyFromPosition + Width)	BeginFromIndex = i;
					if((LX - AddedHorizontalStep > MyFromPosition + Width) && (BeginToIndex == 0))	BeginToIndex = i;

					// Events within one step of the visible range get a marker. The x is converted
					// to view coordinates and moved 6 pixels left, so the 12-pixel diamond is
					// centred on the event.
					if(LX >= MyFromPosition - AddedHorizontalStep && LX - AddedHorizontalStep <= MyFromPosition + Width)
					 {
						LX -= MyFromPosition;
						LX = LX + (int)(AddedHorizontalStep / 2) - 6;
						
						// Visible events on the same pixel share one diamond. In the else branch,
						// that diamond's selection flag follows the later event.
						if((int)LX_1 != (int)LX)
						 {
							// Diamonds are placed 15 pixels above the bottom edge.
							AddEventPoint(LX,this.Height - 15, LinkDevice.ListOfEvents[i-1].Selected);
							
							if(LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1] is ClassEventRGB)
							 {
								// An RGB event at position 0 has no predecessor, so its segment
								// uses its own colour instead of the accumulator.
								if(LinkDevice.ListOfEvents[i-1].Position == 0)
									AccumlatorColor = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).BValue);
								
								// The segment runs from the previous marker centre (LX_1 + 6) to
								// this one (LX + 6). EP_LINEAR fades from the previous colour to
								// this event's colour; any other progress keeps the previous
								// colour flat.
								switch(((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).EventProgress)
								 {
									case TypesOfEventProgress.EP_NONE:
										AddRGBProgressRec(LX + 6, LX_1 + 6, AccumlatorColor, AccumlatorColor);
										break;
									
									case TypesOfEventProgress.EP_LINEAR:
										AddRGBProgressRec(LX + 6, LX_1 + 6, AccumlatorColor, Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).BValue));
										break;
									
									default:
										AddRGBProgressRec(LX + 6, LX_1 + 6, AccumlatorColor, AccumlatorColor);
										break;
								 }
							 }
							
							LX_1 = LX;
						 }
						else if(ListOfSelectedEventPoint.Count > 0)
							ListOfSelectedEventPoint[ListOfSelectedEventPoint.Count - 1] = LinkDevice.ListOfEvents[i-1].Selected;
						
						// After the segment is added, this event's colour becomes the start colour
						// for the next segment.
						if(LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1] is ClassEventRGB)
							AccumlatorColor = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).BValue);
					 }
					else
					 {
						// An RGB event outside the visible range still moves the segment start and
						// colour. As a result, the first visible segment begins at the last
						// off-screen event on its left.
						if(LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1] is ClassEventRGB)
						 {
							LX_1 = LX - MyFromPosition;
							LX_1 = LX_1 + (int)(AddedHorizontalStep / 2) - 6;
							
							AccumlatorColor = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[i-1].ListOfDeviceState[DrawedSimpleDevice-1]).BValue);
						 }
					 }
				 }
				
				if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceDimmer)
				 {
					// Closes the dimmer polygon: the last level is extended to the right edge,
					// then drops to the starting y at the bottom edge and returns to x 0.
					ListOfPoints.Add(new Point(Width,ListOfPoints[ListOfPoints.Count - 1].Y));
					ListOfPoints.Add(new Point(Width,ListOfPoints[0].Y));
					ListOfPoints.Add(new Point(0, ListOfPoints[0].Y));
					
					bool	IsFirst2 = false;
					bool	IsLast = false;
					
					// Copies into ProgressGraph the points with 0 <= x <= Width. It also keeps the
					// point just before the first visible one and the first point past the right
					// edge, so segments crossing either edge still show.
					for(int i=1;i<=ListOfPoints.Count;i++)
					 {
						if(ListOfPoints[i-1].X >= 0 && !IsFirst2)
						 {
							if(i > 1)
								ProgressGraph.AddLine(ListOfPoints[i-2].X, ListOfPoints[i-2].Y, ListOfPoints[i-2].X, ListOfPoints[i-2].Y);
							
							IsFirst2 = true;
						 }
						
						if(ListOfPoints[i-1].X >= 0)
						 {
							if(ListOfPoints[i-1].X <= Width)
								ProgressGraph.AddLine(ListOfPoints[i-1].X, ListOfPoints[i-1].Y, ListOfPoints[i-1].X, ListOfPoints[i-1].Y);
						 }
						
						if(ListOfPoints[i-1].X > Width && !IsLast)
						 {
							if(i < ListOfPoints.Count)
								ProgressGraph.AddLine(ListOfPoints[i-1].X, ListOfPoints[i-1].Y, ListOfPoints[i-1].X, ListOfPoints[i-1].Y);
							
							IsLast = true;
						 }
					 }
				 }
				
				float	X1, X2;
				
				Color	C1;
				Color	C2;
				
				// Adds the trailing RGB segment, from the last event not beyond the right edge
				// (X2, C2) to the first event beyond it (X1, C1). With no event beyond, it reaches
				// the right edge; with no event before, it starts where LX_1 initially did.
				if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceRGB)
				 {
					X1 = 0;
					X2 = 0;
					
					C1 = Color.FromArgb(MaxDMXValue, 0, 0, 0);
					C2 = Color.FromArgb(MaxDMXValue, 0, 0, 0);
					
					if(BeginToIndex != 0)
					 {
						X1 = (float)(LinkDevice.ListOfEvents[BeginToIndex - 1].Position * AddedHorizontalStep);
						X1 -= MyFromPosition;
						X1 = X1 + (int)(AddedHorizontalStep / 2) - 6;
						
						C1 = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[BeginToIndex - 1].ListOfDeviceState[DrawedSimpleDevice-1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[BeginToIndex - 1].ListOfDeviceState[DrawedSimpleDevice-1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[BeginToIndex - 1].ListOfDeviceState[DrawedSimpleDevice-1]).BValue);
					 }
					else
						X1 = this.Width;
					
					if(BeginFromIndex != 0)
					 {
						X2 = (float)(LinkDevice.ListOfEvents[BeginFromIndex - 1].Position * AddedHorizontalStep);
						X2 -= MyFromPosition;
						X2 = X2 + (int)(AddedHorizontalStep / 2) - 6;
						
						C2 = Color.FromArgb(MaxDMXValue, ((ClassEventRGB)LinkDevice.ListOfEvents[BeginFromIndex - 1].ListOfDeviceState[DrawedSimpleDevice-1]).RValue, ((ClassEventRGB)LinkDevice.ListOfEvents[BeginFromIndex - 1].ListOfDeviceState[DrawedSimpleDevice-1]).GValue, ((ClassEventRGB)LinkDevice.ListOfEvents[BeginFromIndex - 1].ListOfDeviceState[DrawedSimpleDevice-1]).BValue);
					 }
					else
						X2 = -(MyFromPosition + 6 + 1);
					
					EP = TypesOfEventProgress.EP_NONE;
					
					// The progress type of the event past the edge decides whether the trailing
					// segment fades towards C1 or stays flat in C2.
					if(BeginToIndex != 0)
						EP = ((ClassEventRGB)LinkDevice.ListOfEvents[BeginToIndex - 1].ListOfDeviceState[DrawedSimpleDevice-1]).EventProgress;
					
					switch(EP)
					 {
						case TypesOfEventProgress.EP_NONE:
							AddRGBProgressRec(X1 + 6, X2 + 6, C2, C2);
							break;
						
						case TypesOfEventProgress.EP_LINEAR:
							AddRGBProgressRec(X1 + 6, X2 + 6, C2, C1);
							break;
						
						default:
							AddRGBProgressRec(X1 + 6, X2 + 6, C2, C2);
							break;
					 }
				 }
				
				if(LinkDevice.SimpleDevicesList[DrawedSimpleDevice-1] is ClassDeviceRelay)
				 {
					System.Collections.Generic.List<Point> ListR = null;
					
					for(int j=1;j<=RelayCount;j++)
					 {
						ListR = ListOfPointsRelay[j-1];
						
						// Each lane is closed like the dimmer polygon, back down to its off level
						// ListR[0].Y, so filling it shades only the on periods.
						ListR.Add(new Point(this.Width,ListR[ListR.Count - 1].Y));
						ListR.Add(new Point(this.Width,ListR[0].Y));
						ListR.Add(new Point(0, ListR[0].Y));
					 }
					
					// The same edge clipping as the dimmer curve, applied to each lane.
					for(int j=1;j<=RelayCount;j++)
					 {
						bool	IsFirst2 = false;
						bool	IsLast = false;
						
						ListR = ListOfPointsRelay[j-1];
						
						for(int i=1;i<=ListR.Count;i++)
						 {
							if(ListR[i-1].X >= 0 && !IsFirst2)
							 {
								if(i > 1)
									ProgressGraphsRelay[j-1].AddLine(ListR[i-2].X, ListR[i-2].Y, ListR[i-2].X, ListR[i-2].Y);
								
								IsFirst2 = true;
							 }
							
							if(ListR[i-1].X >= 0)
							 {
								if(ListR[i-1].X <= Width)
									ProgressGraphsRelay[j-1].AddLine(ListR[i-1].X, ListR[i-1].Y, ListR[i-1].X, ListR[i-1].Y);
							 }
							
							if(ListR[i-1].X > Width && !IsLast)
							 {
								if(i < ListR.Count)
									ProgressGraphsRelay[j-1].AddLine(ListR[i-1].X, ListR[i-1].Y, ListR[i-1].X, ListR[i-1].Y);
								
								IsLast = true;
							 }
						 }
					 }
				 }
			 }
			
			// These figures are closed even when no device is linked, leaving them empty.
			ProgressGraph.CloseFigure();
			for(int i=1;i<=RelayCount;i++)
				ProgressGraphsRelay[i-1].CloseFigure();
		 }
		/// <summary>
		/// Disposes each marker path and clears both marker lists together, keeping them
		/// index-aligned.
		/// </summary>
		private	void	FreeListOfEventPoint()
		{
			for(int i=1;i<=ListOfEventPoint.Count;i++)
				ListOfEventPoint[i-1].Dispose();
			
			ListOfEventPoint.Clear();
			ListOfSelectedEventPoint.Clear();
		}
		
		/// <summary>
		/// Disposes and clears the gradient paths and their brushes together.
		/// </summary>
		private	void	FreeRGBProgressRec()
		{
			for(int i=1;i<=ListOfRGBProgressRec.Count;i++)
				ListOfRGBProgressRec[i-1].Dispose();
			
			ListOfRGBProgressRec.Clear();
			
			for(int i=1;i<=ListOfRGBGradient.Count;i++)
				ListOfRGBGradient[i-1].Dispose();
			
			ListOfRGBGradient.Clear();
		}
		
		/// <summary>
		/// Appends a 12 by 12 diamond whose left corner is at (PosX, PosY+6), and records its
		/// selection flag at the same index.
		/// </summary>
		private	void	AddEventPoint(float PosX, float PosY, Boolean IsSelected)
		{
			ListOfEventPoint.Add(new GraphicsPath());
			ListOfSelectedEventPoint.Add(IsSelected);
			
			GraphicsPath	aGraphic = ListOfEventPoint[ListOfEventPoint.Count - 1];
			
			aGraphic.Reset();
			
			aGraphic.AddLine(PosX, PosY + 6, PosX + 6, PosY);
			aGraphic.AddLine(PosX + 6, PosY, PosX + 12, PosY + 6);
			aGraphic.AddLine(PosX + 12, PosY + 6, PosX + 6, PosY + 12);
			aGraphic.AddLine(PosX + 6, PosY + 12, PosX, PosY + 6);
			
			aGraphic.CloseFigure();
		}
		
		/// <summary>
		/// Adds a full-height rectangle from PosX2 on the left, coloured aColor1, to PosX1 on the
		/// right, coloured aColor2, with a horizontal gradient brush. The rectangle is clipped to x
		/// between -32 and Width+32. The end colours are interpolated to the clip points, so the
		/// visible part matches the unclipped fade.
		/// </summary>
		private	void	AddRGBProgressRec(float PosX1, float PosX2, Color aColor1, Color aColor2)
		{
			ListOfRGBProgressRec.Add(new GraphicsPath());
			
			GraphicsPath	aGraph = ListOfRGBProgressRec[ListOfRGBProgressRec.Count - 1];
			
			aGraph.Reset();
			
			float	DX;
			
			// DX is left minus right, so AR, AG and AB give the colour at x as aColor1 + AR * (x -
			// PosX2).
			DX = PosX2 - PosX1;
			
			float R,G,B;
			
			R = aColor1.R - aColor2.R;
			G = aColor1.G - aColor2.G;
			B = aColor1.B - aColor2.B;
			
			float AR,AG,AB;
			
			AR = R / DX;
			AG = G / DX;
			AB = B / DX;
			
			float PX1, PX2;
			
			if(PosX2 < -32)
				PX1 = -32;
			else
				PX1 = PosX2;
			
			if(PosX1 > Width + 32)
				PX2 = Width + 32;
			else
				PX2 = PosX1;
			
			byte NC1, NC2;
			byte NC3, NC4;
			byte NC5, NC6;
			
			// Colour at the clipped left edge. For example, red going from 0 to 200 over x
			// -132..68 gives AR 1, so at x -32 the red is 100.
			NC1 = (byte)(aColor1.R - AR * (PosX2 - PX1));
			NC2 = (byte)(aColor1.G - AG * (PosX2 - PX1));
			NC3 = (byte)(aColor1.B - AB * (PosX2 - PX1));
			
			// Colour at the clipped right edge, using the same slope measured from aColor2.
			NC4 = (byte)(aColor2.R + AR * (PX2 - PosX1));
			NC5 = (byte)(aColor2.G + AG * (PX2 - PosX1));
			NC6 = (byte)(aColor2.B + AB * (PX2 - PosX1));
			
			Color	Col1 = Color.FromArgb(MaxDMXValue, NC1, NC2, NC3);
			Color	Col2 = Color.FromArgb(MaxDMXValue, NC4, NC5, NC6);
			
			// The fill rectangle starts at y -1 and spans the full height; the gradient varies
			// only along x.
			aGraph.AddRectangle(new RectangleF(PX1, -1, PX2 - PX1, Height));
			
			aGraph.CloseFigure();
			
			ListOfRGBGradient.Add(new LinearGradientBrush(new RectangleF(PX1, -1, PX2 - PX1, Height - 16), Col1, Col2, LinearGradientMode.Horizontal));
		}
	 }
}
