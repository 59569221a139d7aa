namespace FractalsIn4DSpace
{
    /// <summary>
    /// A window whose fractal equations the Math menu can show.
    /// </summary>
    public interface IEquations
    {
        string GetEquations();
    }
}
