// Stand-in for the interop wrapper that aximp makes from the EFTPOS terminal software's
// ActiveX control, which this machine lacks. Like COM, it loads only once its class is registered.
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace AxCSDEFTLib
{
    public class AxCsdEft : System.Windows.Forms.AxHost
    {
        private const string clsid = "{3f1c7a52-8e0d-4b6f-a9c4-5d2e7b19f0a3}";

        public AxCsdEft() : base(clsid)
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid))
            {
                if (key == null)
                    throw new COMException("Class not registered (Exception from HRESULT: 0x80040154 (REGDB_E_CLASSNOTREG))", unchecked((int)0x80040154));
            }
        }
    }
}
