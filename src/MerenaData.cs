/*
 * Static fields hold one shared set of seven numeric values and two strings, so every reader and
 * writer in the program sees the same copy.
 */
namespace EasySURV
{
    class MerenaData
    {
        public static double HZ;
         public static double VA;
         public static double SD ;
         public static double IRC;
        public static double CANT;
        public static double GAUGE ;
        public static double VOLT ;

        public static string cb = "";
        public static string kod = "";

    }
}
