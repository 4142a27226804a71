using System;
using System.Windows.Forms;

namespace Erp.UI.Rpt.RG23A
{
    /// <summary>
    /// The form that starts the report screen: the transaction and the main panel that fills it.
    /// </summary>
    public class RG23AForm : Ice.Lib.Framework.EpiBaseForm
    {
        public MainPanel mainPanel1;

        public RG23AForm()
        {
            this.Trans = new Transaction(this);
            this.mainPanel1 = new MainPanel();
            this.mainPanel1.Dock = DockStyle.Fill;
            this.Controls.Add(this.mainPanel1);
            this.ClientSize = new System.Drawing.Size(760, 320);
            this.Text = "RG23A Report";
        }

        /// <summary>
        /// The transaction loads its views first; the base form then binds the panel and fills the lists.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.Trans.TransactionLoad();
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            this.Trans.Dispose(true);
            base.OnFormClosed(e);
        }
    }
}
