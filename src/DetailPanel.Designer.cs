namespace Erp.UI.Rpt.RG23A
{
    partial class DetailPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.grpOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.lblTo = new Ice.Lib.Framework.EpiLabel();
            this.lblFrom = new Ice.Lib.Framework.EpiLabel();
            this.tdtTo = new Ice.Lib.Framework.EpiTokenDate();
            this.tdtFrom = new Ice.Lib.Framework.EpiTokenDate();
            this.cmbPlant = new Ice.Lib.Framework.EpiCombo();
            this.lblPlant = new Ice.Lib.Framework.EpiLabel();
            this.grbSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblUserDesc = new Ice.Lib.Framework.EpiLabel();
            this.lblArchive = new Ice.Lib.Framework.EpiLabel();
            this.cboArchive = new Ice.Lib.Framework.EpiUltraCombo();
            this.txtUserDesc = new Ice.Lib.Framework.EpiTextBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblReportStyle = new Ice.Lib.Framework.EpiLabel();
            this.cboStyle = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.lblTo);
            this.grpOptions.Controls.Add(this.lblFrom);
            this.grpOptions.Controls.Add(this.tdtTo);
            this.grpOptions.Controls.Add(this.tdtFrom);
            this.grpOptions.Controls.Add(this.cmbPlant);
            this.grpOptions.Controls.Add(this.lblPlant);
            this.grpOptions.EpiGuid = "c1e0059f-cb83-4478-9184-122b8dbe7d9a";
            this.grpOptions.Location = new System.Drawing.Point(3, 0);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(522, 96);
            this.grpOptions.TabIndex = 23;
            // 
            // lblTo
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblTo.Appearance = appearance1;
            this.lblTo.EpiGuid = "41a8fc92-8c4d-4d21-bf85-355f4e87622b";
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTo.Location = new System.Drawing.Point(58, 63);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(120, 20);
            this.lblTo.TabIndex = 5;
            resources.ApplyResources(this.lblTo, "lblTo");
            // 
            // lblFrom
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblFrom.Appearance = appearance2;
            this.lblFrom.EpiGuid = "89ba763a-2f4b-4897-8f7c-bde62915178c";
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFrom.Location = new System.Drawing.Point(57, 38);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(120, 20);
            this.lblFrom.TabIndex = 4;
            resources.ApplyResources(this.lblFrom, "lblFrom");
            // 
            // tdtTo
            // 
            this.tdtTo.BackColor = System.Drawing.Color.Transparent;
            this.tdtTo.DBColumn = null;
            this.tdtTo.EpiBinding = "ReportParam.ToDate";
            this.tdtTo.EpiBindingToken = "ReportParam.ToDateToken";
            this.tdtTo.EpiGuid = "3d92f3fb-fc8b-4a86-9f35-2db027d30103";
            this.tdtTo.EpiLabel = "lblTo";
            this.tdtTo.IsBackgroundTransparent = true;
            this.tdtTo.Location = new System.Drawing.Point(180, 62);
            this.tdtTo.Name = "tdtTo";
            this.tdtTo.Size = new System.Drawing.Size(278, 21);
            this.tdtTo.TabIndex = 3;
            // 
            // tdtFrom
            // 
            this.tdtFrom.BackColor = System.Drawing.Color.Transparent;
            this.tdtFrom.DBColumn = null;
            this.tdtFrom.EpiBinding = "ReportParam.FromDate";
            this.tdtFrom.EpiBindingToken = "ReportParam.FromDateToken";
            this.tdtFrom.EpiGuid = "d5f24c2c-f7e4-48d8-9ca3-cad0d240cbec";
            this.tdtFrom.EpiLabel = "lblFrom";
            this.tdtFrom.IsBackgroundTransparent = true;
            this.tdtFrom.Location = new System.Drawing.Point(180, 38);
            this.tdtFrom.Name = "tdtFrom";
            this.tdtFrom.Size = new System.Drawing.Size(278, 21);
            this.tdtFrom.TabIndex = 6;
            // 
            // cmbPlant
            // 
            this.cmbPlant.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbPlant.DBColumn = "Plant";
            this.cmbPlant.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbPlant.DisplayMember = "Name";
            this.cmbPlant.EpiAltSearchMethod = null;
            this.cmbPlant.EpiBinding = "ReportParam.Plant";
            this.cmbPlant.EpiBOName = "Erp:BO:Plant";
            this.cmbPlant.EpiColumns = new string[] {
        "Name"};
            this.cmbPlant.EpiDataSetMode = Ice.Lib.Searches.DataSetMode.SingleDataSet;
            this.cmbPlant.EpiGuid = "d5b99436-0b78-4124-9b8e-f48e2c6bb8b4";
            this.cmbPlant.EpiLabel = "lblPlant";
            this.cmbPlant.EpiSort = "Plant";
            this.cmbPlant.Location = new System.Drawing.Point(180, 13);
            this.cmbPlant.Name = "cmbPlant";
            this.cmbPlant.RetrieveOnActivate = true;
            this.cmbPlant.Size = new System.Drawing.Size(174, 22);
            this.cmbPlant.TabIndex = 1;
            this.cmbPlant.ValueMember = "Plant";
            // 
            // lblPlant
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblPlant.Appearance = appearance3;
            this.lblPlant.EpiGuid = "349c2cbd-683b-4d6d-b8d4-5e3416ca0590";
            this.lblPlant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPlant.Location = new System.Drawing.Point(58, 13);
            this.lblPlant.Name = "lblPlant";
            this.lblPlant.Size = new System.Drawing.Size(120, 20);
            this.lblPlant.TabIndex = 0;
            resources.ApplyResources(this.lblPlant, "lblPlant");
            // 
            // grbSched
            // 
            this.grbSched.Controls.Add(this.lblUserDesc);
            this.grbSched.Controls.Add(this.lblArchive);
            this.grbSched.Controls.Add(this.cboArchive);
            this.grbSched.Controls.Add(this.txtUserDesc);
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.lblShedule);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.Controls.Add(this.lblReportStyle);
            this.grbSched.Controls.Add(this.cboStyle);
            this.grbSched.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grbSched.Location = new System.Drawing.Point(3, 102);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(522, 117);
            this.grbSched.TabIndex = 22;
            // 
            // lblUserDesc
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblUserDesc.Appearance = appearance6;
            this.lblUserDesc.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblUserDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUserDesc.Location = new System.Drawing.Point(48, 84);
            this.lblUserDesc.Name = "lblUserDesc";
            this.lblUserDesc.Size = new System.Drawing.Size(130, 20);
            this.lblUserDesc.TabIndex = 10;
            resources.ApplyResources(this.lblUserDesc, "lblUserDesc");
            // 
            // lblArchive
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblArchive.Appearance = appearance7;
            this.lblArchive.EpiGuid = "1b6312cb-3800-4341-95a6-0c9dd5586315";
            this.lblArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblArchive.Location = new System.Drawing.Point(60, 60);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(118, 20);
            this.lblArchive.TabIndex = 8;
            resources.ApplyResources(this.lblArchive, "lblArchive");
            // 
            // cboArchive
            // 
            this.cboArchive.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboArchive.DBColumn = "ArchiveCode";
            this.cboArchive.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboArchive.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboArchive.EpiBinding = "ReportParam.ArchiveCode";
            this.cboArchive.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboArchive.EpiLabel = "lblArchive";
            this.cboArchive.Location = new System.Drawing.Point(180, 60);
            this.cboArchive.Name = "cboArchive";
            this.cboArchive.RetrieveOnActivate = false;
            this.cboArchive.Size = new System.Drawing.Size(202, 22);
            this.cboArchive.TabIndex = 9;
            // 
            // txtUserDesc
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.txtUserDesc.Appearance = appearance8;
            this.txtUserDesc.AutoSize = false;
            this.txtUserDesc.DBColumn = "TaskNote";
            this.txtUserDesc.EpiBinding = "ReportParam.TaskNote";
            this.txtUserDesc.EpiGuid = "2bf3e2ef-683f-4345-a688-74feb9223065";
            this.txtUserDesc.EpiLabel = "lblUserDesc";
            this.txtUserDesc.Location = new System.Drawing.Point(180, 84);
            this.txtUserDesc.Name = "txtUserDesc";
            this.txtUserDesc.Size = new System.Drawing.Size(294, 20);
            this.txtUserDesc.TabIndex = 11;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblRecurring.Appearance = appearance9;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(408, 36);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(80, 16);
            this.lblRecurring.TabIndex = 7;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblShedule.Appearance = appearance10;
            this.lblShedule.EpiGuid = "12b81853-3295-4654-ae39-e1904a034b44";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(84, 36);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(94, 20);
            this.lblShedule.TabIndex = 4;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "a2447d43-9fd1-44ac-b8a5-784d7c478738";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(180, 36);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(202, 22);
            this.cboSchedule.TabIndex = 5;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(390, 36);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 6;
            this.chkRecurring.Text = "";
            // 
            // lblReportStyle
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblReportStyle.Appearance = appearance11;
            this.lblReportStyle.EpiGuid = "84d3965b-3e41-4ca1-aef0-c86f6e8b3d79";
            this.lblReportStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportStyle.Location = new System.Drawing.Point(79, 14);
            this.lblReportStyle.Name = "lblReportStyle";
            this.lblReportStyle.Size = new System.Drawing.Size(98, 20);
            this.lblReportStyle.TabIndex = 2;
            resources.ApplyResources(this.lblReportStyle, "lblReportStyle");
            // 
            // cboStyle
            // 
            this.cboStyle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStyle.DBColumn = "ReportStyleNum";
            this.cboStyle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboStyle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboStyle.EpiBinding = "ReportParam.ReportStyleNum";
            this.cboStyle.EpiGuid = "135850df-39e3-4022-93a3-edeff913a646";
            this.cboStyle.EpiLabel = "lblReportStyle";
            this.cboStyle.Location = new System.Drawing.Point(180, 12);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.RetrieveOnActivate = false;
            this.cboStyle.Size = new System.Drawing.Size(202, 22);
            this.cboStyle.TabIndex = 3;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grbSched);
            this.Controls.Add(this.grpOptions);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(534, 297);
            this.Controls.SetChildIndex(this.grpOptions, 0);
            this.Controls.SetChildIndex(this.grbSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ice.Lib.Framework.EpiLabel lblReportStyle;
        public Ice.Lib.Framework.EpiUltraCombo cboStyle;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiLabel lblShedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiLabel lblUserDesc;
        private Ice.Lib.Framework.EpiLabel lblArchive;
        public Ice.Lib.Framework.EpiUltraCombo cboArchive;
        private Ice.Lib.Framework.EpiTextBox txtUserDesc;
        private Ice.Lib.Framework.EpiGroupBox grpOptions;
        private Ice.Lib.Framework.EpiGroupBox grbSched;
        private Ice.Lib.Framework.EpiCombo cmbPlant;
        private Ice.Lib.Framework.EpiLabel lblPlant;
        private Ice.Lib.Framework.EpiLabel lblTo;
        private Ice.Lib.Framework.EpiLabel lblFrom;
        private Ice.Lib.Framework.EpiTokenDate tdtTo;
        private Ice.Lib.Framework.EpiTokenDate tdtFrom;
    }
}
