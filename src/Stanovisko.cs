/*
 * Holds one shared set of static values: cb starts empty, typ starts at 0, and the five numeric
 * fields stay NaN until assigned.
 */
namespace EasySURV
{
    internal class Stanovisko
    {

        public static string cb = "";
        public static int typ = 0;
        public static double X = double.NaN;
        public static double Y = double.NaN;
        public static double Z = double.NaN;
        public static double h = double.NaN;
        public static double ori_posun = double.NaN;

    }
}
