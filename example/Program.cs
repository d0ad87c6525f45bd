using System;
using System.Windows.Forms;
using Sigma_Calculator;

namespace Sigma_Calculator.Example
{
    // Shows UnitConverterControl in a window, as a host program would.
    internal static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread for its COM-based features.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            var form = new Form { Text = "Unit Converter", AutoSize = true };
            form.Controls.Add(new UnitConverterControl());
            Application.Run(form);
        }
    }
}
