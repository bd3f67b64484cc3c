/*
 * Starts the Windows Forms application on an STA thread, sets visual styles and text-rendering
 * defaults, then runs the Main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace DLUtility
{
    /// <summary>
    /// 提供應用程式的主要進入點。
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }

 
}
