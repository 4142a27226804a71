// Stand-in for the client framework's transaction layer (Ice.Lib.Framework): the views that a screen
// loads, the binding of its controls to their current rows, row rules, and the report base whose public
// operations call a report transaction's adapter... hooks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;

namespace Ice.Lib.Framework
{
    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
            Sender = sender;
            Row = row;
            Column = column;
        }

        public object Sender { get; }
        public int Row { get; }
        public int Column { get; }
    }

    /// <summary>
    /// A view of one table whose current row is its first. Notify, and every change of the table's rows,
    /// shows the row in the bound controls and applies the row rules.
    /// </summary>
    public class EpiDataView
    {
        internal readonly List<IEpiBound> Controls = new List<IEpiBound>();
        private readonly List<RowRule> rules = new List<RowRule>();
        private bool quiet;
        private object writer;

        public DataView dataView;

        public int Row
        {
            get { return dataView != null && dataView.Count > 0 ? 0 : -1; }
        }

        public int Column { get; set; }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        public void Notify(EpiNotifyArgs args)
        {
            DataRow row = Row < 0 ? null : dataView[Row].Row;
            Quietly(() => Controls.Where(c => c != writer).ToList().ForEach(c => c.Show(row)));
            rules.ForEach(r => r.Apply(row));
        }

        internal void Load(DataTable table)
        {
            dataView = new DataView(table);
            dataView.ListChanged += (s, e) => Notify(null);
        }

        /// <summary>Runs an update of the controls during which what they raise is not written to the row.</summary>
        internal void Quietly(Action update)
        {
            bool was = quiet;
            quiet = true;
            try { update(); }
            finally { quiet = was; }
        }

        /// <summary>What a control entered: written to the current row, and shown in all the other controls.</summary>
        internal void Set(IEpiBound source, string column, object value)
        {
            if (quiet || Row < 0)
                return;
            DataRow row = dataView[Row].Row;
            value = value ?? DBNull.Value;
            if (Equals(row[column], value))
                return;
            writer = source;
            try { row[column] = value; }
            finally { writer = null; }
        }
    }

    public enum RuleCondition { Equals, NotEqual }

    public enum SettingStyle { Disabled }

    /// <summary>Its actions hold while the current row's column meets the condition, and are undone when it stops.</summary>
    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply(DataRow row)
        {
            bool holds = row != null && SameValue(row[column], value) == (condition == RuleCondition.Equals);
            actions.ForEach(a => a.Apply(holds));
        }

        /// <summary>Numbers are compared as numbers, whatever their types.</summary>
        private static bool SameValue(object a, object b)
        {
            return IsNumber(a) && IsNumber(b) ? Convert.ToDecimal(a) == Convert.ToDecimal(b) : Equals(a, b);
        }

        private static bool IsNumber(object o)
        {
            TypeCode code = Convert.GetTypeCode(o);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }

    public class RuleAction
    {
        private readonly EpiTransaction trans;
        private readonly string binding;

        private RuleAction(EpiTransaction trans, string binding)
        {
            this.trans = trans;
            this.binding = binding;
        }

        /// <summary>Disabled is the one style: every control bound to the binding is disabled while the rule holds.</summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction(trans, binding);
        }

        internal void Apply(bool holds)
        {
            foreach (Control control in trans.Bound.Where(b => b.EpiBinding == binding))
                control.Enabled = !holds;
        }
    }

    public abstract class EpiTransaction
    {
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        protected EpiTransaction(object sender)
        {
            Name = sender.GetType().Name;
        }

        public string Name { get; set; }
        public List<object> AdapterList { get; } = new List<object>();

        /// <summary>The controls bound to the views.</summary>
        internal IEnumerable<IEpiBound> Bound
        {
            get { return views.Values.SelectMany(view => view.Controls); }
        }

        public abstract void TransactionLoad();

        /// <summary>The host's preparation before a load; the stand-in has none.</summary>
        public void PreTransactionLoad(object sender) { }

        /// <summary>The server calls of the stand-in run in process and need no call context.</summary>
        public void SetupCallContext() { }

        public void setTableKey(DataTable table, string column)
        {
            table.PrimaryKey = new[] { table.Columns[column] };
        }

        public void loadEpiDataView(EpiDataView view, string name, DataTable table, bool multiRow)
        {
            view.Load(table);
            views[name] = view;
        }

        /// <summary>
        /// The host's binding of a screen: each control under root whose EpiBinding names a loaded view is
        /// bound to that view's current row, the lists are filled, and every view is notified.
        /// </summary>
        public void BindControls(Control root)
        {
            Bind(root);
            FillLists();
            foreach (EpiDataView view in views.Values)
                view.Notify(null);
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                IEpiBound bound = control as IEpiBound;
                string[] binding = bound == null || bound.EpiBinding == null ? null : bound.EpiBinding.Split('.');
                EpiDataView view;
                if (binding != null && views.TryGetValue(binding[0], out view))
                {
                    bound.Bind(view, binding[1]);
                    view.Controls.Add(bound);
                }
                Bind(control);
            }
        }

        /// <summary>A combo that retrieves on activate gets its business object's rows when the screen is bound.</summary>
        protected virtual void FillLists()
        {
            foreach (EpiCombo combo in Bound.OfType<EpiCombo>().Where(c => c.RetrieveOnActivate))
                combo.Retrieve();
        }

        /// <summary>A button's binding raised: by the host's Submit tool, "ReportParam.Submit".</summary>
        public void RaiseButtonClick(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        protected virtual void OnButtonClick(string EpiBinding) { }

        /// <summary>Unbinds the controls from the views.</summary>
        public virtual void Dispose(bool disposing)
        {
            foreach (EpiDataView view in views.Values)
                view.Controls.Clear();
        }
    }

    /// <summary>
    /// The report base: one public operation per adapter... hook, which calls it and then notifies
    /// ReportParmsView, and the report lists of the screen.
    /// </summary>
    public abstract class EpiReportTransaction : EpiTransaction
    {
        protected EpiReportTransaction(object sender) : base(sender) { }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();
        public DataTable StyleList { get; set; }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract bool adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract string adapterGetRptArchiveList();
        protected abstract bool adapterGetDefaults();
        protected abstract bool adapterSaveDefaults();
        protected abstract bool adapterRemoveDefaults(string paramSetID);
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();

        /// <summary>Runs the report: mode ("Preview", "Print", "Submit") goes into the row's AutoAction first.</summary>
        public bool RunDirect(string mode)
        {
            ReportParmsView.dataView[ReportParmsView.Row].Row["AutoAction"] = mode;
            return Notified(adapterRunDirect());
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum);
            Notified(true);
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            Notified(true);
        }

        public void ClearDataSets()
        {
            adapterClearDataSets();
            Notified(true);
        }

        public bool GetDefaults() { return Notified(adapterGetDefaults()); }

        public bool SaveDefaults() { return Notified(adapterSaveDefaults()); }

        public bool RemoveDefaults(string paramSetID) { return Notified(adapterRemoveDefaults(paramSetID)); }

        public bool GetNewParameters() { return Notified(adapterGetNewParameters()); }

        public void GetParamTaskDef()
        {
            adapterGetParamTaskDef();
            Notified(true);
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
            Notified(true);
        }

        private bool Notified(bool result)
        {
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
            return result;
        }

        /// <summary>
        /// Report styles from StyleList, schedules from the server (0 = now), archive periods from the
        /// adapter's list ("code=text;..."), date tokens from its "Date" token list ("token;...").
        /// </summary>
        protected override void FillLists()
        {
            base.FillLists();
            foreach (IEpiBound bound in Bound)
            {
                EpiTokenDate tokenDate = bound as EpiTokenDate;
                if (tokenDate != null)
                    tokenDate.Items.AddRange(adapterGetTokenList("Date").Split(';'));
                else if (bound.EpiBinding == "ReportParam.ReportStyleNum")
                    ((EpiUltraCombo)bound).SetList(StyleList, "ReportStyleNum", "StyleDescription");
                else if (bound.EpiBinding == "ReportParam.AgentSchedNum")
                    ((EpiUltraCombo)bound).SetList(ServerStore.Instance.Data.Tables["AgentSchedule"], "AgentSchedNum", "Description");
                else if (bound.EpiBinding == "ReportParam.ArchiveCode")
                    ((EpiUltraCombo)bound).SetList(ArchiveList(), "Value", "Text");
            }
        }

        private DataTable ArchiveList()
        {
            DataTable list = new DataTable();
            list.Columns.Add("Value", ReportParmsView.dataView.Table.Columns["ArchiveCode"].DataType);
            list.Columns.Add("Text");
            foreach (string item in adapterGetRptArchiveList().Split(';'))
                list.Rows.Add(item.Split('='));
            return list;
        }
    }
}
