using System;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;

namespace USBISS_MD03_VB.My
{
    internal class MyApplication : WindowsFormsApplicationBase
    {
        [DebuggerStepThrough()]
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            SaveMySettingsOnExit = true;
            ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            MainForm = new Form1();
        }

        [STAThread()]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }
    }
}
