using Microsoft.Win32.SafeHandles;
using Raptor27CustomerUpdater.Properties;
using Raptor27CustomerUpdater.Resources;
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Raptor27CustomerUpdater
{
    /// <summary>
    /// Sequential layout keeps field order for native SetupAPI calls; cbSize must be set to the
    /// struct's marshalled size before passing it in.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SP_DEVINFO_DATA
    {
        public uint cbSize;
        public Guid ClassGuid;
        public uint DevInst;
        public IntPtr Reserved;
    }

    /// <summary>
    /// Values are explicit so page order stays fixed; Close follows the last page.
    /// </summary>
    public enum PageIndex
    {
        FormGuide = 0 ,
        FormFWUStep1 = 1 ,
        FormCongratulation = 2,
        Close = 3
        
    }

}
