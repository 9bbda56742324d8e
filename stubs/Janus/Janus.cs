// Stand-in for the Janus Windows Forms controls (Ribbon, status bar, CalendarCombo, panel manager),
// which no package registry serves. It holds only the members that the program sets or calls, and
// builds on WinForms' own ToolStrip, TabControl, StatusStrip and DateTimePicker.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.Common
{
    public enum VisualStyle { Office2007 }
}

namespace Janus.Windows.Ribbon
{
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(CommandBase command) { Command = command; }
        public CommandBase Command { get; }
    }

    public enum CommandSizeStyle { Small }

    public class SuperTipSettings { public object ImageListProvider; }

    public class SuperTipComponent { public int AutoPopDelay; public Font Font; public ImageList ImageList; }

    public class CommandBase
    {
        string text;
        bool enabled = true;
        ToolStripItem item;
        public string Key { get; set; }
        public string Name, ImageKey;
        public Icon Icon;
        public Image Image;
        public SuperTipSettings SuperTipSettings = new SuperTipSettings();
        public event CommandEventHandler Click;

        public string Text
        {
            get => text;
            set { text = value; if (item != null) item.Text = value; }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; if (item != null) item.Enabled = value; }
        }

        /// <summary>Binds the command to the item that shows it; a click on the item raises Click.</summary>
        internal T Show<T>(T it) where T : ToolStripItem
        {
            item = it;
            it.Text = text;
            it.Enabled = enabled;
            it.Image = Image ?? Icon?.ToBitmap();
            it.Tag = this;
            it.Click += (s, e) => Click?.Invoke(this, new CommandEventArgs(this));
            return it;
        }
    }

    public class ButtonCommand : CommandBase { }

    public class DropDownCommand : CommandBase { }

    public class StatusBarPanel : CommandBase
    {
        public StatusBarPanelAutoSize AutoSize = StatusBarPanelAutoSize.None;
        public CommandSizeStyle SizeStyle;
        public int Width = 100;
    }

    public class RibbonGroup : CommandBase
    {
        public List<CommandBase> Commands { get; } = new List<CommandBase>();
        public SuperTipSettings DialogButtonSuperTipSettings = new SuperTipSettings();
    }

    public class RibbonTab : CommandBase
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class ControlBoxMenu
    {
        public List<CommandBase> LeftCommands { get; } = new List<CommandBase>();
        public SuperTipSettings SuperTipSettings = new SuperTipSettings();
    }

    /// <summary>
    /// In this stub the adorner only registers with its container, and Form and the colour are just
    /// stored. Janus's OfficeFormAdorner instead draws Office-style chrome on the form it is given.
    /// </summary>
    public class OfficeFormAdorner : Component, ISupportInitialize
    {
        public Form Form;
        public Color Office2007CustomColor;
        public OfficeFormAdorner(IContainer container) { container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// The control-box menu on a strip at the top, then one tab page per RibbonTab holding a group
    /// box per RibbonGroup with a button per command. Minimized folds it to the tab strip; a click on
    /// a tab then opens it until a command is clicked.
    /// </summary>
    public class Ribbon : Panel, ISupportInitialize
    {
        TabControl tabs;
        int fullHeight;
        bool minimized, opened;
        public ControlBoxMenu ControlBoxMenu { get; } = new ControlBoxMenu();
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public SuperTipComponent SuperTipComponent { get; } = new SuperTipComponent();
        public bool EnableGlassEffect, ShowCustomizeButton, ShowQuickCustomizeMenu, UseCompatibleTextRendering;

        public Ribbon() { Dock = DockStyle.Top; }

        public bool Minimized
        {
            get => minimized;
            set { minimized = value; opened = false; Fold(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        void Fold()
        {
            if (tabs != null) Height = minimized && !opened ? tabs.Top + 26 : fullHeight;
        }

        void Clicked(object sender, EventArgs e)
        {
            if (minimized) { opened = false; Fold(); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            fullHeight = Height;
            tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (RibbonTab tab in Tabs)
            {
                var page = new TabPage(tab.Text);
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (RibbonGroup group in tab.Groups)
                {
                    var box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, Location = new Point(3, 16) };
                    foreach (CommandBase cmd in group.Commands)
                    {
                        var button = cmd.Show(new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText });
                        button.Click += Clicked;
                        strip.Items.Add(button);
                    }
                    box.Controls.Add(strip);
                    flow.Controls.Add(box);
                }
                page.Controls.Add(flow);
                tabs.TabPages.Add(page);
            }
            tabs.MouseClick += (s, e) => { if (minimized) { opened = !opened; Fold(); } };
            var menu = new ToolStripDropDownButton("Hệ thống");
            foreach (CommandBase cmd in ControlBoxMenu.LeftCommands)
                menu.DropDownItems.Add(cmd.Show(new ToolStripMenuItem()));
            var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            bar.Items.Add(menu);
            Controls.Add(tabs);
            Controls.Add(bar);
            Fold();
        }
    }

    /// <summary>The left panels, then the right ones, each a status label; a Spring panel fills the gap.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public List<CommandBase> LeftPanelCommands { get; } = new List<CommandBase>();
        public List<CommandBase> RightPanelCommands { get; } = new List<CommandBase>();
        public SuperTipComponent SuperTipComponent { get; } = new SuperTipComponent();
        public Size ImageSize;
        public Color Office2007CustomColor;
        public bool ShowToolTips, UseCompatibleTextRendering;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (StatusBarPanel p in LeftPanelCommands) Add(p);
            foreach (StatusBarPanel p in RightPanelCommands) Add(p);
            PerformLayout();
        }

        void Add(StatusBarPanel p)
        {
            ToolStripStatusLabel label = p.Show(new ToolStripStatusLabel());
            label.Spring = p.AutoSize == StatusBarPanelAutoSize.Spring;
            label.AutoSize = p.AutoSize != StatusBarPanelAutoSize.None;
            label.Width = p.Width;
            Items.Add(label);
        }
    }
}

namespace Janus.Windows.UI.Dock
{
    public enum PanelVisualStyle { Office2010 }

    public class TabbedMdiSettings { public bool ShowCloseButton; }

    /// <summary>
    /// In this stub TabbedMdi and its settings are only stored, so MDI children stay ordinary
    /// windows. Janus's UIPanelManager shows them as tabs when TabbedMdi is on.
    /// </summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        public ContainerControl ContainerControl;
        public bool TabbedMdi;
        public TabbedMdiSettings TabbedMdiSettings = new TabbedMdiSettings();
        public PanelVisualStyle VisualStyle;
        public UIPanelManager(IContainer container) { container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Janus.Windows.CalendarCombo
{
    public enum DateFormat { Custom }

    public class DropDownCalendar { public string Name; }

    /// <summary>A date field; ReadOnly keeps its value from being changed.</summary>
    public class CalendarCombo : DateTimePicker
    {
        public DropDownCalendar DropDownCalendar { get; } = new DropDownCalendar();
        public bool ShowDropDown = true, UseCompatibleTextRendering;
        public string TodayButtonText;

        public DateFormat DateFormat
        {
            set => Format = DateTimePickerFormat.Custom;
        }

        public bool ReadOnly
        {
            get => !Enabled;
            set => Enabled = !value;
        }
    }
}
