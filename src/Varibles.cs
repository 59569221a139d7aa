/*
 * Holds program-wide settings in static properties, with defaults set by the static constructor,
 * and mirrors them in instance properties prefixed L so they can be written as XML. Saving copies
 * the statics into an instance through GetVaribles and serializes it to an isolated storage file;
 * loading deserializes and copies back through SetVaribles. Colours travel as ARGB ints beside the
 * Color properties. Move, zoom and rotate percents and PlusPlusMultiply are not copied into the
 * instance, so they are neither saved nor restored.
 */
namespace FractalsIn4DSpace{
    using System.Drawing;
    using System.Xml.Serialization;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System;


    [Serializable]

    public class Varibles
    {

        #region static
        public static double MovePercent { get; set; }
        public static double ZoomPercent { get; set; }
        public static double RotatePercent { get; set; }
        public static Color BackgroundColor { get; set; }
        public static int PlusPlusMultiply { get; set; }
        public static Color AttractorBorderColor { get; set; }

        public static FractalsLibrary.Workers.ColoringType ColType { get; set; }
        public static int IterTwoColors { get; set; }
        public static int IterHistogram { get; set; }
        public static int IterSmooth { get; set; }
        public static int IterNatural { get; set; }
        public static double SmoothBrightness { get; set; }
        #endregion


        #region non-static
        public double LMovePercent { get; set; }
        public double LZoomPercent { get; set; }
        public double LRotatePercent { get; set; }
        public int LPlusPlusMultiply { get; set; }
        [NonSerialized]
        protected Color m_BackgroundColor;
        public Color LBackgroundColor { get { return m_BackgroundColor; }
                                        set
                                        {
                                            m_BackgroundColor = value;
                                            // Each assignment through this setter also refreshes
                                            // LBackgroundColorARGB with the colour's ARGB value.
                                            LBackgroundColorARGB = m_BackgroundColor.ToArgb();
                                        } }
        [NonSerialized]
        protected Color m_AttractorBorderColor;
        public Color LAttractorBorderColor  { get { return m_AttractorBorderColor; } set
        {
            m_AttractorBorderColor = value;
            LAttractorBorderColorARGB = m_AttractorBorderColor.ToArgb();
        } }

        public FractalsLibrary.Workers.ColoringType LColType { get; set; }
        public int LIterTwoColors { get; set; }
        public int LIterHistogram { get; set; }
        public int LIterSmooth { get; set; }
        public int LIterNatural { get; set; }
        public double LSmoothBrightness { get; set; }

        /// <summary>
        /// The ARGB ints carry the colours as plain numbers; SetVaribles and TranslateColors
        /// rebuild Color values from them.
        /// </summary>
        public int LAttractorBorderColorARGB { get; set; }
        public int LBackgroundColorARGB { get; set; }
        #endregion

        #region static getter
        /// <summary>
        /// Copies the static settings into a new instance for saving; the colour setters already
        /// fill the ARGB ints, which are then assigned again with the same values.
        /// </summary>
        public static Varibles GetVaribles()
        {
            Varibles final = new Varibles();
            final.LAttractorBorderColor = AttractorBorderColor;
            final.LBackgroundColor = BackgroundColor;
            final.LColType = ColType;
            final.LIterHistogram = IterHistogram;
            final.LIterNatural = IterNatural;
            final.LIterSmooth = IterSmooth;
            final.LIterTwoColors = IterTwoColors;
            final.LSmoothBrightness = SmoothBrightness;
            final.LAttractorBorderColorARGB = AttractorBorderColor.ToArgb();
            final.LBackgroundColorARGB = BackgroundColor.ToArgb();
            return final;
        }

