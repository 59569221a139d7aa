/*
 * Dialog that copies the colouring values of Varibles into its controls when built and copies them
 * back on Ok. The two colour buttons hold the chosen colours in their BackColor, which ChooseColor
 * changes in place. The text boxes hold the numbers as text until btnOk_Click parses them. Enter
 * presses Ok and Escape presses Cancel.
 */
namespace FractalsIn4DSpace
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using FractalsLibrary.Workers;

    /// <summary>
    /// Edits the shared colouring values of Varibles. OK writes them only when every number is
    /// positive; Cancel writes nothing.
    /// </summary>
    public class ColoringForm : Form
    {
        private Label lblColType;
        private ComboBox cmbColType;
        private Label lblBackgroundColor;
        private Button btnBackgroundColor;
        private Label lblAttractorBorderColor;
        private Button btnAttractorBorderColor;
        private Label lblIterTwoColors;
        private TextBox txtIterTwoColors;
        private Label lblIterHistogram;
        private TextBox txtIterHistogram;
        private Label lblIterSmooth;
        private TextBox txtIterSmooth;
        private Label lblIterNatural;
        private TextBox txtIterNatural;
        private Label lblSmoothBrightness;
        private TextBox txtSmoothBrightness;
        private Button btnOk;
        private Button btnCancel;

        public ColoringForm()
        {
            InitializeComponent();
            // Every ColoringType value is listed, so SelectedItem is a boxed ColoringType that
            // btnOk_Click can cast back.
            foreach (ColoringType type in Enum.GetValues(typeof(ColoringType)))
                cmbColType.Items.Add(type);
            cmbColType.SelectedItem = Varibles.ColType;
            btnBackgroundColor.BackColor = Varibles.BackgroundColor;
            btnAttractorBorderColor.BackColor = Varibles.AttractorBorderColor;
            txtIterTwoColors.Text = Varibles.IterTwoColors.ToString();
            txtIterHistogram.Text = Varibles.IterHistogram.ToString();
            txtIterSmooth.Text = Varibles.IterSmooth.ToString();
            txtIterNatural.Text = Varibles.IterNatural.ToString();
            txtSmoothBrightness.Text = Varibles.SmoothBrightness.ToString();
        }

        /// <summary>
        /// Opens a colour dialog starting at the button's colour; if the user cancels, the button
        /// keeps its old colour.
        /// </summary>
        private static void ChooseColor(Button button)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = button.BackColor;
            if (dialog.ShowDialog() == DialogResult.OK)
                button.BackColor = dialog.Color;
        }

        private void btnBackgroundColor_Click(object sender, EventArgs e)
        {
            ChooseColor(btnBackgroundColor);
        }

        private void btnAttractorBorderColor_Click(object sender, EventArgs e)
        {
            ChooseColor(btnAttractorBorderColor);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int twoColors, histogram, smooth, natural;
            double brightness;
            // The chain stops at the first failure, so "0", "-5" or "abc" in any box returns
            // before Varibles changes; DialogResult stays unset and the dialog stays open for
            // correction.
            if (!int.TryParse(txtIterTwoColors.Text, out twoColors) || twoColors <= 0
                || !int.TryParse(txtIterHistogram.Text, out histogram) || histogram <= 0
                || !int.TryParse(txtIterSmooth.Text, out smooth) || smooth <= 0
                || !int.TryParse(txtIterNatural.Text, out natural) || natural <= 0
                || !double.TryParse(txtSmoothBrightness.Text, out brightness) || brightness <= 0)
                return;
            // These assignments come only after every check passes, so Varibles is never partly
            // updated.
            Varibles.ColType = (ColoringType)cmbColType.SelectedItem;
            Varibles.BackgroundColor = btnBackgroundColor.BackColor;
            Varibles.AttractorBorderColor = btnAttractorBorderColor.BackColor;
            Varibles.IterTwoColors = twoColors;
            Varibles.IterHistogram = histogram;
            Varibles.IterSmooth = smooth;
            Varibles.IterNatural = natural;
            Varibles.SmoothBrightness = brightness;
            // btnOk has no DialogResult of its own, so this line is what closes the dialog, and
            // the early return above keeps it open.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Labels sit at x 12 and editors at x 150, with rows 29 pixels apart.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblColType = new System.Windows.Forms.Label();
            this.cmbColType = new System.Windows.Forms.ComboBox();
            this.lblBackgroundColor = new System.Windows.Forms.Label();
            this.btnBackgroundColor = new System.Windows.Forms.Button();
            this.lblAttractorBorderColor = new System.Windows.Forms.Label();
            this.btnAttractorBorderColor = new System.Windows.Forms.Button();
            this.lblIterTwoColors = new System.Windows.Forms.Label();
            this.txtIterTwoColors = new System.Windows.Forms.TextBox();
            this.lblIterHistogram = new System.Windows.Forms.Label();
            this.txtIterHistogram = new System.Windows.Forms.TextBox();
            this.lblIterSmooth = new System.Windows.Forms.Label();
            this.txtIterSmooth = new System.Windows.Forms.TextBox();
            this.lblIterNatural = new System.Windows.Forms.Label();
            this.txtIterNatural = new System.Windows.Forms.TextBox();
            this.lblSmoothBrightness = new System.Windows.Forms.Label();
            this.txtSmoothBrightness = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblColType
            // 
            this.lblColType.AutoSize = true;
            this.lblColType.Location = new System.Drawing.Point(12, 15);
            this.lblColType.Name = "lblColType";
            this.lblColType.TabIndex = 0;
            this.lblColType.Text = "Coloring type :";
            // 
            // cmbColType
            // 
            this.cmbColType.Location = new System.Drawing.Point(150, 12);
            this.cmbColType.Name = "cmbColType";
            this.cmbColType.Size = new System.Drawing.Size(100, 20);
            this.cmbColType.TabIndex = 1;
            this.cmbColType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblBackgroundColor
            // 
            this.lblBackgroundColor.AutoSize = true;
            this.lblBackgroundColor.Location = new System.Drawing.Point(12, 44);
            this.lblBackgroundColor.Name = "lblBackgroundColor";
            this.lblBackgroundColor.TabIndex = 2;
            this.lblBackgroundColor.Text = "Background color :";
            // 
            // btnBackgroundColor
            // 
            this.btnBackgroundColor.Location = new System.Drawing.Point(150, 41);
            this.btnBackgroundColor.Name = "btnBackgroundColor";
            this.btnBackgroundColor.Size = new System.Drawing.Size(100, 23);
            this.btnBackgroundColor.TabIndex = 3;
            this.btnBackgroundColor.Click += new System.EventHandler(this.btnBackgroundColor_Click);
            // 
            // lblAttractorBorderColor
            // 
            this.lblAttractorBorderColor.AutoSize = true;
            this.lblAttractorBorderColor.Location = new System.Drawing.Point(12, 73);
            this.lblAttractorBorderColor.Name = "lblAttractorBorderColor";
            this.lblAttractorBorderColor.TabIndex = 4;
            this.lblAttractorBorderColor.Text = "Attractor border color :";
            // 
            // btnAttractorBorderColor
            // 
            this.btnAttractorBorderColor.Location = new System.Drawing.Point(150, 70);
            this.btnAttractorBorderColor.Name = "btnAttractorBorderColor";
            this.btnAttractorBorderColor.Size = new System.Drawing.Size(100, 23);
            this.btnAttractorBorderColor.TabIndex = 5;
            this.btnAttractorBorderColor.Click += new System.EventHandler(this.btnAttractorBorderColor_Click);
            // 
            // lblIterTwoColors
            // 
            this.lblIterTwoColors.AutoSize = true;
            this.lblIterTwoColors.Location = new System.Drawing.Point(12, 102);
            this.lblIterTwoColors.Name = "lblIterTwoColors";
            this.lblIterTwoColors.TabIndex = 6;
            this.lblIterTwoColors.Text = "Iterations, two colors :";
            // 
            // txtIterTwoColors
            // 
            this.txtIterTwoColors.Location = new System.Drawing.Point(150, 99);
            this.txtIterTwoColors.Name = "txtIterTwoColors";
            this.txtIterTwoColors.Size = new System.Drawing.Size(100, 20);
            this.txtIterTwoColors.TabIndex = 7;
            this.txtIterTwoColors.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIterHistogram
            // 
            this.lblIterHistogram.AutoSize = true;
            this.lblIterHistogram.Location = new System.Drawing.Point(12, 131);
            this.lblIterHistogram.Name = "lblIterHistogram";
            this.lblIterHistogram.TabIndex = 8;
            this.lblIterHistogram.Text = "Iterations, histogram :";
            // 
            // txtIterHistogram
            // 
            this.txtIterHistogram.Location = new System.Drawing.Point(150, 128);
            this.txtIterHistogram.Name = "txtIterHistogram";
            this.txtIterHistogram.Size = new System.Drawing.Size(100, 20);
            this.txtIterHistogram.TabIndex = 9;
            this.txtIterHistogram.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIterSmooth
            // 
            this.lblIterSmooth.AutoSize = true;
            this.lblIterSmooth.Location = new System.Drawing.Point(12, 160);
            this.lblIterSmooth.Name = "lblIterSmooth";
            this.lblIterSmooth.TabIndex = 10;
            this.lblIterSmooth.Text = "Iterations, smooth :";
            // 
            // txtIterSmooth
            // 
            this.txtIterSmooth.Location = new System.Drawing.Point(150, 157);
            this.txtIterSmooth.Name = "txtIterSmooth";
            this.txtIterSmooth.Size = new System.Drawing.Size(100, 20);
            this.txtIterSmooth.TabIndex = 11;
            this.txtIterSmooth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIterNatural
            // 
            this.lblIterNatural.AutoSize = true;
            this.lblIterNatural.Location = new System.Drawing.Point(12, 189);
            this.lblIterNatural.Name = "lblIterNatural";
            this.lblIterNatural.TabIndex = 12;
            this.lblIterNatural.Text = "Iterations, natural :";
            // 
            // txtIterNatural
            // 
            this.txtIterNatural.Location = new System.Drawing.Point(150, 186);
            this.txtIterNatural.Name = "txtIterNatural";
            this.txtIterNatural.Size = new System.Drawing.Size(100, 20);
            this.txtIterNatural.TabIndex = 13;
            this.txtIterNatural.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSmoothBrightness
            // 
            this.lblSmoothBrightness.AutoSize = true;
            this.lblSmoothBrightness.Location = new System.Drawing.Point(12, 218);
            this.lblSmoothBrightness.Name = "lblSmoothBrightness";
            this.lblSmoothBrightness.TabIndex = 14;
            this.lblSmoothBrightness.Text = "Smooth brightness :";
            // 
            // txtSmoothBrightness
            // 
            this.txtSmoothBrightness.Location = new System.Drawing.Point(150, 215);
            this.txtSmoothBrightness.Name = "txtSmoothBrightness";
            this.txtSmoothBrightness.Size = new System.Drawing.Size(100, 20);
            this.txtSmoothBrightness.TabIndex = 15;
            this.txtSmoothBrightness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(94, 250);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ColoringForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(262, 285);
            this.Controls.Add(this.lblColType);
            this.Controls.Add(this.cmbColType);
            this.Controls.Add(this.lblBackgroundColor);
            this.Controls.Add(this.btnBackgroundColor);
            this.Controls.Add(this.lblAttractorBorderColor);
            this.Controls.Add(this.btnAttractorBorderColor);
            this.Controls.Add(this.lblIterTwoColors);
            this.Controls.Add(this.txtIterTwoColors);
            this.Controls.Add(this.lblIterHistogram);
            this.Controls.Add(this.txtIterHistogram);
            this.Controls.Add(this.lblIterSmooth);
            this.Controls.Add(this.txtIterSmooth);
            this.Controls.Add(this.lblIterNatural);
            this.Controls.Add(this.txtIterNatural);
            this.Controls.Add(this.lblSmoothBrightness);
            this.Controls.Add(this.txtSmoothBrightness);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColoringForm";
            this.Text = "Coloring";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
