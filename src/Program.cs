/*
 * Enables visual styles, then runs a G109 form as the app's main window.
 */
using System;
using System.Windows.Forms;

namespace LeitorCom
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new G109());
        }
    }
}
