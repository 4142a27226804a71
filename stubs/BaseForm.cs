// Stand-in for the ERP client's base form, the window that the host opens around a screen: at load it
// binds the screen and fills its lists through the report transaction, and its toolbar's tools call the
// transaction's report operations.
using System;
using System.Data;
using System.Windows.Forms;
using Erp.Adapters;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        public EpiBaseForm()
        {
            Toolbar.LayoutStyle = ToolStripLayoutStyle.Flow;
            Tool("Print Preview", () => Trans.RunDirect("Preview"));
            Tool("Print", () => Trans.RunDirect("Print"));
            Tool("Submit", () => Trans.RaiseButtonClick("ReportParam.Submit"));
            Tool("Schedule", () =>
            {
                DataRow row = Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row].Row;
                Trans.SubmitToAgent(row["AgentID"].ToString(), (long)row["AgentSchedNum"], (int)row["AgentTaskNum"]);
            });
            ToolStripDropDownButton tasks = new ToolStripDropDownButton("Tasks");
            tasks.DropDownOpening += (s, e) =>
            {
                tasks.DropDownItems.Clear();
                foreach (DataRow task in ServerStore.Instance.Tasks.Rows)
                {
                    string agentID = task["AgentID"].ToString();
                    long schedNum = (long)task["AgentSchedNum"];
                    int taskNum = (int)task["AgentTaskNum"];
                    tasks.DropDownItems.Add("Task " + taskNum + " " + task["TaskNote"], null, (s2, e2) => Trans.GetParamsFromAgent(agentID, schedNum, taskNum));
                }
            };
            Toolbar.Items.Add(tasks);
            Tool("Save Defaults", () => Trans.SaveDefaults());
            Tool("Get Defaults", () => Trans.GetDefaults());
            Tool("Remove Defaults", () => Trans.RemoveDefaults(Trans.Name));
            Tool("Clear", () =>
            {
                Trans.ClearDataSets();
                Trans.GetNewParameters();
            });
            Tool("Save Process Task", () => Trans.SaveProcessTask());
            Tool("Get Task Definition", () => Trans.GetParamTaskDef());
        }

        public ToolStrip Toolbar { get; } = new ToolStrip();

        /// <summary>Set by the screen's form to the transaction that it creates.</summary>
        public EpiReportTransaction Trans { get; protected set; }

        private void Tool(string text, Action click)
        {
            Toolbar.Items.Add(text, null, (s, e) => click());
        }

        /// <summary>The screen's form runs TransactionLoad first; the toolbar is added last, so it docks above the screen.</summary>
        protected override void OnLoad(EventArgs e)
        {
            Controls.Add(Toolbar);
            Trans.BindControls(this);
            base.OnLoad(e);
        }
    }
}
