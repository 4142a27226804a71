// Stand-in for the ERP server (Erp.Adapters, Erp.BO): one in-process store seeded from ServerData.xml, and
// the report adapter doing each call's work on it. The report renderer is not rebuilt: a run writes its
// parameters to standard output. Nothing is written back to the data file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Erp.BO;
using Ice.Lib.Framework;

namespace Erp.BO
{
    public class PlantListDataSet : DataSet
    {
        public PlantListDataSet()
        {
            PlantList = Tables.Add("PlantList");
            PlantList.Columns.Add("Plant");
            PlantList.Columns.Add("Name");
        }

        public DataTable PlantList { get; }
    }

    public class TemplateReportDataSet : DataSet
    {
        public TemplateReportDataSet()
        {
            RG23AReportParam = Tables.Add("RG23AReportParam");
            RG23AReportParam.Columns.Add("Plant");
            RG23AReportParam.Columns.Add("FromDate", typeof(DateTime));
            RG23AReportParam.Columns.Add("ToDate", typeof(DateTime));
            RG23AReportParam.Columns.Add("FromDateToken").DefaultValue = "";
            RG23AReportParam.Columns.Add("ToDateToken").DefaultValue = "";
            RG23AReportParam.Columns.Add("ReportStyleNum", typeof(int));
            RG23AReportParam.Columns.Add("AgentID").DefaultValue = "TaskAgent";
            RG23AReportParam.Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
            RG23AReportParam.Columns.Add("AgentTaskNum", typeof(int)).DefaultValue = 0;
            RG23AReportParam.Columns.Add("RecurringTask", typeof(bool)).DefaultValue = false;
            RG23AReportParam.Columns.Add("ArchiveCode", typeof(int)).DefaultValue = 0;
            RG23AReportParam.Columns.Add("TaskNote").DefaultValue = "";
            RG23AReportParam.Columns.Add("AutoAction").DefaultValue = "";
            ReportStyle = Tables.Add("ReportStyle");
            ReportStyle.Columns.Add("ReportStyleNum", typeof(int));
            ReportStyle.Columns.Add("StyleDescription");
        }

        public DataTable RG23AReportParam { get; }
        public DataTable ReportStyle { get; }
    }
}

namespace Erp.Adapters
{
    /// <summary>The server's data: seed lists, and what the adapters keep (defaults, agent tasks, process tasks).</summary>
    internal class ServerStore
    {
        internal static readonly ServerStore Instance = new ServerStore();

        internal readonly DataSet Data = new PlantListDataSet();
        internal readonly Dictionary<string, object[]> Defaults = new Dictionary<string, object[]>();
        internal readonly Dictionary<string, object[]> ProcessTasks = new Dictionary<string, object[]>();
        internal readonly DataTable Tasks = new TemplateReportDataSet().RG23AReportParam;
        internal int LastTaskNum;

        private ServerStore()
        {
            AddTable("ReportStyle", "ReportStyleNum", typeof(int), "StyleDescription");
            AddTable("AgentSchedule", "AgentSchedNum", typeof(long), "Description");
            AddTable("ArchivePeriod", "ArchiveCode", typeof(int), "Description");
            AddTable("DateToken", "DataType", typeof(string), "Token");
            using (var seed = Assembly.GetExecutingAssembly().GetManifestResourceStream("ServerData.xml"))
                Data.ReadXml(seed, XmlReadMode.IgnoreSchema);
        }

        private void AddTable(string name, string key, Type keyType, string text)
        {
            DataTable table = Data.Tables.Add(name);
            table.Columns.Add(key, keyType);
            table.Columns.Add(text);
        }

        /// <summary>The rows that a business object serves: "Erp:BO:Plant" serves PlantList.</summary>
        internal DataTable List(string boName)
        {
            return Data.Tables[boName.Split(':')[2] + "List"];
        }
    }

