namespace FractalsIn4DSpace
{
    /// <summary>
    /// One pixel's iteration count and the colour band it is given.
    /// </summary>
    class Iteration
    {
        public int IterationNr { get; set; }
        public byte ColorNr { get; set; }
    }
}
