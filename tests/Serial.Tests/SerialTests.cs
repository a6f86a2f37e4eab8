/*
 * Runs the serial drivers against DynSim, a separate mono process that serves the controller and
 * the servo on pseudo-terminals under its run folder. DynSimRun gives it a fresh folder and ini
 * and starts it once for the test class. At the end it kills the process and deletes the folder.
 * The tests open the dev/dyn or dev/servo port that DynSim creates, then check the driver's
 * answers and the commands the simulator logs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Dynamometer;
using Xunit;

namespace Serial.Tests
{
    /// <summary>
    /// DynSim (stand-in for the controller and the servo) in a run folder of its own; the runner
    /// needs LD_PRELOAD=bin/ptyshim.so to open its pseudo-terminals.
    /// </summary>
    public class DynSimRun : IDisposable
    {
        public string folder = Path.Combine(Path.GetTempPath(), "dynsim" + Guid.NewGuid().ToString("N"));
        Process sim;

        public DynSimRun()
        {
            Directory.CreateDirectory(folder);
            // The diameter of 218.5 given here is what getDiameter later reads back as 2185.
            File.WriteAllText(Path.Combine(folder, "dynsim.ini"),
                "[dyn]\ncarspeed=0\nrate=400\nforce=0\ndiameter=218.5\npulses=60\n[servo]\nstation=1\nspeed=50000000\n");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DynSim.exe") + "\" v8.3");
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            sim = Process.Start(start);
            // Standard output is redirected and read asynchronously, so the simulator never blocks
            // on a full pipe.
            sim.BeginOutputReadLine();
            // The servo port appears once the simulator is up; this waits up to 10 s but does not
            // check the result.
            wait(() => File.Exists(Port("servo")), 10000);
        }

        public string Port(string name)
        {
            return Path.Combine(folder, "dev", name);
        }

        public static bool wait(Func<bool> done, int ms)
        {
            // Polls every 20 ms for up to ms milliseconds and returns the condition's final value,
            // so a success on the last check still counts.
            for (int t = 0; t < ms && !done(); t += 20) Thread.Sleep(20);
            return done();
        }

        public void Dispose()
        {
            sim.Kill();
            sim.WaitForExit();
            Directory.Delete(folder, true);
        }
    }

    public class SerialTests : IClassFixture<DynSimRun>
    {
        DynSimRun run;

        public SerialTests(DynSimRun run)
        {
            this.run = run;
        }

        [Fact]
        public void Controller_acks_the_control_modes_and_realdata_follows_the_stream()
        {
            igbt_v7 igbt = (igbt_v7)new igbtControl("v8.3").igbt;
            Assert.True(igbt.Init_Comm(run.Port("dyn"), "9600,N,8,1"));
            try
            {
                Assert.True(igbt.startSpeedControl(40));
                // speed follows the simulator's data stream, so it is polled rather than read
                // once.
                Assert.True(DynSimRun.wait(() => igbt.realdata.speed == 40, 3000));
                Assert.True(igbt.startForceControl(500));
                // Switching to force control is expected to bring the speed back to 0 as force
                // reaches 500.
                Assert.True(DynSimRun.wait(() => igbt.realdata.force == 500 && igbt.realdata.speed == 0, 3000));
                Assert.Equal(igbt_v7.IGBT_STATUS.FORCE, igbt.igbt_status_now);
                Assert.True(igbt.exitControl());
            }
            finally
            {
                igbt.closeIgbt();
            }
        }

        [Fact]
        public void Lift_lock_and_relay_commands_reach_the_controller_and_reads_are_answered()
        {
            igbt_v7 igbt = (igbt_v7)new igbtControl("v8.3").igbt;
            Assert.True(igbt.Init_Comm(run.Port("dyn"), "9600,N,8,1"));
            try
            {
                igbt.liftup(1500);
                igbt.lockCGJ(800);
                igbt.turnOnRelay(2);
                Assert.True(igbt.getDiameter());
                Assert.Equal(2185, igbt.regspeeddiameter1);
                // The simulator logs each command it receives to dynsim.log, so the log shows that
                // liftup, lockCGJ and turnOnRelay reached it with their arguments.
                string log = File.ReadAllText(Path.Combine(run.folder, "dynsim.log"));
                Assert.Contains("XJU 1500", log);
                Assert.Contains("XJL 800", log);
                Assert.Contains("XEY 2", log);
            }
            finally
            {
                igbt.closeIgbt();
            }
        }

        [Fact]
        public void Servo_reaches_the_distance_it_was_set_to()
        {
            axis_ASD_B3 axis = new axis_ASD_B3();
            Assert.True(axis.init(run.Port("servo"), "9600,N,8,1"));
            try
            {
                Assert.True(axis.setDistance(2500));
                // Polls the PR status until it reads 20001, for up to 5 s, before reading back the
                // distance.
                Assert.True(DynSimRun.wait(() => axis.getPRStatus() == 20001, 5000));
                Assert.Equal(2500, axis.getDistance());
            }
            finally
            {
                axis.close();
            }
        }
    }
}
