/*
 * Drives an instrument over a serial port by writing carriage-return-ended text commands and
 * handling replies in a receive handler whose behaviour depends on the mode in KamData.
 * Synchronous calls clear Result, set Answer and the mode, write the command and spin in Wait,
 * which pumps Windows messages. The wait ends when the handler sees the expected reply or an ACK
 * and calls StopWait, or when the timer fires. Afterwards the mode is 2 (stream), 0, or whatever
 * was set before the call, depending on the method. Stream commands return at once and pass later
 * chunks to the DataOUT event.
 */
namespace EasySURV
{
    using System;
    using System.IO.Ports;
    using System.Windows.Forms;
    using System.Threading;

    public delegate void DataReceived(string data);

    internal class SokkiaCom
    {  
        /// <summary>
        /// Raised from the receive handler in mode 2 with each raw chunk that does not contain a
        /// complete Yd line.
        /// </summary>
        public event EasySURV.DataReceived DataOUT;
        /// <summary>
        /// Text a chunk must contain to count as the reply to the pending command; in mode 3 it is
        /// the echoed command.
        /// </summary>
        private string Answer;
        /// <summary>
        /// Set by timeWait_Tick, from the timer or through StopWait, to end the loop in Wait.
        /// </summary>
        private bool _timeElapsed;
        private SerialPort _port;
        /// <summary>
        /// Reply captured by the receive handler. It is cleared before each command, so a timeout
        /// returns "".
        /// </summary>
        private string Result;
        /// <summary>
        /// Mode 3 only: text from the echo onward whose CRLF has not arrived yet, put in front of
        /// the next chunk.
        /// </summary>
        private string Cast;
        private System.Threading.Timer timeWait;

        private readonly char NAK = (char)21;
        private readonly char ACK = (char)06;

        /// <summary>
        /// Receive mode: 1 answer to a command, 2 stream, 3 single reading from a stream, 4 stop
        /// pending, 5 and 6 waiting for the ACK of a stop; 0 or any other value ignores input.
        /// </summary>
        private int KamData;     
        public SokkiaCom()
        {
            Answer = "";
            Result = "";
            // A due time of Infinite creates the timer stopped; only Wait arms it.
            timeWait = new System.Threading.Timer(new TimerCallback(timeWait_Tick), null, Timeout.Infinite, 10000);
            // Port and baud rate are fixed, and Open throws from the constructor if the port
            // cannot be opened.
            _port = new SerialPort("COM7", 115200);
            _port.Open();
            _port.DataReceived += new SerialDataReceivedEventHandler(_port_DataReceived);
            SerPort.StartReader(_port, _port_DataReceived);
        }

