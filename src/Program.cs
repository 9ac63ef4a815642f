/*
 * Starts the application with PAC_Utility as its main form on an MTA thread.
 */
using System;
using System.Windows.Forms;

namespace XPAC_Utility
{
    static class Program
    {
        /// <summary>
        /// 主应用程序
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new PAC_Utility());
        }
    }
}
