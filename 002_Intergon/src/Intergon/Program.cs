/*
 * Starts the Windows Forms app: visual styles on, then IntergonForm runs until closed.
 */
using System;
using System.Windows.Forms;

namespace Intergon
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new IntergonForm());
        }
    }
}
