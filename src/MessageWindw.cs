/*
 * Small wait window showing one fixed label; it has no buttons, so only code or the title bar
 * closes it.
 */
namespace FractalsIn4DSpace
{
    using System.Windows.Forms;

    /// <summary>
    /// Shown while a chooser's equations are being generated; Fractals closes it once Chooser is
    /// initialized.
    /// </summary>
    public class MessageWindw : Form
    {
        private Label label1;

        public FractalChooser Chooser { get; set; }

        public MessageWindw()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Generating equations, please wait ...";
            // 
            // MessageWindw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 54);
            this.Controls.Add(this.label1);
            this.Name = "MessageWindw";
            this.Text = "Please wait";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
