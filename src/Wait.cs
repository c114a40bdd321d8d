using System;
using System.Windows.Forms;


using System.Threading;
using System.IO.Ports;

namespace EasySURV
{

    class Wait
    {


       
        private static bool _timeElapsed;
        private static System.Threading.Timer timeW;
        /// <summary>
        /// Blocks the caller for timervalue milliseconds while still pumping UI messages, so the
        /// form stays responsive. The loop spins the CPU until the timer fires.
        /// </summary>
        public static void Start(int timervalue)
        {
            _timeElapsed = false;
            timeW = new System.Threading.Timer(timeW_Tick, null, timervalue, timervalue);
            while (!_timeElapsed)
            {
                Application.DoEvents();
            }
        }

        private static void timeW_Tick(object sender)
        {
            // Runs on a thread-pool thread; the flag is read by the loop in Start. The timer is
            // disposed, so it cannot tick again and end a later wait.
            _timeElapsed = true;
            System.Threading.Timer timer = timeW;
            timeW = null;
            if (timer != null) timer.Dispose();
        }
        public static void Stop()
        {

            // Ends a running Start at once by simulating the timer tick.
            timeW_Tick(new object());
        }

        public static void HrajUloz()
        {
            // Plays the sound in the background so the caller does not wait out the delay.
            ThreadPool.QueueUserWorkItem(HrajUlozExe);
        }


        private static void HrajUlozExe(object info)
        {

            Thread.Sleep(500);
            ComDll.PlaySound(@"\ROMDisk\PROGRAM\MAGNET Field\tpsdata\sounds\sideshot", IntPtr.Zero, 0);
        }


    }
}
