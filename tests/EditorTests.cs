/*
 * The tests build a camera-profile handler, open the signal tree form on it and drive it the way a
 * user would: they select tree nodes, click menu items and buttons, and type into grid cells,
 * reaching those private controls by field name through reflection. Each action is then checked
 * against the command's tables: limit entries, recipes, sortable records, signals, calls and price
 * ranges. Any message box an action raises is caught and closed by a timer, and its text is
 * returned so it can be compared with the placeholder "#" plus the message number.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BFDX.DP015P2.BaseClass.Datas;
using Xunit;

// The signal tree editor (SignalTreeForm) and the price range editor (RangeEditorControl), on a
// handler from HandlerFactory.Create.
public class EditorTests
{
    /// <summary>
    /// Reads a private instance field by name. If the name is wrong, GetField returns null and the
    /// GetValue call throws, so a renamed control fails the test at this point.
    /// </summary>
    private static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    /// <summary>
    /// Every test starts from the same configuration: camera profile, description 1 and option 01.
    /// The form is shown because the later Visible and Focus checks only hold on a displayed form.
    /// </summary>
    private static SignalTreeForm Open(out Command command)
    {
        HandlerFactory handler = HandlerFactory.Create(ProfileRegistry.GetCameraProfile(), DescriptionCatalog.GetDescription1(), OptionLists.Option01, true, null);
        command = handler.GetCommand();
        SignalTreeForm form = new SignalTreeForm(handler);
        form.Show();
        return form;
    }

    /// <summary>
    /// Runs the action, closing each message box it shows; answers the texts shown.
    /// </summary>
    private static List<string> Messages(Action action)
    {
        // This is the Windows Forms timer, so each Tick runs on the UI thread. A modal message box
        // pumps messages while it is open, which lets the ticks fire and close it.
        List<string> shown = new List<string>();
        using (Timer timer = new Timer())
        {
            timer.Interval = 50;
            // Each tick closes at most one box and then returns. A second box opened by the same
            // action is caught on a later tick, 50 ms on. If the action shows no box, the list
            // comes back empty.
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        // The text is read from the box form's private msgbox_text field, not from
                        // its caption. The form is matched by its type name.
                        shown.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            action();
        }
        return shown;
    }

    /// <summary>
    /// The menu handlers act on whichever node is selected, so the section node is selected before
    /// the item is clicked.
    /// </summary>
    private static void Click(SignalTreeForm form, string item, string node)
    {
        Field<TreeView>(form, "tree").SelectedNode = Field<TreeNode>(form, node);
        Field<ToolStripMenuItem>(form, item).PerformClick();
    }

    [Fact]
    public void AddPutsANewEntryUnderItsSectionUntilTheTableIsFull()
    {
        Command command;
        using (SignalTreeForm form = Open(out command))
        {
            TreeView tree = Field<TreeView>(form, "tree");
            TreeNode limits = Field<TreeNode>(form, "limitSection");
            // The tree opens on the configuration's defaults.
            Assert.Equal(command.GetLimitEntries().GetItem(0).Name, limits.Nodes[0].Text);
            // The table opens with one default entry, and three clicks bring it to 4, the camera's
            // limit.
            for (int i = 1; i < 4; i++)
            {
                Click(form, "addItem", "limitSection");
            }
            Assert.Equal(4, limits.Nodes.Count);
            // A new entry is selected as soon as it is added. Its node text is its name, and later
            // lookups rely on that.
            Assert.Equal(command.GetLimitEntries().GetItem(3).Name, tree.SelectedNode.Text);
            // The camera holds four limit entries: a fifth is refused with 5651 and shows no node.
            Assert.Equal(new[] { "#5651" }, Messages(() => Click(form, "addItem", "limitSection")));
            Assert.Equal(4, command.GetLimitEntries().GetCount());
            Assert.Equal(4, limits.Nodes.Count);

            Click(form, "addItem", "recipeSection");
            Assert.Equal(command.GetRecipes()[0].GetName(), tree.SelectedNode.Text);
            Click(form, "addItem", "recordSection");
            // The count is 2 because the configuration already holds one sortable record.
            Assert.Equal(2, command.GetSortableRecords().GetCount());
            Assert.Same(Field<TreeNode>(form, "recordSection"), tree.SelectedNode.Parent);

            // A new signal comes with one digital setting.
            Click(form, "addItem", "signalSection");
            // A signal is looked up by its node text, that is, by its name.
            SignalDescriptor signal = command.GetSignalSettings()[tree.SelectedNode.Text];
            SignalSetting setting = signal.GetHolder().FindSetting(tree.SelectedNode.Nodes[0].Text);
            Assert.Equal(SignalTypes.Digital, setting.GetSignalType());
        }
    }

    [Fact]
    public void SignalAndCallItemsAddOfTheChosenType()
    {
        Command command;
        using (SignalTreeForm form = Open(out command))
        {
            TreeView tree = Field<TreeView>(form, "tree");
            Click(form, "privateCallItem", "callSection");
            // Index 1 is the new call, since the default call holds index 0.
            CallDefinition call = command.GetCallDefinitions().GetItem(1);
            Assert.Equal(CallTypes.Private, call.GetCallType());
            Assert.Equal(call.Name, tree.SelectedNode.Text);
            // Only the call section takes a call, though its sibling shares its parent.
            Click(form, "allCallItem", "ioSection");
            Assert.Equal(2, command.GetCallDefinitions().GetCount());

            // Settings go to the signal selected; the camera's flags allow three power levels.
            TreeNode signalNode = Field<TreeNode>(form, "signalSection").Nodes[0];
            SignalDescriptor signal = command.GetSignalSettings()[signalNode.Text];
            // Adding a setting moves the selection to the new setting's node, so the signal node
            // is selected again before the next add.
            tree.SelectedNode = signalNode;
            Field<ToolStripMenuItem>(form, "analogItem").PerformClick();
            SignalSetting analog = signal.GetHolder().FindSetting(tree.SelectedNode.Text);
            Assert.Equal(SignalTypes.Analog, analog.GetSignalType());
            Assert.Equal(3, analog.GetPowerLevel());
            tree.SelectedNode = signalNode;
            Field<ToolStripMenuItem>(form, "addItem").PerformClick();
            SignalSetting added = signal.GetHolder().FindSetting(tree.SelectedNode.Text);
            Assert.Equal(SignalTypes.Digital, added.GetSignalType());
            // A plain add takes the first I/O entry and the first call definition of their tables.
            Assert.Equal(command.GetIoEntries().GetItem(0).ID, added.GetIoEntryId());
            Assert.Equal(command.GetCallDefinitions().GetItem(0).ID, added.GetCallDefinitionId());
            Assert.Equal(3, added.GetPowerLevel());
            // Three settings in all: the one the signal started with, the analog one and the
            // digital one.
            Assert.Equal(3, signalNode.Nodes.Count);
        }
    }

    [Fact]
    public void PasteAddsACloneOfTheCopiedSignalOrSetting()
    {
        Command command;
        using (SignalTreeForm form = Open(out command))
        {
            TreeView tree = Field<TreeView>(form, "tree");
            TreeNode signals = Field<TreeNode>(form, "signalSection");
            SignalDescriptor original = command.GetSignalSettings()[signals.Nodes[0].Text];
            tree.SelectedNode = signals.Nodes[0];
            Field<ToolStripMenuItem>(form, "copyItem").PerformClick();
            // Copy puts a clone on the clipboard rather than the signal itself. Paste then adds a
            // second clone, which is given its own ID.
            Assert.NotSame(original, AppConstants.GetClipboard().GetData());
            Field<ToolStripMenuItem>(form, "pasteItem").PerformClick();
            Assert.Equal(2, signals.Nodes.Count);
            SignalDescriptor pasted = command.GetSignalSettings()[tree.SelectedNode.Text];
            Assert.NotEqual(original.ID, pasted.ID);
            Assert.Single(tree.SelectedNode.Nodes);
            Assert.NotSame(original.GetHolder().GetSettings()[0], pasted.GetHolder().GetSettings()[0]);

            // A setting is copied from its node and pasted on a signal.
            tree.SelectedNode = signals.Nodes[0].Nodes[0];
            Field<ToolStripMenuItem>(form, "copyItem").PerformClick();
            tree.SelectedNode = signals.Nodes[1];
            Field<ToolStripMenuItem>(form, "pasteItem").PerformClick();
            // Pasting a copied setting onto a signal node adds it to that signal, here the pasted
            // signal from the previous paste.
            Assert.Equal(2, pasted.GetHolder().GetSettings().Count);
        }
    }

    [Fact]
    public void RangeEditorOfAPriceRangeListAddsRemovesClampsAndRefusesOverlaps()
    {
        Command command;
        using (SignalTreeForm form = Open(out command))
        {
            // A new list starts at the band's lower limit and spans 10; selecting it opens it.
            Click(form, "addItem", "priceRangeSection");
            PriceRangeList list = command.GetPriceRanges()[0];
            RangeEditorControl editor = Field<RangeEditorControl>(form, "rangeEditor");
            Assert.True(editor.Visible);
            Assert.Same(list, editor.GetRanges());
            DataGridView grid = Field<DataGridView>(editor, "dataGridViewRanges");
            // Cells hold currency text in the current culture's format, not decimals, so expected
            // values are formatted the same way.
            Assert.Equal(400m.ToString("C2"), grid.Rows[0].Cells[0].Value);
            Assert.Equal(410m.ToString("C2"), grid.Rows[0].Cells[1].Value);
            Assert.Equal(list.GetName(), Field<Label>(editor, "labelTitle").Text);

            Button add = Field<Button>(editor, "buttonAdd");
            Button remove = Field<Button>(editor, "buttonRemove");
            add.PerformClick();
            Assert.Equal(2, list.GetCount());
            // Remove is enabled only while the list holds more than one range.
            Assert.True(remove.Enabled);
            remove.PerformClick();
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(1, list.GetCount());
            Assert.False(remove.Enabled);

            // Past the band's upper limit the amount is held at 470; an amount that clamps back
            // to the old one restores the old text; a second separator is dropped.
            Edit(grid, 0, 1, "5000");
            Assert.Equal(470m.ToString("C2"), grid.Rows[0].Cells[1].Value);
            string dot = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            // Dropping the second separator leaves 12.5. That is below the band's 400, so it
            // clamps to 400, which equals the old value.
            Edit(grid, 0, 0, "12" + dot + "5" + dot + "7");
            Assert.Equal(400m.ToString("C2"), grid.Rows[0].Cells[0].Value);
            Edit(grid, 0, 0, "405" + dot + "5" + dot + "9");
            Assert.Equal(405.5m.ToString("C2"), grid.Rows[0].Cells[0].Value);
            Assert.Equal(405.5m, list[0].GetFrom());
            // A second edit of the cell compares with the text kept, not the text on entry.
            Edit(grid, 0, 0, "400");
            Assert.Equal(400m, list[0].GetFrom());

            // A range that overlaps another is refused with 4136 and the cell reverted.
            add.PerformClick();
            Assert.Equal(new[] { "#4136" }, Messages(() => Edit(grid, 1, 1, "420")));
            Assert.Equal(410m.ToString("C2"), grid.Rows[1].Cells[1].Value);
            Assert.Equal(470m, list[0].GetTo());

            // Leaving the editor writes its rows back to the list.
            grid.Focus();
            // Here the value is written straight to the cell without going through an edit, and
            // leaving the editor keeps 380 even though it lies below the band.
            grid.Rows[1].Cells[0].Value = 380m.ToString("C2");
            Field<TreeView>(form, "tree").Focus();
            Assert.Equal(380m, list[1].GetFrom());
        }
    }

    /// <summary>
    /// BeginEdit(true) selects the cell's text and the new text replaces it. EndEdit commits the
    /// edit, which runs the editor's checks and clamping.
    /// </summary>
    private static void Edit(DataGridView grid, int row, int column, string text)
    {
        grid.CurrentCell = grid.Rows[row].Cells[column];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        grid.EndEdit();
    }
}
