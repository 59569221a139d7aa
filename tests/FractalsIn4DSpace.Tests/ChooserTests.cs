/*
 * Tests the chooser of previews and the dimension dialog, reaching private fields and handlers
 * through the Reach helper. The tests cover paging of previews, turning a page while a preview is
 * being computed, several choosers opened from the main menu, and the dialog's input rules.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FractalsLibrary.Workers;
using Xunit;

namespace FractalsIn4DSpace.Tests
{
    public class ChooserTests
    {
        [Fact]
        public void PagesRoundUpToWholePagesOf25()
        {
            // 28 previews (8D) need a second page; 300 (25D) fill exactly 12.
            using (FractalChooser eight = new FractalChooser(8, null))
            using (FractalChooser twentyFive = new FractalChooser(25, null))
            {
                // 28 previews in pages of 25 round up to 2 pages.
                Assert.Equal(2, Reach.Field<int>(eight, "PagesAmount"));
                Assert.Equal("/1", Reach.Field<Label>(eight, "lblAmount").Text);
                // 300 divides by 25 exactly, so there is no extra page.
                Assert.Equal(12, Reach.Field<int>(twentyFive, "PagesAmount"));
            }
        }

        [Fact]
        public void NextPageComputesItsFirstUnfinishedPreview()
        {
            using (FractalChooser chooser = new FractalChooser(11, null))
            {
                chooser.InitSync();
                chooser.Start();
                List<SmallFractal> previews = Reach.Field<List<SmallFractal>>(chooser, "m_SmallFractalControls");
                previews[25].SetFractalBmp(new Bitmap(1, 1));
                previews[26].SetFractalBmp(new Bitmap(1, 1));
                // The first tick starts preview 0; the page is turned while it may still run.
                Reach.Call(chooser, "m_timer_Tick", null, null);
                Reach.Click(chooser, "btnNext_Click");
                // The second page begins at preview 25; since 25 and 26 already hold bitmaps,
                // calculation moves on to 27.
                Assert.Equal(27, Reach.Field<int>(chooser, "m_CurrentlyCalculatedFractal"));

                FractalsMaker maker = Reach.Field<FractalsMaker>(chooser, "m_Maker");
                Reach.WaitDone(maker);
                Reach.Call(chooser, "m_timer_Tick", null, null);
                // After the turn, the finished job is not stored in preview 0, which still has no
                // bitmap.
                Assert.False(previews[0].HasBitmapSet());

                // Preview 27 shows fractal 27, as a maker of its own draws it.
                FractalsMaker alone = new FractalsMaker(11);
                alone.InitEquations();
                // These are the settings the chooser is expected to use: radius pi/2, centre at
                // the origin of all 11 dimensions, the preview's picture size,
                // continuous-potential colouring and Varibles.IterTwoColors iterations.
                alone.MakeFractal(System.Math.PI / 2, new double[11], 27, previews[0].WidthOfFractal(), previews[0].HeightOfFractal(), ColoringType.CONTINUOUS_POTENTIAL, Varibles.IterTwoColors, null);
                Reach.WaitDone(alone);
                Varibles vars = Varibles.GetVaribles();
                vars.LColType = ColoringType.CONTINUOUS_POTENTIAL;
                Bitmap expected = alone.ReturnFractal(vars);
                Bitmap shown = (Bitmap)Reach.Field<Button>(previews[27], "btnFractal").Image;
                // Samples every seventh pixel along each axis.
                for (int y = 0; y < expected.Height; y += 7)
                    for (int x = 0; x < expected.Width; x += 7)
                        Assert.Equal(expected.GetPixel(x, y), shown.GetPixel(x, y));
            }
        }

        [Fact]
        public void EachDimensionTypedInOpensItsOwnChooser()
        {
            using (Fractals main = new Fractals())
            using (Reach.Answer(dialog =>
            {
                Reach.Field<TextBox>(dialog, "txtDim").Text = "3";
                Reach.Click(dialog, "btnOk_Click");
            }))
            {
                main.Show();
                // The second request comes before the first chooser is shown.
                Reach.Click(main, "dFractalsInNDSpaceToolStripMenuItem_Click");
                Reach.Click(main, "dFractalsInNDSpaceToolStripMenuItem_Click");
                // Pumps messages for at most about 3 s, 300 rounds of 10 ms, until no MessageWindw
                // child is left.
                for (int i = 0; i < 300 && main.MdiChildren.OfType<MessageWindw>().Any(); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Empty(main.MdiChildren.OfType<MessageWindw>());
                // Each of the two requests must end in its own visible chooser.
                Assert.Equal(2, main.MdiChildren.OfType<FractalChooser>().Count(chooser => chooser.Visible));
                main.Close();
            }
        }

        [Theory]
        [InlineData("four", false)]
        [InlineData("1", false)]
        [InlineData("12", true)]
        public void DimensionDialogTakesOnlyWholeNumbersFrom2(string text, bool accepted)
        {
            using (SpaceDimensions dialog = new SpaceDimensions())
            {
                Reach.Field<TextBox>(dialog, "txtDim").Text = text;
                Reach.Click(dialog, "btnOk_Click");
                // "four" fails to parse, "1" is below the minimum of 2, and "12" is accepted and
                // stored in Dim.
                Assert.Equal(accepted, dialog.DialogResult == DialogResult.OK);
                if (accepted)
                    Assert.Equal(12, dialog.Dim);
            }
        }
    }
}
