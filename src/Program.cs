/*
 * Runs FrmPlantillas as the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace BelneLio.TextControl
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmPlantillas());
        }
    }
}
