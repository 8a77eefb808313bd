/*
 * Adds one static string field to the partial Order user control.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary1.KF
{
    public partial class Order : UserControl
    {
        /// <summary>
        /// Static, so every Order instance shares the same value, initially empty.
        /// </summary>
        public static string productSerial = String.Empty;
    }
}