        public static void PutToIsolatedStorage()
        {
            // Any exception is caught and dropped, so the caller is not told whether the save
            // worked.
            try
            {
                // FileMode.Create replaces any earlier store file.
                using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("TwoDimFractalsInNDSpace.store", FileMode.Create))
                {
                    Varibles toSave = GetVaribles();
                    XmlSerializer XML = new XmlSerializer(toSave.GetType());
                    XML.Serialize(isfs, toSave);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The statics change only if the file opens and deserializes; a missing file makes
        /// FileMode.Open throw, which is caught, leaving the current values in place.
        /// </summary>
        public static void GetFromIsolatedStorage()
        {
            try
            {
                using (IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("TwoDimFractalsInNDSpace.store", FileMode.Open))
                {
                    Varibles toLoad = new Varibles();
                    XmlSerializer XML = new XmlSerializer(toLoad.GetType());
                    // A result that is not a Varibles becomes null, and SetVaribles then throws on
                    // its first read inside the try, so nothing is changed.
                    toLoad = XML.Deserialize(isfs) as Varibles;
                    SetVaribles(toLoad);
                }
            }
            catch (Exception)
            {
            }
        }
       

        #endregion

        #region static setter
        /// <summary>
        /// Set static variables with the local
        /// </summary>
        public static void SetVaribles(Varibles var)
        {
            AttractorBorderColor = var.LAttractorBorderColor;
            BackgroundColor = var.LBackgroundColor;
            ColType = var.LColType;
            IterHistogram = var.LIterHistogram;
            IterNatural = var.LIterNatural;
            IterSmooth = var.LIterSmooth;
            IterTwoColors = var.LIterTwoColors;
            SmoothBrightness = var.LSmoothBrightness;
            // The colours set from the Color properties above are replaced here from the ARGB
            // ints, so the ints decide the final colours.
            AttractorBorderColor = Color.FromArgb(var.LAttractorBorderColorARGB);
            BackgroundColor = Color.FromArgb(var.LBackgroundColorARGB);
        }
        #endregion
        #region non-static setter
        /// <summary>
        /// Restores local colors from their ARGB values.
        /// </summary>
        public void TranslateColors()
        {
            // Each assignment goes through the setter, which writes the same ARGB value back.
            LAttractorBorderColor = Color.FromArgb(LAttractorBorderColorARGB);
            LBackgroundColor = Color.FromArgb(LBackgroundColorARGB);
        }
        #endregion
        /// <summary>
        /// It's a static constructor. Only calling once.
        /// </summary>
        static Varibles()
        {
            MovePercent = 0.05;
            ZoomPercent = 0.05;
            RotatePercent = 0.05;
            BackgroundColor = Color.DarkBlue;
            AttractorBorderColor =Color.White;
            PlusPlusMultiply = 5;
            ColType = FractalsLibrary.Workers.ColoringType.Natural;
            IterTwoColors = 30;
            // Histogram, smooth and natural colouring start at 300 iterations, two-colour at 30.
            IterNatural = 300;
            IterHistogram = 300;
            IterSmooth = 300;
            SmoothBrightness = 7;
        }
        /// <summary>
        /// Getting amount of iterations depend of coloring.
        /// </summary>
        public static int GetIterations()
        {
            // Any ColType not listed falls back to the two-colour limit.
            switch (ColType)
            {
                case FractalsLibrary.Workers.ColoringType.Binary:
                    return IterTwoColors;
                case FractalsLibrary.Workers.ColoringType.Histogram:
                    return IterHistogram;
                case FractalsLibrary.Workers.ColoringType.Smooth:
                    return IterSmooth;
                case FractalsLibrary.Workers.ColoringType.Natural:
                    return IterNatural;
                default:
                    return IterTwoColors;
            }
        }
        /// <summary>
        /// Getting amount of iterations depend of coloring. Using local user defined variable.
        /// </summary>
        public int LGetIterations()
        {
            // Same choice as GetIterations, made from the instance properties, so it works on a
            // loaded or copied settings object.
            switch (LColType)
            {
                case FractalsLibrary.Workers.ColoringType.Binary:
                    return LIterTwoColors;
                case FractalsLibrary.Workers.ColoringType.Histogram:
                    return LIterHistogram;
                case FractalsLibrary.Workers.ColoringType.Smooth:
                    return LIterSmooth;
                case FractalsLibrary.Workers.ColoringType.Natural:
                    return LIterNatural;
                default:
                    return LIterTwoColors;
            }
        }
        /// <summary>
        /// Variable that using when rotating object. It's how much angles will be changed.
        /// </summary>
        public static double RotateValueChange {
            // Turns RotatePercent, a fraction of a full turn, into radians; the default 0.05 gives
            // about 0.314 rad, or 18 degrees.
            get { return ( 2 * Math.PI) * RotatePercent; }
        }
    }
}
