/*
 * Runs DemoForm in a Windows Forms message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Demo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new DemoForm());
        }
    }
}
