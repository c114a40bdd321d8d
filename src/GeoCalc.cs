/*
 * Holds a three-coordinate point struct and a two-dimensional similarity computation that fits
 * measured points onto fixed points. It works from the centroids and least-squares sums, and any
 * exception inside it is reported through Global.Chyba.
 */
using System;
using System.Windows.Forms;
   
namespace EasySURV
{
    class GeoCalc
    {
        public struct point
        {
            public double X;
            public double Y;
            public double Z;
        }


        /// <summary>
        /// MeasPoint and FixPoint are paired by index, so FixPoint needs at least as many entries
        /// as MeasPoint; with empty arrays the centroids become NaN.
        /// </summary>
        public static void Helmert2D(GeoCalc.point[] MeasPoint, GeoCalc.point[] FixPoint, GeoCalc.point ST) {
            try {
                double CMX = 0, CMY = 0, CFX = 0, CFY = 0;
                int CP = MeasPoint.Length;
                for (int i = 0; i < CP; i++) {
                    CMX += MeasPoint[i].X;
                    CMY += MeasPoint[i].Y;
                    CFX += FixPoint[i].X;
                    CFY += FixPoint[i].Y;
                }
                CMX = CMX / CP;
                CMY = CMY / CP;
                CFX = CFX / CP;
                CFY = CFY / CP;

                double uu = 0, uv = 0, uw = 0;
                for (int i = 0; i < CP; i++) {
                    double MX = MeasPoint[i].X - CMX;
                    double MY = MeasPoint[i].Y - CMY;
                    double FX = FixPoint[i].X - CFX;
                    double FY = FixPoint[i].Y - CFY;
                    uu = uu + (MX * MX + MY * MY);
                    uv = uv + (MX * FX + MY * FY);
                    uw = uw + (MX * FY - MY * FX);
                }

                // a and b are rotation times scale, taken from the centred coordinates. For
                // example, fixed points turned 90 degrees from the measured ones give a 0, b 1 and
                // MZ 1.
                double a = uv / uu;
                double b = uw / uu;
                double MZ = Math.Sqrt(a * a + b * b);

                // This translation carries the measured centroid exactly onto the fixed centroid
                // under that rotation and scale.
                double X = CFX - (a * CMX) + (b * CMY);
                double Y = CFY - (a * CMY) - (b * CMX);


            }
            catch {
                Global.Chyba("Error in Helmert2D");
            }
        }



        public static void Rajon(double hz, double vz, double sd, double vc)
        {

        }
    }
}
