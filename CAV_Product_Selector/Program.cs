/*
 * Registers a font resolver, then runs the shared main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace CAV_Product_Selector
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Stubs.FontResolver.Register();
            Application.Run(MainForm.Default);
        }
    }
}
