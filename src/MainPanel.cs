/*
 * Builds the report's main panel as one dock area that fills the panel, with a single tabbed pane
 * keyed "selection" that hosts the DetailPanel. The constructor lays this out, and Dispose
 * releases the container that owns the dock manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Customization;
using Ice.Lib.Searches;
using Ice.UI.FormFunctions;
using Ice.BO;
using Ice.Lib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;

namespace Erp.UI.Rpt.RG23A
{
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        /// <summary>
        /// Layout is suspended and the dock manager held in BeginInit while panes are added, then
        /// resumed at the end, so everything is arranged once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("04e07e0e-cdb5-4642-a56f-33b79c3377bb"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
			this._SheetPanelUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SheetPanelUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SheetPanelUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SheetPanelUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._SheetPanelAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this.detailPanel1 = new Erp.UI.Rpt.RG23A.DetailPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _SheetPanelUnpinnedTabAreaLeft
			// 
			this._SheetPanelUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._SheetPanelUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SheetPanelUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
			this._SheetPanelUnpinnedTabAreaLeft.Name = "_SheetPanelUnpinnedTabAreaLeft";
			this._SheetPanelUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._SheetPanelUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 352);
			this._SheetPanelUnpinnedTabAreaLeft.TabIndex = 10;
			// 
			// _SheetPanelUnpinnedTabAreaRight
			// 
			this._SheetPanelUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._SheetPanelUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SheetPanelUnpinnedTabAreaRight.Location = new System.Drawing.Point(480, 0);
			this._SheetPanelUnpinnedTabAreaRight.Name = "_SheetPanelUnpinnedTabAreaRight";
			this._SheetPanelUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._SheetPanelUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 352);
			this._SheetPanelUnpinnedTabAreaRight.TabIndex = 11;
			// 
			// _SheetPanelUnpinnedTabAreaTop
			// 
			this._SheetPanelUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._SheetPanelUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SheetPanelUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
			this._SheetPanelUnpinnedTabAreaTop.Name = "_SheetPanelUnpinnedTabAreaTop";
			this._SheetPanelUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._SheetPanelUnpinnedTabAreaTop.Size = new System.Drawing.Size(480, 0);
			this._SheetPanelUnpinnedTabAreaTop.TabIndex = 12;
			// 
			// _SheetPanelUnpinnedTabAreaBottom
			// 
			this._SheetPanelUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._SheetPanelUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SheetPanelUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 352);
			this._SheetPanelUnpinnedTabAreaBottom.Name = "_SheetPanelUnpinnedTabAreaBottom";
			this._SheetPanelUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._SheetPanelUnpinnedTabAreaBottom.Size = new System.Drawing.Size(480, 0);
			this._SheetPanelUnpinnedTabAreaBottom.TabIndex = 13;
			// 
			// _SheetPanelAutoHideControl
			// 
			this._SheetPanelAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._SheetPanelAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._SheetPanelAutoHideControl.Name = "_SheetPanelAutoHideControl";
			this._SheetPanelAutoHideControl.Owner = this.baseDockManager;
			this._SheetPanelAutoHideControl.TabIndex = 14;
			this._SheetPanelAutoHideControl.Visible = false;
			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
			this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.RightAngled;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.detailPanel1;
			dockableControlPane1.Key = "selection";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(32, 112, 64, 72);
			dockableControlPane1.Size = new System.Drawing.Size(480, 328);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(480, 352);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
			this.baseDockManager.SettingsKey = "";
			this.baseDockManager.ShowCloseButton = false;
			this.baseDockManager.ShowToolTips = false;
			// 
			// detailPanel1
			// 
			this.detailPanel1.AutoScroll = true;
			this.detailPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
			this.detailPanel1.Location = new System.Drawing.Point(0, 0);
			this.detailPanel1.Name = "detailPanel1";
			this.detailPanel1.Size = new System.Drawing.Size(480, 352);
			this.detailPanel1.TabDockManager = this.baseDockManager;
			this.detailPanel1.TabIndex = 15;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(480, 352);
			this.windowDockingArea1.TabIndex = 49;
			this.windowDockingArea1.Visible = false;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.TabIndex = 0;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.TabIndex = 1;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.detailPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(480, 352);
			this.dockableWindow1.TabIndex = 50;
			// 
			// MainPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(480, 352);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
        /// <summary>
        /// Public, so code outside the panel can reach the selection controls.
        /// </summary>
        public DetailPanel detailPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SheetPanelUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SheetPanelUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SheetPanelUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SheetPanelUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.AutoHideControl _SheetPanelAutoHideControl;
		private System.ComponentModel.IContainer components;

        public MainPanel()
        {
            InitializeComponent();
            this.EpiSelectedSheet = "";
        }

        protected override void Dispose(bool disposing)
        {
          if (disposing)
          {
             // Disposing the container also disposes baseDockManager, because that manager was
             // created inside it.
             if (components != null)
                components.Dispose();
          }
          base.Dispose(disposing);
        }

    	
    }
}
