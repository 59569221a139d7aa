/*
 * Shows and moves the view centre's coordinate in one dimension. Set hands in two callbacks: one
 * gives the step size and one runs after every change. Set must run before any click, because the
 * handlers call both callbacks. Each of the four buttons passes a signed multiple of the step to
 * MoveBy, which stores and shows the new value and then runs the move callback.
 */
namespace FractalsIn4DSpace
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The position of the view's centre in one dimension, with buttons that move it by a step
    /// and then recalculate the fractal.
    /// </summary>
    public class PositionInDimension : UserControl
    {
        public delegate void MoveInDimensions();
        public delegate double RadiousPercent();

        private double m_Value;
        private MoveInDimensions m_Move;
        private RadiousPercent m_Step;

        private GroupBox groupBox1;
        private Button btnPlusPlus;
        private Button btnMinusMinus;
        private Button btnPlus;
        private Button btnMinus;
        private TextBox txtValue;

        public PositionInDimension()
        {
            InitializeComponent();
        }

        /// <summary>
        /// onScreen marks the dimensions shown on the screen's two axes.
        /// </summary>
        public void Set(double value, int dim, int nr, bool onScreen, MoveInDimensions move, RadiousPercent step)
        {
            m_Move = move;
            m_Step = step;
            groupBox1.Text = "Dimension " + nr + (onScreen ? " (screen axis)" : "");
            // SetValueJ shows the value with four decimals and runs no move callback; only the
            // buttons run it.
            SetValueJ(value);
        }

        public double GetValueJ()
        {
            return m_Value;
        }

        public void SetValueJ(double value)
        {
            m_Value = value;
            txtValue.Text = m_Value.ToString("f4");
        }

        private void MoveBy(double change)
        {
            SetValueJ(m_Value + change);
            // This runs after the value is stored, so the callback already sees the new coordinate
            // through GetValueJ.
            m_Move();
        }

        private void btnMinusMinus_Click(object sender, EventArgs e)
        {
            MoveBy(-m_Step() * Varibles.PlusPlusMultiply);
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            MoveBy(-m_Step());
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            MoveBy(m_Step());
        }

        private void btnPlusPlus_Click(object sender, EventArgs e)
        {
            MoveBy(m_Step() * Varibles.PlusPlusMultiply);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPlusPlus = new System.Windows.Forms.Button();
            this.btnMinusMinus = new System.Windows.Forms.Button();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPlusPlus);
            this.groupBox1.Controls.Add(this.btnMinusMinus);
            this.groupBox1.Controls.Add(this.btnPlus);
            this.groupBox1.Controls.Add(this.btnMinus);
            this.groupBox1.Controls.Add(this.txtValue);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(183, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnPlusPlus
            // 
            this.btnPlusPlus.Location = new System.Drawing.Point(146, 16);
            this.btnPlusPlus.Name = "btnPlusPlus";
            this.btnPlusPlus.Size = new System.Drawing.Size(31, 23);
            this.btnPlusPlus.TabIndex = 3;
            this.btnPlusPlus.Text = ">>";
            this.btnPlusPlus.UseVisualStyleBackColor = true;
            this.btnPlusPlus.Click += new System.EventHandler(this.btnPlusPlus_Click);
            // 
            // btnMinusMinus
            // 
            this.btnMinusMinus.Location = new System.Drawing.Point(65, 16);
            this.btnMinusMinus.Name = "btnMinusMinus";
            this.btnMinusMinus.Size = new System.Drawing.Size(28, 23);
            this.btnMinusMinus.TabIndex = 0;
            this.btnMinusMinus.Text = "<<";
            this.btnMinusMinus.UseVisualStyleBackColor = true;
            this.btnMinusMinus.Click += new System.EventHandler(this.btnMinusMinus_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.Location = new System.Drawing.Point(122, 16);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(25, 23);
            this.btnPlus.TabIndex = 2;
            this.btnPlus.Text = ">";
            this.btnPlus.UseVisualStyleBackColor = true;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.Location = new System.Drawing.Point(92, 16);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(25, 23);
            this.btnMinus.TabIndex = 1;
            this.btnMinus.Text = "<";
            this.btnMinus.UseVisualStyleBackColor = true;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(6, 19);
            this.txtValue.Name = "txtValue";
            this.txtValue.ReadOnly = true;
            this.txtValue.Size = new System.Drawing.Size(53, 20);
            this.txtValue.TabIndex = 4;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PositionInDimension
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "PositionInDimension";
            this.Size = new System.Drawing.Size(190, 58);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
