// Stand-in for the control library (Infragistics.*): the types that the designer files name, on plain
// Windows Forms. Only UltraDockManager does real work; the rest are settings that no job reads.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance { }

    public enum AutoCompleteMode { Append }

    public enum UIElementBorderStyle { Etched }

    /// <summary>
    /// Only False is declared; Infragistics also has Default and True.
    /// </summary>
    public enum DefaultableBoolean { False }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { RightAngled }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Values are the Windows Forms combo styles that they stand for.</summary>
    public enum UltraComboStyle { DropDownList = ComboBoxStyle.DropDownList }

    public class UltraGridLayout
    {
        public UIElementBorderStyle BorderStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedBottom }

    public enum ChildPaneStyle { TabGroup }

    public enum Location { Bottom }

    public enum DockAreaLayoutStyle { FillContainer }

    public class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// All arguments are ignored here; Infragistics keeps them as the pane's id and its place
        /// in its parent and dock area.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockAreaId, int dockAreaIndex) { }

        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    /// <summary>
    /// At EndInit, moves each pane's control into HostControl, docked to fill; the docking areas that
    /// the designer made stay hidden.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public string SettingsKey { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowToolTips { get; set; }

        void ISupportInitialize.BeginInit() { }

        /// <summary>
        /// Infragistics builds tabbed docking windows from DockAreas and the settings; this stub
        /// only reparents controls, so several panes overlap in HostControl and the group, pane and
        /// layout settings have no effect.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            foreach (DockableControlPane pane in DockAreas.SelectMany(area => area.Panes).OfType<DockableControlPane>())
            {
                pane.Control.Dock = DockStyle.Fill;
                HostControl.Controls.Add(pane.Control);
            }
        }
    }

    public class DockControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : DockControl { }

    public class AutoHideControl : DockControl { }

    public class WindowDockingArea : DockControl { }

    public class DockableWindow : DockControl { }
}
