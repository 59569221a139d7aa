using System;
using System.Drawing;
using FractalsLibrary.Numberers;
using FractalsLibrary.Workers;

namespace FractalsIn4DSpace
{
    /// <summary>
    /// Makes the fractals of one dimension: starts a worker for one fractal at a time and colours
    /// its counts with Tools.
    /// </summary>
    public class FractalsMaker
    {
        int m_Dim;
        Numberers m_Numberer;
        FractalEquations m_Equations;
        FractalWorker m_Worker;
        // The last worker whose counts were finished, kept so they can be recoloured.
        FractalWorker m_Finished;

        public FractalsMaker(int dim)
        {
            m_Dim = dim;
            m_Numberer = Numberers.GetNumberer(dim);
        }

        public void InitEquations()
        {
            m_Equations = new FractalEquations(m_Dim);
        }

        public int FractalsAmount()
        {
            return m_Numberer.FractalsAmount();
        }

        public int Dim()
        {
            return m_Dim;
        }

        public string GetEquations()
        {
            return m_Equations.GetText();
        }

        /// <summary>
        /// Starts the worker for fractal nr and returns at once; rotations may be null.
        /// </summary>
        public void MakeFractal(double radius, double[] positions, int nr, int width, int height, ColoringType type, int iterations, Rotation[] rotations)
        {
            FractalNumber fn = m_Numberer.ReturnNumberNr(nr);
            m_Worker = new FractalWorker(m_Equations, radius, positions, fn.HorizontalNr(), fn.VerticalNr(), width, height, type, iterations, rotations);
            m_Worker.Start();
        }

        public double PercentComplete()
        {
            return m_Worker == null ? 0 : m_Worker.PercentComplete();
        }

        /// <summary>
        /// Colours the last finished counts by vars.LColType; null before any has finished.
        /// </summary>
        public Bitmap ReturnFractal(Varibles vars)
        {
            if (m_Worker != null && m_Worker.PercentComplete() == 1)
                m_Finished = m_Worker;
            if (m_Finished == null)
                return null;

            double[][] counts = m_Finished.Counts;
            // Points that never escape get the iteration count, so they are painted black.
            byte maxColor = (byte)Math.Min(m_Finished.Iterations, 255);
            switch (vars.LColType)
            {
                case ColoringType.Binary:
                    return Tools.ChangeBytesToBitmapTwoColors(counts, vars.LBackgroundColor, maxColor);
                case ColoringType.Histogram:
                    return Tools.ChangeBytesToBitmapScaledHistogram(counts, vars.LBackgroundColor, vars.LAttractorBorderColor);
                case ColoringType.Natural:
                    return Tools.ChangeBytesToBitmapScaled(counts, vars.LBackgroundColor, vars.LAttractorBorderColor, maxColor);
                default:
                    return Tools.ChangeBytesToBitmapScaledSmooth(counts, vars.LBackgroundColor, vars.LAttractorBorderColor, vars.LSmoothBrightness);
            }
        }

        public void Discontinue()
        {
            if (m_Worker != null)
                m_Worker.Stop();
        }
    }
}
