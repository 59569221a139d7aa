namespace FractalsLibrary.Workers
{
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Computes the counts of one image on a Task, row by row. Pixel (px, py) of a width × height
    /// image is the centre with x(h) += -radius + px / width · 2 · radius and x(v) += -radius +
    /// py / height · 2 · radius, then turned by each rotation in order.
    /// </summary>
    public class FractalWorker
    {
        FractalEquations m_Equations;
        double m_Radious;
        double[] m_Positions;
        int m_Horizontal;
        int m_Vertical;
        bool m_Continuous;
        Rotation[] m_Rotations;
        int m_Iterations;
        // [row][column]
        double[][] m_Counts;
        int m_RowsDone;
        volatile bool m_Stop;

        public FractalWorker(FractalEquations equations, double radious, double[] positions, int horizontal, int vertical,
                             int width, int height, ColoringType type, int iterations, Rotation[] rotations)
        {
            m_Equations = equations;
            m_Radious = radious;
            m_Positions = positions;
            m_Horizontal = horizontal;
            m_Vertical = vertical;
            m_Continuous = type == ColoringType.Smooth || type == ColoringType.CONTINUOUS_POTENTIAL;
            m_Iterations = iterations;
            m_Rotations = rotations;
            m_Counts = new double[height][];
            for (int y = 0; y < height; y++)
                m_Counts[y] = new double[width];
        }

        public double[][] Counts
        {
            get { return m_Counts; }
        }

        public int Iterations
        {
            get { return m_Iterations; }
        }

        public void Start()
        {
            Task.Run(() => Parallel.For(0, m_Counts.Length, CalculateRow));
        }

        void CalculateRow(int y, ParallelLoopState state)
        {
            if (m_Stop)
            {
                state.Stop();
                return;
            }
            double[] row = m_Counts[y];
            double[] point = new double[m_Positions.Length];
            for (int x = 0; x < row.Length; x++)
            {
                m_Positions.CopyTo(point, 0);
                point[m_Horizontal] += -m_Radious + (double)x / row.Length * 2 * m_Radious;
                point[m_Vertical] += -m_Radious + (double)y / m_Counts.Length * 2 * m_Radious;
                if (m_Rotations != null)
                    foreach (Rotation rotation in m_Rotations)
                        rotation.Rotate(point, m_Positions);
                row[x] = m_Equations.Iterate(point, m_Iterations, m_Continuous);
            }
            Interlocked.Increment(ref m_RowsDone);
        }

        /// <summary>
        /// The share of finished rows: exactly 1 only when every row is done.
        /// </summary>
        public double PercentComplete()
        {
            return (double)Volatile.Read(ref m_RowsDone) / m_Counts.Length;
        }

        public void Stop()
        {
            m_Stop = true;
        }
    }
}
