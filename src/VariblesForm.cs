/*
 * Dialog for editing the static move, zoom and rotate percentages: the constructor shows the
 * current values, and each text box's Validating handler writes its parsed value straight to
 * Varibles once it passes.
 */
namespace FractalsIn4DSpace
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public class VariblesForm : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtMovePercent;
        private TextBox txtZoomPercent;
        private Button btnOk;
        private TextBox txtRotate;
        private Label label3;
        private IContainer components = null;

        public VariblesForm()
        {
            InitializeComponent();
            txtMovePercent.Text = Varibles.MovePercent.ToString();
            txtZoomPercent.Text = Varibles.ZoomPercent.ToString();
            txtRotate.Text = Varibles.RotatePercent.ToString();
        }

        private void txtMovePercent_Validating(object sender, CancelEventArgs e){
            double temp;
            // Text that does not parse, or is zero or negative, cancels validation, which keeps
            // focus in the box and leaves the stored value unchanged.
            if (!double.TryParse(txtMovePercent.Text, out temp) || temp <= 0)
            {
                e.Cancel = true;
                return;
            }
            // The value takes effect at once, before Ok is pressed.
            Varibles.MovePercent = temp;
        }

        private void txtZoomPercent_Validating(object sender, CancelEventArgs e)
        {
            double temp;
            if (!double.TryParse(txtZoomPercent.Text, out temp) || temp <= 0)
            {
                e.Cancel = true;
                return;
            }
            Varibles.ZoomPercent = temp;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult lets a ShowDialog caller see OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtRotate_Validating(object sender, CancelEventArgs e)
        {
            double temp;
            if (!double.TryParse(txtRotate.Text, out temp) || temp <= 0)
            {
                e.Cancel = true;
                return;
            }
            // Varibles.RotateValueChange reads this as a fraction of a full turn.
            Varibles.RotatePercent = temp;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VariblesForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMovePercent = new System.Windows.Forms.TextBox();
            this.txtZoomPercent = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtRotate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Move Percent :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Zoom Percent :";
            // 
            // txtMovePercent
            // 
            this.txtMovePercent.Location = new System.Drawing.Point(129, 6);
            this.txtMovePercent.Name = "txtMovePercent";
            this.txtMovePercent.Size = new System.Drawing.Size(75, 20);
            this.txtMovePercent.TabIndex = 4;
            this.txtMovePercent.Validating += new System.ComponentModel.CancelEventHandler(this.txtMovePercent_Validating);
            // 
            // txtZoomPercent
            // 
            this.txtZoomPercent.Location = new System.Drawing.Point(129, 35);
            this.txtZoomPercent.Name = "txtZoomPercent";
            this.txtZoomPercent.Size = new System.Drawing.Size(75, 20);
            this.txtZoomPercent.TabIndex = 5;
            this.txtZoomPercent.Validating += new System.ComponentModel.CancelEventHandler(this.txtZoomPercent_Validating);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(129, 103);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtRotate
            // 
            this.txtRotate.Location = new System.Drawing.Point(129, 66);
            this.txtRotate.Name = "txtRotate";
            this.txtRotate.Size = new System.Drawing.Size(75, 20);
            this.txtRotate.TabIndex = 10;
            this.txtRotate.Validating += new System.ComponentModel.CancelEventHandler(this.txtRotate_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Rotate Percent :";
            // 
            // VariblesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 138);
            this.Controls.Add(this.txtRotate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtZoomPercent);
            this.Controls.Add(this.txtMovePercent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VariblesForm";
            this.Text = "Varibles";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
