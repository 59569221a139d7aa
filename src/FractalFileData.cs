/*
 * Holds the saved state of one fractal: a position per dimension, the rotations, a radius, the
 * space dimension, the fractal index and the variable set used to draw it. Each property simply
 * reads or writes its field, with nothing checked or derived.
 */
using System;

namespace FractalsIn4DSpace
{
    /// <summary>
    /// Saved as XML with XmlSerializer, so every property type, including Rotation and Varibles,
    /// must also be serializable that way.
    /// </summary>
    [Serializable]
    public class FractalFileData
    {
        /// <summary>
        /// One coordinate per dimension; its length is not checked against m_spaceDimension.
        /// </summary>
        double[] m_positionsInDimensions;
        FractalsLibrary.Workers.Rotation[] m_rotations;
        double m_radious;
        int m_spaceDimension;
        int m_FractalNr;
        Varibles m_Vars;

        public double[] PositionsInDimensions
        {
            get { return m_positionsInDimensions; }
            set { m_positionsInDimensions = value; }
        }

        public FractalsLibrary.Workers.Rotation[] Rotations
        {
            get { return m_rotations; }
            set { m_rotations = value; }
        }

        public double Radious
        {
            get { return m_radious; }
            set { m_radious = value; }
        }

        public int FractalSpaceDimension
        {
            get { return m_spaceDimension; }
            set { m_spaceDimension = value; }
        }

        public int FractalNr
        {
            get { return m_FractalNr; }
            set { m_FractalNr = value; }
        }

        public Varibles Vars
        {
            get { return m_Vars; }
            set { m_Vars = value; }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object before
        /// setting its properties.
        /// </summary>
        public FractalFileData()
        {

        }

    }
}
