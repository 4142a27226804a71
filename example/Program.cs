using System;
using System.Windows.Forms;

namespace Example
{
    /// <summary>The host's part: opens the report screen's form.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Erp.UI.Rpt.RG23A.RG23AForm());
        }
    }
}
