/*
 * Builds a panel whose controls bind plant, date range and scheduling choices to ReportParam
 * fields.
 */
namespace Erp.UI.Rpt.RG23A
{
    public partial class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel()
        {
            // Creates and lays out every child control, so none exist before this call.
            InitializeComponent();
        }
    }
}
