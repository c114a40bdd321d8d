/*
 * Holds process-wide defaults and runtime state in static fields: data file paths, an application
 * caption, per-mode parameter groups and current instrument state. Nothing is loaded or saved
 * here. Other code reads and overwrites these values directly, and the nested classes are static
 * holders only.
 */
using System;
using System.IO;
using System.Reflection;

namespace EasySURV
{
    internal class Settings
    {
        public static int KamData = 0;
        public static bool IgnoreTMD = true;
        public static string DB_Name = "";
        public static string Language = "";


        /// <summary>
        /// These three paths are built from the folder of the executing assembly, so the files are
        /// looked for beside the executable, not in the working directory.
        /// </summary>
        public static string CodesFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "CODES.txt");
        public static string HeightFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "HEIGHT.txt");
        public static string GG03File = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "GG03.ini");

        /// <summary>
        /// Made of the assembly name, a space and its four-part version; Global uses it as the
        /// message box caption.
        /// </summary>
        public static string AppName = Assembly.GetExecutingAssembly().GetName().Name + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public class BS
        {
            public static int IncrementHodnota = 1;
            public static int Increment = 0;
            public static int Code = 0;
            public static int PocetMereni = 2;
            public static int MeasMode = 0;
            public static int PrismConstant = 0;
            public static int AIM = 0;
            public static double Height = 0;

        }

        /// <summary>
        /// Holds the same kinds of fields as BS with different defaults, plus tolerance, step,
        /// interval, delay and offset values.
        /// </summary>
        public class TMD
        {
            public static int IncrementHodnota = -1;
            public static int Increment = 1;
            public static int Code = 0;
            public static int PrismConstant = 0;
            public static int PocetMereni = 5;
            public static double ToleranceMereni = 0.003; //3mm
            public static double KrokMereni = 8; //8mm
            public static int IntervalMereni = 3;
            public static int ProdlevaMereni = 5;
            public static int AIM = 0; 
            public static double Height = 0.5;
            public static double Offset = -0.032;
 

        }
        public class TOPO
        {
            public static int IncrementHodnota = 0;
            public static int Increment = 0;
            public static int Code = 0;
            public static int PrismConstant = 0;
            public static int AIM = 0; 
            /// <summary>
            /// Height has no initializer, so it starts at 0.
            /// </summary>
            public static double Height;
        }

        public class GG03
        {
            public static double TR_rozchod = 1.435; //m
            public static double TR_zisk = 0.01889;   
            public static double TR = 3118.0;
            public static double INCL = 0.0;
            public static double IRC = 0.00098175;
        }

        /// <summary>
        /// NaN marks a value not yet set; tests must use double.IsNaN, because NaN == NaN is false.
        /// </summary>
        public static double CheckHZ = double.NaN;
        public static double CheckVA = double.NaN;
        public static double BackHZ = double.NaN;
        public static double BackVA = double.NaN;
        public static int AktualMereni = 0;
        public static double AktualPrismConstant = 0.0;
        public static int AktualTracking = 0;
        public static int AktualEDM = 0;
        public static int TS_mode = 0;
        public static int TMD_device = 0;
        /// <summary>
        /// Stays null until other code assigns the shared SerPort, and calls through it fail before
        /// then.
        /// </summary>
        public static SerPort port=null;





    }
}
