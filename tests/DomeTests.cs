using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using LanreTra.ASCOM;
using Xunit;

namespace LanreTra.Tests
{
    public class DomeTests
    {
        [Fact]
        public void ConnectAndDisconnect()
        {
            var dome = new Dome();
            using (var standIn = new StandInDome()) {
                dome.Connect(standIn.Port);
                Assert.True(dome.IsConnected);
                dome.Disconnect();
                Assert.False(dome.IsConnected);
            }

            // By now Dispose has ended the process and deleted its path, so a failed Connect must
            // throw and leave the dome disconnected.
            Assert.ThrowsAny<Exception>(() => dome.Connect("/dev/ttyNoSuchPort"));
            Assert.False(dome.IsConnected);
        }

        [Fact]
        public void SideControlsOpenCloseAndStopOneShutter()
        {
            var dome = new Dome();
            using (var standIn = new StandInDome()) {
                dome.Connect(standIn.Port);

                dome.OpenSideA();
                Assert.True(StandInDome.RunUntil(dome, () => dome.SideA.State == ShutterState.Open, 5));
                Assert.Equal(ShutterAction.Stopped, dome.SideA.Action);
                Assert.Equal(ShutterState.Closed, dome.SideB.State);

                dome.OpenSideB();
                // A done that always returns false turns RunUntil into a timed pump of
                // Communicate, here about half a second, so the shutter is caught partway.
                StandInDome.RunUntil(dome, () => false, 0.5);
                dome.StopSideB();
                StandInDome.RunUntil(dome, () => false, 0.5);
                Assert.Equal(ShutterState.PartlyOpen, dome.SideB.State);
                Assert.Equal(ShutterAction.Stopped, dome.SideB.Action);

                dome.CloseSideB();
                Assert.True(StandInDome.RunUntil(dome, () => dome.SideB.State == ShutterState.Closed, 5));
                Assert.Equal(ShutterAction.Stopped, dome.SideB.Action);
                dome.Disconnect();
            }
        }

        [Fact]
        public void BothShuttersMoveInTurnAndStopAllStopsBoth()
        {
            var dome = new Dome();
            using (var standIn = new StandInDome()) {
                dome.Connect(standIn.Port);

                dome.OpenBoth();
                Assert.True(StandInDome.RunUntil(dome, () => {
                    // Checked on every pass: side B may leave Stopped only once side A reads Open,
                    // so opening both moves the shutters in turn, A first.
                    Assert.True(dome.SideB.Action == ShutterAction.Stopped || dome.SideA.State == ShutterState.Open);
                    return dome.SideB.State == ShutterState.Open;
                }, 10));
                Assert.Equal(ShutterState.Open, dome.SideA.State);

                dome.CloseBoth();
                Assert.True(StandInDome.RunUntil(dome, () => {
                    // Closing reverses the order: side A stays Stopped until side B reads Closed.
                    Assert.True(dome.SideA.Action == ShutterAction.Stopped || dome.SideB.State == ShutterState.Closed);
                    return dome.SideA.State == ShutterState.Closed;
                }, 10));
                Assert.Equal(ShutterState.Closed, dome.SideB.State);

                dome.OpenBoth();
                StandInDome.RunUntil(dome, () => false, 0.5);
                dome.StopAll();
                // Both actions must read Stopped after StopAll, and side A is left PartlyOpen.
                StandInDome.RunUntil(dome, () => false, 2.5);
                Assert.Equal(ShutterState.PartlyOpen, dome.SideA.State);
                Assert.Equal(ShutterAction.Stopped, dome.SideA.Action);
                Assert.Equal(ShutterAction.Stopped, dome.SideB.Action);
                dome.Disconnect();
            }
        }

