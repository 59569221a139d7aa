namespace FractalsLibrary.Numberers
{
    /// <summary>
    /// The two dimensions that one fractal shows on the screen's axes.
    /// </summary>
    public class FractalNumber
    {
        int m_Horizontal;
        int m_Vertical;

        public FractalNumber(int horizontal, int vertical)
        {
            m_Horizontal = horizontal;
            m_Vertical = vertical;
        }

        public int HorizontalNr()
        {
            return m_Horizontal;
        }

        public int VerticalNr()
        {
            return m_Vertical;
        }
    }
}
