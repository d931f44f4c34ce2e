/*
 * Exposes the running assembly's metadata through a property that builds a new AssemblyInfo on
 * every read.
 */
using System.Diagnostics;
using System.Reflection;
using Microsoft.VisualBasic.ApplicationServices;

namespace pdfPropChanger
{
    public partial class Application : System.Windows.Application
    {
        internal AssemblyInfo Info
        {
            // The debugger steps over this getter rather than into it.
            [DebuggerHidden]
            get
            {
                return new AssemblyInfo(Assembly.GetExecutingAssembly());
            }
        }
    }
}
