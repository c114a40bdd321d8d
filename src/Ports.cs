/*
 * Wraps a SerialPort whose incoming characters collect in a fixed char buffer and are cut into
 * messages for DataReceive subscribers. A message starts at a start token and either runs a fixed
 * number of characters (framing 1) or runs through an end token (framing 2). The receive handler
 * appends to the buffer, finds the start once, hands on a complete message and then clears the
 * buffer. It is raised by the port, or on Mono by a polling thread that Open starts. Writes go out
 * raw or with an XOR checksum trailer, and a failed write closes the port.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace EasySURV
{
    /// <summary>
    /// data holds exactly one message, and length equals data.Length; the start token is included,
    /// and so is the end token in end-token framing.
    /// </summary>
    public delegate void SerialDataReceived(char[] data, int length);

    internal class SerPort : IDisposable
    {

        string SeparateStart = "";
        string SeparateEnd = "";
        /// <summary>
        /// Buffer position of the start token for the message being collected, or -1 while none is
        /// found; ClearBuffer resets it to -1.
        /// </summary>
        int StartIndex = -1;
        private SerialDataReceived _onReceive;
        public event SerialDataReceived DataReceive { add { _onReceive += value; } remove { _onReceive -= value; } }
        public readonly SerialPort _port;
        private char[] buffer;
        /// <summary>
        /// Framing 1 message length, counted from the first character of the start token, so the
        /// token is part of it.
        /// </summary>
        private int DataLength;
        private int BufferLength;
        private int bufferIndex;
        /// <summary>
        /// 1 selects fixed-length framing and 2 start/end-token framing. With any other value, data
        /// stays in the buffer and no message is handed on.
        /// </summary>
        private int Framing;


        /// <summary>
        /// Fixed-length framing: after StartSep, DataLength characters make one message.
        /// </summary>
        public SerPort(string name, int baudrate, string StartSep, int length, int bufferLength, Handshake handshake)
        {
            _port = new SerialPort(name, baudrate);
            SeparateStart = StartSep;
            buffer = new char[bufferLength];
            BufferLength = bufferLength;
            DataLength = length;
            Framing = 1;
            _port.Handshake = handshake;
            _port.DataReceived += new SerialDataReceivedEventHandler(_port_DataReceived);
        }

        /// <summary>
        /// End-token framing: a message runs from StartSep through EndSep, both included, and
        /// DataLength is not used.
        /// </summary>
        public SerPort(string name, int baudrate, string StartSep, string EndSep, int bufferLength, Handshake handshake)
        {
            _port = new SerialPort(name, baudrate);
            SeparateStart = StartSep;
            SeparateEnd = EndSep;
            buffer = new char[bufferLength];
            BufferLength = bufferLength;
            Framing = 2;
            _port.Handshake = handshake;
            _port.DataReceived += new SerialDataReceivedEventHandler(_port_DataReceived);
        }

        /// <summary>
        /// No start token is set here, so received data fails the start search and the handler
        /// clears the buffer.
        /// </summary>
        public SerPort(string name, int bufferLength, Handshake handshake, bool cd)
        {
            // The baud rate stays at the SerialPort default until set through Baudrate.
            _port = new SerialPort(name);
            buffer = new char[bufferLength];
            BufferLength = bufferLength;
            ClearBuffer();
            Framing = 1;
            _port.Handshake = handshake;
            _port.DataReceived += new SerialDataReceivedEventHandler(_port_DataReceived);
        }


        #region ** DISPOSE **
        /// <summary>
        /// Closes the port, detaches the handler and drops the buffer; any exception is swallowed,
        /// so Dispose does not throw.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_port.IsOpen) _port.Close();
                _port.DataReceived -= new SerialDataReceivedEventHandler(_port_DataReceived);
                _port.Dispose();
                buffer = null;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// The port is opened and the Mono reader started only if the port was closed. Both port
        /// buffers are discarded on every call, so bytes already waiting are lost even on an open
        /// port; the class's own char buffer is not cleared.
        /// </summary>
        public void Open()
        {
            if (!_port.IsOpen)
            {
                _port.Open();
                StartReader(_port, _port_DataReceived);
            }
            _port.DiscardInBuffer();
            _port.DiscardOutBuffer();
        }

        /// <summary>
        /// Mono raises no DataReceived: there a background thread calls the handler whenever
        /// bytes wait, and ends when the port closes.
        /// </summary>
        public static void StartReader(SerialPort port, SerialDataReceivedEventHandler handler)
        {
            // Mono.Runtime exists only under Mono, so elsewhere no thread is started and the
            // port's own DataReceived event drives the handler.
            if (Type.GetType("Mono.Runtime") == null) return;
            System.Threading.Thread reader = new System.Threading.Thread(delegate()
            {
                try
                {
                    while (port.IsOpen)
                    {
                        // The handler gets null event args, which _port_DataReceived does not
                        // read; an exception such as one from a port closed underneath ends the
                        // thread.
                        if (port.BytesToRead > 0) handler(port, null);
                        else System.Threading.Thread.Sleep(10);
                    }
                }
                catch { }
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public void Close()
        {
            if (_port.IsOpen) _port.Close();
        }

        public int Baudrate
        {
            get
            {
                return _port.BaudRate;
            }
            set { _port.BaudRate = value; }
        }

        public string PortName
        {
            get { return _port.PortName; }
            set { _port.PortName = value; }
        }

        /// <summary>
        /// Changing tokens does not clear the buffer, so already collected data is matched against
        /// the new tokens on the next read.
        /// </summary>
        public void SetSeparate(string start, string end)
        {
            SeparateStart = start;
            SeparateEnd = end;
        }

        public void SetPort(int Baudrate, string StartSep, int length)
        {
            _port.BaudRate = Baudrate;
            SeparateStart = StartSep;
            DataLength = length;
        }

        public void SetSeparate(string start, int length)
        {
            SeparateStart = start;
            DataLength = length;
        }
        public bool IsOpen
        {
            get { return _port.IsOpen; }
        }

        /// <summary>
        /// Posle data na port, pokud je port otevreny
        /// </summary>
        public void Write(byte[] data)
        {
            // Writes only while open. Any write exception closes the port, so a failed write shows
            // only as IsOpen turning false.
            try
            {
                if (_port.IsOpen)
                {
                    _port.Write(data, 0, data.Length);
                }
            }
            catch { Close(); }
        }

        public void Write(string s)
        {
            try
            {
                if (_port.IsOpen)
                {
                    _port.Write(s);
                }
            }
            catch { Close(); }
        }




        /// <summary>
        /// Each call appends the waiting characters, locates the start token once and checks for a
        /// complete message; an incomplete message stays buffered for the next call. Any exception,
        /// including one thrown by a subscriber or raised when there is none, clears the buffer and
        /// drops the partial message.
        /// </summary>
        private void _port_DataReceived(object s, SerialDataReceivedEventArgs e)
        {
            try
            {
                int count = _port.BytesToRead;
               
                    // If the new bytes would overflow the buffer, everything collected so far is
                    // dropped and at most BufferLength - 1 bytes are read.
                    if (bufferIndex + count > BufferLength)
                    {
                        ClearBuffer();
                        count = BufferLength - 1;
                    }
                    // Read may return fewer characters than requested, so bufferIndex advances by
                    // the count actually read.
                    count = _port.Read(buffer, bufferIndex, count);
                    bufferIndex += count;

                    if (StartIndex == -1)
                    {
                        // The whole buffer is scanned from index 0; once found, StartIndex is
                        // kept, so later calls only test for completion.
                        StartIndex = Search(buffer, SeparateStart, 0);
                        if (StartIndex == -1) return;
                    }
                    switch (Framing)
                    {
                        case 1:
                            // A message is handed on only once DataLength characters from the
                            // start token have arrived; anything after it in the same read is lost
                            // by ClearBuffer.
                            if (bufferIndex - StartIndex >= DataLength)
                            {
                                // With start token "$" at index 3 and DataLength 10, the message
                                // is complete when bufferIndex reaches 13 and covers buffer[3]
                                // through buffer[12].
                                char[] data = new char[DataLength];
                                Array.Copy(buffer, StartIndex, data, 0, DataLength);
                                _onReceive(data, DataLength);
                                ClearBuffer();
                            }
                            break;
                        case 2:
                            // The end search begins after the start token, so identical start and
                            // end tokens cannot match at the same position. For "<" and ">" with
                            // buffer "xx<abc>": StartIndex 2, EndFound 6, len = 6 + 1 - 2 = 5,
                            // giving "<abc>".
                            int EndFound = Search(buffer, SeparateEnd, StartIndex + SeparateStart.Length);
                            if (EndFound == -1)
                             return;
                            int len = EndFound + SeparateEnd.Length - StartIndex ;
                            char[] data2 = new char[len];
                            Array.Copy(buffer, StartIndex, data2, 0, len);
                            _onReceive(data2, len);
                            ClearBuffer();
                            
                            break;
                        default: break;
                    }

               }
            catch  {
                ClearBuffer();
            }
        }

        
        /// <summary>
        /// The whole array is zeroed, not just the used part, so a later Search over the full array
        /// meets no stale characters.
        /// </summary>
        private void ClearBuffer() {
            Array.Clear(buffer, 0, BufferLength);
            bufferIndex = 0;
            StartIndex = -1;
        }


              /// <summary>
              /// Returns the index of the first occurrence of token at or after pocatek, or -1. It
              /// scans the whole array, where slots past bufferIndex hold zero characters after
              /// ClearBuffer. An empty token fails on token[0] and ends in the catch with -1.
              /// </summary>
              private int Search(char[] source, string token, int pocatek)
        {

            try
            {
                if (source.Length < token.Length)
                    return -1;

                while (true)
                {
                    // najdi pozici pro token[0]
                    int nextPos = Array.IndexOf(source, token[0], pocatek, source.Length - pocatek);
                    // pokud nenalezne nebo je pozice prilis blizko rozsahu bufferu, tak koncim
                    if (nextPos == -1)
                        return -1;

                    if (source.Length - nextPos + 1 < token.Length)
                        return -1;

                    // testuj
                    bool bSuccess = true;
                    for (int i = 1; i < token.Length; i++)
                    {
                        if (source[nextPos + i] != token[i])
                        {
                            bSuccess = false;
                        }
                    }
                    if (bSuccess) // nalezeno
                        return nextPos;

                    // The next search resumes one past the candidate, so overlapping matches are
                    // still found.
                    pocatek = nextPos + 1;
                }
            }
            catch
            {
                return -1;
            }
        }






        /// <summary>
        /// Each char is cut to its low byte and sent, followed by one byte that XORs them all, then
        /// a semicolon, CR and LF. For "AB": 0x41 ^ 0x42 = 0x03, so the bytes sent are 41 42 03 3B
        /// 0D 0A.
        /// </summary>
        public void WriteCRC(string source)
        {
            try
            {
                if (_port.IsOpen)
                {
                    int crc = 0;
                    int i = 0;
                    int l = source.Length;
                    byte[] data = new byte[l + 4];
                    for (i = 0; i < l; i++)
                    {
                        data[i] = (byte)source[i];
                        crc = data[i] ^ crc;
                    }
                    data[l] = (byte)crc;
                    data[l + 1] = 0x3b;
                    data[l + 2] = 0xD;
                    data[l + 3] = 0xA;
                    

                    if (_port.IsOpen)
                    { _port.Write(data, 0, data.Length); }
                }
            }
            catch { Close(); }
        }
    }
}