        /// <summary>
        /// Each of the up to three rounds sends Tl, T1 and T2 with the program name, but ok keeps
        /// only the T2 result. After a failed round, Tc and a 1 s pause come before the retry.
        /// Success returns the reply to A, and failure or any exception returns "".
        /// </summary>
        public string Connect(string ProgramName)
        {
            try
            {
                bool ok = false;                
                for (int i=0; i<3; i++)
                {                    
                    ok = ConnectTl(ProgramName);                    
                    ok = ConnectT1(ProgramName);
                    ok = ConnectT2(ProgramName);
                    if (ok == false) 
                    {
                        _port.Write("Tc\r");
                        Wait(1000);
                    }
                    else
                    {
                        return InstrumentID();
                    }
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        public void Disconnect()
        {
            Set_StatusBar(3);
            _port.Write("Tc\r");
            // Lets pending window and serial events run before the port is closed.
            Application.DoEvents();
            _port.Close(); 
        }

        /// <summary>
        /// The serial port raises this on a worker thread, so it runs while the caller is spinning
        /// in Wait. In mode 4, any chunk at all triggers the stop command.
        /// </summary>
        void _port_DataReceived(object s, SerialDataReceivedEventArgs e)
        {
          
            string ret = _port.ReadExisting();
            if (ret.Length < 1) return;
                    
            switch (KamData)
            {
                case 1:
                    {
                        ReturnData_Answer(ret);
                        break;
                    }
                case 2: 
                    {
                        ReturnData_Stream(ret);
                        break;
                    }
                case 3:
                    {
                       // The chunk must echo the command that was sent; the line from the echo
                       // up to its CRLF is kept (a stream line before it is skipped), and then a
                       // stop is sent so the instrument stops repeating readings. A line whose
                       // CRLF has not come yet is kept for the next chunk.
                       ret = Cast + ret;
                       Cast = "";
                       int zacatek = ret.IndexOf(Answer);
                       if (zacatek == -1) break;
                       int pozice = ret.IndexOf("\r\n", zacatek);
                       if (pozice > 0)
                       {
                           Result = ret.Substring(zacatek, pozice - zacatek);
                           KamData = 6;
                           _port.Write("*ST0\r");
                       }
                       else Cast = ret.Substring(zacatek);
                       break;
                    }
                case 4:
                    {
                        KamData = 5;
                        _port.Write("*ST0\r");
                        break;
                    }
                case 5:
                    {
                        if (ret.IndexOf(ACK) != -1)  StopWait();
                        break;
                    }
                case 6:
                    {
                        if (ret.IndexOf(ACK) != -1) StopWait();
                        break;
                    }
            }
        }

        /// <summary>
        /// A NAK first character clears Result and ends the wait, but the chunk is still searched.
        /// For example, with Answer "A" and a chunk "xA12", Result becomes "A12", from the match to
        /// the end of this chunk only.
        /// </summary>
        private void ReturnData_Answer(string data)
        {          
            if (data[0] == NAK)
            {
                Result="";
                StopWait();
            }
            // A chunk shorter than Answer is ignored, and the mode stays 1 for the next chunk.
            if (data.Length < Answer.Length) return;
            int pozice = data.IndexOf(Answer);
            if (pozice == -1) return;

            KamData = 0;                
            Result = data.Substring(pozice);
            StopWait();
        }

        /// <summary>
        /// An empty odpoved means the reply must contain the command's own echo. Setting mode 2
        /// afterwards sends any later unrequested data to the stream handler.
        /// </summary>
        private string ReturnData(string prikaz, int timeout, string parameter, string odpoved)
        {  
            try
            {
                Result = "";
                if (odpoved == "") Answer = prikaz; 
                else Answer = odpoved;
                // Drops stale bytes so an old reply cannot be taken as the answer.
                _port.DiscardInBuffer();
                // The mode is set before the write, so a very fast reply is taken as the answer;
                // one that came before the wait began leaves nothing to wait for.
                KamData = 1;
                if (parameter == "")
                    _port.Write(prikaz + "\r");
                else
                    _port.Write(prikaz + parameter + "\r");
                if (KamData == 1) Wait(timeout);
                KamData = 2;
                return Result;
            }
            catch 
            {
                return "";
            }
        }

        /// <summary>
        /// Used for single readings: the stream started by the command is stopped once one line is
        /// captured. The wait ends on the stop's ACK or the timeout, and either way leaves the mode
        /// at 0.
        /// </summary>
        private string ReturnDataST(string prikaz, int timeout)
        {
            try
            {
                Result = "";
                Cast = "";
                Answer = prikaz;
                KamData = 3;
                _port.DiscardInBuffer();
                _port.Write(prikaz + "\r");
                Wait(timeout);                
                return Result;
            }
            catch {
                return "";
            }
        }

        /// <summary>
        /// A complete Yd line updates the prism settings instead of being forwarded. For a line
        /// laid out as "Yd 1,-30\r\n", pozice is 0 and konec is 8, so EDM is '1' at index 3, delka
        /// is 8 and the constant is "-30", the text from index 5 to the CR. EDM 2 forces the
        /// constant to 0. Parse failures are swallowed and nothing is forwarded.
        /// </summary>
        private void ReturnData_Stream(string data) 
        {
            if (data.Length < 1) return;
            try
            {
                int pozice = data.IndexOf("Yd");
                if (pozice > -1)
                {
                    int konec = data.IndexOf("\r\n",pozice);
                    if (konec > -1)
                    {
                        Settings.AktualEDM = int.Parse(data.Substring(pozice+3,1));
                        if (Settings.AktualEDM == 2) Settings.AktualPrismConstant = 0;
                        else
                        {
                            int delka = (konec - pozice);
                            if (delka > 5)
                                Settings.AktualPrismConstant = int.Parse(data.Substring(pozice + 5, (delka-5)));
                            else Settings.AktualPrismConstant = 0;
                        }
                        OutDataTS.prism = Settings.AktualPrismConstant.ToString();
                        OutDataTS.AktualEDM = Settings.AktualEDM.ToString();
                        return;
                    }
                }
                DataOUT(data);
               }
            catch
            { }
        }

        /// <summary>
        /// Returns right away; readings then arrive through DataOUT.
        /// </summary>
        private void ReturnStream(string command)
        {
         
            _port.DiscardInBuffer();
            _port.Write(command);
            KamData = 2;
        }

        /// <summary>
        /// Blocks the caller but keeps the UI responsive by pumping messages until _timeElapsed is
        /// set. The flag is set after timervalue milliseconds or earlier by StopWait.
        /// </summary>
        void Wait(int timervalue)
        {
            this._timeElapsed = false;
            this.timeWait.Change(timervalue, timervalue);
            while (!this._timeElapsed)
            {
                Application.DoEvents();
            }
        }
       
        void timeWait_Tick(object sender)
        {
            // Resetting the mode makes late replies after a timeout or a completed wait be
            // ignored.
            this.KamData = 0;
            this._timeElapsed = true;
            this.timeWait.Change(Timeout.Infinite, Timeout.Infinite);
        }

        public void StopWait()
        {
            timeWait_Tick(this);
        }

       

        private bool ConnectTl(string ProgramName) 
        {
            string odpoved = ReturnData("Tl", 10000, " " + ProgramName, "");
            // Succeeds only when the reply is exactly the command, a space and ACK.
            if (odpoved == "Tl " + ACK) return true; else return false;
        }
        
        private bool ConnectT1(string ProgramName)
        {
            string odpoved = ReturnData("T1", 1000, " " + ProgramName, "");
            if (odpoved == "T1 " + ACK) return true; else return false;
        }

        private bool ConnectT2(string ProgramName)
        {
            string odpoved = ReturnData("T2", 1000, " " + ProgramName, "");
            if (odpoved == "T2 " + ACK) return true; else return false;
        }

      

        public void MeasAngle()
        {
            ReturnStream("*ST1\r");
        }
       
        public void MeasSD()
        {
            ReturnStream("*ST2\r");
        }

        /// <summary>
        /// Drops the first four characters, the "*ST2" echo, from the captured line. A result of
        /// four characters or fewer gives "".
        /// </summary>
        public string MeasSD_1()
        {
            string Vysledek = ReturnDataST("*ST2", 60000);
            if (Vysledek.Length < 4) return "";
            return Vysledek.Substring(4, Vysledek.Length - 4);
        }

        public string MeasAngle_1()
        {
            string Vysledek = ReturnDataST("*ST1", 60000);
            if (Vysledek.Length < 4) return "";
            return Vysledek.Substring(4, Vysledek.Length - 4);
        }

        /// <summary>
        /// Mode 4 sends the stop only when the next chunk arrives. If no data comes in, the 5 s
        /// wait just runs out.
        /// </summary>
        public void StopMeasStream()
        {
            KamData = 4;
            Wait(5000);
        }

        public void StopMeasStreamNow()
        {            
            // In mode 0 the ACK is ignored, so this always waits the full second.
            KamData = 0;
            _port.Write("*ST0\r");
            Wait(1000);
        }

        public bool AutomaticTarget()
        {
            // True only if a chunk containing "OK\r\n" arrives within 20 s; a timeout leaves
            // Result "".
            string odpoved = ReturnData("*SJ000000", 20000, "", "OK\r\n");
            if (odpoved == "") return false;
            return true;
        }

        public bool Rotate2Face()
        {
            string odpoved = ReturnData("*DHF", 20000, "", "OK\r\n");
            if (odpoved == "") return false;
            return true;
        }

        public bool RotateToAngle(double ha, double va)
        {
            // Angles are sent in units of 1/10000 and zero-padded to 7 digits, so 12.3456 becomes
            // "0123456" and 90 becomes "0900000".
            ha = ha * 10000;
            va = va * 10000;
            string parametr = ha.ToString("0").PadLeft(7, '0') + "VA" + va.ToString("0").PadLeft(7, '0')+"\r";
            string odpoved = ReturnData("*DHA", 20000, parametr, "OK\r\n");
            if (odpoved == "") return false;
            return true;
        }

        public void RotateUP()
        {
             // Jog commands are written directly, with no reply read and no mode change.
             _port.Write("*JH+00V-14\r");
        }

        public void RotateDOWN()
        {
            _port.Write("*JH+00V+14\r");
        }

        public void RotateLEFT()
        {
            _port.Write("*JH-14V+00\r");
        }

        public void RotateRIGHT()
        {
            _port.Write("*JH+14V+00\r");
        }

        public void StopRotate()
        {
            _port.Write("*R\r");
        }

        public void LedON()
        {
             _port.Write("*GLON\r");
        }

        public void LedOFF()
        {
            _port.Write("*GLOFF\r");
        }

        public string InstrumentID()
        {           
            return ReturnData("A", 5000, "", "");
        }

        public string InstrumentGetParameter()
        {            
            return ReturnData("B", 5000, "", "");
        }

        public string InstrumentSetParameter(int Dist,int Temp, int CR, int PrismConstant, int AngleUnits, int AngleResolution,int Zenit, int VertIndex, int Compensator, int HorIndex, int Coordinates)
        {
            // Fields are sent comma-separated in argument order, followed by a fixed 0 field.
            string parametr = " " + Dist + "," + Temp + "," + CR + "," + PrismConstant + "," + AngleUnits + "," + AngleResolution + "," + Zenit + "," + VertIndex + "," + Compensator + "," + HorIndex + "," + Coordinates + ",0" + "\r";
            return ReturnData("/B", 5000, parametr, "");
        }

        public string Get_EDM()
        {
            return ReturnData("C", 2000, "", "");
        }

        public string Set_EDM(int mode)
        {
            return ReturnData("/C", 1000, " " + mode, "");
        }

        public string Set_HzAngle(double angle)
        {
            // The instrument reads a decimal point, whatever the local number format.
            return ReturnData("/Dc", 2000, " " + angle.ToString(System.Globalization.CultureInfo.InvariantCulture), "");
        }

        public string Dist_Fine_S()
        {
           return ReturnData("Xa", 2000, "", "");
        }

        public string Dist_Fine_R()
        {
           return ReturnData("Xb", 2000, "", "");
        }

        public string Dist_Rapid_S()
        {
        return ReturnData("Xc", 2000, "", "");
        }

        public string Dist_Rapid_R()
        {
            return ReturnData("Xd", 2000, "", "");
        }

        public string Dist_Tracking()
        {
            return ReturnData("Xe", 2000, "", "");            
        }

        public string Set_HZ_0()
        {
            return ReturnData("Xh", 2000, "", "");            
        }

        public string Set_StatusBar(int mode)
        {
            return ReturnData("Ts", 2000, " " + mode, "");
        }

        public string Set_DisplayMode(int mode)
        {
            return ReturnData("Tf", 2000, " " + mode, "");
        }

        public string Set_NotificationSwitchProgramMode(int mode)
        {
            return ReturnData("Tk", 2000, " " + mode, "");       
        }

        public string Set_Motor(int search, int mode)
        {
            // The command text already ends with a space, so the parameters follow it directly.
            return ReturnData("*/PA ", 2000, search + "," + mode + ",10.0000,10.0000", "");
        }

        public string Get_Motor()
        {
            return ReturnData("*PA", 2000, "","");
        }

        public string Set_PrismConstant(int typ, int constant, double aperture)
        {
            // Shared settings and output values are updated before sending, whatever the
            // instrument answers.
            Settings.AktualPrismConstant=constant;  
            Settings.AktualEDM=typ;
            OutDataTS.AktualEDM = typ.ToString();
            OutDataTS.prism = Settings.AktualPrismConstant.ToString();
            return ReturnData("*/PG", 2000, " " + typ + "," + constant + "," + aperture.ToString(System.Globalization.CultureInfo.InvariantCulture), "");
        }

        public string Get_PrismConstant()
        {
            return ReturnData("*PG", 2000, "", "");
        }

        public string GetPort()
        {
           return ReturnData("Tp", 5000, "", "");
        }

        public string GetPrism()
        {
            return ReturnData("Yd", 2000, "", "");
        }

        public void GetPrismStream()
        {
                   
            // No mode change: in stream mode the Yd reply goes through ReturnData_Stream into the
            // settings.
            _port.Write("Yd\r");
        }

        public void StopLock()
        {
            _port.Write("*TBSP\r");
            // A fixed 300 ms pause; any reply is handled by the current mode.
            Wait(300);
        }

        public void StartLock()
        {
            ReturnData("*TBON", 5000, "", "");
        }
    }
}
