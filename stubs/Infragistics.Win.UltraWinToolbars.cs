// Stands in for Infragistics.Win.UltraWinToolbars (Infragistics NetAdvantage, commercial and not served here):
// UltraToolbarsManager's tools and context menus on the Windows Forms ContextMenuStrip, and empty dock areas.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
    }

    // the properties that all instances of a tool share with the root tool of the same key
    public class SharedProps
    {
        public string Caption { get; set; }
        public Shortcut Shortcut { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps();
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }
        public SharedProps SharedProps { get; private set; }
        public InstanceProps InstanceProps { get; private set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection();
        }

        public ToolsCollection Tools { get; private set; }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        public ToolBase this[string key]
        {
            get { return this.First(t => t.Key == key); }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
                Add(tool);
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container)
        {
            Tools = new ToolsCollection();
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        // the root tools
        public ToolsCollection Tools { get; private set; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // the popup menu tool of that key becomes the control's context menu; its shortcuts work in the control
        public void SetContextMenuUltra(Control control, string key)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Opening += delegate (object sender, CancelEventArgs e)
            {
                BeforeToolDropdownEventArgs eDropdown = new BeforeToolDropdownEventArgs();
                if (BeforeToolDropdown != null)
                    BeforeToolDropdown(this, eDropdown);
                e.Cancel = eDropdown.Cancel;
                if (!e.Cancel)
                    FillMenu(menu, (PopupMenuTool)Tools[key]);
            };
            control.ContextMenuStrip = menu;
            control.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                ToolBase tool = ((PopupMenuTool)Tools[key]).Tools.FirstOrDefault(t => (Keys)Shared(t).Shortcut == e.KeyData && Shared(t).Enabled);
                if (tool == null)
                    return;
                e.SuppressKeyPress = true;
                OnToolClick(tool);
            };
        }

        private SharedProps Shared(ToolBase tool)
        {
            return (Tools.FirstOrDefault(t => t.Key == tool.Key) ?? tool).SharedProps;
        }

        private void FillMenu(ContextMenuStrip menu, PopupMenuTool popup)
        {
            menu.Items.Clear();
            foreach (ToolBase tool in popup.Tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());
                ToolBase toolClicked = tool;
                SharedProps shared = Shared(tool);
                ToolStripMenuItem item = new ToolStripMenuItem(shared.Caption, null, delegate { OnToolClick(toolClicked); });
                if (shared.Shortcut != Shortcut.None)
                    item.ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)shared.Shortcut);
                item.Enabled = shared.Enabled;
                menu.Items.Add(item);
            }
        }

        private void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool));
        }
    }

    // an empty strip docked at its DockedPosition
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition mDockedPosition;

        public DockedPosition DockedPosition
        {
            get { return mDockedPosition; }
            set
            {
                mDockedPosition = value;
                Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public UltraToolbarsManager ToolbarsManager { get; set; }
    }
}
