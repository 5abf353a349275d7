// Stand-in for the ISerialPort library, which no package registry here serves: a SerialPort with
// the calls CanMiniIMU makes, and the per-port bean whose reader thread queues received data.
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Threading;

namespace ISerialPort
{
    public class SPort : SerialPort
    {
        private readonly object readLock = new object();

        /// <summary>
        /// Until this time the reader thread leaves the input alone, so that a reply awaited by
        /// sReadLine is not queued as received data.
        /// </summary>
        private DateTime holdUntil = DateTime.MinValue;

        public bool bOpenSerialPort(string portName, int baud, out string err)
        {
            err = "";
            try
            {
                PortName = portName;
                BaudRate = baud;
                Open();
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        public void CloseSerialPort()
        {
            try
            {
                if (IsOpen)
                {
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        public void setBaudRate(int baud)
        {
            BaudRate = baud;
        }

        public int getBaudRate()
        {
            return BaudRate;
        }

        /// <summary>
        /// Writes all bytes; 0 means written, -1 failed.
        /// </summary>
        public int iWrite(byte[] data)
        {
            try
            {
                Write(data, 0, data.Length);
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Drops unread input and holds the reader thread off until the reply has been read by
        /// sReadLine, or ReadTimeout has passed.
        /// </summary>
        public new void DiscardInBuffer()
        {
            lock (readLock)
            {
                holdUntil = DateTime.Now.AddMilliseconds(Math.Max(ReadTimeout, 0) + 200);
                base.DiscardInBuffer();
            }
        }

        /// <summary>
        /// One reply line without CR/LF, or "" when none comes within ReadTimeout.
        /// </summary>
        public string sReadLine()
        {
            holdUntil = DateTime.MaxValue;
            try
            {
                return ReadLine().TrimEnd('\r', '\n');
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                holdUntil = DateTime.MinValue;
            }
        }

        /// <summary>
        /// Reads what has arrived, unless a reply is being awaited; 0 when there is nothing.
        /// </summary>
        internal int ReadAvailable(byte[] buffer)
        {
            lock (readLock)
            {
                if (DateTime.Now < holdUntil || !IsOpen || BytesToRead == 0)
                {
                    return 0;
                }
                return Read(buffer, 0, Math.Min(buffer.Length, BytesToRead));
            }
        }
    }

    public class PortInfoBean
    {
        public SPort com;

        public int baud;

        public ConcurrentQueue<byte[]> DataPackList = new ConcurrentQueue<byte[]>();

        /// <summary>
        /// Set when new data has been queued; the consumer clears it.
        /// </summary>
        public bool bolUpdate;

        /// <summary>
        /// Starts a reader thread that queues each received chunk while the port stays open.
        /// </summary>
        public PortInfoBean(SPort com)
        {
            this.com = com;
            Thread reader = new Thread(ReadTask);
            reader.IsBackground = true;
            reader.Start();
        }

        private void ReadTask()
        {
            byte[] buffer = new byte[4096];
            while (com.IsOpen)
            {
                int count = 0;
                try
                {
                    count = com.ReadAvailable(buffer);
                }
                catch (Exception)
                {
                }
                if (count > 0)
                {
                    byte[] chunk = new byte[count];
                    Array.Copy(buffer, chunk, count);
                    DataPackList.Enqueue(chunk);
                    bolUpdate = true;
                }
                else
                {
                    Thread.Sleep(5);
                }
            }
        }
    }
}
