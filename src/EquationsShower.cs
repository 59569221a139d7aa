/*
 * Resizable window whose Equations property reads and writes the text of a read-only, scrolling
 * box that fills the form.
 */
namespace FractalsIn4DSpace
{
    using System.Windows.Forms;

    /// <summary>
    /// Shows a fractal's equations in a read-only box.
    /// </summary>
    public class EquationsShower : Form
    {
        private TextBox txtEquations;

        /// <summary>
        /// The string is shown exactly as given, with no processing.
        /// </summary>
        public string Equations
        {
            get { return txtEquations.Text; }
            set { txtEquations.Text = value; }
        }

        public EquationsShower()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtEquations = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtEquations
            // 
            this.txtEquations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEquations.Multiline = true;
            this.txtEquations.Name = "txtEquations";
            this.txtEquations.ReadOnly = true;
            this.txtEquations.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEquations.TabIndex = 0;
            // 
            // EquationsShower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.txtEquations);
            this.Name = "EquationsShower";
            this.Text = "Equations";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
