/*
 * Runs the main MDI window, whose menus open fractal child windows for a fixed or user-chosen
 * number of space dimensions, load and save fractal descriptions as XML files, and build wallpaper
 * images from the active 2D fractal window. Shared settings in the static Varibles class are
 * loaded from isolated storage when the window is built and written back when it closes. Items
 * with a fixed dimension from 3 to 11 call InitSync, then Start, then parent and show the chooser.
 * The N-dimension item calls Init instead and leaves the rest to a polling timer. Handlers that
 * act on ActiveMdiChild first check that it has the expected type.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FractalsLibrary;

namespace FractalsIn4DSpace 
{
    public class Fractals : System.Windows.Forms.Form
    {
        System.Windows.Forms.MenuStrip menuStrip1;
        System.Windows.Forms.ToolStripMenuItem dFractalIn2DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem fractalsToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalIn3DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalIn4DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem variblesToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalsIn5DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalIn6DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalIn7DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalsInNDSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalIn8DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalIn9DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalIn10DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem dFractalIn11DSpaceToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem coloringToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem mathToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem equationsToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem wallpersToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem generateToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem loadVideoFileToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem saveVideoAsToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem generateVideoToolStripMenuItem;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so the menu items exist. IsMdiContainer must be set
        /// before any handler assigns MdiParent = this. Varibles are loaded here so every child
        /// opened later sees the stored settings, and Fractals_FormClosing writes them back.
        /// </summary>
        public Fractals()
        {
            
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            IsMdiContainer = true;

            Varibles.GetFromIsolatedStorage();
            
        }

        private void dFractalIn2DSpaceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The 2D case does not use a FractalChooser. It opens a Fractal2DInND window directly,
            // so there is no InitSync or Start step.
            Fractal2DInND fractal = new Fractal2DInND(2, 0, 0, 1);
            fractal.MdiParent = this;
            fractal.Show();
        }

        private void dFractalIn3DSpaceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // InitSync and Start run on the UI thread before the window is parented and shown, so
            // the click does not return until both calls have returned. Items 4 to 11 repeat this
            // same sequence with their own dimension.
            FractalChooser fractal = new FractalChooser(3, this);
            fractal.InitSync();
            fractal.Start();
            fractal.MdiParent = this;
            fractal.Show();
        }

        private void dFractalIn4DSpaceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FractalChooser fractal = new FractalChooser(4, this);
            fractal.InitSync();
            fractal.Start();
            fractal.MdiParent = this;
            fractal.Show();
        }

        private void variblesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // This dialog is modal, takes the main window's StartPosition and gets no MdiParent,
            // because a form shown with ShowDialog cannot be an MDI child.
            VariblesForm variblesForm = new VariblesForm();
            variblesForm.StartPosition = this.StartPosition;

            variblesForm.ShowDialog();
        }

        private void mathToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MathForm mathForm = new MathForm();
            mathForm.MdiParent = this;
            mathForm.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            About aboutForm = new About();
            aboutForm.StartPosition = this.StartPosition;

            aboutForm.ShowDialog();
        }

        private void dFractalsIn5DSpaceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FractalChooser fractal = new FractalChooser(5, this);
            fractal.InitSync();
            fractal.Start();
            fractal.MdiParent = this;
            fractal.Show();
        }

        private void dFractalIn6DSpaceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FractalChooser fractal = new FractalChooser(6, this);
            fractal.InitSync();
            fractal.Start();
            fractal.MdiParent = this;
            fractal.Show();
        }

        private void dFractalIn7DSpaceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FractalChooser fractal = new FractalChooser(7, this);
            fractal.InitSync();
            fractal.Start();
 
            fractal.MdiParent = this;
            fractal.Show();
        }

        private void dFractalsInNDSpaceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The dimension comes from the SpaceDimensions dialog. If the result is anything but
            // OK, nothing is created.
            SpaceDimensions dims = new SpaceDimensions();
            dims.StartPosition = StartPosition;
            dims.ShowDialog();
            
            if(dims.DialogResult == DialogResult.OK)
            {
                // Unlike the fixed-dimension items, this chooser gets Init rather than InitSync
                // and is neither parented, shown nor started here. The message window holds it and
                // stays visible until timer_Tick finds Initialized true.
                FractalChooser fractal = new FractalChooser(dims.Dim, this);
                fractal.Init();

                MessageWindw messageWindow = new MessageWindw();
                messageWindow.MdiParent = this;
                messageWindow.Chooser = fractal;

                messageWindow.Show();

                // A new timer is created for each request and carries that request's message
                // window, so a second N-dimensional fractal opened before the first is ready
                // leaves the first one waiting on its own timer.
                Timer timer = new Timer();
                timer.Tag = messageWindow;
                timer.Interval = 100;
                // All such timers share one handler, which finds its own request through the
                // sender's Tag.
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();

            }

        }

        /// <summary>
        /// Polls every 100 ms until the chooser of the ticking timer's request reports
        /// Initialized. A Windows Forms timer ticks on the UI thread, so the forms can be touched
        /// here directly. The chooser is parented, shown and started before its message window is
        /// closed and its timer is stopped and disposed, so no later tick finds that request again.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Only timers created in dFractalsInNDSpaceToolStripMenuItem_Click reach this handler,
            // and each has a MessageWindw in Tag, so the cast holds.
            Timer timer = (Timer)sender;
            MessageWindw messageWindow = (MessageWindw)timer.Tag;
            // A null Chooser, or one not yet Initialized, leaves the timer running, and the check
            // repeats on the next tick.
            if (messageWindow.Chooser != null && messageWindow.Chooser.Initialized)
            {
                messageWindow.Chooser.MdiParent = this;
                messageWindow.Chooser.Show();
                messageWindow.Chooser.Start();

                messageWindow.Close();
                messageWindow.Dispose();

                timer.Stop();
                timer.Dispose();
            }
        }

        private void dFractalIn8DSpaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FractalChooser fractal = new FractalChooser(8, this);
            fractal.InitSync();
            fractal.Start();

            fractal.MdiParent = this;
            fractal.Show();
        }

        private void dFractalIn9DSpaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FractalChooser fractal = new FractalChooser(9, this);
            fractal.InitSync();
            fractal.Start();

            fractal.MdiParent = this;
            fractal.Show();
        }

        private void coloringToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The active 2D window's values are pushed into the shared Varibles before the dialog
            // opens, so the dialog starts from that window's settings. Any other kind of child
            // leaves Varibles as they were.
            if (ActiveMdiChild is Fractal2DInND)
            {
                Varibles.SetVaribles((ActiveMdiChild as Fractal2DInND).ReturnVaribles());
            }

            ColoringForm form = new ColoringForm();
            form.StartPosition = StartPosition;

            // On OK the values are copied back from Varibles into the active 2D window. On Cancel
            // that window keeps its own values, while Varibles keep the copy made above.
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (ActiveMdiChild is Fractal2DInND)
                {
                    (ActiveMdiChild as Fractal2DInND).SetVaribles(Varibles.GetVaribles());
                }
            }
        }

        /// <summary>
        /// This runs when the Math menu is clicked, so the Equations item is enabled or disabled
        /// anew from the active child's type each time.
        /// </summary>
        private void mathToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (ActiveMdiChild is IEquations)
            {
                equationsToolStripMenuItem.Enabled = true;
            }
            else
            {
                equationsToolStripMenuItem.Enabled = false;
            }
        }

        private void equationsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (ActiveMdiChild is IEquations)
            {
                // The equations are read once as a string. The EquationsShower shows that snapshot
                // and is not linked to the fractal window afterwards.
                string equations = (ActiveMdiChild as IEquations).GetEquations();
                EquationsShower sh = new EquationsShower();
                sh.MdiParent = this;
                sh.Equations = equations;
                sh.Show();
            }

        }

        private void dFractalIn10DSpaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FractalChooser fractal = new FractalChooser(10, this);
            fractal.InitSync();
            fractal.Start();

            fractal.MdiParent = this;
            fractal.Show();
        }

        private void dFractalIn11DSpaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FractalChooser fractal = new FractalChooser(11, this);
            fractal.InitSync();
            fractal.Start();

            fractal.MdiParent = this;
            fractal.Show();
        }
        
        private void generateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wallpaper generation needs an active 2D fractal window. Otherwise only a message is
            // shown.
            if (ActiveMdiChild is Fractal2DInND)
            {
                WallperGeneratorArguments form = new WallperGeneratorArguments();

                // The window is captured before the modal dialog, and its dimension, fractal
                // number, radius, position and variables are passed to Init after the user
                // confirms.
                Fractal2DInND frac = ActiveMdiChild as Fractal2DInND;

                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    WallpersGenerator wg = new WallpersGenerator();
                    wg.MdiParent = this;

                    // SaveBitmap is passed as a callback, so the generator uses this form's save
                    // dialog when it has an image. A false result from Init shows a failure
                    // message, and the generator window is not shown.
                    if (!wg.Init(form.HorizontalRes, form.VerticalRes, frac.FractalDim, frac.FractalNr, frac.Radious,
                                 frac.PositionInDimensions, SaveBitmap, frac.ReturnVaribles()))
                    {
                        MessageBox.Show("Generating wallper failed.");
                    }
                    else
                    {
                        wg.Show();
                    }
                }
            }
            else
            {
                MessageBox.Show("First choose Fractal.");
            }
        }

        private void SaveBitmap(Bitmap bmp)
        {
            // Cancelling the dialog saves nothing and shows no message. Any exception from Save
            // shows the failure message and returns before the success message.
            FileDialog fd = new SaveFileDialog();
            fd.DefaultExt = "jpg";
            fd.AddExtension = true;
            fd.Filter = "Jpeg files (*.jpg)|*.jpg";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    bmp.Save(fd.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("Saving image failed.");
                    return;
                }
                MessageBox.Show("Saving image completed.");
            }
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.DefaultExt = "fri";
            fd.AddExtension = true;
            fd.Filter = "Fractal files (*.fri)|*.fri";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                // This instance only supplies its type to the serializer and is replaced by the
                // deserialized result.
                FractalFileData data = new FractalFileData();

                try
                {

                    using (FileStream stream = new FileStream(fd.FileName, FileMode.Open))
                    {
                        XmlSerializer ser = new XmlSerializer(data.GetType());
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // With DTDs prohibited and no resolver, a file containing a DTD throws
                        // during reading and ends up in the catch below as a read failure, and no
                        // external resources are fetched.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;

                        data = ser.Deserialize(XmlReader.Create(stream, settings)) as FractalFileData;
                    }

                }
                catch (Exception)
                {
                    // Any failure, such as a missing file or malformed XML, returns before a
                    // window is created.
                    MessageBox.Show("Failed to read Fractal file.");
                    return; 
                }



                Fractal2DInND fract = new Fractal2DInND(data);
                fract.MdiParent = this;
                // The title is built from the stored dimension. For example, FractalSpaceDimension
                // 5 gives "2D Fractal in 5D Space".
                fract.Text = "2D Fractal in " + data.FractalSpaceDimension + "D Space";
                fract.Show();
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving works only for an active 2D fractal window, and does nothing silently
            // otherwise.
            if (ActiveMdiChild is Fractal2DInND)
            {
                SaveFileDialog fd = new SaveFileDialog();
                fd.DefaultExt = "fri";
                fd.AddExtension = true;
                fd.Filter = "Fractal files (*.fri)|*.fri";

                if (fd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // GetFractalFileData is called inside the try, so its exceptions are
                        // reported the same way as file errors.
                        FractalFileData data = (ActiveMdiChild as Fractal2DInND).GetFractalFileData();

                        // FileMode.Create overwrites an existing file of the same name.
                        using (FileStream stream = new FileStream(fd.FileName, FileMode.Create))
                        {
                            XmlSerializer ser = new XmlSerializer(data.GetType());
                            ser.Serialize(stream, data);

                            stream.Flush();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Failed to write Fractal file.");
                        return;
                    }

                    MessageBox.Show("Fractal file sucessfully written. ");
                }

            }
        }

        private void Fractals_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is the counterpart of the constructor's GetFromIsolatedStorage, so settings
            // changed during the session are kept for the next run.
            Varibles.PutToIsolatedStorage();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when called with
            // disposing set to false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fractals));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fractalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn2DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn3DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn4DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalsIn5DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn6DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn7DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn8DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn9DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn10DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalIn11DSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dFractalsInNDSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wallpersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.loadVideoFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveVideoAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.variblesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coloringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.equationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fractalsToolStripMenuItem,
            this.wallpersToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.mathToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1035, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            //
            // fractalsToolStripMenuItem
            //
            this.fractalsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dFractalIn2DSpaceToolStripMenuItem,
            this.dFractalIn3DSpaceToolStripMenuItem,
            this.dFractalIn4DSpaceToolStripMenuItem,
            this.dFractalsIn5DSpaceToolStripMenuItem,
            this.dFractalIn6DSpaceToolStripMenuItem,
            this.dFractalIn7DSpaceToolStripMenuItem,
            this.dFractalIn8DSpaceToolStripMenuItem,
            this.dFractalIn9DSpaceToolStripMenuItem,
            this.dFractalIn10DSpaceToolStripMenuItem,
            this.dFractalIn11DSpaceToolStripMenuItem,
            this.dFractalsInNDSpaceToolStripMenuItem});
            this.fractalsToolStripMenuItem.Name = "fractalsToolStripMenuItem";
            this.fractalsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.fractalsToolStripMenuItem.Text = "Fractals";
            //
            // dFractalIn2DSpaceToolStripMenuItem
            //
            this.dFractalIn2DSpaceToolStripMenuItem.Name = "dFractalIn2DSpaceToolStripMenuItem";
            this.dFractalIn2DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn2DSpaceToolStripMenuItem.Text = "2D Fractal in 2D Space";
            this.dFractalIn2DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn2DSpaceToolStripMenuItem_Click);
            //
            // dFractalIn3DSpaceToolStripMenuItem
            //
            this.dFractalIn3DSpaceToolStripMenuItem.Name = "dFractalIn3DSpaceToolStripMenuItem";
            this.dFractalIn3DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn3DSpaceToolStripMenuItem.Text = "2D Fractal in 3D Space";
            this.dFractalIn3DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn3DSpaceToolStripMenuItem_Click);
            //
            // dFractalIn4DSpaceToolStripMenuItem
            //
            this.dFractalIn4DSpaceToolStripMenuItem.Name = "dFractalIn4DSpaceToolStripMenuItem";
            this.dFractalIn4DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn4DSpaceToolStripMenuItem.Text = "2D Fractal in 4D Space";
            this.dFractalIn4DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn4DSpaceToolStripMenuItem_Click);
            //
            // dFractalsIn5DSpaceToolStripMenuItem
            //
            this.dFractalsIn5DSpaceToolStripMenuItem.Name = "dFractalsIn5DSpaceToolStripMenuItem";
            this.dFractalsIn5DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalsIn5DSpaceToolStripMenuItem.Text = "2D Fractal in 5D Space";
            this.dFractalsIn5DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalsIn5DSpaceToolStripMenuItem_Click);
            //
            // dFractalIn6DSpaceToolStripMenuItem
            //
            this.dFractalIn6DSpaceToolStripMenuItem.Name = "dFractalIn6DSpaceToolStripMenuItem";
            this.dFractalIn6DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn6DSpaceToolStripMenuItem.Text = "2D Fractal in 6D Space";
            this.dFractalIn6DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn6DSpaceToolStripMenuItem_Click);
            //
            // dFractalIn7DSpaceToolStripMenuItem
            //
            this.dFractalIn7DSpaceToolStripMenuItem.Name = "dFractalIn7DSpaceToolStripMenuItem";
            this.dFractalIn7DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn7DSpaceToolStripMenuItem.Text = "2D Fractal in 7D Space";
            this.dFractalIn7DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn7DSpaceToolStripMenuItem_Click);
            //
            // dFractalIn8DSpaceToolStripMenuItem
            //
            this.dFractalIn8DSpaceToolStripMenuItem.Name = "dFractalIn8DSpaceToolStripMenuItem";
            this.dFractalIn8DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn8DSpaceToolStripMenuItem.Text = "2D Fractal in 8D Space";
            this.dFractalIn8DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn8DSpaceToolStripMenuItem_Click);
            //
            // dFractalIn9DSpaceToolStripMenuItem
            //
            this.dFractalIn9DSpaceToolStripMenuItem.Name = "dFractalIn9DSpaceToolStripMenuItem";
            this.dFractalIn9DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn9DSpaceToolStripMenuItem.Text = "2D Fractal in 9D Space";
            this.dFractalIn9DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn9DSpaceToolStripMenuItem_Click);
            //
            // dFractalIn10DSpaceToolStripMenuItem
            //
            this.dFractalIn10DSpaceToolStripMenuItem.Name = "dFractalIn10DSpaceToolStripMenuItem";
            this.dFractalIn10DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn10DSpaceToolStripMenuItem.Text = "2D Fractal in 10D Space";
            this.dFractalIn10DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn10DSpaceToolStripMenuItem_Click);
            //
            // dFractalIn11DSpaceToolStripMenuItem
            //
            this.dFractalIn11DSpaceToolStripMenuItem.Name = "dFractalIn11DSpaceToolStripMenuItem";
            this.dFractalIn11DSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalIn11DSpaceToolStripMenuItem.Text = "2D Fractal in 11D Space";
            this.dFractalIn11DSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalIn11DSpaceToolStripMenuItem_Click);
            //
            // dFractalsInNDSpaceToolStripMenuItem
            //
            this.dFractalsInNDSpaceToolStripMenuItem.Name = "dFractalsInNDSpaceToolStripMenuItem";
            this.dFractalsInNDSpaceToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.dFractalsInNDSpaceToolStripMenuItem.Text = "2D Fractal in ND Space";
            this.dFractalsInNDSpaceToolStripMenuItem.Click += new System.EventHandler(this.dFractalsInNDSpaceToolStripMenuItem_Click);
            //
            // wallpersToolStripMenuItem
            //
            this.wallpersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.generateToolStripMenuItem,
            this.toolStripSeparator1,
            this.loadVideoFileToolStripMenuItem,
            this.saveVideoAsToolStripMenuItem,
            this.generateVideoToolStripMenuItem});
            this.wallpersToolStripMenuItem.Name = "wallpersToolStripMenuItem";
            this.wallpersToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.wallpersToolStripMenuItem.Text = "Fractal Files";
            //
            // loadToolStripMenuItem
            //
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            //
            // saveAsToolStripMenuItem
            //
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            //
            // generateToolStripMenuItem
            //
            this.generateToolStripMenuItem.Name = "generateToolStripMenuItem";
            this.generateToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.generateToolStripMenuItem.Text = "Generate Wallper";
            this.generateToolStripMenuItem.Click += new System.EventHandler(this.generateToolStripMenuItem_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            //
            // loadVideoFileToolStripMenuItem
            //
            this.loadVideoFileToolStripMenuItem.Name = "loadVideoFileToolStripMenuItem";
            this.loadVideoFileToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.loadVideoFileToolStripMenuItem.Text = "Load Video spec";
            //
            // saveVideoAsToolStripMenuItem
            //
            this.saveVideoAsToolStripMenuItem.Name = "saveVideoAsToolStripMenuItem";
            this.saveVideoAsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.saveVideoAsToolStripMenuItem.Text = "Save Video spec as";
            //
            // generateVideoToolStripMenuItem
            //
            this.generateVideoToolStripMenuItem.Name = "generateVideoToolStripMenuItem";
            this.generateVideoToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.generateVideoToolStripMenuItem.Text = "Generate Video";
            //
            // optionsToolStripMenuItem
            //
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.variblesToolStripMenuItem,
            this.coloringToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            //
            // variblesToolStripMenuItem
            //
            this.variblesToolStripMenuItem.Name = "variblesToolStripMenuItem";
            this.variblesToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.variblesToolStripMenuItem.Text = "Varibles";
            this.variblesToolStripMenuItem.Click += new System.EventHandler(this.variblesToolStripMenuItem_Click);
            //
            // coloringToolStripMenuItem
            //
            this.coloringToolStripMenuItem.Name = "coloringToolStripMenuItem";
            this.coloringToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.coloringToolStripMenuItem.Text = "Coloring";
            this.coloringToolStripMenuItem.Click += new System.EventHandler(this.coloringToolStripMenuItem_Click);
            //
            // mathToolStripMenuItem
            //
            this.mathToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.equationsToolStripMenuItem});
            this.mathToolStripMenuItem.Name = "mathToolStripMenuItem";
            this.mathToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.mathToolStripMenuItem.Text = "Math";
            this.mathToolStripMenuItem.Click += new System.EventHandler(this.mathToolStripMenuItem_Click_1);
            //
            // equationsToolStripMenuItem
            //
            this.equationsToolStripMenuItem.Name = "equationsToolStripMenuItem";
            this.equationsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.equationsToolStripMenuItem.Text = "Equations";
            this.equationsToolStripMenuItem.Click += new System.EventHandler(this.equationsToolStripMenuItem_Click);
            //
            // infoToolStripMenuItem
            //
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            //
            // aboutToolStripMenuItem
            //
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            //
            // Fractals
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 558);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Fractals";
            this.Text = "2D Fractals In 4D Space";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fractals_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
