/*
 * Shows a two-dimensional slice of a fractal computed by a FractalsMaker. The slice's view is set
 * by one position per dimension, a radius and a list of plane rotations. The maker's equations are
 * built either before the constructor returns or on a background task, and the locked
 * EquationsGenerated flag gates every later use of the maker. Each button, drag-zoom or position
 * change calls GetFractal, which restarts the calculation and a 100 ms timer. The timer polls
 * progress, and when it is complete it takes the bitmap and repaints the panel, stretching the
 * image to fit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using FractalsLibrary;
using FractalsLibrary.Numberers;
using System.Xml.Serialization;
using FractalsLibrary.Workers;

namespace FractalsIn4DSpace {
	public class Fractal2DInND : Form, IEquations {
		private Bitmap													m_ScreenFractal;
		private double													m_dRadious;
		/// <summary>
		/// Stays false until the first calculation is started; while false, the timer starts a
		/// fractal at the origin as soon as the equations are ready.
		/// </summary>
		private bool													m_FirstFractalGenerated			= false;
		private FractalsMaker											m_Maker;
		private Timer													m_Timer;
		/// <summary>
		/// The form's client size, captured at each calculation start, is the pixel size requested
		/// from the maker.
		/// </summary>
		private int														m_X;
		private int														m_Y;
		private Point													m_RecBeg						= new Point();
		private int														m_FractalNr;
		private int														m_Dim;
		/// <summary>
		/// Indices of the dimensions mapped to the screen axes; drag-zoom moves only these two, and
		/// Rotate turns the view in their plane.
		/// </summary>
		private int														m_iHorizontal;
		private int														m_iVertical;
		private PositionInDimension[]									m_PositionInDimension;
		private bool													m_EquationsGenerated;
		/// <summary>
		/// Set only in the asynchronous path of Init; m_Maker stays null until GetMaker finishes,
		/// so every use of the maker first checks EquationsGenerated.
		/// </summary>
		private Task													m_GetMaker;
		private List<Rotation>											m_Rotations;
		private Varibles												m_Varibles;
		/// <summary>
		/// The square being dragged, in panel pixels; m_DrawRectangle is true only between mouse
		/// down and mouse up.
		/// </summary>
		private Rectangle												m_Rectangle;
		private bool													m_DrawRectangle;

		private IContainer												components						= null;
		private ProgressBar												progressBar1;
		private Panel													panelScreen;
		private TabPage													tabPageZoom;
		private GroupBox												groupBox4;
		private Button													btnRadiousPlusPlus;
		private Button													btnRadiousMinusMinus;
		private Button													btnRadiousPlus;
		private Button													btnRadiousMinus;
		private TextBox													txtRadious;
		private TabPage													tabPagePosition;
		private FlowLayoutPanel											flowLayoutPanel1;
		private TabControl												tabControl;
		private TabPage													tabPageImage;
		private GroupBox												groupBox2;
		private Label													label1;
		private Button													btnRedraw;
		private GroupBox												groupBox1;
		private Button													btnRecalculate;
		private TextBox													txtSmoothBrightness;
		private TabPage													tabPageRotations;
		private GroupBox												groupBox3;
		private Button													btnPlusPlus;
		private Button													btnMinusMinus;
		private Button													btnPlus;
		private Button													btnMinus;
		private TextBox													txtAngle;

		public int FractalNr {
			get { return m_FractalNr; }
		}

		public int FractalDim {
			get { return m_Dim; }
		}

		public double[] PositionInDimensions {
			get { return GetPositions(); }
		}

		public double Radious {
			get { return m_dRadious; }
		}

		/// <summary>
		/// Locked because GetMaker may set the flag from a task thread while the UI thread reads
		/// it.
		/// </summary>
		private bool EquationsGenerated {
			get { lock (this) { return m_EquationsGenerated; } }
			set { lock(this) { m_EquationsGenerated = value; } }
		}
		/// <summary>
		/// ToArray copies the list but not the Rotation objects, and Vars is the same object as
		/// m_Varibles, so later edits on this form can show through the returned data.
		/// </summary>
		public FractalFileData GetFractalFileData() {
			FractalFileData FFD					= new FractalFileData();
			FFD.FractalNr						= this.m_FractalNr;
			FFD.FractalSpaceDimension			= this.m_Dim;
			FFD.PositionsInDimensions			= this.GetPositions();
			FFD.Radious							= this.m_dRadious;
			FFD.Rotations						= this.m_Rotations.ToArray();
			FFD.Vars							= m_Varibles;
			return FFD;
		}
		public Varibles ReturnVaribles() {
			return m_Varibles;
		}
		public void SetVaribles(Varibles vars) {
			m_Varibles					= vars;
			txtSmoothBrightness.Text	= m_Varibles.LSmoothBrightness.ToString("f4");
		}



		/// <summary>
		/// Given to each PositionInDimension as a callback, so editing any position recalculates at
		/// the current values of all of them.
		/// </summary>
		public void MoveInDimension() {
			double[] dXs = GetPositions();
			GetFractal(dXs);
		}

		/// <summary>
		/// Given to the position controls as their step size, so steps scale with the view; it
		/// computes the same value as GetPercentOfRadious.
		/// </summary>
		public double RadiousPercent() {
			return m_dRadious * Varibles.MovePercent;
		}


		private double[] GetZeros() {
			double[] ret = new double[m_Dim];
			for(int i = 0;i < m_Dim;i++) {
				ret[i] = 0.0;
			}
			return ret;
		}

		/// <summary>
		/// Reads every position control in dimension order; it needs Init to have filled
		/// m_PositionInDimension.
		/// </summary>
		private double[] GetPositions() {
			double[] ret = new double[m_Dim];
			for (int i = 0; i < m_Dim; i++) {
				ret[i] = m_PositionInDimension[i].GetValueJ();
			}
			return ret;
		}
		/// <summary>
		/// The flag turns true only after InitEquations returns, so readers never see a maker
		/// without equations.
		/// </summary>
		private void GetMaker() {
			m_Maker = new FractalsMaker(m_Dim);
			m_Maker.InitEquations();
			EquationsGenerated = true;
		}

		/// <summary>
		/// not_from_file chooses fresh variables and starts the timer; synch builds the maker
		/// before returning, which the file constructor needs because it calculates at once.
		/// </summary>
		private void Init(int dim, int fractalNr, int horizontalChosen, int verticalChosen, bool not_from_file, bool synch) {
			this.m_FractalNr				= fractalNr;
			this.m_Dim						= dim;
			this.m_PositionInDimension		= new PositionInDimension[dim];
			this.m_iHorizontal				= horizontalChosen;
			this.m_iVertical				= verticalChosen;
			if (not_from_file) {
				this.m_Varibles				= Varibles.GetVaribles();
			}
			if (synch) {
				GetMaker();
			} else {
				m_GetMaker					= new Task(new System.Action(this.GetMaker));
				m_GetMaker.Start();
			}



			for (int i = 0; i < dim; i++) {
				m_PositionInDimension[i]		= new PositionInDimension();
				// The two screen dimensions are created with a true flag, every other dimension
				// with false.
				if (i == horizontalChosen || i == verticalChosen) {
					m_PositionInDimension[i].Set(0.0, dim, i, true, new PositionInDimension.MoveInDimensions(this.MoveInDimension), new PositionInDimension.RadiousPercent(this.RadiousPercent));
				} else {
					m_PositionInDimension[i].Set(0.0, dim, i, false, new PositionInDimension.MoveInDimensions(this.MoveInDimension), new PositionInDimension.RadiousPercent(this.RadiousPercent));
				}
				flowLayoutPanel1.Controls.Add(m_PositionInDimension[i]);
			}


			m_Rotations					= new List<Rotation>();

			// The default radius of π/2 ≈ 1.5708 makes the view span −1.5708 to 1.5708 around the
			// position on both axes.
			m_dRadious						= (Math.PI / 2);
			txtRadious.Text					= m_dRadious.ToString("f4");
			txtSmoothBrightness.Text		= m_Varibles.LSmoothBrightness.ToString("f4");
			DoubleBuffered					= true;
			// For a new fractal the timer's first ticks wait for the equations and then start the
			// origin fractal.
			if (not_from_file) {
				StartTimer();
			}
		}

		/// <summary>
		/// The numberer maps the stored fractal number to its two screen dimensions. Init runs
		/// synchronously with defaults, which are then overwritten by the saved radius, rotations
		/// and positions.
		/// </summary>
		public Fractal2DInND(FractalFileData ffd) {
			this.InitializeComponent();
			FractalNumber fn							= Numberers.GetNumberer(ffd.FractalSpaceDimension).ReturnNumberNr(ffd.FractalNr);
			Varibles.SetVaribles(ffd.Vars);
			m_Varibles									= ffd.Vars;
			m_Varibles.TranslateColors();
			Init(ffd.FractalSpaceDimension, ffd.FractalNr, fn.HorizontalNr(), fn.VerticalNr(), false, true);
			m_dRadious									= ffd.Radious;
			txtRadious.Text								= m_dRadious.ToString("f4");
			m_Rotations									= new List<Rotation>(ffd.Rotations);

			// Uses the saved array's length, so it must not exceed the dimension count.
			for (int i = 0; i < ffd.PositionsInDimensions.Length; i++) {
				m_PositionInDimension[i].SetValueJ(ffd.PositionsInDimensions[i]);
			}
			// Set before calculating, so the timer polls this fractal instead of replacing it with
			// the origin fractal.
			m_FirstFractalGenerated						= true;
			GetFractal(GetPositions());
			StartTimer();
		}

		public Fractal2DInND(int dim,int fractalNr, int horizontalChosen, int verticalChosen) {
			this.InitializeComponent();
			Init(dim, fractalNr, horizontalChosen, verticalChosen, true, false);				
		}

		private double GetPercentOfRadious() {
			return m_dRadious * Varibles.MovePercent;
		}

		/// <summary>
		/// The step is a fraction of the current radius, so each press changes the radius by the
		/// same proportion; with a radius of 2 and a ZoomPercent of 0.1, "&lt;" gives 1.8.
		/// </summary>
		private double GetPercentOfRadiousForZooming() {
			return m_dRadious * Varibles.ZoomPercent;
		}

		/// <summary>
		/// A stopped timer raises no more ticks, so the handler is left attached.
		/// </summary>
		private void RemoveTimer() {
			if (m_Timer != null) {
				m_Timer.Stop();
				m_Timer					= null;
			}
		}

		/// <summary>
		/// Replaces any running timer, so only one poller is active at a time.
		/// </summary>
		private void StartTimer() {
			RemoveTimer();
			m_Timer						= new Timer();
			m_Timer.Interval			= 100;
			m_Timer.Tick				+= m_Timer_Tick;
			m_Timer.Start();
		}


		/// <summary>
		/// Does nothing until the equations exist. Any running calculation is discontinued before
		/// the new one starts. The bar's maximum is 1000, so progress 0.4375 shows as 437.
		/// </summary>
		private void GetFractal(double[] dXs) {
			if (this.EquationsGenerated) {
				m_X = this.ClientSize.Width;
				m_Y = this.ClientSize.Height;
				m_Maker.Discontinue();
				m_Maker.MakeFractal(m_dRadious, dXs, m_FractalNr, m_X, m_Y, m_Varibles.LColType,m_Varibles.LGetIterations() , m_Rotations.ToArray());
				progressBar1.Maximum					= 1000;
				StartTimer();
			}
		}

		/// <summary>
		/// There are three states: the maker is not ready, which waits; the maker is ready but no
		/// fractal has been started, which starts one at the origin; otherwise the tick polls
		/// progress and, at 1, stops polling, takes the bitmap and repaints.
		/// </summary>
		private void m_Timer_Tick(object sender, EventArgs e) {
			if (EquationsGenerated) {
				if (m_FirstFractalGenerated) {
					double dPercent						= m_Maker.PercentComplete();
					if (dPercent == 1) {
						RemoveTimer();
						m_ScreenFractal					= m_Maker.ReturnFractal(m_Varibles);
						progressBar1.Value				= progressBar1.Maximum;
						panelScreen.Invalidate();
					} else {
						progressBar1.Value = (int)(dPercent * progressBar1.Maximum);
					}
				} else {
					GetFractal(GetZeros());
					m_FirstFractalGenerated			= true;
				}
			}
		}

		private void panelScreen_Paint(object sender, PaintEventArgs e) {
			base.OnPaint(e);
			if (m_ScreenFractal != null) {
				// The bitmap is stretched to the panel, whose size can differ from the form's
				// client size used for the calculation.
				e.Graphics.DrawImage(m_ScreenFractal, 0, 0, panelScreen.ClientSize.Width, panelScreen.ClientSize.Height);
				if (m_DrawRectangle) {
					e.Graphics.DrawRectangle(Pens.AliceBlue, m_Rectangle);
				}
			}

		}

		/// <summary>
		/// Lowering the radius zooms in; "&lt;&lt;" scales the step by PlusPlusMultiply. No lower
		/// bound on the radius is checked here.
		/// </summary>
		private void btnRadiousMinusMinus_Click(object sender, EventArgs e) {
			m_dRadious				-= GetPercentOfRadiousForZooming() * Varibles.PlusPlusMultiply;
			txtRadious.Text			= m_dRadious.ToString("f4");
			GetFractal(GetPositions());			
		}

		private void btnRadiousMinus_Click(object sender, EventArgs e) {
			m_dRadious				-= GetPercentOfRadiousForZooming();
			txtRadious.Text			= m_dRadious.ToString("f4");
			GetFractal(GetPositions());
		}


		private void btnRadiousPlus_Click(object sender, EventArgs e) {
			m_dRadious				+= GetPercentOfRadiousForZooming();
			txtRadious.Text			= m_dRadious.ToString("f4");
			GetFractal(GetPositions());
		}

		private void btnRadiousPlusPlus_Click(object sender, EventArgs e) {
			m_dRadious				+= GetPercentOfRadiousForZooming() * Varibles.PlusPlusMultiply;
			txtRadious.Text			= m_dRadious.ToString("f4");
			GetFractal(GetPositions());	
		}

		/// <summary>
		/// Turns the view in the plane of the two screen axes by change radians and recalculates.
		/// </summary>
		private void Rotate(double change) {
			// Keeps one entry per screen-axis pair, so repeated presses add to its angle. Entries
			// for other pairs stay in the list and are still applied.
			Rotation rotation						= m_Rotations.Find(r => r.FirstDimension == m_iHorizontal && r.SecondDimension == m_iVertical);
			if (rotation == null) {
				rotation							= new Rotation();
				rotation.FirstDimension				= m_iHorizontal;
				rotation.SecondDimension			= m_iVertical;
				m_Rotations.Add(rotation);
			}
			rotation.Angle							+= change;
			txtAngle.Text							= rotation.Angle.ToString("f4");
			GetFractal(GetPositions());
		}

		/// <summary>
		/// The four buttons differ only in the sign of the angle step and whether it is multiplied
		/// by PlusPlusMultiply.
		/// </summary>
		private void btnMinusMinus_Click(object sender, EventArgs e) {
			Rotate(-Varibles.RotateValueChange * Varibles.PlusPlusMultiply);
		}

		private void btnMinus_Click(object sender, EventArgs e) {
			Rotate(-Varibles.RotateValueChange);
		}

		private void btnPlus_Click(object sender, EventArgs e) {
			Rotate(Varibles.RotateValueChange);
		}

		private void btnPlusPlus_Click(object sender, EventArgs e) {
			Rotate(Varibles.RotateValueChange * Varibles.PlusPlusMultiply);
		}

		private void panelScreen_MouseDown(object sender, MouseEventArgs e) {
			m_DrawRectangle	= true;
			m_RecBeg.X		= e.X;
			m_RecBeg.Y		= e.Y;
			// A new press starts with no square, so a click without a drag zooms nowhere.
			m_Rectangle.Size	= Size.Empty;
		}

		private void panelScreen_MouseMove(object sender, MouseEventArgs e) {
			if (m_DrawRectangle) {
				// The larger of the two drag sizes wins, and the square grows from the press
				// towards the pointer, so dragging up or left puts it above or left of the press.
				m_Rectangle.Width	= Math.Abs(e.X - m_RecBeg.X);
				m_Rectangle.Height	= Math.Abs(e.Y - m_RecBeg.Y);
				if (m_Rectangle.Width > m_Rectangle.Height) {
					m_Rectangle.Height = m_Rectangle.Width;
				} else {
					m_Rectangle.Width = m_Rectangle.Height;
				}
				// For example, a press at (100,100) and the pointer at (70,120) give sides of 30
				// and 20, both become 30, and the square sits at (70,100).
				m_Rectangle.X		= e.X < m_RecBeg.X ? m_RecBeg.X - m_Rectangle.Width : m_RecBeg.X;
				m_Rectangle.Y		= e.Y < m_RecBeg.Y ? m_RecBeg.Y - m_Rectangle.Height : m_RecBeg.Y;
				// Only the square's area, grown by 5 pixels to cover the outline, is repainted.
				Rectangle invalidate = m_Rectangle;
				invalidate.Inflate(5, 5);
				panelScreen.Invalidate(invalidate);
			}
		}

		private double GetX(double dX,double dx) {
			return dX + dx;
		}

		private void panelScreen_MouseUp(object sender, MouseEventArgs e) {

			m_DrawRectangle	= false;
			panelScreen.Invalidate();
			// A click without a drag leaves the width at 0 and changes nothing.
			if (m_Rectangle.Width == 0) {
				return;
			}

			// Shift must be the only modifier held; Shift with Ctrl still shows the dialog.
			bool shift				= (ModifierKeys == Keys.Shift);

			if (!shift) {
				DialogResult dr = MessageBox.Show("Zoom in ?" + Environment.NewLine + Environment.NewLine + "Tip : Holding Shift down prevents display of this messagebox.", "", MessageBoxButtons.OKCancel);			
				shift = (dr == DialogResult.OK);
			}

			if (shift) {
				double dClientWidth					= panelScreen.ClientSize.Width;
				double dClientHeight				= panelScreen.ClientSize.Height;
				double dX							= m_Rectangle.X + m_Rectangle.Width / 2.0;
				double dY							= m_Rectangle.Y + m_Rectangle.Height / 2.0;
				double dRadiousScreenMin			= -m_dRadious;
				// Panel x = 0 maps to −radius and the full width maps to +radius. For a 500-pixel
				// panel and a square at X=0 that is 100 wide, dX = 50 and dx = −0.8·radius.
				double dx							= dRadiousScreenMin + dX / dClientWidth * 2 * m_dRadious;
				double dy							= dRadiousScreenMin + dY / dClientHeight * 2* m_dRadious;

				// Only the two dimensions shown on screen move; every other position stays as it
				// was. The square's centre is turned like every sampled point, so a rotated view
				// zooms onto what the square showed.
				double[] dCentre					= GetPositions();
				m_PositionInDimension[m_iHorizontal].SetValueJ(GetX(m_PositionInDimension[m_iHorizontal].GetValueJ(),dx));
				m_PositionInDimension[m_iVertical].SetValueJ(GetX(m_PositionInDimension[m_iVertical].GetValueJ(), dy));
				double[] dTarget					= GetPositions();
				foreach (Rotation rotation in m_Rotations) {
					rotation.Rotate(dTarget, dCentre);
				}
				for (int i = 0; i < m_Dim; i++) {
					m_PositionInDimension[i].SetValueJ(dTarget[i]);
				}


				double[] dXs						= GetPositions();

				// The square's half-width is taken as a share of the full span 2·radius. In the
				// 500-pixel example, a 100-pixel square gives 0.2·radius; the height does not
				// affect it.
				m_dRadious							= (m_Rectangle.Width / 2.0) / dClientWidth * m_dRadious * 2;
				txtRadious.Text						= m_dRadious.ToString("f4");

				GetFractal(dXs);				
			}
		}

		/// <summary>
		/// Stops polling and any running calculation before the window closes.
		/// </summary>
		private void Fractal2DInND_FormClosing(object sender, FormClosingEventArgs e) {
			if (m_Timer != null) {
				m_Timer.Stop();
			}
			if (m_Maker != null) {
				m_Maker.Discontinue();
			}
		}

		private void btnRecalculate_Click(object sender, EventArgs e) {
			double[] dXs							= GetPositions();
			GetFractal(dXs);
		}

		/// <summary>
		/// Returns an empty string until the maker is ready.
		/// </summary>
		public string GetEquations() {
			return EquationsGenerated ? m_Maker.GetEquations() : "";
		}

		/// <summary>
		/// Recolours the last computed fractal with the current variables without recalculating;
		/// does nothing until the equations exist.
		/// </summary>
		private void btnRedraw_Click(object sender, EventArgs e) {
			if (EquationsGenerated) {
				m_ScreenFractal						= m_Maker.ReturnFractal(m_Varibles);
				panelScreen.Invalidate();
			}
		}

		/// <summary>
		/// Text that does not parse cancels validation and keeps focus in the box. A valid value
		/// updates both the shared and per-form variables but takes effect only on Redraw or the
		/// next calculation.
		/// </summary>
		private void txtSmoothBrightness_Validating(object sender, CancelEventArgs e) {
			double dVal				= 0.0;
			if (!Double.TryParse(txtSmoothBrightness.Text, out dVal)) {
				e.Cancel			= true;
			} else {
				Varibles.SmoothBrightness								= dVal;
				m_Varibles.LSmoothBrightness							= dVal;
			}
		}

		/// <summary>
		/// Only repaints the stretched bitmap; the new size is used from the next calculation on.
		/// </summary>
		private void Fractal2DInND_SizeChanged(object sender, EventArgs e) {
			panelScreen.Invalidate();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the panel's paint and mouse events, the buttons, the
		/// validation handler and the form's closing and resize handlers.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources			= new ComponentResourceManager(typeof(Fractal2DInND));
			this.progressBar1							= new ProgressBar();
			this.panelScreen							= new Panel();
			this.tabPageZoom							= new TabPage();
			this.groupBox4								= new GroupBox();
			this.btnRadiousPlusPlus						= new Button();
			this.btnRadiousMinusMinus					= new Button();
			this.btnRadiousPlus							= new Button();
			this.btnRadiousMinus						= new Button();
			this.txtRadious								= new TextBox();
			this.tabPagePosition						= new TabPage();
			this.flowLayoutPanel1						= new FlowLayoutPanel();
			this.tabControl								= new TabControl();
			this.tabPageRotations						= new TabPage();
			this.tabPageImage							= new TabPage();
			this.groupBox2								= new GroupBox();
			this.txtSmoothBrightness					= new TextBox();
			this.label1									= new Label();
			this.btnRedraw								= new Button();
			this.groupBox1								= new GroupBox();
			this.btnRecalculate							= new Button();
			this.txtAngle								= new TextBox();
			this.groupBox3								= new GroupBox();
			this.btnPlusPlus							= new Button();
			this.btnMinusMinus							= new Button();
			this.btnPlus								= new Button();
			this.btnMinus								= new Button();
			this.tabPageZoom.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPagePosition.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageRotations.SuspendLayout();
			this.tabPageImage.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor					= AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.progressBar1.Location					= new Point(12, 12);
			this.progressBar1.Name						= "progressBar1";
			this.progressBar1.Size						= new Size(730, 23);
			this.progressBar1.TabIndex					= 0;
			// 
			// panelScreen
			// 
			this.panelScreen.Anchor						= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panelScreen.Location					= new Point(242, 63);
			this.panelScreen.Name						= "panelScreen";
			this.panelScreen.Size						= new Size(500, 520);
			this.panelScreen.TabIndex					= 2;
			this.panelScreen.Paint						+= new PaintEventHandler(this.panelScreen_Paint);
			this.panelScreen.MouseDown					+= new MouseEventHandler(this.panelScreen_MouseDown);
			this.panelScreen.MouseMove					+= new MouseEventHandler(this.panelScreen_MouseMove);
			this.panelScreen.MouseUp					+= new MouseEventHandler(this.panelScreen_MouseUp);
			// 
			// tabPageZoom
			// 
			this.tabPageZoom.Controls.Add(this.groupBox4);
			this.tabPageZoom.Location					= new Point(4, 22);
			this.tabPageZoom.Name						= "tabPageZoom";
			this.tabPageZoom.Padding					= new Padding(3);
			this.tabPageZoom.Size						= new Size(224, 516);
			this.tabPageZoom.TabIndex					= 2;
			this.tabPageZoom.Text						= "Zoom";
			this.tabPageZoom.UseVisualStyleBackColor	= true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btnRadiousPlusPlus);
			this.groupBox4.Controls.Add(this.btnRadiousMinusMinus);
			this.groupBox4.Controls.Add(this.btnRadiousPlus);
			this.groupBox4.Controls.Add(this.btnRadiousMinus);
			this.groupBox4.Controls.Add(this.txtRadious);
			this.groupBox4.Location						= new Point(3, 6);
			this.groupBox4.Name							= "groupBox4";
			this.groupBox4.Size							= new Size(183, 52);
			this.groupBox4.TabIndex						= 2;
			this.groupBox4.TabStop						= false;
			this.groupBox4.Text							= "Radious";
			// 
			// btnRadiousPlusPlus
			// 
			this.btnRadiousPlusPlus.Location			= new Point(146, 16);
			this.btnRadiousPlusPlus.Name				= "btnRadiousPlusPlus";
			this.btnRadiousPlusPlus.Size				= new Size(31, 23);
			this.btnRadiousPlusPlus.TabIndex			= 3;
			this.btnRadiousPlusPlus.Text				= ">>";
			this.btnRadiousPlusPlus.UseVisualStyleBackColor	= true;
			this.btnRadiousPlusPlus.Click				+= new EventHandler(this.btnRadiousPlusPlus_Click);
			// 
			// btnRadiousMinusMinus
			// 
			this.btnRadiousMinusMinus.Location			= new Point(65, 16);
			this.btnRadiousMinusMinus.Name				= "btnRadiousMinusMinus";
			this.btnRadiousMinusMinus.Size				= new Size(28, 23);
			this.btnRadiousMinusMinus.TabIndex			= 2;
			this.btnRadiousMinusMinus.Text				= "<<";
			this.btnRadiousMinusMinus.UseVisualStyleBackColor	= true;
			this.btnRadiousMinusMinus.Click				+= new EventHandler(this.btnRadiousMinusMinus_Click);
			// 
			// btnRadiousPlus
			// 
			this.btnRadiousPlus.Location				= new Point(122, 16);
			this.btnRadiousPlus.Name					= "btnRadiousPlus";
			this.btnRadiousPlus.Size					= new Size(25, 23);
			this.btnRadiousPlus.TabIndex				= 1;
			this.btnRadiousPlus.Text					= ">";
			this.btnRadiousPlus.UseVisualStyleBackColor	= true;
			this.btnRadiousPlus.Click					+= new EventHandler(this.btnRadiousPlus_Click);
			// 
			// btnRadiousMinus
			// 
			this.btnRadiousMinus.Location				= new Point(92, 16);
			this.btnRadiousMinus.Name					= "btnRadiousMinus";
			this.btnRadiousMinus.Size					= new Size(25, 23);
			this.btnRadiousMinus.TabIndex				= 0;
			this.btnRadiousMinus.Text					= "<";
			this.btnRadiousMinus.UseVisualStyleBackColor	= true;
			this.btnRadiousMinus.Click					+= new EventHandler(this.btnRadiousMinus_Click);
			// 
			// txtRadious
			// 
			this.txtRadious.Location					= new Point(6, 19);
			this.txtRadious.Name						= "txtRadious";
			this.txtRadious.ReadOnly					= true;
			this.txtRadious.Size						= new Size(53, 20);
			this.txtRadious.TabIndex					= 0;
			this.txtRadious.TextAlign					= HorizontalAlignment.Right;
			// 
			// tabPagePosition
			// 
			this.tabPagePosition.Controls.Add(this.flowLayoutPanel1);
			this.tabPagePosition.Location				= new Point(4, 22);
			this.tabPagePosition.Name					= "tabPagePosition";
			this.tabPagePosition.Padding				= new Padding(3);
			this.tabPagePosition.Size					= new Size(224, 516);
			this.tabPagePosition.TabIndex				= 1;
			this.tabPagePosition.Text					= "Position";
			this.tabPagePosition.UseVisualStyleBackColor	= true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoScroll			= true;
			this.flowLayoutPanel1.Location				= new Point(3, 3);
			this.flowLayoutPanel1.Name					= "flowLayoutPanel1";
			this.flowLayoutPanel1.Size					= new Size(215, 546);
			this.flowLayoutPanel1.TabIndex				= 0;
			// 
			// tabControl
			// 
			this.tabControl.Anchor						= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.tabControl.Controls.Add(this.tabPagePosition);
			this.tabControl.Controls.Add(this.tabPageRotations);
			this.tabControl.Controls.Add(this.tabPageZoom);
			this.tabControl.Controls.Add(this.tabPageImage);
			this.tabControl.Location					= new Point(12, 41);
			this.tabControl.Name						= "tabControl";
			this.tabControl.SelectedIndex				= 0;
			this.tabControl.Size						= new Size(232, 542);
			this.tabControl.TabIndex					= 1;
			// 
			// tabPageRotations
			// 
			this.tabPageRotations.Controls.Add(this.groupBox3);
			this.tabPageRotations.Location				= new Point(4, 22);
			this.tabPageRotations.Name					= "tabPageRotations";
			this.tabPageRotations.Padding				= new Padding(3);
			this.tabPageRotations.Size					= new Size(224, 516);
			this.tabPageRotations.TabIndex				= 4;
			this.tabPageRotations.Text					= "Rotations";
			this.tabPageRotations.UseVisualStyleBackColor	= true;
			// 
			// tabPageImage
			// 
			this.tabPageImage.Controls.Add(this.groupBox2);
			this.tabPageImage.Controls.Add(this.groupBox1);
			this.tabPageImage.Location					= new Point(4, 22);
			this.tabPageImage.Name						= "tabPageImage";
			this.tabPageImage.Padding					= new Padding(3);
			this.tabPageImage.Size						= new Size(224, 516);
			this.tabPageImage.TabIndex					= 3;
			this.tabPageImage.Text						= "Image";
			this.tabPageImage.UseVisualStyleBackColor	= true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtSmoothBrightness);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.btnRedraw);
			this.groupBox2.Location						= new Point(6, 113);
			this.groupBox2.Name							= "groupBox2";
			this.groupBox2.Size							= new Size(212, 101);
			this.groupBox2.TabIndex						= 1;
			this.groupBox2.TabStop						= false;
			this.groupBox2.Text							= "Image";
			// 
			// txtSmoothBrightness
			// 
			this.txtSmoothBrightness.Location			= new Point(139, 22);
			this.txtSmoothBrightness.Name				= "txtSmoothBrightness";
			this.txtSmoothBrightness.Size				= new Size(66, 20);
			this.txtSmoothBrightness.TabIndex			= 0;
			this.txtSmoothBrightness.TextAlign			= HorizontalAlignment.Right;
			this.txtSmoothBrightness.Validating			+= new CancelEventHandler(this.txtSmoothBrightness_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize						= true;
			this.label1.Location						= new Point(6, 25);
			this.label1.Name							= "label1";
			this.label1.Size							= new Size(123, 13);
			this.label1.TabIndex						= 0;
			this.label1.Text							= "Smooth Coloring Bright : ";
			// 
			// btnRedraw
			// 
			this.btnRedraw.Location						= new Point(130, 63);
			this.btnRedraw.Name							= "btnRedraw";
			this.btnRedraw.Size							= new Size(75, 23);
			this.btnRedraw.TabIndex						= 0;
			this.btnRedraw.Text							= "Redraw";
			this.btnRedraw.UseVisualStyleBackColor		= true;
			this.btnRedraw.Click						+= new EventHandler(this.btnRedraw_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnRecalculate);
			this.groupBox1.Location						= new Point(6, 6);
			this.groupBox1.Name							= "groupBox1";
			this.groupBox1.Size							= new Size(212, 101);
			this.groupBox1.TabIndex						= 0;
			this.groupBox1.TabStop						= false;
			this.groupBox1.Text							= "Fractal";
			// 
			// btnRecalculate
			// 
			this.btnRecalculate.Location				= new Point(65, 43);
			this.btnRecalculate.Name					= "btnRecalculate";
			this.btnRecalculate.Size					= new Size(75, 23);
			this.btnRecalculate.TabIndex				= 0;
			this.btnRecalculate.Text					= "Recalculate";
			this.btnRecalculate.UseVisualStyleBackColor	= true;
			this.btnRecalculate.Click					+= new EventHandler(this.btnRecalculate_Click);
			// 
			// txtAngle
			// 
			this.txtAngle.Location						= new Point(6, 19);
			this.txtAngle.Name							= "txtAngle";
			this.txtAngle.ReadOnly						= true;
			this.txtAngle.Size							= new Size(53, 20);
			this.txtAngle.TabIndex						= 0;
			this.txtAngle.TextAlign						= HorizontalAlignment.Right;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnPlusPlus);
			this.groupBox3.Controls.Add(this.btnMinusMinus);
			this.groupBox3.Controls.Add(this.btnPlus);
			this.groupBox3.Controls.Add(this.btnMinus);
			this.groupBox3.Controls.Add(this.txtAngle);
			this.groupBox3.Location						= new Point(16, 97);
			this.groupBox3.Name							= "groupBox3";
			this.groupBox3.Size							= new Size(183, 52);
			this.groupBox3.TabIndex						= 3;
			this.groupBox3.TabStop						= false;
			this.groupBox3.Text							= "Angle";
			// 
			// btnPlusPlus
			// 
			this.btnPlusPlus.Location					= new Point(146, 16);
			this.btnPlusPlus.Name						= "btnPlusPlus";
			this.btnPlusPlus.Size						= new Size(31, 23);
			this.btnPlusPlus.TabIndex					= 3;
			this.btnPlusPlus.Text						= ">>";
			this.btnPlusPlus.UseVisualStyleBackColor	= true;
			this.btnPlusPlus.Click						+= new EventHandler(this.btnPlusPlus_Click);
			// 
			// btnMinusMinus
			// 
			this.btnMinusMinus.Location					= new Point(65, 16);
			this.btnMinusMinus.Name						= "btnMinusMinus";
			this.btnMinusMinus.Size						= new Size(28, 23);
			this.btnMinusMinus.TabIndex					= 2;
			this.btnMinusMinus.Text						= "<<";
			this.btnMinusMinus.UseVisualStyleBackColor	= true;
			this.btnMinusMinus.Click					+= new EventHandler(this.btnMinusMinus_Click);
			// 
			// btnPlus
			// 
			this.btnPlus.Location						= new Point(122, 16);
			this.btnPlus.Name							= "btnPlus";
			this.btnPlus.Size							= new Size(25, 23);
			this.btnPlus.TabIndex						= 1;
			this.btnPlus.Text							= ">";
			this.btnPlus.UseVisualStyleBackColor		= true;
			this.btnPlus.Click							+= new EventHandler(this.btnPlus_Click);
			// 
			// btnMinus
			// 
			this.btnMinus.Location						= new Point(92, 16);
			this.btnMinus.Name							= "btnMinus";
			this.btnMinus.Size							= new Size(25, 23);
			this.btnMinus.TabIndex						= 0;
			this.btnMinus.Text							= "<";
			this.btnMinus.UseVisualStyleBackColor		= true;
			this.btnMinus.Click							+= new EventHandler(this.btnMinus_Click);
			// 
			// Fractal2DInND
			// 
			this.AutoScaleDimensions					= new SizeF(6F, 13F);
			this.AutoScaleMode							= AutoScaleMode.Font;
			this.ClientSize								= new Size(754, 595);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.panelScreen);
			this.Controls.Add(this.progressBar1);
			this.Icon									= ((Icon)(resources.GetObject("$this.Icon")));
			this.Name									= "Fractal2DInND";
			this.Text									= "2D Fractal In 2D Space";
			this.FormClosing							+= new FormClosingEventHandler(this.Fractal2DInND_FormClosing);
			this.SizeChanged							+= new EventHandler(this.Fractal2DInND_SizeChanged);
			this.tabPageZoom.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPagePosition.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPageRotations.ResumeLayout(false);
			this.tabPageImage.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
