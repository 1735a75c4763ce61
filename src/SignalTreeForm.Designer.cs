using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The signal tree editor: a tree of the configuration's sections with a context menu that adds,
/// copies and pastes entries, and beside it the range editor of the price range list selected.
/// </summary>
public sealed partial class SignalTreeForm : Form
{
    private HandlerFactory handler;
    private TreeView tree;
    private ImageList images;
    private Panel editorPanel;
    private RangeEditorControl rangeEditor;
    private ContextMenuStrip menu;
    private ToolStripMenuItem addItem;
    private ToolStripMenuItem callMenu;
    private ToolStripMenuItem groupCallItem;
    private ToolStripMenuItem privateCallItem;
    private ToolStripMenuItem allCallItem;
    private ToolStripMenuItem dispatchCallItem;
    private ToolStripMenuItem repeaterCallItem;
    private ToolStripMenuItem pcCallItem;
    private ToolStripMenuItem settingMenu;
    private ToolStripMenuItem analogItem;
    private ToolStripMenuItem digitalItem;
    private ToolStripMenuItem copyItem;
    private ToolStripMenuItem pasteItem;

    private TreeNode deviceSection;
    private TreeNode profileSection;
    private TreeNode callAndIoSection;
    private TreeNode callSection;
    private TreeNode ioSection;
    private TreeNode signalSection;
    private TreeNode groupSection;
    private TreeNode alarmSection;
    private TreeNode limitSection;
    private TreeNode scaleSection;
    private TreeNode unitSection;
    private TreeNode triggerSection;
    private TreeNode filterSection;
    private TreeNode recordSection;
    private TreeNode counterSection;
    private TreeNode valueSection;
    private TreeNode portSection;
    private TreeNode sensorSection;
    private TreeNode relaySection;
    private TreeNode pulseSection;
    private TreeNode channelSection;
    private TreeNode gateSection;
    private TreeNode pointSection;
    private TreeNode profileEntrySection;
    private TreeNode recipeSection;
    private TreeNode priceRangeSection;

    /// <summary>
    /// Edits the configuration of the handler the main window hands over.
    /// </summary>
    internal SignalTreeForm(HandlerFactory handler)
    {
        this.handler = handler;
        this.InitializeComponent();
        this.FillTree();
    }

    private HandlerFactory GetHandler()
    {
        return this.handler;
    }

    private TreeNode CreateNode(SignalSetting setting)
    {
        return new TreeNode(setting.Name);
    }

    private TreeNode CreateNode(CallDefinition call)
    {
        return new TreeNode(call.Name);
    }

    private TreeNode CreateNode(RecipeEntry recipe)
    {
        return new TreeNode(recipe.GetName());
    }

    /// <summary>
    /// The node holds the list, for the range editor.
    /// </summary>
    private TreeNode CreateNode(PriceRangeList ranges)
    {
        TreeNode node = new TreeNode(ranges.GetName());
        node.Tag = ranges;
        return node;
    }

    /// <summary>
    /// Adds a node for each setting of the signal the node names.
    /// </summary>
    private void AddSettingNodes(TreeNode signalNode)
    {
        foreach (SignalSetting setting in this.handler.GetCommand().GetSignalSettings()[signalNode.Text].GetHolder().GetSettings())
        {
            signalNode.Nodes.Add(this.CreateNode(setting));
        }
    }

