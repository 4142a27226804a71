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

    [Fact]
    public void EnteredSelectionLandsInTheRow()
    {
        var plant = Field<ComboBox>("cmbPlant");
        Assert.Equal(new[] { "Chennai Works", "Main Plant", "Pune Works" }, plant.Items.Cast<DataRowView>().Select(r => r["Name"]));
        plant.SelectedIndex = 1;
        var from = new DateTime(2026, 4, 1);
        Field<ComboBox>("tdtFrom").Text = from.ToShortDateString();
        Field<ComboBox>("tdtTo").Text = "Today";
        Field<ComboBox>("cboStyle").SelectedIndex = 1;
        Field<ComboBox>("cboArchive").SelectedIndex = 2;
        Field<TextBox>("txtUserDesc").Text = "April";

        Assert.Equal(new object[] { "MAIN", from, "", DBNull.Value, "Today", 2, 2, "April" },
            new[] { "Plant", "FromDate", "FromDateToken", "ToDate", "ToDateToken", "ReportStyleNum", "ArchiveCode", "TaskNote" }.Select(c => Row[c]));
    }

    [Fact]
    public void RecurringIsOnlyForASchedule()
    {
        var schedule = Field<ComboBox>("cboSchedule");
        var recurring = Field<CheckBox>("chkRecurring");
        schedule.SelectedIndex = 1;
        Assert.True(recurring.Enabled);
        recurring.Checked = true;
        Assert.Equal(true, Row["RecurringTask"]);

        schedule.SelectedIndex = 0;
        Assert.Equal(0L, Row["AgentSchedNum"]);
        Assert.Equal(false, Row["RecurringTask"]);
        Assert.False(recurring.Checked);
        Assert.False(recurring.Enabled);
    }
}
