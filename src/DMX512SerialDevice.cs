using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace WindowsFormsApplication1
{
    class DMX512SerialDevice
    {
        const int NULL_START_CODE = 0;
        const int NumOfDMXSlots = 512;
        const int ThreadSleepValue = 50;

        /// <summary>
        /// Each instance has its own port.
        /// </summary>
        private SerialPort fMySerialPort;

        private Thread fSend_DMXThread;
        private volatile bool fdone = false;

        private byte[] fSend_DMXDatabuffer;
        private byte[] fSend_StartCodeBuffer;

        public DMX512SerialDevice() //constructor
        {
            fSend_DMXDatabuffer = new byte[NumOfDMXSlots];
            for (int x = 1; x <= fSend_DMXDatabuffer.Length; x++)
            {
                fSend_DMXDatabuffer[x - 1] = 0;
            }

            fSend_StartCodeBuffer = new byte[1];
            fSend_StartCodeBuffer[0] = NULL_START_CODE;

            fMySerialPort = new SerialPort();
        }

        public bool SetPortCOMSettings(string aPortCOM)
        {
            if (SetPortCOM(aPortCOM))
            {
                // DMX-512 line settings: 250 kbit/s, 8 data bits, no parity, two stop bits.
                fMySerialPort.BaudRate = 250000; //250Kbps
                fMySerialPort.Parity = Parity.None;
                fMySerialPort.DataBits = 8;
                fMySerialPort.StopBits = StopBits.Two;
                fMySerialPort.RtsEnable = false;
                fMySerialPort.Handshake = Handshake.None;
                fMySerialPort.ReadTimeout = 500;
                fMySerialPort.WriteTimeout = 500;
                return true;
            }
            else return false;
        }

        public string[] Enumarate()
        {
            // Returns null rather than an empty array when no ports exist.
            if (SerialPort.GetPortNames().Length > 0) return SerialPort.GetPortNames();
            else return null;
        }

        public bool SetPortCOM(string aPortCOM)
        {
            if (!fMySerialPort.IsOpen)
            {
                try
                {
                    // PortName can only change while the port is closed.
                    fMySerialPort.PortName = aPortCOM;
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else return false;
        }

        public void SetDMXValue(int channel, byte value)
        {
            // Channel is a zero-based index from 0 to 511; values outside that range throw.
            fSend_DMXDatabuffer[channel] = value;
        }

        public bool OpenDMXPort()
        {
            if (fMySerialPort.IsOpen == false) fMySerialPort.Open();
            if (fMySerialPort.IsOpen) return true;
            return false;
        }

        public bool CloseDMXPort()
        {
            if (fMySerialPort.IsOpen) fMySerialPort.Close();
            if (fMySerialPort.IsOpen == false) return true;
            return false;
        }

        public bool StopSendDMXThread()
        {
            if (fSend_DMXThread != null)
            {
                // The loop checks fdone once per pass, so the thread stops only after the current
                // frame and its sleep; the 100 ms wait covers the 50 ms sleep plus one frame.
                fdone = true;

                Thread.Sleep(100);
                return true;
            }
            else return false;
        }

        public void StartSendDMXThread()
        {
            // A thread still running is ended first, so only one thread writes to the port.
            if (fSend_DMXThread != null)
            {
                fdone = true;
                fSend_DMXThread.Join();
            }
            fSend_DMXThread = new Thread(WriteDMXData);
            fdone = false;
            fSend_DMXThread.Start();
        }

        public void WriteDMXData()
        {
            while (!fdone)
            {
                try
                {
                    //SEND BREAK & MAB
                    fMySerialPort.BreakState = true;
                    // Raising and then dropping the break gives the line reset and
                    // mark-after-break that must come before every DMX frame. Each is held for at
                    // least a millisecond, well above the 88 and 8 microseconds fixtures detect.
                    Thread.Sleep(1);
                    fMySerialPort.BreakState = false;
                    Thread.Sleep(1);

                    //SEND DMX START CODE AND DATA
                    fMySerialPort.Write(fSend_StartCodeBuffer, 0, 1);

                    // All 512 slots go out every pass, so a fixture keeps its last level only as
                    // long as this loop keeps running.
                    fMySerialPort.Write(fSend_DMXDatabuffer, 0, fSend_DMXDatabuffer.Length);
                }
                catch (TimeoutException)
                {
                    // The frame is dropped; the next pass sends a whole one again.
                }
                catch (InvalidOperationException)
                {
                    // The port is not open: the thread ends instead of the program.
                    return;
                }
                catch (IOException)
                {
                    // The interface is gone: the thread ends instead of the program.
                    return;
                }

                Thread.Sleep(ThreadSleepValue);
            }
        }

        public bool PortCOMIsOpened() //return true if port com is open
        {
            if (fMySerialPort.IsOpen) return true;
            else return false;
        }


    }
}
