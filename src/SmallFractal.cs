namespace FractalsIn4DSpace
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using FractalsLibrary.Numberers;

    /// <summary>
    /// The chooser's preview of one fractal. A click opens that fractal's window as a child of
    /// MdiParent.
    /// </summary>
    public class SmallFractal : UserControl
    {
        private int m_Dim;
        private int m_Nr;
        private bool m_HasBitmap;
        private Button btnFractal;

        public Form MdiParent { get; set; }

        public SmallFractal(int dim, int nr)
        {
            m_Dim = dim;
            m_Nr = nr;
            InitializeComponent();
            FractalNumber fn = Numberers.GetNumberer(dim).ReturnNumberNr(nr);
            btnFractal.Text = "x" + fn.HorizontalNr() + ", x" + fn.VerticalNr();
        }

        public bool HasBitmapSet()
        {
            return m_HasBitmap;
        }

        public void SetFractalBmp(Bitmap bmp)
        {
            btnFractal.Image = bmp;
            m_HasBitmap = true;
        }

        public int WidthOfFractal()
        {
            return btnFractal.Width - 6;
        }

        public int HeightOfFractal()
        {
            return btnFractal.Height - 6;
        }

        private void btnFractal_Click(object sender, EventArgs e)
        {
            FractalNumber fn = Numberers.GetNumberer(m_Dim).ReturnNumberNr(m_Nr);
            Fractal2DInND fractal = new Fractal2DInND(m_Dim, m_Nr, fn.HorizontalNr(), fn.VerticalNr());
            fractal.MdiParent = MdiParent;
            fractal.Text = "2D Fractal in " + m_Dim + "D Space";
            fractal.Show();
        }

        private void InitializeComponent()
        {
            this.btnFractal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFractal
            // 
            this.btnFractal.Location = new System.Drawing.Point(0, 0);
            this.btnFractal.Name = "btnFractal";
            this.btnFractal.Size = new System.Drawing.Size(216, 100);
            this.btnFractal.TabIndex = 0;
            this.btnFractal.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFractal.UseVisualStyleBackColor = true;
            this.btnFractal.Click += new System.EventHandler(this.btnFractal_Click);
            // 
            // SmallFractal
            // 
            this.Controls.Add(this.btnFractal);
            this.Name = "SmallFractal";
            this.Size = new System.Drawing.Size(216, 100);
            this.ResumeLayout(false);
        }
    }
}
