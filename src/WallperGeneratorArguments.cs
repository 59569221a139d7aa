/*
 * A dialog that reads the wallpaper's width and height in pixels, starting from 1920 and 1080. OK
 * sets both properties and closes the dialog only when both fields parse as positive ints.
 */
namespace FractalsIn4DSpace
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the wallpaper's resolution. OK closes only for positive whole numbers.
    /// </summary>
    public class WallperGeneratorArguments : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtHorizontal;
        private TextBox txtVertical;
        private Button btnOk;
        private Button btnCancel;

        public int HorizontalRes { get; set; }
        public int VerticalRes { get; set; }

        public WallperGeneratorArguments()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int horizontal;
            int vertical;
            // One bad field, such as 0 for the height, leaves both properties unchanged and keeps
            // the dialog open.
            if (!int.TryParse(txtHorizontal.Text, out horizontal) || horizontal <= 0
                || !int.TryParse(txtVertical.Text, out vertical) || vertical <= 0)
                return;
            HorizontalRes = horizontal;
            VerticalRes = vertical;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHorizontal = new System.Windows.Forms.TextBox();
            this.txtVertical = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Horizontal resolution :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Vertical resolution :";
            // 
            // txtHorizontal
            // 
            this.txtHorizontal.Location = new System.Drawing.Point(129, 12);
            this.txtHorizontal.Name = "txtHorizontal";
            this.txtHorizontal.Size = new System.Drawing.Size(75, 20);
            this.txtHorizontal.TabIndex = 2;
            this.txtHorizontal.Text = "1920";
            // 
            // txtVertical
            // 
            this.txtVertical.Location = new System.Drawing.Point(129, 41);
            this.txtVertical.Name = "txtVertical";
            this.txtVertical.Size = new System.Drawing.Size(75, 20);
            this.txtVertical.TabIndex = 3;
            this.txtVertical.Text = "1080";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(48, 74);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(129, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // WallperGeneratorArguments
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 109);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtVertical);
            this.Controls.Add(this.txtHorizontal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WallperGeneratorArguments";
            this.Text = "Wallper Resolution";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
