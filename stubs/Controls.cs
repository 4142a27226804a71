// Stand-in for the client framework's controls (Ice.Lib.Framework) on plain Windows Forms controls. A
// control whose EpiBinding is "View.Column" is bound two-way to that view's current row by the
// transaction; the other settings are kept and not read.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>A control that shows one column of a view's current row and writes what the user enters back.</summary>
    internal interface IEpiBound
    {
        string EpiBinding { get; }

        void Bind(EpiDataView view, string column);

        void Show(DataRow row);
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : UserControl
    {
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        private string column;

        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.column = column;
            TextChanged += (s, e) => view.Set(this, column, Text);
        }

        void IEpiBound.Show(DataRow row)
        {
            Text = row == null ? "" : row[column].ToString();
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        private string column;

        public Color BackColorInternal { get; set; }
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.column = column;
            CheckedChanged += (s, e) => view.Set(this, column, Checked);
        }

        void IEpiBound.Show(DataRow row)
        {
            Checked = row != null && true.Equals(row[column]);
        }
    }

    /// <summary>A list of rows: shows DisplayMember, stores ValueMember in the bound column.</summary>
    public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        private string column;

        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        public new UltraComboStyle DropDownStyle
        {
            get { return (UltraComboStyle)base.DropDownStyle; }
            set { base.DropDownStyle = (ComboBoxStyle)value; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.view = view;
            this.column = column;
            SelectedIndexChanged += (s, e) => view.Set(this, column, SelectedValue);
        }

        void IEpiBound.Show(DataRow row)
        {
            if (DataSource != null)
                SelectedValue = row == null ? DBNull.Value : row[column];
        }

        /// <summary>Fills the list without writing to the row; the binding's notify then shows the row's value in it.</summary>
        internal void SetList(object list, string valueMember, string displayMember)
        {
            view.Quietly(() =>
            {
                DisplayMember = displayMember;
                ValueMember = valueMember;
                DataSource = list;
            });
        }
    }

    /// <summary>A list of the rows that its business object serves, sorted by EpiSort.</summary>
    public class EpiCombo : EpiUltraCombo
    {
        public string EpiBOName { get; set; }
        public string[] EpiColumns { get; set; }
        public DataSetMode EpiDataSetMode { get; set; }
        public string EpiSort { get; set; }
        public string EpiAltSearchMethod { get; set; }

        /// <summary>Shows the first of EpiColumns.</summary>
        internal void Retrieve()
        {
            SetList(new DataView(ServerStore.Instance.List(EpiBOName)) { Sort = EpiSort }, ValueMember, EpiColumns[0]);
        }
    }

    /// <summary>
    /// A date or a date token: a typed date goes to the bound date column, a token picked from the list to
    /// the EpiBindingToken column.
    /// </summary>
    public class EpiTokenDate : EpiUltraCombo, IEpiBound
    {
        private string column;
        private string tokenColumn;

        /// <summary>A combo's edit box cannot be see-through: a transparent background keeps the window colour.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? SystemColors.Window : value; }
        }

        public string EpiBindingToken { get; set; }
        public bool IsBackgroundTransparent { get; set; }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.column = column;
            tokenColumn = EpiBindingToken.Split('.')[1];
            TextChanged += (s, e) =>
            {
                DateTime date;
                if (Items.Contains(Text))
                {
                    view.Set(this, tokenColumn, Text);
                    view.Set(this, column, null);
                }
                else if (DateTime.TryParse(Text, out date))
                {
                    view.Set(this, column, date);
                    view.Set(this, tokenColumn, "");
                }
            };
        }

        void IEpiBound.Show(DataRow row)
        {
            string token = row == null ? "" : row[tokenColumn].ToString();
            if (token != "")
                Text = token;
            else
                Text = row != null && row[column] is DateTime ? ((DateTime)row[column]).ToShortDateString() : "";
        }
    }
}