    public class TemplateReportAdapter
    {
        private readonly EpiTransaction trans;
        private ServerStore bo;

        public TemplateReportAdapter(EpiTransaction trans)
        {
            this.trans = trans;
        }

        /// <summary>The same tables for the adapter's life: operations replace rows only.</summary>
        public TemplateReportDataSet ReportData { get; } = new TemplateReportDataSet();

        private DataTable Param
        {
            get { return ReportData.RG23AReportParam; }
        }

        public bool BOConnect()
        {
            bo = ServerStore.Instance;
            return true;
        }

        /// <summary>Styles from the server, and one row with its defaults and the first style.</summary>
        public bool GetNewParameters()
        {
            ReportData.Clear();
            foreach (DataRow style in bo.Data.Tables["ReportStyle"].Rows)
                ReportData.ReportStyle.Rows.Add(style.ItemArray);
            DataRow row = Param.NewRow();
            row["ReportStyleNum"] = ReportData.ReportStyle.Rows[0]["ReportStyleNum"];
            Param.Rows.Add(row);
            return true;
        }

        private string DefaultsKey(string paramSetID)
        {
            return paramSetID + "/" + Environment.UserName;
        }

        public bool SaveDefaults()
        {
            bo.Defaults[DefaultsKey(trans.Name)] = Param.Rows[0].ItemArray;
            return true;
        }

        public bool GetDefaults()
        {
            object[] defaults;
            if (!bo.Defaults.TryGetValue(DefaultsKey(trans.Name), out defaults))
                return false;
            Replace(defaults);
            return true;
        }

        public bool RemoveDefaults(string paramSetID)
        {
            return bo.Defaults.Remove(DefaultsKey(paramSetID));
        }

        /// <summary>Queues a copy of the row as a new task, or as task agentTaskNum when that is not 0.</summary>
        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = FindTask(agentTaskNum);
            if (task != null)
                bo.Tasks.Rows.Remove(task);
            task = bo.Tasks.Rows.Add(Param.Rows[0].ItemArray);
            task["AgentID"] = agentID;
            task["AgentSchedNum"] = agentSchedNum;
            task["AgentTaskNum"] = agentTaskNum != 0 ? agentTaskNum : ++bo.LastTaskNum;
        }

        /// <summary>The task's row, or no row when there is no such task.</summary>
        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = FindTask(agentTaskNum);
            Replace(task == null ? null : task.ItemArray);
        }

        private DataRow FindTask(int agentTaskNum)
        {
            return bo.Tasks.Rows.Cast<DataRow>().FirstOrDefault(t => (int)t["AgentTaskNum"] == agentTaskNum);
        }

        public void SaveProcessTask()
        {
            bo.ProcessTasks[trans.Name] = Param.Rows[0].ItemArray;
        }

        public void GetParamTaskDef()
        {
            object[] definition;
            bo.ProcessTasks.TryGetValue(trans.Name, out definition);
            Replace(definition);
        }

        private void Replace(object[] row)
        {
            Param.Clear();
            if (row != null)
                Param.Rows.Add(row);
        }

        public void clearData()
        {
            ReportData.Clear();
        }

        /// <summary>"code=text;..."</summary>
        public string GetRptArchiveList()
        {
            return string.Join(";", bo.Data.Tables["ArchivePeriod"].Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]));
        }

        /// <summary>"token;..." of the tokens for that data type.</summary>
        public string GetTokenList(string tokenDataType)
        {
            return string.Join(";", bo.Data.Tables["DateToken"].Rows.Cast<DataRow>().Where(r => (string)r["DataType"] == tokenDataType).Select(r => r["Token"]));
        }

        /// <summary>Stands in for the renderer: one line with every parameter of the row, AutoAction among them.</summary>
        public bool RunDirect()
        {
            DataRow row = Param.Rows[0];
            Console.WriteLine(trans.Name + ": " + string.Join(", ", Param.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + row[c])));
            return true;
        }
    }
}
