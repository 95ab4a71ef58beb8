using System.Threading;

namespace LanreTra.ASCOM
{
    public class DomeDriverThread
    {
        private object _locker = new object();
        private bool _isConnected = false;

        public DomeDriverThread()
        {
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
        }

        public void Disconnect()
        {
            if (!IsConnected)
            {
                return;
            }
        }

        private void MainLoop()
        {
        }
    }
}
