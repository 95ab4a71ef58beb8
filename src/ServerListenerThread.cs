/*
 * Listens on loopback port 45000 from a background thread started by the constructor, passing each
 * accepted client and the shared Dome to a new ServerSessionThread.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace LanreTra
{
    public class ServerListenerThread
    {
        private Dome _dome;

        public ServerListenerThread(Dome dome)
        {
            _dome = dome;

            Thread thread = new Thread(new ThreadStart(MainLoop));
            thread.IsBackground = true;
            thread.Name = "ServerListenerThread";
            thread.Start();
        }

        private void MainLoop()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 45000);
            // Allows up to 5 queued, not-yet-accepted connections.
            listener.Start(5);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new ServerSessionThread(client, _dome);
            }
        }
    }
}
