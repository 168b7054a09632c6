using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Configuration;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace USBISS_MD03_VB.My
{

    [CompilerGenerated(), GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0"), EditorBrowsable(EditorBrowsableState.Advanced)]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static object addedHandlerLockObject = new object();

        [DebuggerNonUserCode()]
        public MySettings()
        {
        }

        [DebuggerNonUserCode(), EditorBrowsable(EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, EventArgs e)
        {
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                MySettings.Default.Save();
            }
        }

        private static MySettings defaultInstance = ((MySettings)(SettingsBase.Synchronized(new MySettings())));
        public static MySettings Default
        {
            [DebuggerNonUserCode()]
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            MyProject.Application.Shutdown += AutoSaveSettings;
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }
    }
}

// This file provides access to the MySettings class, which allows access to
// the code declared up above in the MySettings class.
namespace USBISS_MD03_VB.My
{

    [StandardModule(), HideModuleName(), DebuggerNonUserCode()]
    internal sealed class MySettingsProperty
    {
        [HelpKeyword("My.Settings")]
        internal static MySettings Settings
        {
            get { return MySettings.Default; }
        }
    }
}
