using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Rpt.RG23A;
using Xunit;

/// <summary>Each test opens the form as the start does and works it through its controls and toolbar.</summary>
public class ScreenTests : IDisposable
{
    private readonly RG23AForm form = new RG23AForm();

    public ScreenTests()
    {
        form.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Close();
        form.Dispose();
    }

    private T Field<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    private DataRow Row
    {
        get { return form.Trans.ReportParmsView.dataView.Cast<DataRowView>().Single().Row; }
    }

    [Fact]
    public void OpensWithNewParametersAndTheSelectionFields()
    {
        Assert.Equal(0L, Row["AgentSchedNum"]);
        Assert.Equal(new object[] { 1, 2 }, form.Trans.StyleList.Rows.Cast<DataRow>().Select(r => r["ReportStyleNum"]));
        Assert.Same(form.mainPanel1, form.mainPanel1.detailPanel1.Parent);
        Assert.True(form.mainPanel1.detailPanel1.Visible);
        Assert.Equal(new[] { "Plant", "From", "To", "Report Style", "Schedule", "Recurring", "Archive Period", "User Description" },
            new[] { "lblPlant", "lblFrom", "lblTo", "lblReportStyle", "lblShedule", "lblRecurring", "lblArchive", "lblUserDesc" }.Select(n => Field<Label>(n).Text));
        Assert.False(Field<CheckBox>("chkRecurring").Enabled);
    }
}
