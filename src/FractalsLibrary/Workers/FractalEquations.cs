namespace FractalsLibrary.Workers
{
    using System;
    using System.Text;
    using FractalsLibrary.Numberers;

    /// <summary>
    /// The fractal of D-dimensional space. Coordinates taken in pairs make complex numbers
    /// q(j) = x(2j) + i·x(2j+1), a coordinate past D-1 counting as 0. The start is z(0) = q(1),
    /// the constants are C = [q(0), q(2), q(3) ...] (only q(0) where D is at most 4), and
    /// z(n+1) = z(n)² + C[n mod |C|]. D = 2 is the Mandelbrot set, D = 4 the Mandelbrot/Julia
    /// 4D object.
    /// </summary>
    public class FractalEquations
    {
        int m_Dim;
        // The j of each q(j) that is a constant, in the order the iteration takes them.
        int[] m_Constants;

        public FractalEquations(int dim)
        {
            m_Dim = dim;
            int pairs = (dim + 1) / 2;
            m_Constants = new int[Math.Max(1, pairs - 1)];
            for (int j = 2; j < pairs; j++)
                m_Constants[j - 1] = j;
        }

        double Coordinate(double[] x, int k)
        {
            return k < m_Dim ? x[k] : 0.0;
        }

        /// <summary>
        /// The first n where |z(n)| > 2, or iterations where the point never escapes. A continuous
        /// count is n + 1 - log2(log2 |z(n)|), kept within [0, iterations).
        /// </summary>
        public double Iterate(double[] x, int iterations, bool continuous)
        {
            double zr = Coordinate(x, 2);
            double zi = Coordinate(x, 3);
            for (int n = 0; n < iterations; n++)
            {
                double modulus = zr * zr + zi * zi;
                if (modulus > 4)
                {
                    if (!continuous)
                        return n;
                    double count = n + 1 - Math.Log(Math.Log(modulus, 2) / 2, 2);
                    if (count < 0)
                        return 0;
                    return count < iterations ? count : n;
                }
                int q = m_Constants[n % m_Constants.Length];
                double temp = zr * zr - zi * zi + Coordinate(x, 2 * q);
                zi = 2 * zr * zi + Coordinate(x, 2 * q + 1);
                zr = temp;
            }
            return iterations;
        }

        string Complex(int j)
        {
            return Name(2 * j) + " + i*" + Name(2 * j + 1);
        }

        string Name(int k)
        {
            return k < m_Dim ? "x" + k : "0";
        }

        /// <summary>
        /// The iteration written with this dimension's coordinates, then each fractal's axes.
        /// </summary>
        public string GetText()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Space of " + m_Dim + " dimensions, point (x0 ... x" + (m_Dim - 1) + ")");
            text.AppendLine("z(0) = " + Complex(1));
            for (int k = 0; k < m_Constants.Length; k++)
                text.AppendLine("c(" + k + ") = " + Complex(m_Constants[k]));
            text.AppendLine("z(n+1) = z(n)^2 + c(n mod " + m_Constants.Length + ")");
            text.AppendLine("The point escapes at the first n where |z(n)| > 2.");
            text.AppendLine();
            Numberers numberer = Numberers.GetNumberer(m_Dim);
            for (int nr = 0; nr < numberer.FractalsAmount(); nr++)
            {
                FractalNumber fn = numberer.ReturnNumberNr(nr);
                text.AppendLine("Fractal " + nr + " : horizontal x" + fn.HorizontalNr() + ", vertical x" + fn.VerticalNr());
            }
            return text.ToString();
        }
    }
}
