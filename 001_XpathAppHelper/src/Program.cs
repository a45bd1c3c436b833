/*
 * Runs XPath_Helper_Form as the main window until it closes. Both rendering settings must be
 * applied before any window is created.
 */
using System;
using System.Windows.Forms;

namespace XpathAppHelper
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new XPath_Helper_Form());
        }
    }
}
