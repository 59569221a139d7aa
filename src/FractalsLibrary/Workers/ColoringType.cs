/*
 * Colouring modes a fractal image can be drawn with.
 */
namespace FractalsLibrary.Workers
{
    public enum ColoringType
    {
        Binary,
        Histogram,
        Smooth,
        Natural,
        CONTINUOUS_POTENTIAL
    }
}
