using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace USBISS_MD03_VB
{
    [DesignerGenerated()]
    public partial class Form1 : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComboBoxComPort = new System.Windows.Forms.ComboBox();
            Timer1 = new System.Windows.Forms.Timer(components);
            LabelUsbIssVersion = new System.Windows.Forms.Label();
            LabelMD03SoftwareVersion = new System.Windows.Forms.Label();
            TrackBarMD03Speed = new System.Windows.Forms.TrackBar();
            LabelMD03Speed = new System.Windows.Forms.Label();
            TrackBarMD03Accel = new System.Windows.Forms.TrackBar();
            LabelMD03Accel = new System.Windows.Forms.Label();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            LabelMD03Temp = new System.Windows.Forms.Label();
            CheckBoxDirection = new System.Windows.Forms.CheckBox();
            LabelMD03MotorCurrent = new System.Windows.Forms.Label();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)TrackBarMD03Speed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMD03Accel).BeginInit();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // ComboBoxComPort
            // 
            ComboBoxComPort.FormattingEnabled = true;
            ComboBoxComPort.Location = new System.Drawing.Point(6, 22);
            ComboBoxComPort.Name = "ComboBoxComPort";
            ComboBoxComPort.Size = new System.Drawing.Size(121, 21);
            ComboBoxComPort.TabIndex = 0;
            // 
            // LabelUsbIssVersion
            // 
            LabelUsbIssVersion.AutoSize = true;
            LabelUsbIssVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelUsbIssVersion.Location = new System.Drawing.Point(133, 25);
            LabelUsbIssVersion.Name = "LabelUsbIssVersion";
            LabelUsbIssVersion.Size = new System.Drawing.Size(91, 13);
            LabelUsbIssVersion.TabIndex = 1;
            LabelUsbIssVersion.Text = "USB-ISS Rev :";
            // 
            // LabelMD03SoftwareVersion
            // 
            LabelMD03SoftwareVersion.AutoSize = true;
            LabelMD03SoftwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelMD03SoftwareVersion.Location = new System.Drawing.Point(6, 16);
            LabelMD03SoftwareVersion.Name = "LabelMD03SoftwareVersion";
            LabelMD03SoftwareVersion.Size = new System.Drawing.Size(129, 13);
            LabelMD03SoftwareVersion.TabIndex = 2;
            LabelMD03SoftwareVersion.Text = "MD03 Software Rev :";
            // 
            // TrackBarMD03Speed
            // 
            TrackBarMD03Speed.Cursor = System.Windows.Forms.Cursors.Hand;
            TrackBarMD03Speed.Enabled = false;
            TrackBarMD03Speed.Location = new System.Drawing.Point(4, 68);
            TrackBarMD03Speed.Maximum = 255;
            TrackBarMD03Speed.Name = "TrackBarMD03Speed";
            TrackBarMD03Speed.Size = new System.Drawing.Size(267, 45);
            TrackBarMD03Speed.TabIndex = 3;
            TrackBarMD03Speed.TickFrequency = 16;
            // 
            // LabelMD03Speed
            // 
            LabelMD03Speed.AutoSize = true;
            LabelMD03Speed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelMD03Speed.Location = new System.Drawing.Point(6, 52);
            LabelMD03Speed.Name = "LabelMD03Speed";
            LabelMD03Speed.Size = new System.Drawing.Size(87, 13);
            LabelMD03Speed.TabIndex = 4;
            LabelMD03Speed.Text = "Motor Speed :";
            // 
            // TrackBarMD03Accel
            // 
            TrackBarMD03Accel.Cursor = System.Windows.Forms.Cursors.Hand;
            TrackBarMD03Accel.Enabled = false;
            TrackBarMD03Accel.Location = new System.Drawing.Point(4, 119);
            TrackBarMD03Accel.Maximum = 255;
            TrackBarMD03Accel.Name = "TrackBarMD03Accel";
            TrackBarMD03Accel.Size = new System.Drawing.Size(267, 45);
            TrackBarMD03Accel.TabIndex = 5;
            TrackBarMD03Accel.TickFrequency = 16;
            // 
            // LabelMD03Accel
            // 
            LabelMD03Accel.AutoSize = true;
            LabelMD03Accel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelMD03Accel.Location = new System.Drawing.Point(6, 103);
            LabelMD03Accel.Name = "LabelMD03Accel";
            LabelMD03Accel.Size = new System.Drawing.Size(90, 13);
            LabelMD03Accel.TabIndex = 6;
            LabelMD03Accel.Text = "Acceleration : ";
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(ComboBoxComPort);
            GroupBox1.Controls.Add(LabelUsbIssVersion);
            GroupBox1.Location = new System.Drawing.Point(12, 187);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(277, 59);
            GroupBox1.TabIndex = 7;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "USB-ISS";
            // 
            // LabelMD03Temp
            // 
            LabelMD03Temp.AutoSize = true;
            LabelMD03Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelMD03Temp.Location = new System.Drawing.Point(158, 16);
            LabelMD03Temp.Name = "LabelMD03Temp";
            LabelMD03Temp.Size = new System.Drawing.Size(86, 13);
            LabelMD03Temp.TabIndex = 8;
            LabelMD03Temp.Text = "Temperature :";
            // 
            // CheckBoxDirection
            // 
            CheckBoxDirection.AutoSize = true;
            CheckBoxDirection.Cursor = System.Windows.Forms.Cursors.Hand;
            CheckBoxDirection.Enabled = false;
            CheckBoxDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            CheckBoxDirection.Location = new System.Drawing.Point(9, 32);
            CheckBoxDirection.Name = "CheckBoxDirection";
            CheckBoxDirection.Size = new System.Drawing.Size(71, 17);
            CheckBoxDirection.TabIndex = 9;
            CheckBoxDirection.Text = "Forward";
            CheckBoxDirection.UseVisualStyleBackColor = true;
            // 
            // LabelMD03MotorCurrent
            // 
            LabelMD03MotorCurrent.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            LabelMD03MotorCurrent.AutoSize = true;
            LabelMD03MotorCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            LabelMD03MotorCurrent.Location = new System.Drawing.Point(152, 33);
            LabelMD03MotorCurrent.Name = "LabelMD03MotorCurrent";
            LabelMD03MotorCurrent.Size = new System.Drawing.Size(92, 13);
            LabelMD03MotorCurrent.TabIndex = 10;
            LabelMD03MotorCurrent.Text = "Motor Current :";
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(LabelMD03Accel);
            GroupBox2.Controls.Add(LabelMD03SoftwareVersion);
            GroupBox2.Controls.Add(LabelMD03MotorCurrent);
            GroupBox2.Controls.Add(LabelMD03Temp);
            GroupBox2.Controls.Add(CheckBoxDirection);
            GroupBox2.Controls.Add(TrackBarMD03Speed);
            GroupBox2.Controls.Add(LabelMD03Speed);
            GroupBox2.Controls.Add(TrackBarMD03Accel);
            GroupBox2.Location = new System.Drawing.Point(12, 12);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new System.Drawing.Size(277, 169);
            GroupBox2.TabIndex = 11;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "MD03";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(301, 258);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            Name = "Form1";
            Text = "USB-ISS MD03 Test Program";
            ((System.ComponentModel.ISupportInitialize)TrackBarMD03Speed).EndInit();
            ((System.ComponentModel.ISupportInitialize)TrackBarMD03Accel).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual System.Windows.Forms.ComboBox ComboBoxComPort
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBoxComPort;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_h = new EventHandler(this.ComboBoxComPort_SelectedIndexChanged);
                if (_ComboBoxComPort != null)
                {
                    _ComboBoxComPort.SelectedIndexChanged -= value_h;
                }

                _ComboBoxComPort = value;
                if (_ComboBoxComPort != null)
                {
                    _ComboBoxComPort.SelectedIndexChanged += value_h;
                }
            }
        }

        private System.Windows.Forms.ComboBox _ComboBoxComPort;

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value_h = new EventHandler(this.displayData);
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= value_h;
                }

                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += value_h;
                }
            }
        }

        private System.Windows.Forms.Timer _Timer1;

        internal virtual System.Windows.Forms.Label LabelUsbIssVersion
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LabelUsbIssVersion;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _LabelUsbIssVersion = value;
            }
        }

        private System.Windows.Forms.Label _LabelUsbIssVersion;

        internal virtual System.Windows.Forms.Label LabelMD03SoftwareVersion
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LabelMD03SoftwareVersion;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _LabelMD03SoftwareVersion = value;
            }
        }

        private System.Windows.Forms.Label _LabelMD03SoftwareVersion;

        internal virtual System.Windows.Forms.TrackBar TrackBarMD03Speed
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TrackBarMD03Speed;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TrackBarMD03Speed = value;
            }
        }

        private System.Windows.Forms.TrackBar _TrackBarMD03Speed;

        internal virtual System.Windows.Forms.Label LabelMD03Speed
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LabelMD03Speed;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _LabelMD03Speed = value;
            }
        }

        private System.Windows.Forms.Label _LabelMD03Speed;

        internal virtual System.Windows.Forms.TrackBar TrackBarMD03Accel
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TrackBarMD03Accel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TrackBarMD03Accel = value;
            }
        }

        private System.Windows.Forms.TrackBar _TrackBarMD03Accel;

        internal virtual System.Windows.Forms.Label LabelMD03Accel
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LabelMD03Accel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _LabelMD03Accel = value;
            }
        }

        private System.Windows.Forms.Label _LabelMD03Accel;

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox1 = value;
            }
        }

        private System.Windows.Forms.GroupBox _GroupBox1;

        internal virtual System.Windows.Forms.Label LabelMD03Temp
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LabelMD03Temp;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _LabelMD03Temp = value;
            }
        }

        private System.Windows.Forms.Label _LabelMD03Temp;

        internal virtual System.Windows.Forms.CheckBox CheckBoxDirection
        {
            [DebuggerNonUserCode()]
            get
            {
                return _CheckBoxDirection;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _CheckBoxDirection = value;
            }
        }

        private System.Windows.Forms.CheckBox _CheckBoxDirection;

        internal virtual System.Windows.Forms.Label LabelMD03MotorCurrent
        {
            [DebuggerNonUserCode()]
            get
            {
                return _LabelMD03MotorCurrent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _LabelMD03MotorCurrent = value;
            }
        }

        private System.Windows.Forms.Label _LabelMD03MotorCurrent;

        internal virtual System.Windows.Forms.GroupBox GroupBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox2 = value;
            }
        }

        private System.Windows.Forms.GroupBox _GroupBox2;
    }
}
