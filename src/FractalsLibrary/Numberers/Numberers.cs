using System;

namespace FractalsLibrary.Numberers
{
    /// <summary>
    /// Numbers the fractals of one dimension. Fractal nr is one pair of screen axes, horizontal
    /// before vertical, in the order (0,1), (0,2) ... (0,D-1), (1,2) ..., so D dimensions give
    /// D·(D-1)/2 fractals.
    /// </summary>
    public class Numberers
    {
        int m_Dim;

        private Numberers(int dim)
        {
            m_Dim = dim;
        }

        public static Numberers GetNumberer(int dim)
        {
            return new Numberers(dim);
        }

        public int FractalsAmount()
        {
            return m_Dim * (m_Dim - 1) / 2;
        }

        public FractalNumber ReturnNumberNr(int nr)
        {
            for (int horizontal = 0; horizontal < m_Dim; horizontal++)
            {
                for (int vertical = horizontal + 1; vertical < m_Dim; vertical++)
                {
                    if (nr-- == 0)
                        return new FractalNumber(horizontal, vertical);
                }
            }
            throw new ArgumentOutOfRangeException("nr");
        }
    }
}
