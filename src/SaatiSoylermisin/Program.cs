using System;
using System.Windows.Forms;
using VakitlerPDA;
using dorrolin;
using Microsoft.WindowsCE.Forms;

namespace SaatiSoylermisin
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the message loop until Form1 closes, which ends the program.
            Application.Run(new Form1());
        }
    }
}