    /// <summary>
    /// Shows the entries the configuration holds under their sections.
    /// </summary>
    private void FillTree()
    {
        Command command = this.handler.GetCommand();
        for (int i = 0; command.GetProfileTable().GetDeviceEntry(i) != null; i++)
        {
            this.deviceSection.Nodes.Add(command.GetProfileTable().GetDeviceEntry(i).Name);
        }
        for (int i = 0; command.GetProfileTable().GetProfile(i) != null; i++)
        {
            this.profileSection.Nodes.Add(command.GetProfileTable().GetProfile(i).Name);
        }
        foreach (CallDefinition call in command.GetCallDefinitions().GetAll())
        {
            this.callSection.Nodes.Add(this.CreateNode(call));
        }
        this.Fill(this.ioSection, command.GetIoEntries().GetAll());
        foreach (SignalDescriptor signal in command.GetSignalSettings())
        {
            TreeNode signalNode = new TreeNode(signal.Name);
            signalNode.ImageIndex = 9;
            signalNode.SelectedImageIndex = 9;
            this.signalSection.Nodes.Add(signalNode);
            this.AddSettingNodes(signalNode);
        }
        this.Fill(this.groupSection, command.GetGroups().GetAll());
        this.Fill(this.alarmSection, command.GetAlarmEntries().GetAll());
        this.Fill(this.limitSection, command.GetLimitEntries().GetAll());
        this.Fill(this.scaleSection, command.GetScaleEntries().GetAll());
        this.Fill(this.unitSection, command.GetUnitEntries().GetAll());
        this.Fill(this.triggerSection, command.GetTriggerEntries().GetAll());
        this.Fill(this.filterSection, command.GetFilterEntries().GetAll());
        foreach (SortableRecord record in command.GetSortableRecords().GetAll())
        {
            this.recordSection.Nodes.Add(record.GetTitle());
        }
        this.Fill(this.counterSection, command.GetCounterEntries().GetAll());
        this.Fill(this.valueSection, command.GetValueEntries().GetAll());
        this.Fill(this.portSection, command.GetPortEntries().GetAll());
        this.Fill(this.sensorSection, command.GetSensorEntries().GetAll());
        this.Fill(this.relaySection, command.GetRelayEntries().GetAll());
        this.Fill(this.pulseSection, command.GetPulseEntries().GetAll());
        this.Fill(this.channelSection, command.GetChannelEntries().GetAll());
        this.Fill(this.gateSection, command.GetGateEntries().GetAll());
        this.Fill(this.pointSection, command.GetPointEntries().GetAll());
        this.Fill(this.profileEntrySection, command.GetProfileEntries().GetAll());
        foreach (RecipeEntry recipe in command.GetRecipes())
        {
            this.recipeSection.Nodes.Add(this.CreateNode(recipe));
        }
        foreach (PriceRangeList ranges in command.GetPriceRanges())
        {
            this.priceRangeSection.Nodes.Add(this.CreateNode(ranges));
        }
    }

    private void Fill<T>(TreeNode section, List<T> entries) where T : ITableEntry
    {
        foreach (T entry in entries)
        {
            section.Nodes.Add(entry.Name);
        }
    }

    private void InitializeComponent()
    {
        this.images = new ImageList();
        // Blank placeholder images; signal nodes use index 9.
        for (int i = 0; i < 10; i++)
        {
            this.images.Images.Add(new Bitmap(16, 16));
        }
        this.tree = new TreeView();
        this.tree.Dock = DockStyle.Left;
        this.tree.Width = 240;
        this.tree.HideSelection = false;
        this.tree.ImageList = this.images;
        this.tree.AfterSelect += new TreeViewEventHandler(this.Tree_AfterSelect);
        this.tree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.Tree_NodeMouseClick);

        // A section shows the title text of its table where the handler gives the table one (1287
        // to 6526); the other texts are numbers of this form's own.
        this.deviceSection = this.Section(this.tree.Nodes, 5630);
        this.profileSection = this.Section(this.tree.Nodes, 5631);
        this.callAndIoSection = this.Section(this.tree.Nodes, 5632);
        this.callSection = this.Section(this.callAndIoSection.Nodes, 1287);
        this.ioSection = this.Section(this.callAndIoSection.Nodes, 1289);
        this.signalSection = this.Section(this.tree.Nodes, 1291);
        this.groupSection = this.Section(this.tree.Nodes, 1294);
        this.alarmSection = this.Section(this.tree.Nodes, 5633);
        this.limitSection = this.Section(this.tree.Nodes, 6511);
        this.scaleSection = this.Section(this.tree.Nodes, 6512);
        this.unitSection = this.Section(this.tree.Nodes, 6513);
        this.triggerSection = this.Section(this.tree.Nodes, 6514);
        this.filterSection = this.Section(this.tree.Nodes, 6515);
        this.recordSection = this.Section(this.tree.Nodes, 6516);
        this.counterSection = this.Section(this.tree.Nodes, 6517);
        this.valueSection = this.Section(this.tree.Nodes, 6518);
        this.portSection = this.Section(this.tree.Nodes, 6519);
        this.sensorSection = this.Section(this.tree.Nodes, 6520);
        this.relaySection = this.Section(this.tree.Nodes, 6521);
        this.pulseSection = this.Section(this.tree.Nodes, 6522);
        this.channelSection = this.Section(this.tree.Nodes, 6523);
        this.gateSection = this.Section(this.tree.Nodes, 6524);
        this.pointSection = this.Section(this.tree.Nodes, 6525);
        this.profileEntrySection = this.Section(this.tree.Nodes, 6526);
        this.recipeSection = this.Section(this.tree.Nodes, 5634);
        this.priceRangeSection = this.Section(this.tree.Nodes, 5635);

