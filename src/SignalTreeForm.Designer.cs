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
    private HandlerFactory zg;
    private TreeView adc;
    private ImageList images;
    private Panel editorPanel;
    private RangeEditorControl rangeEditor;
    private ContextMenuStrip menu;
    private ToolStripMenuItem addItem;
    private ToolStripMenuItem callMenu;
    private ToolStripMenuItem adj;
    private ToolStripMenuItem adk;
    private ToolStripMenuItem adl;
    private ToolStripMenuItem adm;
    private ToolStripMenuItem adx;
    private ToolStripMenuItem adn;
    private ToolStripMenuItem settingMenu;
    private ToolStripMenuItem adz;
    private ToolStripMenuItem digitalItem;
    private ToolStripMenuItem copyItem;
    private ToolStripMenuItem pasteItem;

    private TreeNode abf;
    private TreeNode abg;
    private TreeNode abh;
    private TreeNode abj;
    private TreeNode abk;
    private TreeNode abl;
    private TreeNode abm;
    private TreeNode abo;
    private TreeNode abq;
    private TreeNode abr;
    private TreeNode abs;
    private TreeNode abw;
    private TreeNode abx;
    private TreeNode abz;
    private TreeNode aca;
    private TreeNode acb;
    private TreeNode acc;
    private TreeNode acd;
    private TreeNode ach;
    private TreeNode acj;
    private TreeNode ack;
    private TreeNode acl;
    private TreeNode acm;
    private TreeNode acn;
    private TreeNode aco;
    private TreeNode acs;

    /// <summary>
    /// Edits the configuration of the handler the main window hands over.
    /// </summary>
    internal SignalTreeForm(HandlerFactory handler)
    {
        this.zg = handler;
        this.InitializeComponent();
        this.FillTree();
    }

    private HandlerFactory aed()
    {
        return this.zg;
    }

    private TreeNode aed(SignalSetting setting)
    {
        return new TreeNode(setting.Name);
    }

    private TreeNode aed(CallDefinition call)
    {
        return new TreeNode(call.Name);
    }

    private TreeNode aed(RecipeEntry recipe)
    {
        return new TreeNode(recipe.GetName());
    }

    /// <summary>
    /// The node holds the list, for the range editor.
    /// </summary>
    private TreeNode aed(PriceRangeList ranges)
    {
        TreeNode node = new TreeNode(ranges.GetName());
        node.Tag = ranges;
        return node;
    }

    /// <summary>
    /// Adds a node for each setting of the signal the node names.
    /// </summary>
    private void aed(TreeNode signalNode)
    {
        foreach (SignalSetting setting in this.zg.GetCommand().GetSignalSettings()[signalNode.Text].GetHolder().GetSettings())
        {
            signalNode.Nodes.Add(this.aed(setting));
        }
    }

    /// <summary>
    /// Shows the entries the configuration holds under their sections.
    /// </summary>
    private void FillTree()
    {
        Command command = this.zg.GetCommand();
        for (int i = 0; command.GetProfileTable().GetDeviceEntry(i) != null; i++)
        {
            this.abf.Nodes.Add(command.GetProfileTable().GetDeviceEntry(i).Name);
        }
        for (int i = 0; command.GetProfileTable().GetProfile(i) != null; i++)
        {
            this.abg.Nodes.Add(command.GetProfileTable().GetProfile(i).Name);
        }
        foreach (CallDefinition call in command.GetCallDefinitions().GetAll())
        {
            this.abj.Nodes.Add(this.aed(call));
        }
        this.Fill(this.abk, command.GetIoEntries().GetAll());
        foreach (SignalDescriptor signal in command.GetSignalSettings())
        {
            TreeNode signalNode = new TreeNode(signal.Name);
            signalNode.ImageIndex = 9;
            signalNode.SelectedImageIndex = 9;
            this.abl.Nodes.Add(signalNode);
            this.aed(signalNode);
        }
        this.Fill(this.abm, command.GetGroups().GetAll());
        this.Fill(this.abo, command.GetAlarmEntries().GetAll());
        this.Fill(this.abq, command.GetLimitEntries().GetAll());
        this.Fill(this.abr, command.GetScaleEntries().GetAll());
        this.Fill(this.abs, command.GetUnitEntries().GetAll());
        this.Fill(this.abw, command.GetTriggerEntries().GetAll());
        this.Fill(this.abx, command.GetFilterEntries().GetAll());
        foreach (SortableRecord record in command.GetSortableRecords().GetAll())
        {
            this.abz.Nodes.Add(record.GetTitle());
        }
        this.Fill(this.aca, command.GetCounterEntries().GetAll());
        this.Fill(this.acb, command.GetValueEntries().GetAll());
        this.Fill(this.acc, command.GetPortEntries().GetAll());
        this.Fill(this.acd, command.GetSensorEntries().GetAll());
        this.Fill(this.ach, command.GetRelayEntries().GetAll());
        this.Fill(this.acj, command.GetPulseEntries().GetAll());
        this.Fill(this.ack, command.GetChannelEntries().GetAll());
        this.Fill(this.acl, command.GetGateEntries().GetAll());
        this.Fill(this.acm, command.GetPointEntries().GetAll());
        this.Fill(this.acn, command.GetProfileEntries().GetAll());
        foreach (RecipeEntry recipe in command.GetRecipes())
        {
            this.aco.Nodes.Add(this.aed(recipe));
        }
        foreach (PriceRangeList ranges in command.GetPriceRanges())
        {
            this.acs.Nodes.Add(this.aed(ranges));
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
        this.adc = new TreeView();
        this.adc.Dock = DockStyle.Left;
        this.adc.Width = 240;
        this.adc.HideSelection = false;
        this.adc.ImageList = this.images;
        this.adc.AfterSelect += new TreeViewEventHandler(this.Tree_AfterSelect);
        this.adc.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.Tree_NodeMouseClick);

        // A section shows the title text of its table where the handler gives the table one (1287
        // to 6526); the other texts are numbers of this form's own.
        this.abf = this.Section(this.adc.Nodes, 5630);
        this.abg = this.Section(this.adc.Nodes, 5631);
        this.abh = this.Section(this.adc.Nodes, 5632);
        this.abj = this.Section(this.abh.Nodes, 1287);
        this.abk = this.Section(this.abh.Nodes, 1289);
        this.abl = this.Section(this.adc.Nodes, 1291);
        this.abm = this.Section(this.adc.Nodes, 1294);
        this.abo = this.Section(this.adc.Nodes, 5633);
        this.abq = this.Section(this.adc.Nodes, 6511);
        this.abr = this.Section(this.adc.Nodes, 6512);
        this.abs = this.Section(this.adc.Nodes, 6513);
        this.abw = this.Section(this.adc.Nodes, 6514);
        this.abx = this.Section(this.adc.Nodes, 6515);
        this.abz = this.Section(this.adc.Nodes, 6516);
        this.aca = this.Section(this.adc.Nodes, 6517);
        this.acb = this.Section(this.adc.Nodes, 6518);
        this.acc = this.Section(this.adc.Nodes, 6519);
        this.acd = this.Section(this.adc.Nodes, 6520);
        this.ach = this.Section(this.adc.Nodes, 6521);
        this.acj = this.Section(this.adc.Nodes, 6522);
        this.ack = this.Section(this.adc.Nodes, 6523);
        this.acl = this.Section(this.adc.Nodes, 6524);
        this.acm = this.Section(this.adc.Nodes, 6525);
        this.acn = this.Section(this.adc.Nodes, 6526);
        this.aco = this.Section(this.adc.Nodes, 5634);
        this.acs = this.Section(this.adc.Nodes, 5635);

        this.addItem = this.MenuItem(0x50f, this.AddItem_Click);
        this.adj = this.MenuItem(5636, this.AddCall_Click);
        this.adk = this.MenuItem(5637, this.AddCall_Click);
        this.adl = this.MenuItem(5638, this.AddCall_Click);
        this.adm = this.MenuItem(5639, this.AddCall_Click);
        this.adx = this.MenuItem(5640, this.AddCall_Click);
        this.adn = this.MenuItem(5641, this.AddCall_Click);
        this.callMenu = this.MenuItem(5642, null);
        this.callMenu.DropDownItems.AddRange(new ToolStripItem[] { this.adj, this.adk, this.adl, this.adm, this.adx, this.adn });
        this.adz = this.MenuItem(5643, this.AddSignalSetting_Click);
        this.digitalItem = this.MenuItem(5644, this.AddSignalSetting_Click);
        this.settingMenu = this.MenuItem(5645, null);
        this.settingMenu.DropDownItems.AddRange(new ToolStripItem[] { this.adz, this.digitalItem });
        this.copyItem = this.MenuItem(5646, this.Copy_Click);
        this.pasteItem = this.MenuItem(5647, this.Paste_Click);
        this.menu = new ContextMenuStrip();
        this.menu.Items.AddRange(new ToolStripItem[] { this.addItem, this.callMenu, this.settingMenu, this.copyItem, this.pasteItem });
        this.menu.Opening += new System.ComponentModel.CancelEventHandler(this.Menu_Opening);
        this.adc.ContextMenuStrip = this.menu;

        this.rangeEditor = new RangeEditorControl(ref this.zg);
        this.rangeEditor.Dock = DockStyle.Fill;
        this.rangeEditor.Visible = false;
        this.editorPanel = new Panel();
        this.editorPanel.Dock = DockStyle.Fill;
        this.editorPanel.Controls.Add(this.rangeEditor);

        this.ClientSize = new Size(860, 480);
        this.Controls.Add(this.editorPanel);
        this.Controls.Add(this.adc);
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
            this.adc.SelectedNode = e.Node;
        }
    }

    /// <summary>
    /// Each item is offered only where its handler can act: the call types on the call section,
    /// the signal settings on a signal, Copy on a signal or a setting.
    /// </summary>
    private void Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        TreeNode node = this.adc.SelectedNode;
        if (node == null)
        {
            e.Cancel = true;
            return;
        }
        this.callMenu.Enabled = node == this.abj;
        this.settingMenu.Enabled = node.Parent == this.abl;
        this.copyItem.Enabled = node.Parent == this.abl || (node.Parent != null && node.Parent.Parent == this.abl);
        this.pasteItem.Enabled = AppConstants.ctd().elq() == ClipboardOperation.Copy;
    }

    /// <summary>
    /// A price range list opens in the range editor; the editor writes its rows back to the list
    /// when the focus leaves it.
    /// </summary>
    private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
    {
        PriceRangeList ranges = e.Node.Tag as PriceRangeList;
        if (ranges != null && e.Node.Parent == this.acs)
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
