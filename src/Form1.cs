using System;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using USBISS_MD03_VB.My;

namespace USBISS_MD03_VB
{
    public partial class Form1
    {
        SerialPort USB_ISS;
        byte[] SerBuf;

        const int USB_ISS_COMMAND = 0x5A;
        const int ISS_VERSION = 0x01;
        const int ISS_MODE = 0x02;

        const int I2C_AD1 = 0x55;
        const int MD03_WRITE = 0xB0;
        const int MD03_READ = 0xB1;

        public Form1()
        {
            Load += new EventHandler(Form1_Load);

            USB_ISS = new SerialPort();
            // Eleven bytes covers the longest frame sent here (five bytes) and the longest reply
            // read (three).
            SerBuf = new byte[11];

            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            foreach (string sComPort in MyProject.Computer.Ports.SerialPortNames)
                ComboBoxComPort.Items.Add(sComPort);
            ComboBoxComPort.Text = "Select COM Port";
        }

        private void ComboBoxComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Closing first lets the same or another port be chosen again without the open call
            // failing on an already open handle.
            if (USB_ISS.IsOpen)      // close COM port
                USB_ISS.Close();

            try
            {
                // The port is opened at 19200 baud with two stop bits; the USB-ISS link is set to
                // these framing values.
                USB_ISS = MyProject.Computer.Ports.OpenSerialPort(ComboBoxComPort.Text, 19200, Parity.None, 8, StopBits.Two);

                USB_ISS.ReadTimeout = 100;

                setUsbIssMode();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            // A port that does not open or answer the mode command is left closed, so the timer and
            // controls stay disabled and nothing is written to it.
            Timer1.Enabled = USB_ISS.IsOpen;
            CheckBoxDirection.Enabled = USB_ISS.IsOpen;
            TrackBarMD03Accel.Enabled = USB_ISS.IsOpen;
            TrackBarMD03Speed.Enabled = USB_ISS.IsOpen;
        }

