/*
 * Runs Form1 end to end against the Python script under stubs, giving each test its own device
 * path and log file. Start waits until that path exists, then builds Form1 through MyApplication's
 * OnCreateMainForm and shows it. Choosing the path in the port combo box connects, and Tick calls
 * the private handler displayData by reflection, so each poll runs at once rather than on the
 * timer. Tests check label texts, which controls are enabled, and the lines the script appended to
 * the log. Dispose stops the timer before it kills the process and deletes both files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using USBISS_MD03_VB.My;
using Xunit;

namespace USBISS_MD03_VB.Tests
{
    // Each test runs Form1 as MyApplication creates it, against a USB-ISS/MD03 stand-in of its own
    // (stubs/usbiss_md03.py), and checks both the window and the writes the stand-in recorded.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Adding the process id keeps concurrent test processes from sharing one device path.
        /// </summary>
        private readonly string link = "/dev/ttyACMtest" + Process.GetCurrentProcess().Id;
        /// <summary>
        /// GetTempFileName creates the file empty, so Recorded returns no lines until the script
        /// writes one.
        /// </summary>
        private readonly string log = Path.GetTempFileName();
        private Process standIn;
        private Form1 form;

        /// <summary>
        /// Makes the protected OnCreateMainForm reachable, so the form is built just as the
        /// application builds it, without calling Run.
        /// </summary>
        private class TestApplication : MyApplication
        {
            internal Form1 CreateMainForm()
            {
                OnCreateMainForm();
                return (Form1)MainForm;
            }
        }

        private void Start(string standInArgs = "")
        {
            string root = AppContext.BaseDirectory;
            // Climbs parent folders from the output folder until one holds stubs; TrimEnd drops a
            // trailing slash so GetDirectoryName yields the parent, not the same folder.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            standIn = Process.Start(new ProcessStartInfo("python3",
                $"{root}/stubs/usbiss_md03.py --link {link} --log {log} {standInArgs}") { UseShellExecute = false });
            // The form is built only once the path exists, so the port list it fills can contain
            // the link, as StartListsSerialPorts expects.
            while (!File.Exists(link))
                Thread.Sleep(20);
            form = new TestApplication().CreateMainForm();
            form.Show();
        }

        private void Connect(string standInArgs = "")
        {
            Start(standInArgs);
            // Setting SelectedItem raises the selection change that these tests use as the connect
            // step.
            form.ComboBoxComPort.SelectedItem = link;
        }

        private void Tick()
        {
            // Passing the form as sender with EventArgs.Empty imitates a timer tick; GetMethod
            // returns null if no non-public instance method has this exact name.
            typeof(Form1).GetMethod("displayData", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private string[] Recorded()
        {
            return File.ReadAllLines(log);
        }

        private bool[] Enabled()
        {
            // Order is timer, direction, speed, acceleration, matching the arrays the tests
            // compare against.
            return new[] { form.Timer1.Enabled, form.CheckBoxDirection.Enabled, form.TrackBarMD03Speed.Enabled, form.TrackBarMD03Accel.Enabled };
        }

        public void Dispose()
        {
            // Stopping the timer first keeps a tick from running against a form that is being
            // disposed.
            form.Timer1.Enabled = false;
            form.Dispose();
            standIn.Kill();
            // Waiting for exit keeps the script from writing the files again after they are
            // deleted.
            standIn.WaitForExit();
            File.Delete(link);
            File.Delete(log);
        }

        [Fact]
        public void StartListsSerialPorts()
        {
            Start();
            Assert.Contains(link, form.ComboBoxComPort.Items.Cast<string>());
            Assert.Equal("Select COM Port", form.ComboBoxComPort.Text);
        }

        [Fact]
        public void ConnectSetsI2CModeAndEnablesControlsOnlyForAnOpenedPort()
        {
            Start();
            form.ComboBoxComPort.Items.Add("/dev/ttyACMmissing");
            form.ComboBoxComPort.SelectedItem = "/dev/ttyACMmissing";
            Assert.Equal(new[] { false, false, false, false }, Enabled());

            form.ComboBoxComPort.SelectedItem = link;
            // Right after a successful open the log holds only the mode line, since no tick has
            // run yet.
            Assert.Equal(new[] { "mode 0x60" }, Recorded());
            Assert.Equal(new[] { true, true, true, true }, Enabled());

            form.ComboBoxComPort.SelectedItem = "/dev/ttyACMmissing";
            Assert.Equal(new[] { false, false, false, false }, Enabled());
        }

        [Fact]
        public void TickShowsRevisionsTemperatureAndCurrent()
        {
            Connect("--firmware 5 --software 11 --temperature 31 --current 4");
            Tick();
            Assert.Equal("USB-ISS Rev : 5", form.LabelUsbIssVersion.Text);
            Assert.Equal("MD03 Software Rev : 11", form.LabelMD03SoftwareVersion.Text);
            Assert.Equal("Temperature : 31", form.LabelMD03Temp.Text);
            Assert.Equal("Motor Current : 4", form.LabelMD03MotorCurrent.Text);
        }

        [Fact]
        public void TickWritesSpeed()
        {
            Connect();
            form.TrackBarMD03Speed.Value = 200;
            Tick();
            Assert.Contains("write 2 200", Recorded());
            Assert.Equal("Motor Speed : 200", form.LabelMD03Speed.Text);
        }

        [Fact]
        public void TickWritesAcceleration()
        {
            Connect();
            form.TrackBarMD03Accel.Value = 99;
            Tick();
            Assert.Contains("write 3 99", Recorded());
            Assert.Equal("Acceleration : 99", form.LabelMD03Accel.Text);
        }

        [Fact]
        public void TickWritesDirectionFromCheckBox()
        {
            Connect();
            Tick();
            // Last is used because one tick records several writes, such as the speed and
            // acceleration lines.
            Assert.Equal("write 0 1", Recorded().Last());
            Assert.Equal("Forward", form.CheckBoxDirection.Text);

            form.CheckBoxDirection.Checked = true;
            Tick();
            Assert.Equal("write 0 2", Recorded().Last());
            Assert.Equal("Reverse", form.CheckBoxDirection.Text);
        }

        [Fact]
        public void ReadTimeoutClosesPortAndStopsTimer()
        {
            Connect("--answer 1");
            Tick();
            // USB_ISS is private, so it is read by reflection to check that the port was closed.
            var port = (SerialPort)typeof(Form1).GetField("USB_ISS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.False(port.IsOpen);
            Assert.False(form.Timer1.Enabled);
            Assert.Equal("USB-ISS Rev :", form.LabelUsbIssVersion.Text);

            // A board that does not answer the mode command leaves the timer stopped too.
            form.ComboBoxComPort.SelectedIndex = -1;
            // Clearing the selection first makes picking the same item a real change, so the
            // connect step runs again.
            form.ComboBoxComPort.SelectedItem = link;
            Assert.False(form.Timer1.Enabled);
        }
    }
}
