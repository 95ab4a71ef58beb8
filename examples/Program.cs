using System;
using System.Threading;
using LanreTra.ASCOM;

namespace DomeDriverExample
{
    // Does the ASCOM host's part: connects the dome driver to the port in LanreTra.cfg, then disconnects.
    class Program
    {
        static void Main(string[] args)
        {
            var driver = new DomeDriverThread();
            driver.Connect();
            Console.WriteLine("IsConnected after Connect: " + driver.IsConnected);
            Thread.Sleep(3000);
            driver.Disconnect();
            Console.WriteLine("IsConnected after Disconnect: " + driver.IsConnected);
        }
    }
}
