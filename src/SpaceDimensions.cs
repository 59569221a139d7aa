/*
 * A dialog that reads the number of dimensions of the space. OK stores the number in Dim and
 * closes the dialog only when the text parses as an int of at least 2; otherwise the click is
 * ignored and the dialog stays open. Cancel closes it with Cancel.
 */
namespace FractalsIn4DSpace
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the dimension of the space. OK closes only for a whole number of at least 2.
    /// </summary>
    public class SpaceDimensions : Form
    {
        private Label label1;
        private TextBox txtDim;
        private Button btnOk;
        private Button btnCancel;

        public int Dim { get; set; }

        public SpaceDimensions()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int dim;
            if (!int.TryParse(txtDim.Text, out dim) || dim < 2)
                return;
            Dim = dim;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtDim = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Space dimensions :";
            // 
            // txtDim
            // 
            this.txtDim.Location = new System.Drawing.Point(129, 12);
            this.txtDim.Name = "txtDim";
            this.txtDim.Size = new System.Drawing.Size(75, 20);
            this.txtDim.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(48, 45);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(129, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // SpaceDimensions
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 80);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtDim);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpaceDimensions";
            this.Text = "Space Dimensions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
