/*
 * Static string fields are shared across the program alongside a queue, and NulDataTS blanks a
 * subset of them.
 */
using System.Collections;
using System.Collections.Generic;

namespace EasySURV
{
    class OutDataTS
    {

        /// <summary>
        /// A non-generic Queue that is never created here, so it is null until other code assigns
        /// it.
        /// </summary>
        public static Queue FrontaOutCom;

      
        /// <summary>
        /// Blanks status, message, cb, hz, va, sd, vc and vh only. kod, prism, AktualTracking,
        /// AktualEDM and voltTS keep their values.
        /// </summary>
        public static void NulDataTS() {
            status = "";
            message = "";
            cb = "";
            hz="";
            va="";
            sd="";
            vc="";
            vh="";
        }

        public static string status = "";
        public static string message = "";
        public static string cb = "";
        public static string hz="";
        public static string va="";
        public static string sd="";
        public static string vc="";
        public static string vh="";
        public static string kod="";
        public static string prism = "";
        public static string AktualTracking="";
        public static string AktualEDM = "";
        public static string voltTS = "";
    }
}