        this.addItem = this.MenuItem(0x50f, this.AddItem_Click);
        this.groupCallItem = this.MenuItem(5636, this.AddCall_Click);
        this.privateCallItem = this.MenuItem(5637, this.AddCall_Click);
        this.allCallItem = this.MenuItem(5638, this.AddCall_Click);
        this.dispatchCallItem = this.MenuItem(5639, this.AddCall_Click);
        this.repeaterCallItem = this.MenuItem(5640, this.AddCall_Click);
        this.pcCallItem = this.MenuItem(5641, this.AddCall_Click);
        this.callMenu = this.MenuItem(5642, null);
        this.callMenu.DropDownItems.AddRange(new ToolStripItem[] { this.groupCallItem, this.privateCallItem, this.allCallItem, this.dispatchCallItem, this.repeaterCallItem, this.pcCallItem });
        this.analogItem = this.MenuItem(5643, this.AddSignalSetting_Click);
        this.digitalItem = this.MenuItem(5644, this.AddSignalSetting_Click);
        this.settingMenu = this.MenuItem(5645, null);
        this.settingMenu.DropDownItems.AddRange(new ToolStripItem[] { this.analogItem, this.digitalItem });
        this.copyItem = this.MenuItem(5646, this.Copy_Click);
        this.pasteItem = this.MenuItem(5647, this.Paste_Click);
        this.menu = new ContextMenuStrip();
        this.menu.Items.AddRange(new ToolStripItem[] { this.addItem, this.callMenu, this.settingMenu, this.copyItem, this.pasteItem });
        this.menu.Opening += new System.ComponentModel.CancelEventHandler(this.Menu_Opening);
        this.tree.ContextMenuStrip = this.menu;

        this.rangeEditor = new RangeEditorControl(ref this.handler);
        this.rangeEditor.Dock = DockStyle.Fill;
        this.rangeEditor.Visible = false;
        this.editorPanel = new Panel();
        this.editorPanel.Dock = DockStyle.Fill;
        this.editorPanel.Controls.Add(this.rangeEditor);

        this.ClientSize = new Size(860, 480);
        this.Controls.Add(this.editorPanel);
        this.Controls.Add(this.tree);
        this.Text = ResourceText.GetText(5648);
    }

    private TreeNode Section(TreeNodeCollection parent, int text)
    {
        TreeNode node = new TreeNode(ResourceText.GetText(text));
        parent.Add(node);
        return node;
    }

    private ToolStripMenuItem MenuItem(int text, EventHandler click)
    {
        ToolStripMenuItem item = new ToolStripMenuItem(ResourceText.GetText(text));
        if (click != null)
        {
            item.Click += click;
        }
        return item;
    }

    /// <summary>
    /// A right click selects the node under the mouse, so the menu acts on it.
    /// </summary>
    private void Tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            this.tree.SelectedNode = e.Node;
        }
    }

    /// <summary>
    /// Each item is offered only where its handler can act: the call types on the call section,
    /// the signal settings on a signal, Copy on a signal or a setting.
    /// </summary>
    private void Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        TreeNode node = this.tree.SelectedNode;
        if (node == null)
        {
            e.Cancel = true;
            return;
        }
        this.callMenu.Enabled = node == this.callSection;
        this.settingMenu.Enabled = node.Parent == this.signalSection;
        this.copyItem.Enabled = node.Parent == this.signalSection || (node.Parent != null && node.Parent.Parent == this.signalSection);
        this.pasteItem.Enabled = AppConstants.GetClipboard().GetOperation() == ClipboardOperation.Copy;
    }

    /// <summary>
    /// A price range list opens in the range editor; the editor writes its rows back to the list
    /// when the focus leaves it.
    /// </summary>
    private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
    {
        PriceRangeList ranges = e.Node.Tag as PriceRangeList;
        if (ranges != null && e.Node.Parent == this.priceRangeSection)
        {
            this.rangeEditor.Visible = true;
            this.rangeEditor.SetRanges(ranges);
        }
        else
        {
            this.rangeEditor.Visible = false;
        }
    }
}