        [Fact]
        public void StatusDigitThreeMarksBothPartlyOpen()
        {
            var dome = new Dome();
            using (var standIn = new StandInDome()) {
                dome.Connect(standIn.Port);
                dome.OpenSideA();
                dome.OpenSideB();
                StandInDome.RunUntil(dome, () => false, 0.5);
                dome.StopAll();
                // Dome's own tracking ends at Disconnect, so the states checked below come only
                // from the fresh session.
                StandInDome.RunUntil(dome, () => false, 0.3);
                dome.Disconnect();

                dome.Connect(standIn.Port);
                // State starts as Unknown after Connect, so the test waits for the first reported
                // status before checking both sides.
                Assert.True(StandInDome.RunUntil(dome, () => dome.SideA.State != ShutterState.Unknown, 2));
                Assert.Equal(ShutterState.PartlyOpen, dome.SideA.State);
                Assert.Equal(ShutterState.PartlyOpen, dome.SideB.State);
                dome.Disconnect();
            }
        }

        [Fact]
        public void SilentDomeShowsNoResponseAndStopKeepsIt()
        {
            var dome = new Dome();
            // A 1 s timeout lets NoResponse show within the 3 s window below.
            dome.ResponseTimeoutSeconds = 1.0;
            using (var standIn = new StandInDome("--silent")) {
                dome.Connect(standIn.Port);
                dome.OpenSideA();
                Assert.True(StandInDome.RunUntil(dome, () => dome.SideA.Action == ShutterAction.NoResponse, 3));

                dome.StopSideA();
                // Stop is sent with no Communicate pass, and NoResponse stays in place rather than
                // being replaced.
                Assert.Equal(ShutterAction.NoResponse, dome.SideA.Action);
                dome.Disconnect();
            }
        }

        [Fact]
        public void ServerAnswersCommands()
        {
            var dome = new Dome();
            // The listener is not kept in a variable; it serves this dome on port 45000 and must
            // be up before the TcpClient below connects.
            new ServerListenerThread(dome);
            using (var standIn = new StandInDome())
            using (var client = new TcpClient("127.0.0.1", 45000)) {
                var reader = new StreamReader(client.GetStream());
                var writer = new StreamWriter(client.GetStream());
                writer.AutoFlush = true;
                Func<string, string> send = command => { writer.WriteLine(command); return reader.ReadLine(); };

                // Before Connect, a command gets the reply "disconnected" instead of moving
                // anything.
                Assert.Equal("disconnected", send("open"));

                dome.Connect(standIn.Port);
                Assert.True(StandInDome.RunUntil(dome, () => dome.SideB.State == ShutterState.Closed, 2));
                Assert.Equal("closed,closed,stopped,stopped", send("?"));

                // "open" answers "opening" and moves side A only, as the two checks after the pump
                // show.
                Assert.Equal("opening", send("open"));
                StandInDome.RunUntil(dome, () => false, 0.3);
                Assert.Equal(ShutterAction.Opening, dome.SideA.Action);
                Assert.Equal(ShutterAction.Stopped, dome.SideB.Action);

                Assert.Equal("stopping", send("stop"));
                Assert.Equal("partlyopen,closed,stopped,stopped", send("?"));
                dome.Disconnect();
            }
        }

        [Fact]
        public void DriverConnectsToThePortInTheConfigAndDropsALostDome()
        {
            var driver = new DomeDriverThread();
            using (var standIn = new StandInDome()) {
                // The config must hold the process's path before Connect, because the driver takes
                // its port from the config.
                new AlroTecConfig { ComPort = standIn.Port }.WriteConfig();
                driver.Connect();
                Assert.True(driver.IsConnected);
                driver.Disconnect();
                Assert.False(driver.IsConnected);
                // This connect is left open on purpose: leaving the using block kills the process
                // and deletes its path.
                driver.Connect();
            }

            // the stand-in has ended while connected, as an unplugged dome would
            Thread.Sleep(500);
            Assert.False(driver.IsConnected);

            new AlroTecConfig { ComPort = "/dev/ttyNoSuchPort" }.WriteConfig();
            // A config port that does not exist makes Connect throw, and the driver stays
            // disconnected.
            Assert.ThrowsAny<Exception>(() => driver.Connect());
            Assert.False(driver.IsConnected);
        }
    }
}