        /// <summary>
        /// Runs on every Timer1 tick and does one blocking request/reply per call; the first reply
        /// that does not come within ReadTimeout (100 ms) ends the tick.
        /// </summary>
        private void displayData(object sender, EventArgs e)
        {
            try
            {
                LabelUsbIssVersion.Text = usbIssSoftwareValue();
                LabelMD03SoftwareVersion.Text = MD03SoftwareVersion();
                LabelMD03Temp.Text = MD03Temperature();
                LabelMD03MotorCurrent.Text = MD03MotorCurrent();

                LabelMD03Speed.Text = setMD03Speed();
                LabelMD03Accel.Text = setMD03Acceleration();

                SetMD03Direction();
            }
            catch (TimeoutException ex)
            {
                // readBytes has closed the port and stopped the timer; no label shows the reply that
                // did not come.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void setUsbIssMode()
        {
            SerBuf[0] = USB_ISS_COMMAND;
            SerBuf[1] = ISS_MODE;
            // The mode byte 0x60 is sent as is and the two reply bytes are read to keep later
            // replies aligned.
            SerBuf[2] = 0x60;
            USB_ISS.Write(SerBuf, 0, 3);
            readBytes(2);
        }

        /// <summary>
        /// Fills SerBuf from index 0 with count single bytes; callers read their result from SerBuf
        /// afterwards, so any later write to SerBuf overwrites the reply. A failed read closes the
        /// port, stops the timer and is thrown on to the caller.
        /// </summary>
        public void readBytes(byte count)
        {
            for (byte i = 0; i < count; i++)
            {
                try
                {
                    USB_ISS.Read(SerBuf, i, 1);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    USB_ISS.Close();
                    Timer1.Enabled = false;
                    CheckBoxDirection.Enabled = false;
                    TrackBarMD03Accel.Enabled = false;
                    TrackBarMD03Speed.Enabled = false;
                    ProjectData.ClearProjectError();
                    throw;
                }
            }
        }

        public string usbIssSoftwareValue()
        {
            SerBuf[0] = USB_ISS_COMMAND;
            SerBuf[1] = ISS_VERSION;
            USB_ISS.Write(SerBuf, 0, 2);
            readBytes(3);
            // Of the three reply bytes, only SerBuf[1] is shown as the revision.
            return "USB-ISS Rev : " + Conversions.ToString(SerBuf[1]);
        }

        public string MD03SoftwareVersion()
        {                    
            SerBuf[0] = I2C_AD1;
            SerBuf[1] = MD03_READ;
            SerBuf[2] = 7;              // Cmd sub address (MD03 software version register)
            SerBuf[3] = 1;              // Bytes to be read
            USB_ISS.Write(SerBuf, 0, 4);
            readBytes(1);
            // The single reply byte lands in SerBuf[0], replacing the I2C_AD1 command byte sent
            // just before.
            return "MD03 Software Rev : " + Conversions.ToString(SerBuf[0]);
        }

        public string MD03Temperature()
        {                  
            SerBuf[0] = I2C_AD1;
            SerBuf[1] = MD03_READ;
            SerBuf[2] = 4;              // Cmd sub address (MD03 motor temp register)
            SerBuf[3] = 1;              // Bytes to be read
            USB_ISS.Write(SerBuf, 0, 4);
            readBytes(1);
            return "Temperature : " + Conversions.ToString(SerBuf[0]);
        }

        public string MD03MotorCurrent()
        {                    
            SerBuf[0] = I2C_AD1;
            SerBuf[1] = MD03_READ;
            SerBuf[2] = 5;              // Cmd sub address (MD03 motor current register)
            SerBuf[3] = 1;              // Bytes to be read
            USB_ISS.Write(SerBuf, 0, 4);
            readBytes(1);
            return "Motor Current : " + Conversions.ToString(SerBuf[0]);
        }

        public string setMD03Acceleration()
        {
            SerBuf[0] = I2C_AD1;
            SerBuf[1] = MD03_WRITE;
            SerBuf[2] = 3;              // Cmd sub address (MD03 acceleration register)
            SerBuf[3] = 1;              // Bytes to be written
            // TrackBar range is 0..255, so the cast to byte never truncates.
            SerBuf[4] =(byte) TrackBarMD03Accel.Value;
            USB_ISS.Write(SerBuf, 0, 5);
            // The one acknowledge byte is read even though it is not checked; skipping it would
            // leave it queued and shift the next read.
            readBytes(1);
            return "Acceleration : " + Conversions.ToString(TrackBarMD03Accel.Value);
        }

        public string setMD03Speed()
        {                    
            SerBuf[0] = I2C_AD1;
            SerBuf[1] = MD03_WRITE;
            SerBuf[2] = 2;              // Cmd sub address (MD03 speed register)
            SerBuf[3] = 1;              // Bytes to be written
            SerBuf[4] = (byte)TrackBarMD03Speed.Value;
            USB_ISS.Write(SerBuf, 0, 5);
            readBytes(1);
            return "Motor Speed : " + Conversions.ToString(TrackBarMD03Speed.Value);
        }

        private void SetMD03Direction()
        {
            int dirData;

            if (CheckBoxDirection.Checked)
            {
                CheckBoxDirection.Text = "Reverse";
                // The direction register gets 2 when the box is checked and 1 otherwise; the label
                // follows the same choice.
                dirData = 2;
            }
            else
            {
                CheckBoxDirection.Text = "Forward";
                dirData = 1;
            }

            SerBuf[0] = I2C_AD1;
            SerBuf[1] = MD03_WRITE;
            SerBuf[2] = 0;             // Cmd sub address (MD03 direction register)
            SerBuf[3] = 1;             // Bytes to be written
            SerBuf[4] = (byte)dirData;
            USB_ISS.Write(SerBuf, 0, 5);
            readBytes(1);
        }
    }
}
