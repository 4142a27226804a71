/*
 * Drives a report-parameter screen. TransactionLoad creates and connects the report adapter, binds
 * the plant list and the RG23A parameter table to data views, and adds row rules and a
 * column-change handler. It then fetches fresh parameters. Each adapter* override passes one
 * base-class request (defaults, agent submit, run direct, archive list, task definitions) to that
 * adapter. After the adapter loads parameters, loadParams resets the plant filter. The adapter
 * field is shared by all overrides, so TransactionLoad must run before any of them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Customization;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.BO;
using Ice.Lib;

namespace Erp.UI.Rpt.RG23A
{
	/// <summary>
	/// Template Report Transaction. 
	/// </summary>
	public class Transaction : Ice.Lib.Framework.EpiReportTransaction
	{
		private Erp.Adapters.TemplateReportAdapter adapter;
		/// <summary>
		/// EpiDataView 
		/// </summary>
		private Ice.Lib.Framework.EpiDataView plantListView = new Ice.Lib.Framework.EpiDataView();
		private Erp.BO.PlantListDataSet dsplant = new Erp.BO.PlantListDataSet();

		public Transaction(System.Object Sender) : base(Sender)
		{
		}

		public override void TransactionLoad()
		{
			// The adapter must exist before the data views below are loaded, since the parameter
			// view binds to its ReportParam table.
			adapter = new Erp.Adapters.TemplateReportAdapter(this); 
			
			base.PreTransactionLoad(this);


			// Plant is the key of the PlantList table. The plant view is a filter that
			// clearFilters empties.
			base.setTableKey(dsplant.PlantList, "Plant");

            base.loadEpiDataView(plantListView, "PlantList", dsplant.PlantList, false);
            // ReportParmsView becomes the view of the adapter's RG23AReportParam table, which the
            // row rules and ColumnChanged handler below work on.
            base.loadEpiDataView(this.ReportParmsView, "ReportParam", adapter.ReportData.RG23AReportParam, false);
            adapter.BOConnect(); //need connect to BO to use GetList and other methods in the Report Adpter
            this.AdapterList.Add(adapter);
            this.SetupCallContext();

			// Attached before GetNewParameters, so edits made while the parameters load also pass
			// through the handler.
			adapter.ReportData.RG23AReportParam.ColumnChanged += new System.Data.DataColumnChangeEventHandler(ReportParms_ColumnChanged);

            this.StyleList = adapter.ReportData.ReportStyle; //needed to populate report styles drop down
            this.GetNewParameters();

            setupRowRules();
            
		}

        private void setupRowRules()
        {
            // A row with AgentSchedNum 0 has no schedule, so RecurringTask is disabled. For
            // example, AgentSchedNum 0 disables it, and AgentSchedNum 5 leaves it enabled.
            RowRule schedRule = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
            schedRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.Disabled));
            this.ReportParmsView.AddRowRule(schedRule);

            // Once a task number is set (AgentTaskNum 3, say), the schedule can no longer be
            // changed, so AgentSchedNum is disabled.
            RowRule taskRule = new RowRule("AgentTaskNum", RuleCondition.NotEqual, 0);
            taskRule.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.Disabled));
            this.ReportParmsView.AddRowRule(taskRule);
        }



		protected override void OnButtonClick(string EpiBinding)
		{
			// Only the Submit button binding acts. Clicks on any other binding are ignored.
			if ( EpiBinding == "ReportParam.Submit" )
			{
				this.RunDirect("Submit");
			}
		}

        /// <summary>
        /// called from base class EpiReportTransaction
        /// </summary>
        /// <param name="tokenDataType"></param>
        /// <returns></returns>
        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        protected override bool adapterRunDirect()
        {
            // Run direct, agent submit and process-task save each call preSubmit before handing
            // off to the adapter.
            preSubmit();
            return adapter.RunDirect();
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            preSubmit();
            adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // Filters are reset only if the agent returned at least one parameter row.
            if (this.ReportParmsView.dataView.Count > 0) //table ReportParm
            {
                this.loadParams();
            }
        }

		public override void Dispose(bool disposing)
		{
			if (disposing)
			{
                try
                {
                    // If TransactionLoad never ran, adapter is null and this access throws. A
                    // message box then names this transaction instead of the error going further.
                    adapter.ReportData.RG23AReportParam.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
			}
			base.Dispose(disposing);
		}

        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        protected override string adapterGetRptArchiveList()
        {
            return adapter.GetRptArchiveList();
        }

        protected override bool adapterGetDefaults()
        {
            // The result of GetDefaults is returned whether or not a parameter row came back.
            bool getDefaults = adapter.GetDefaults();

            if (this.ReportParmsView.dataView.Count > 0) //table ReportParm
            {
                loadParams();
                // Notifies the view so that bound controls and row rules re-read the defaults that
                // were just loaded.
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }

            return getDefaults;
        }

        protected override bool adapterSaveDefaults()
        {
            return adapter.SaveDefaults();
        }

        protected override bool adapterRemoveDefaults(string paramSetID)
        {
            return adapter.RemoveDefaults(paramSetID);
        }
        //All code needed to be performed before submitting the report
        private void preSubmit()
        {

        }

        protected override bool adapterGetNewParameters()
        {
            // The plant filter is emptied before the adapter refills the parameter table.
            clearFilters(); //for generic report transaction
            return adapter.GetNewParameters();
        }

        private void ReportParms_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            // The pending edit is committed before the value is inspected.
            ea.Row.EndEdit();
            switch (ea.Column.ColumnName)
            {
                case "AgentSchedNum":
                    // Clearing the schedule to 0 also turns off RecurringTask. The view is then
                    // notified below so that the schedRule row rule disables that control.
                    if (System.Convert.ToInt64(ea.ProposedValue) == 0)
                    {
                        ea.Row["RecurringTask"] = false;
                    }
                    break;
                case "IssuedComplete":
                    // Changes to IssuedComplete and to any other column return early, with no view
                    // notification.
                    return;
                default:
                    return;
            }

            this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));

        }

        private void clearFilters()
        {
            dsplant.Clear();
        }

        /// <summary>
        /// Public, so it can be called after parameters are loaded from outside this class. At
        /// present it only resets the plant filter.
        /// </summary>
        public void loadParams()
        {
            clearFilters();
        }


        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
            // As with agent parameters, filters are reset only when a parameter row exists.
            if (this.ReportParmsView.dataView.Count > 0) //table ReportParm
            {
                this.loadParams();
            }
        }

        protected override void adapterSaveProcessTask()
        {
            this.preSubmit();
            adapter.SaveProcessTask();
        }

	}//End of Transaction Class
	
}
