/*
 * Serves one TCP client per background thread with a line-based text protocol: each line is a
 * command (open, close, stop or ?) answered with one line. Commands act on the shared Dome, and ?
 * reports both sides' state and action. Any exception, including a read or write timeout, closes
 * the stream and ends the thread.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace LanreTra
{
    public class ServerSessionThread
    {
        private Dome _dome;
        private TcpClient _client;

        public ServerSessionThread(TcpClient client, Dome dome)
        {
            _client = client;
            _dome = dome;

            Thread thread = new Thread(new ThreadStart(MainLoop));
            thread.IsBackground = true;
            thread.Name = "ServerSessionThread";
            thread.Start();
        }

        private void MainLoop()
        {
            NetworkStream stream = _client.GetStream();
            // A client that sends nothing for 5 seconds makes ReadLine throw, which ends the
            // session in MainLoop.
            stream.ReadTimeout = 5000;
            stream.WriteTimeout = 5000;

            StreamReader reader = new StreamReader(stream);
            StreamWriter writer = new StreamWriter(stream);
            // Sends each reply at once instead of leaving it in the writer's buffer.
            writer.AutoFlush = true;

            while (true)
            {
                try
                {
                    HandleExchange(reader, writer);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("Exception: " + ex.Message);

                    try
                    {
                        stream.Close();
                    }
                    catch { }

                    // client destroyed
                    return;
                }
            }
        }

        private void HandleExchange(StreamReader reader, StreamWriter writer)
        {
            // Input such as " OPEN " becomes "open"; at end of stream ReadLine gives null, and the
            // resulting exception ends the session.
            string cmd = reader.ReadLine().Trim().ToLower();

            // The check comes after reading, so while the dome is not connected every line, even
            // an unknown one, gets "disconnected".
            if (!_dome.IsConnected)
            {
                writer.WriteLine("disconnected");
                return;
            }

            // Lines other than these four commands are consumed but get no reply.
            if (cmd == "open")
            {
                _dome.OpenBoth();
                writer.WriteLine("opening");
            }
            else if (cmd == "close")
            {
                _dome.CloseBoth();
                writer.WriteLine("closing");
            }
            else if (cmd == "stop")
            {
                _dome.StopAll();
                writer.WriteLine("stopping");
            }
            else if (cmd == "?")
            {
                string stateA = _dome.SideA.State.ToString().ToLower();
                string stateB = _dome.SideB.State.ToString().ToLower();
                string actionA = _dome.SideA.Action.ToString().ToLower();
                string actionB = _dome.SideB.Action.ToString().ToLower();
                // Four comma-separated lowercase names: side A state, side B state, side A action,
                // side B action.
                string status = String.Format("{0},{1},{2},{3}",
                    stateA, stateB, actionA, actionB);
                writer.WriteLine(status);
            }
        }
   }
}
