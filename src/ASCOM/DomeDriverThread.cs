/*
 * Keeps a dome link polled on a background thread. Connect reads the COM port from configuration
 * and opens the dome, and the loop then calls Communicate about every 100 ms while connected. One
 * lock guards both the connected flag and every dome call, so connecting, disconnecting and
 * polling never overlap. If a poll throws, the loop marks the link disconnected and tries to close
 * it, ignoring any error from that close.
 */
using System;
using System.Threading;

namespace LanreTra.ASCOM
{
    public class DomeDriverThread
    {
        private object _locker = new object();
        private bool _isConnected = false;
        private Dome _dome = new Dome();

        public DomeDriverThread()
        {
            // The thread starts as soon as the object is built and never ends; as a background
            // thread it does not keep the process alive.
            Thread thread = new Thread(new ThreadStart(MainLoop));
            thread.IsBackground = true;
            thread.Name = "DomeDriverThread";
            thread.Start();
        }

        public bool IsConnected
        {
            get
            {
                lock (_locker)
                {
                    return _isConnected;
                }
            }

            set
            {
                lock (_locker)
                {
                    _isConnected = value;
                }
            }
        }

        public void Connect()
        {
            if (IsConnected)
            {
                return;
            }

            // Configuration is read before taking the lock, so polling is not held up meanwhile.
            // If the dome's Connect throws, the flag stays false.
            AlroTecConfig config = new AlroTecConfig();
            config.ReadConfig();
            lock (_locker)
            {
                _dome.Connect(config.ComPort);
                _isConnected = true;
            }
        }

        public void Disconnect()
        {
            if (!IsConnected)
            {
                return;
            }

            lock (_locker)
            {
                _dome.Disconnect();
                _isConnected = false;
            }
        }

        private void MainLoop()
        {
            while (true)
            {
                lock (_locker)
                {
                    if (_isConnected)
                    {
                        try
                        {
                            _dome.Communicate();
                        }
                        catch (Exception)
                        {
                            // the dome was lost, e.g. unplugged: report it as disconnected.
                            _isConnected = false;
                            try
                            {
                                _dome.Disconnect();
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                // Sleeping outside the lock lets Connect and Disconnect take it between polls.
                Thread.Sleep(100);
            }
        }
    }
}
