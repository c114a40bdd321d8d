using System;
using System.Runtime.InteropServices;

namespace EasySURV
{
    /// <summary>
    /// Declarations of Windows CE's coredll.dll.
    /// </summary>
    class ComDll
    {
        [DllImport("coredll.dll")]
        public static extern int PlaySound(string szSound, IntPtr hMod, int fdwSound);

        public struct SYSTEM_POWER_STATUS_EX
        {
        }
    }
}
