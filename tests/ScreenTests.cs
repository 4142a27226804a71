/*
 * Drives a real RG23AForm through its named controls and toolbar items, then checks the single
 * parameter row behind it. The constructor shows the form and pumps pending messages, and Dispose
 * closes and disposes it, so each test starts from a newly opened form. The helpers find controls
 * by name and toolbar items by caption, and each lookup fails through Single unless exactly one
 * match exists. Tests set control values or click tools, then read the row's columns, so every
 * assertion depends on the form keeping its controls and that row in step.
 */
using System;
using System.Data;
using System.IO;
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
        // Processes the messages queued by Show before any test reads or sets a control.
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Close();
        form.Dispose();
    }

    private T Field<T>(string name) where T : Control
    {
        // Passing true searches nested containers too, and Single throws on zero or several
        // matches, so a renamed or duplicated control fails at lookup rather than at a later
        // assertion.
        return (T)form.Controls.Find(name, true).Single();
    }

    private ToolStripItem Tool(string text)
    {
        // Items are matched by their display text, so a changed caption breaks every test that
        // clicks that tool.
        return form.Toolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
    }

    private ToolStripItemCollection QueuedTasks()
    {
        var tasks = (ToolStripDropDownButton)Tool("Tasks");
        // The drop-down is opened and closed before its items are read, so anything the form does
        // on opening it has run first.
        tasks.ShowDropDown();
        tasks.HideDropDown();
        return tasks.DropDownItems;
    }

    private DataRow Row
    {
        // Single also asserts that the view holds exactly one parameter row.
        get { return form.Trans.ReportParmsView.dataView.Cast<DataRowView>().Single().Row; }
    }

    [Fact]
    public void OpensWithNewParametersAndTheSelectionFields()
    {
        // 0L is a boxed long, and a boxed long does not equal a boxed int, so this also checks the
        // column's type.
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
        // Index 1 is "Main Plant", and the row is expected to store its code "MAIN" rather than
        // the name.
        Assert.Equal(new[] { "Chennai Works", "Main Plant", "Pune Works" }, plant.Items.Cast<DataRowView>().Select(r => r["Name"]));
        plant.SelectedIndex = 1;
        var from = new DateTime(2026, 4, 1);
        // A typed date lands in FromDate with an empty token, while the word "Today" lands in
        // ToDateToken with a null ToDate.
        Field<ComboBox>("tdtFrom").Text = from.ToShortDateString();
        Field<ComboBox>("tdtTo").Text = "Today";
        Field<ComboBox>("cboStyle").SelectedIndex = 1;
        Field<ComboBox>("cboArchive").SelectedIndex = 2;
        Field<TextBox>("txtUserDesc").Text = "April";

        // Style index 1 traces to ReportStyleNum 2, and archive index 2 traces to ArchiveCode 2.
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

        // Index 0 means no schedule, so the row's schedule number and recurring flag reset and the
        // box unchecks and disables.
        schedule.SelectedIndex = 0;
        Assert.Equal(0L, Row["AgentSchedNum"]);
        Assert.Equal(false, Row["RecurringTask"]);
        Assert.False(recurring.Checked);
        Assert.False(recurring.Enabled);
    }

    [Fact]
    public void SubmitRunsTheReportWithTheRowAsFilled()
    {
        Field<ComboBox>("cmbPlant").SelectedIndex = 0;
        Field<TextBox>("txtUserDesc").Text = "April";
        var output = new StringWriter();
        TextWriter console = Console.Out;
        // Submit's output is captured from the console, and finally restores the original writer
        // even if the click throws.
        Console.SetOut(output);
        try { Tool("Submit").PerformClick(); }
        finally { Console.SetOut(console); }

        string line = output.ToString().Trim();
        Assert.DoesNotContain("\n", line);
        Assert.Contains("Plant=CHENNAI", line);
        Assert.Contains("TaskNote=April", line);
        Assert.Contains("AutoAction=Submit", line);
    }

    [Fact]
    public void ScheduledTaskComesBackWithItsScheduleFixed()
    {
        Field<ComboBox>("cboSchedule").SelectedIndex = 2;
        Field<TextBox>("txtUserDesc").Text = "weekly";
        Tool("Schedule").PerformClick();
        Tool("Clear").PerformClick();
        Assert.True(Field<ComboBox>("cboSchedule").Enabled);

        int queued = QueuedTasks().Count;
        // The last queued entry is taken to be the task just scheduled.
        QueuedTasks()[queued - 1].PerformClick();
        Assert.Equal(new object[] { "weekly", 2L }, new[] { Row["TaskNote"], Row["AgentSchedNum"] });
        Assert.NotEqual(0, Row["AgentTaskNum"]);
        // A loaded task has a nonzero task number, and its schedule can no longer be changed.
        Assert.False(Field<ComboBox>("cboSchedule").Enabled);

        Field<TextBox>("txtUserDesc").Text = "weekly, changed";
        Tool("Schedule").PerformClick();
        // Rescheduling a loaded task replaces its entry: the count stays the same and the text
        // ends with the new note.
        Assert.Equal(queued, QueuedTasks().Count);
        Assert.EndsWith("weekly, changed", QueuedTasks()[queued - 1].Text);
    }

    [Fact]
    public void DefaultsAreKeptRestoredAndRemoved()
    {
        var note = Field<TextBox>("txtUserDesc");
        note.Text = "kept";
        Tool("Save Defaults").PerformClick();
        note.Text = "changed";
        Tool("Get Defaults").PerformClick();
        Assert.Equal("kept", note.Text);
        Assert.Equal("kept", Row["TaskNote"]);

        Tool("Remove Defaults").PerformClick();
        // After removal, GetDefaults reports that nothing is stored.
        Assert.False(form.Trans.GetDefaults());
    }

    [Fact]
    public void ClearGivesFreshParameters()
    {
        Field<ComboBox>("cmbPlant").SelectedIndex = 0;
        Field<ComboBox>("cboSchedule").SelectedIndex = 1;
        Field<TextBox>("txtUserDesc").Text = "old";
        Tool("Clear").PerformClick();

        // Clear restores a new row, with style 1 as on opening and the plant left null.
        Assert.Equal(new object[] { DBNull.Value, 0L, "", 1 }, new[] { "Plant", "AgentSchedNum", "TaskNote", "ReportStyleNum" }.Select(c => Row[c]));
        Assert.Equal("", Field<TextBox>("txtUserDesc").Text);
    }

    [Fact]
    public void ProcessTaskDefinitionComesBack()
    {
        Field<TextBox>("txtUserDesc").Text = "process";
        Tool("Save Process Task").PerformClick();
        Tool("Clear").PerformClick();
        Tool("Get Task Definition").PerformClick();
        Assert.Equal("process", Row["TaskNote"]);
    }

    [Fact]
    public void ClosingDetachesTheScheduleHandler()
    {
        // The row is held before Close so it can still be changed afterwards.
        DataRow row = Row;
        row["AgentSchedNum"] = 1L;
        row["RecurringTask"] = true;
        form.Close();
        row["AgentSchedNum"] = 0L;
        // RecurringTask keeps its value when the schedule drops to 0, so the closed form no longer
        // reacts to the row's changes.
        Assert.Equal(true, row["RecurringTask"]);
    }
}
