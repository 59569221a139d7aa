/*
 * Tests check the main menu's windows against Varibles' shared static settings by driving forms
 * through their private handlers and fields. A fractal file is written and read with
 * XmlSerializer, then rebuilt into a Fractal2DInND and compared field by field. The wallpaper
 * generator is awaited by pumping the message loop until its callback hands back a bitmap. The
 * dialog tests feed bad text and check that nothing is accepted or stored, then feed good text and
 * check that it is written. Dispose puts the saved colouring back so the next test starts from the
 * same state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FractalsLibrary.Workers;
using Xunit;

namespace FractalsIn4DSpace.Tests
{
    public class MenuWindowsTests : IDisposable
    {
        // Varibles' shared colouring, put back after each test.
        readonly Varibles m_Saved = Varibles.GetVaribles();

        public void Dispose()
        {
            Varibles.SetVaribles(m_Saved);
        }

        [Fact]
        public void FractalFileRoundTripKeepsTheView()
        {
            Rotation rotation = new Rotation();
            rotation.FirstDimension = 2;
            rotation.SecondDimension = 3;
            rotation.Angle = 0.3;
            Varibles vars = Varibles.GetVaribles();
            vars.LColType = ColoringType.Smooth;
            vars.LBackgroundColor = Color.DarkRed;
            vars.LAttractorBorderColor = Color.Yellow;
            FractalFileData saved = new FractalFileData();
            saved.FractalSpaceDimension = 5;
            saved.FractalNr = 7;
            saved.PositionsInDimensions = new[] { 0.4, 0.0, -0.25, 0.5, 0.125 };
            saved.Radious = 0.75;
            saved.Rotations = new[] { rotation };
            saved.Vars = vars;

            // Written and read as Fractals' Save As and Load do.
            MemoryStream stream = new MemoryStream();
            new XmlSerializer(typeof(FractalFileData)).Serialize(stream, saved);
            // Rewinds to the start, or the deserializer would begin reading at the end of what was
            // just written.
            stream.Position = 0;
            XmlReaderSettings settings = new XmlReaderSettings();
            // Same reader settings as loading: DTDs are refused and no external resources are
            // resolved.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            FractalFileData loaded = new XmlSerializer(typeof(FractalFileData)).Deserialize(XmlReader.Create(stream, settings)) as FractalFileData;

            using (Fractal2DInND fractal = new Fractal2DInND(loaded))
            {
                Assert.Equal(5, fractal.FractalDim);
                Assert.Equal(7, fractal.FractalNr);
                Assert.Equal(0.75, fractal.Radious);
                // The five coordinates must come back in order, so a five-dimensional position
                // survives the file.
                Assert.Equal(saved.PositionsInDimensions, fractal.PositionInDimensions);
                FractalFileData again = fractal.GetFractalFileData();
                Rotation turned = Assert.Single(again.Rotations);
                Assert.Equal(new[] { 2, 3 }, new[] { turned.FirstDimension, turned.SecondDimension });
                Assert.Equal(0.3, turned.Angle);
                Assert.Equal(ColoringType.Smooth, again.Vars.LColType);
                // Colours are compared as ARGB values, because Color equality also compares names,
                // and a colour read back from XML may not be the named Color.DarkRed.
                Assert.Equal(Color.DarkRed.ToArgb(), again.Vars.LBackgroundColor.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), again.Vars.LAttractorBorderColor.ToArgb());
            }
        }

        [Fact]
        public void WallpaperHasTheChosenSize()
        {
            using (WallpersGenerator generator = new WallpersGenerator())
            {
                Bitmap made = null;
                // Width 64 and height 48 in a 2D space, fractal 0, radius 1.5, centred at the
                // origin given by the two zeros; Init returns true and delivers the bitmap later
                // through the callback.
                Assert.True(generator.Init(64, 48, 2, 0, 1.5, new double[2], bmp => made = bmp, Varibles.GetVaribles()));
                // Pumps Windows messages for at most 1000 rounds of 10 ms, about ten seconds, so
                // the generator's callback can run before giving up.
                for (int i = 0; i < 1000 && made == null; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.NotNull(made);
                Assert.Equal(new Size(64, 48), made.Size);
            }
            // A 2D space has only fractal 0.
            using (WallpersGenerator generator = new WallpersGenerator())
                Assert.False(generator.Init(64, 48, 2, 1, 1.5, new double[2], bmp => { }, Varibles.GetVaribles()));
        }

        [Fact]
        public void WallpaperDialogTakesOnlyPositiveResolutions()
        {
            foreach (string bad in new[] { "0", "-640", "wide" })
                using (WallperGeneratorArguments dialog = new WallperGeneratorArguments())
                {
                    Reach.Field<TextBox>(dialog, "txtHorizontal").Text = bad;
                    Reach.Click(dialog, "btnOk_Click");
                    // A refused resolution must leave the dialog without an OK result, whether it
                    // is zero, negative or not a number.
                    Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                }
        }

        [Fact]
        public void ColoringDialogWritesOnlyPositiveNumbers()
        {
            Varibles.IterNatural = 300;
            using (ColoringForm form = new ColoringForm())
            {
                TextBox natural = Reach.Field<TextBox>(form, "txtIterNatural");
                foreach (string bad in new[] { "many", "-3" })
                {
                    natural.Text = bad;
                    // Each bad entry, text or negative, must be refused without changing the
                    // stored count of 300.
                    Reach.Click(form, "btnOk_Click");
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                    Assert.Equal(300, Varibles.IterNatural);
                }
                natural.Text = "500";
                // The combo box holds ColoringType values, so the enum is chosen directly.
                Reach.Field<ComboBox>(form, "cmbColType").SelectedItem = ColoringType.Histogram;
                Reach.Click(form, "btnOk_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(500, Varibles.IterNatural);
                Assert.Equal(ColoringType.Histogram, Varibles.ColType);
            }
        }

        [Fact]
        public void ColouringIsKeptFromOneStartToTheNext()
        {
            using (Fractals first = new Fractals())
            {
                Varibles.BackgroundColor = Color.DarkGreen;
                Varibles.SmoothBrightness = 3.5;
                // Closing the first window as a user would stores the current colouring.
                Reach.Call(first, "Fractals_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            }
            // Changes Varibles in memory, so the values read back below can only come from what
            // the first window stored on closing.
            Varibles.BackgroundColor = Color.Pink;
            Varibles.SmoothBrightness = 1;
            using (new Fractals())
            {
                Assert.Equal(Color.DarkGreen.ToArgb(), Varibles.BackgroundColor.ToArgb());
                Assert.Equal(3.5, Varibles.SmoothBrightness);
            }
        }

        [Fact]
        public void VariblesDialogSetsTheStepsOfTheButtons()
        {
            double before = Varibles.MovePercent;
            using (VariblesForm form = new VariblesForm())
            {
                TextBox move = Reach.Field<TextBox>(form, "txtMovePercent");
                move.Text = "0.25";
                CancelEventArgs accepted = new CancelEventArgs();
                // Validation itself writes the value, so it applies before the dialog is closed.
                Reach.Call(form, "txtMovePercent_Validating", null, accepted);
                Assert.False(accepted.Cancel);
                using (Fractal2DInND fractal = new Fractal2DInND(2, 0, 0, 1))
                    Assert.Equal(fractal.Radious * 0.25, fractal.RadiousPercent());

                move.Text = "0";
                CancelEventArgs refused = new CancelEventArgs();
                Reach.Call(form, "txtMovePercent_Validating", null, refused);
                Assert.True(refused.Cancel);
                // The refused zero leaves the 0.25 accepted before in place.
                Assert.Equal(0.25, Varibles.MovePercent);
            }
            // Puts back the step read at the start, so later tests see the earlier value.
            Varibles.MovePercent = before;
        }
    }
}
