/*
 * Tests the fractal computation and its window: colouring of the Mandelbrot set, rotations of the
 * sampled plane, stopping a job, the numbering of fractals as axis pairs, the equation text,
 * zooming with the mouse and the step buttons. Each computation runs InitEquations, then
 * MakeFractal, then Reach.WaitDone before ReturnFractal reads the picture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FractalsLibrary.Numberers;
using FractalsLibrary.Workers;
using Xunit;

namespace FractalsIn4DSpace.Tests
{
    public class FractalWindowTests
    {
        /// <summary>
        /// Sets the colouring type and the background and attractor border colours on the settings
        /// from Varibles.GetVaribles.
        /// </summary>
        static Varibles Colouring(ColoringType type)
        {
            Varibles vars = Varibles.GetVaribles();
            vars.LColType = type;
            vars.LBackgroundColor = Color.DarkBlue;
            vars.LAttractorBorderColor = Color.White;
            return vars;
        }

        [Theory]
        [InlineData(ColoringType.Binary)]
        [InlineData(ColoringType.Histogram)]
        [InlineData(ColoringType.Smooth)]
        [InlineData(ColoringType.Natural)]
        public void MandelbrotIsBlackInsideAndGradedOutside(ColoringType type)
        {
            FractalsMaker maker = new FractalsMaker(2);
            maker.InitEquations();
            // Radius 2 around the origin spans -2 to 2 on both axes, which is 0.02 per pixel over
            // 200 pixels; Binary gets 30 iterations and the other modes 300.
            maker.MakeFractal(2.0, new double[2], 0, 200, 200, type, type == ColoringType.Binary ? 30 : 300, null);
            Reach.WaitDone(maker);
            Bitmap bmp = maker.ReturnFractal(Colouring(type));

            // Pixel (100, 100) is the point 0, inside the set; pixel (0, 0) is -2 - 2i, far outside.
            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(100, 100).ToArgb());
            Assert.NotEqual(Color.Black.ToArgb(), bmp.GetPixel(0, 0).ToArgb());
            HashSet<int> colours = new HashSet<int>();
            for (int y = 0; y < bmp.Height; y++)
                for (int x = 0; x < bmp.Width; x++)
                    colours.Add(bmp.GetPixel(x, y).ToArgb());
            // Binary must give exactly two colours; each graded mode must give more than ten over
            // the 40,000 pixels.
            if (type == ColoringType.Binary)
                Assert.Equal(2, colours.Count);
            else
                Assert.True(colours.Count > 10, type + " gave " + colours.Count + " colours");
        }

        [Fact]
        public void RotationTurnsThePointsAboutTheCentre()
        {
            Rotation half = new Rotation();
            half.FirstDimension = 0;
            half.SecondDimension = 1;
            // A half turn in the plane of dimensions 0 and 1 maps an offset (dx, dy) from the
            // centre to (-dx, -dy); row 20 is the centre row of 40, so dy is 0 here.
            half.Angle = Math.PI;
            double[] centre = { -0.5, 0.0 };
            FractalsMaker maker = new FractalsMaker(2);
            maker.InitEquations();

            // Pixel (36, 20) of 40 x 40 at radius 1 lies 0.8 right of the centre: 0.3, which
            // escapes. Turned by half a turn it is -1.3, inside the set.
            maker.MakeFractal(1.0, centre, 0, 40, 40, ColoringType.Binary, 100, null);
            Reach.WaitDone(maker);
            // Without rotations, the point must be coloured rather than black.
            Assert.NotEqual(Color.Black.ToArgb(), maker.ReturnFractal(Colouring(ColoringType.Binary)).GetPixel(36, 20).ToArgb());

            maker.MakeFractal(1.0, centre, 0, 40, 40, ColoringType.Binary, 100, new[] { half });
            Reach.WaitDone(maker);
            Assert.Equal(Color.Black.ToArgb(), maker.ReturnFractal(Colouring(ColoringType.Binary)).GetPixel(36, 20).ToArgb());
        }

        [Fact]
        public void DiscontinueStopsTheJobBeforeItIsDone()
        {
            FractalsMaker maker = new FractalsMaker(2);
            maker.InitEquations();
            // Every point of this view is inside the set, so each one takes all 300 iterations.
            maker.MakeFractal(0.1, new[] { -0.1, 0.0 }, 0, 1500, 1500, ColoringType.Natural, 300, null);
            // Discontinue is called at once, long before the 2,250,000 points of 1500 x 1500 could
            // be done.
            maker.Discontinue();
            Thread.Sleep(300);
            double stopped = maker.PercentComplete();
            Thread.Sleep(300);
            Assert.True(stopped < 1);
            // The fraction done must not change over a further 300 ms, which shows the work has
            // stopped rather than slowed.
            Assert.Equal(stopped, maker.PercentComplete());
            // A stopped job gives no bitmap.
            Assert.Null(maker.ReturnFractal(Colouring(ColoringType.Natural)));
        }

        [Fact]
        public void FractalsOfADimensionAreItsPairsOfAxes()
        {
            Numberers four = Numberers.GetNumberer(4);
            // n dimensions give n(n-1)/2 fractals: 6 for 4, 55 for 11 and 1 for 2, numbered in the
            // order of the pairs below.
            Assert.Equal(6, four.FractalsAmount());
            int[][] axes = { new[] { 0, 1 }, new[] { 0, 2 }, new[] { 0, 3 }, new[] { 1, 2 }, new[] { 1, 3 }, new[] { 2, 3 } };
            for (int nr = 0; nr < axes.Length; nr++)
            {
                FractalNumber fn = four.ReturnNumberNr(nr);
                Assert.Equal(axes[nr], new[] { fn.HorizontalNr(), fn.VerticalNr() });
            }
            // Numbers run from 0 to the count minus 1, so 6 is out of range for 4D.
            Assert.Throws<ArgumentOutOfRangeException>(() => four.ReturnNumberNr(6));
            Assert.Equal(1, new FractalsMaker(2).FractalsAmount());
            Assert.Equal(55, new FractalsMaker(11).FractalsAmount());
        }

        [Fact]
        public void EquationsNameTheDimensionsOwnCoordinates()
        {
            FractalsMaker maker = new FractalsMaker(5);
            maker.InitEquations();
            string equations = maker.GetEquations();
            // With 5 coordinates, x2 and x3 start z, and x0 and x1 form c(0). The odd one out, x4,
            // forms c(1) with a zero imaginary part, and each step alternates between the two c
            // values.
            Assert.Contains("z(0) = x2 + i*x3", equations);
            Assert.Contains("c(0) = x0 + i*x1", equations);
            Assert.Contains("c(1) = x4 + i*0", equations);
            Assert.Contains("z(n+1) = z(n)^2 + c(n mod 2)", equations);
            // 5 axes give 10 pairs, so fractal 9 is the last one, (3, 4).
            Assert.Contains("Fractal 9 : horizontal x3, vertical x4", equations);
        }

        [Fact]
        public void ZoomSquareFollowsTheDragAndAClickZoomsNowhere()
        {
            using (Fractal2DInND fractal = new Fractal2DInND(2, 0, 0, 1))
            using (Reach.Answer(dialog => dialog.DialogResult = DialogResult.OK))
            {
                double radius = fractal.Radious;
                double width = Reach.Field<Panel>(fractal, "panelScreen").ClientSize.Width;
                // Dragged up and left from (300, 300) to (200, 250): the square is (200, 200)
                // to (300, 300), so its centre is at x 250.
                Reach.Call(fractal, "panelScreen_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 300, 300, 0));
                Reach.Call(fractal, "panelScreen_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 200, 250, 0));
                Reach.Call(fractal, "panelScreen_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 200, 250, 0));
                // The 100-pixel square covers 100 / width of the full span of 2 x radius, so the
                // new half-span is radius x 100 / width.
                Assert.Equal(radius * 100 / width, fractal.Radious, 10);
                // With the centre at 0 before the zoom, x 250 maps linearly from -radius at the
                // left edge to +radius at the right.
                Assert.Equal(-radius + 250 / width * 2 * radius, fractal.PositionInDimensions[0], 10);

                double[] positions = fractal.PositionInDimensions;
                Reach.Call(fractal, "panelScreen_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 400, 100, 0));
                Reach.Call(fractal, "panelScreen_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 400, 100, 0));
                Assert.Equal(radius * 100 / width, fractal.Radious, 10);
                // A press and release at one point, with no move in between, leave the radius and
                // the centre as they were.
                Assert.Equal(positions, fractal.PositionInDimensions);
            }
        }

        [Fact]
        public void ButtonsStepByTheVariblesSteps()
        {
            using (Fractal2DInND fractal = new Fractal2DInND(3, 1, 0, 2))
            {
                double radius = fractal.Radious;
                // Fractal 1 of 3D pairs axes 0 and 2, and the panel's third control moves
                // dimension 2.
                Control position = Reach.Field<FlowLayoutPanel>(fractal, "flowLayoutPanel1").Controls[2];
                Reach.Click(position, "btnPlusPlus_Click");
                // From 0, one >> click moves by the radius times MovePercent times
                // PlusPlusMultiply.
                Assert.Equal(radius * Varibles.MovePercent * Varibles.PlusPlusMultiply, fractal.PositionInDimensions[2], 10);

                Reach.Click(fractal, "btnRadiousMinus_Click");
                // One radius-minus click shrinks the radius by ZoomPercent of itself.
                Assert.Equal(radius - radius * Varibles.ZoomPercent, fractal.Radious, 10);

                Reach.Click(fractal, "btnPlus_Click");
                Reach.Click(fractal, "btnMinusMinus_Click");
                // Two rotation clicks in the screen plane (0, 2) add up into a single rotation:
                // +RotateValueChange, then -RotateValueChange x PlusPlusMultiply.
                Rotation rotation = Assert.Single(fractal.GetFractalFileData().Rotations);
                Assert.Equal(new[] { 0, 2 }, new[] { rotation.FirstDimension, rotation.SecondDimension });
                Assert.Equal(Varibles.RotateValueChange * (1 - Varibles.PlusPlusMultiply), rotation.Angle, 10);
                Assert.Equal(rotation.Angle.ToString("f4"), Reach.Field<TextBox>(fractal, "txtAngle").Text);
            }
        }
    }
}
