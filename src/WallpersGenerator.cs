/*
 * Computes one fractal at a chosen resolution and reports it through a callback. Init builds a
 * maker and starts the job, and only if that succeeds does it start a 100 ms timer. Each tick
 * copies the fraction done into the 0 to 1000 progress bar. Once the fraction reaches 1, the tick
 * stops the timer, passes the coloured bitmap to the save callback and closes the form. Closing
 * the form sooner stops the timer and discontinues the job.
 */
namespace FractalsIn4DSpace
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Computes a fractal at a chosen resolution with a progress bar, hands the finished bitmap
    /// to the save callback and closes.
    /// </summary>
    public class WallpersGenerator : Form
    {
        private FractalsMaker m_Maker;
        private Varibles m_Varibles;
        private Action<Bitmap> m_Save;
        private Timer m_Timer;
        private ProgressBar progressBar1;
        private Label label1;

        public WallpersGenerator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts the computation; false where it cannot start.
        /// </summary>
        public bool Init(int horizontalRes, int verticalRes, int dim, int fractalNr, double radious, double[] positions, Action<Bitmap> save, Varibles vars)
        {
            try
            {
                m_Maker = new FractalsMaker(dim);
                m_Maker.InitEquations();
                // The trailing null passes no rotations.
                m_Maker.MakeFractal(radious, positions, fractalNr, horizontalRes, verticalRes, vars.LColType, vars.LGetIterations(), null);
            }
            catch (Exception)
            {
                // The timer is not started on failure, so the caller gets false and the save
                // callback never runs.
                return false;
            }
            m_Varibles = vars;
            m_Save = save;
            label1.Text = "Generating " + horizontalRes + " x " + verticalRes + " wallper ...";
            m_Timer = new Timer();
            m_Timer.Interval = 100;
            m_Timer.Tick += new EventHandler(m_Timer_Tick);
            m_Timer.Start();
            return true;
        }

        private void m_Timer_Tick(object sender, EventArgs e)
        {
            double percent = m_Maker.PercentComplete();
            // Only an exact 1.0 counts as finished.
            if (percent == 1)
            {
                m_Timer.Stop();
                progressBar1.Value = progressBar1.Maximum;
                m_Save(m_Maker.ReturnFractal(m_Varibles));
                Close();
            }
            else
            {
                // For example, 0.4237 fills 423 of 1000.
                progressBar1.Value = (int)(percent * progressBar1.Maximum);
            }
        }

        private void WallpersGenerator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is null when Init failed or never ran.
            if (m_Timer != null)
            {
                m_Timer.Stop();
            }
            if (m_Maker != null)
            {
                m_Maker.Discontinue();
            }
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 32);
            this.progressBar1.Maximum = 1000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 1;
            // 
            // WallpersGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 67);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Name = "WallpersGenerator";
            this.Text = "Wallper Generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WallpersGenerator_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
