/*
 * Turns grids of per-pixel iteration values into Bitmaps, one pixel per cell, taking the width
 * from the first row and the height from the row count. Each public converter paints values at or
 * above a limit black and blends the rest between an escape colour and a second colour. The banded
 * converter chains its helpers in order: it counts pixels per whole iteration, clears the lowest
 * slots, then maps each iteration to a band fraction.
 */
namespace FractalsIn4DSpace{


    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    class Tools
    {



        /// <summary>
        /// Blends values below MaxColor from Infinity toward white. Example: an Infinity red of 0,
        /// MaxColor 30 and a value of 15 give temp 15*255/30 = 127 and a red of 127. A MaxColor of
        /// 0 sends every pixel to black, so it never divides.
        /// </summary>
        public static Bitmap ChangeBytesToBitmap(byte[][] Pixels, Color Infinity, byte MaxColor)
        {
            Bitmap bb = new Bitmap(Pixels[0].Length, Pixels.Length);
            byte infR = Infinity.R;
            byte infG = Infinity.G;
            byte infB = Infinity.B;
            byte temp;
            Color c;
            for (int y = 0; y < Pixels.Length; y++)
            {
                // Rows are read up to the length of row 0, so every row must be at least that
                // long.
                for (int x = 0; x < Pixels[0].Length; x++)
                {
                    if (Pixels[y][x] >= MaxColor)
                    {
                        bb.SetPixel(x, y, Color.Black);
                    }
                    else
                    {
                        // The product is an int before dividing, and a value below MaxColor keeps
                        // the result under 255.
                        temp = (byte)(Pixels[y][x] * 255 / MaxColor);
                        c = Color.FromArgb((byte)(((255 - infR) / 255d) * temp + infR),
                                           (byte)(((255 - infG) / 255d) * temp + infG),
                                           (byte)(((255 - infB) / 255d) * temp + infB));

                        bb.SetPixel(x, y, c);
                    }
                }
            }
            return bb;
        }

        /// <summary>
        /// Paints white only the pixels whose value equals color and black everywhere else.
        /// </summary>
        public static Bitmap ChangeBytesToBitmap(byte[][] Pixels, byte color)
        {
            Bitmap bb = new Bitmap(Pixels[0].Length, Pixels.Length);

            for (int y = 0; y < Pixels.Length; y++)
            {
                for (int x = 0; x < Pixels[0].Length; x++)
                {
                    if (color == Pixels[y][x])
                    {
                        bb.SetPixel(x, y, Color.White);
                    }
                    else
                    {
                        bb.SetPixel(x, y, Color.Black);
                    }
                }
            }
            return bb;
        }



        /// <summary>
        /// Counts pixels per truncated value. Example: values 0, 2, 2, 3 give max 3, a four-slot
        /// array and counts 1, 0, 2, 0, since pixels exactly equal to max are left out.
        /// </summary>
        public static int[] CalculateIterationsAmounts(double[][] Pixels)
        {
            int max = 0;
            for (int y = 0; y < Pixels.Length; y++)
            {
                for (int x = 0; x < Pixels[0].Length; x++)
                {
                    // max is truncated, so a peak of 5.7 gives max 5, and that pixel, not being
                    // equal to 5, is counted in slot 5.
                    if (Pixels[y][x] > max)
                        max = (int)Pixels[y][x];
                }
            }
            int[] Iterations = new int[max + 1];
            for (int y = 0; y < Pixels.Length; y++)
            {
                for (int x = 0; x < Pixels[0].Length; x++)
                {
                    if (Pixels[y][x] != max)
                        Iterations[(int)Pixels[y][x]]++;
                }
            }

            return Iterations;
        }

       /// <summary>
       /// Splits all counted pixels, in iteration order, into equal-sized bands and returns, for
       /// each iteration, the highest band its pixels fall in divided by amountOfColors; iterations
       /// with no pixels stay 0.
       /// </summary>
       public static double[] CalculateColorsOfIterations(int[] IterationsAmount , byte amountOfColors)
       {
           double[] IterationColorAmount = new double[IterationsAmount.Length];
           List<Iteration> IColors = new List<Iteration>();

           //CALCULATING WHICH COLOR
           for (int i = 0; i < IterationsAmount.Length; i++)
           {
               // One entry per counted pixel, added in rising iteration order, which the band pass
               // below relies on.
               for (int j = 0; j < IterationsAmount[i]; j++)
               {
                   Iteration it = new Iteration();
                   it.IterationNr    = i;
                IColors.Add(it);
               }
           }
           
           // An amountOfColors of 0 makes this integer division throw DivideByZeroException; with
           // fewer entries than colours part is 0 and every entry keeps band 0.
           int part = IColors.Count / amountOfColors;
           byte current = 0;
           for (int i = 0; i < IColors.Count; i++)
           {
               // Index 0 passes the test, so bands start at 1. Example: 9 entries and 3 colours
               // give part 3, so entries 0 to 2 get band 1, 3 to 5 band 2 and 6 to 8 band 3.
               if (part > 0 && i % part == 0)
               {
                   current++;
               }
               IColors[i].ColorNr = current;
           }

           //SETTING ARRAY WITH CHOOSED COLORS
           for (int i = 0; i < IColors.Count; i++)
           {
               // Entries of one iteration arrive in rising band order, so the value left is that
               // of its last, highest band.
               if (IColors[i].ColorNr > IterationColorAmount[IColors[i].IterationNr])
               {
                   // The band's share of all bands, in 0..1.
                   IterationColorAmount[IColors[i].IterationNr] = (double)IColors[i].ColorNr / amountOfColors;
               }
           }
           return IterationColorAmount;
           
       }


       /// <summary>
       /// Clears the first 17 histogram slots, or all of them if the array is shorter.
       /// </summary>
       public static void RemoveSomeIterations(int[] Iterations)
       {
           int howMany = 17;

           for (int i = 0; i < howMany && i < Iterations.Length; i++)
               Iterations[i] = 0;
       }

       static double linear_interpolate(double c1, double c2, double fraction)
       {
           return c1 + ((c2 - c1) * fraction);
       }

       /// <summary>
       /// Places nr on the range min_iteration to max_iteration as 0 to 1; nr 50 between 0 and 100
       /// gives 0.5, and values past either end fall outside 0 to 1.
       /// </summary>
       static double palette(int nr, double max_iteration, double min_iteration)
       {
           return ( (nr - min_iteration) / (max_iteration - min_iteration));
       }


       //colors



       public static Bitmap ChangeBytesToBitmapScaledSmooth(double[][] Pixels, Color Infinity, Color attractor, double SmoothBrightness)
       {
           //max iteracja
           double max = 0;
           double min = 0;
           for (int y = 0; y < Pixels.Count(); y++)
           {
               for (int x = 0; x < Pixels[y].Count(); x++)
               {
                   if (Pixels[y][x] > max)
                       max = Pixels[y][x];
                   if (Pixels[y][x] < min)
                       min = Pixels[y][x];
               }
           }
           Bitmap bb = new Bitmap(Pixels[0].Length, Pixels.Length);


           byte infR = Infinity.R;
           byte infG = Infinity.G;
           byte infB = Infinity.B;

           byte attR = attractor.R;
           byte attG = attractor.G;
           byte attB = attractor.B;

           for (int y = 0; y < Pixels.Length; y++)
           {
               for (int x = 0; x < Pixels[0].Length; x++)
               {
                   // Dividing max by SmoothBrightness shortens the range so colours saturate
                   // sooner. Example: max 300 and brightness 7 give a bound near 42.86; a value of
                   // 21.5 gives a1 ≈ 0.490, a2 ≈ 0.513 and, with fraction 0.5, a3 ≈ 0.501.
                   double a1 = palette((int)Math.Floor(Pixels[y][x]),max/SmoothBrightness,min);
                   double a2 = palette((int)Math.Floor(Pixels[y][x])+1,max/SmoothBrightness,min);
                   double a3 = linear_interpolate(a1, a2, Pixels[y][x] % 1);
                   if (a3 < 0 )a3 = 0;
                   else if (a3 > 1) a3 = 1;

                   // If every value is 0, max stays 0 and the whole image is black.
                   if (Pixels[y][x] >= max)
                   {
                       bb.SetPixel(x, y, Color.Black);
                   }
                   else
                   {
                       Color c = Color.FromArgb((byte)((attR - infR) * a3 + infR),
                           (byte)((attG - infG) * a3 + infG),
                           (byte)((attB - infB) * a3 + infB));

                       bb.SetPixel(x, y, c);
                   }

               }
           }
           return bb;
       }

       /// <summary>
       /// Colours each pixel by the share of all pixels whose truncated value is at or below its
       /// own, so colour follows how pixels are spread over iterations.
       /// </summary>
       public static Bitmap ChangeBytesToBitmapScaledHistogram(double[][] Pixels, Color Infinity, Color att)
       {
           int maxIteration = 0;
           for (int y = 0; y < Pixels.Count(); y++)
           {
               for (int x = 0; x < Pixels[y].Count(); x++)
               {
                   if (Pixels[y][x] > maxIteration)
                       maxIteration = (int)Pixels[y][x];
               }
           }

           double[] NumberOfPixelsInWhatIteration = new double[maxIteration+1];
           for (int y = 0; y < Pixels.Count(); y++)
           {
               for (int x = 0; x < Pixels[y].Count(); x++)
               {
                   // Pixels at the maximum are counted here too, so total is the number of pixels
                   // and the last share is 1 up to rounding.
                   NumberOfPixelsInWhatIteration[(int)Pixels[y][x]]++;
               }
           }

           double total = 0;
           for (int i = 0; i < NumberOfPixelsInWhatIteration.Count(); i++)
           {
               total += NumberOfPixelsInWhatIteration[i];
           }

           double[] CumulativeShare = new double[maxIteration + 1];
           double temp = 0;
           // The top slot is filled too: pixels equal to maxIteration are painted black, but a
           // fractional value just below the next integer truncates into that slot.
           for (int i = 0; i <= maxIteration; i++)
           {
               temp += NumberOfPixelsInWhatIteration[i] / total;
               CumulativeShare[i] = temp;
           }


           Bitmap bb = new Bitmap(Pixels[0].Length, Pixels.Length);

           byte infR = Infinity.R;
           byte infG = Infinity.G;
           byte infB = Infinity.B;
           byte attR = att.R;
           byte attG = att.G;
           byte attB = att.B;

           for (int y = 0; y < Pixels.Count(); y++)
           {
               for (int x = 0; x < Pixels[y].Count(); x++)
               {
                   if (Pixels[y][x] == maxIteration)
                   {
                       bb.SetPixel(x, y, Color.Black);
                   }
                   else
                   {
                       // Example: four pixels in slots 0, 1, 1, 2 with maxIteration 2 give shares
                       // 0.25, 0.75 and 1.0, and a slot-1 pixel gets (byte)(0.75*255) = 191.
                       byte share = (byte)(CumulativeShare[(int)Pixels[y][x]] * 255);
                       Color c = Color.FromArgb((byte)(((attR - infR) / 255d) * share + infR),
                                               (byte)(((attG - infG) / 255d) * share + infG),
                                               (byte)(((attB - infB) / 255d) * share + infB));

                       bb.SetPixel(x, y, c);
                   }
               }
           }

           return bb;
       }


       
       /// <summary>
       /// MaxColor is both the number of bands and the value from which pixels are painted black.
       /// </summary>
       public static Bitmap ChangeBytesToBitmapScaled(double[][] Pixels, Color Infinity, Color att, byte MaxColor)
       {
           int[] Iterations = CalculateIterationsAmounts(Pixels);
           // Pixels in the cleared slots take no part in banding and keep a fraction of 0, so
           // below MaxColor they get the Infinity colour.
           RemoveSomeIterations(Iterations);
          double[] IterationColorAmount =CalculateColorsOfIterations(Iterations,MaxColor);
           
          //CHANGING TO BMP
           Bitmap bb = new Bitmap(Pixels[0].Length, Pixels.Length);
           byte infR = Infinity.R;
           byte infG = Infinity.G;
           byte infB = Infinity.B;
           byte attR = att.R;
           byte attG = att.G;
           byte attB = att.B;
           byte temp;

           Color c;
           for (int y = 0; y < Pixels.Length; y++)
           {
               for (int x = 0; x < Pixels[0].Length; x++)
               {
                   if (Pixels[y][x] >= MaxColor)
                   {
                       bb.SetPixel(x, y, Color.Black);
                   }
                   else
                   {
                       // The index stays in range because the array has a slot for each whole
                       // value up to the truncated maximum of these same Pixels.
                       temp = (byte)(IterationColorAmount[(int)Pixels[y][x]] * 255);
                       c = Color.FromArgb((byte)(((attR - infR) / 255d) * temp + infR),
                                           (byte)(((attG - infG) / 255d) * temp + infG),
                                           (byte)(((attB - infB) / 255d) * temp + infB));
                       bb.SetPixel(x, y, c);
                   }

               }
           }
           return bb;
       }

       public static Bitmap ChangeBytesToBitmapTwoColors(double[][] Pixels, Color Infinity, byte MaxColor)
       {
       
           
           Bitmap bb = new Bitmap(Pixels[0].Length, Pixels.Length);

           for (int y = 0; y < Pixels.Length; y++)
           {
               for (int x = 0; x < Pixels[0].Length; x++)
               {
                   if (Pixels[y][x] >= MaxColor)
                   {
                       bb.SetPixel(x, y, Color.Black);
                   }
                   else
                   {
                       bb.SetPixel(x, y, Infinity);
                   }

               }
           }
           return bb;
       }
    }
}
