/*
 * Entry point: runs an Xrns2MidiForm on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace NRenoiseTools.Xrns2MidiApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Xrns2MidiForm());
        }
    }
}
