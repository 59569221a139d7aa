namespace FractalsLibrary.Workers
{
    using System;

    /// <summary>
    /// A turn by Angle (radians) in the plane of two dimensions. Public get/set properties and a
    /// parameterless constructor, because fractal files are written with XmlSerializer.
    /// </summary>
    [Serializable]
    public class Rotation
    {
        public int FirstDimension { get; set; }
        public int SecondDimension { get; set; }
        public double Angle { get; set; }

        public Rotation()
        {
        }

        /// <summary>
        /// Turns the point about centre in this rotation's plane.
        /// </summary>
        public void Rotate(double[] point, double[] centre)
        {
            double a = point[FirstDimension] - centre[FirstDimension];
            double b = point[SecondDimension] - centre[SecondDimension];
            double cos = Math.Cos(Angle);
            double sin = Math.Sin(Angle);
            point[FirstDimension] = centre[FirstDimension] + a * cos - b * sin;
            point[SecondDimension] = centre[SecondDimension] + a * sin + b * cos;
        }
    }
}
