/*
 * Entry point: runs a new EvvaTra through the API's Run on an STA thread.
 */
using System;
using WixToolset.BootstrapperApplicationApi;

namespace BA
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            ManagedBootstrapperApplication.Run(new EvvaTra());
        }
    }
}
