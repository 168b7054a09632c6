using Microsoft.VisualBasic.Devices;

namespace USBISS_MD03_VB.My
{
    // Stands where Visual Basic generates the My module: the computer's devices and the application.
    internal static class MyProject
    {
        private static readonly Computer computer = new Computer();
        private static readonly MyApplication application = new MyApplication();

        internal static Computer Computer
        {
            get { return computer; }
        }

        internal static MyApplication Application
        {
            get { return application; }
        }
    }
}
