/*
 * Shows a list of price ranges in a two-column grid, lets the user add, remove and edit them, and
 * writes edited amounts back into that list. SetRanges stores the list and redraws it. FillGrid
 * rebuilds one row per range, so row indexes match list positions for saving and removal.
 * ProcessCmdKey filters each key typed into a cell. A finished edit is then parsed, clamped to the
 * band limits from the handler factory and checked for overlap, after which it is either reverted
 * to the text captured on cell entry or saved. Leaving the control also saves all rows.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

public sealed partial class RangeEditorControl : UserControl
{
    /// <summary>
    /// The list shown and edited in place: SaveRows writes grid values straight into its entries,
    /// and add, remove and the overlap check act on it.
    /// </summary>
    private PriceRangeList ranges;
    /// <summary>
    /// Source of the band's minimum and maximum, read anew at each add and at each finished edit.
    /// </summary>
    private HandlerFactory handlerFactory;
    /// <summary>
    /// Cell text as it was before the current edit. It is set on CellEnter and after a kept edit,
    /// and restored when an edit is rejected or changes nothing.
    /// </summary>
    private string previousCellValue;

    internal RangeEditorControl(ref HandlerFactory factory)
    {
        this.InitializeComponent();
        // A ref parameter stored in a field keeps only its current value, so a later reassignment
        // of the caller's variable is not seen here.
        this.handlerFactory = factory;
    }

    internal PriceRangeList GetRanges() =>
        this.ranges;

    internal void SetRanges(PriceRangeList list)
    {
        this.ranges = list;
        // RefreshView draws only once the handle exists, so a list set before then is kept but not
        // shown by this call.
        this.RefreshView();
    }

    private void RangeEditorControl_Load(object sender, EventArgs e)
    {
        this.ApplyTexts();
    }

    private void RangeEditorControl_Validated(object sender, EventArgs e)
    {
        // Runs after focus has left the control and its validation passed, pushing every row's
        // text back into the list.
        this.SaveRows();
    }

    private void ApplyTexts()
    {
        // A call from another thread is re-run on the UI thread, and before the handle exists
        // nothing is changed.
        if (base.InvokeRequired)
        {
            base.Invoke(new MethodInvoker(this.ApplyTexts));
        }
        else if (base.IsHandleCreated)
        {
            // Layout is suspended while the four texts change and is performed once afterwards.
            base.SuspendLayout();
            this.columnFrom.HeaderText = ResourceText.GetText(0xd02);
            this.columnTo.HeaderText = ResourceText.GetText(0xd03);
            this.buttonAdd.Text = ResourceText.GetText(0x50f);
            this.buttonRemove.Text = ResourceText.GetText(0x518);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }

    private void RefreshView()
    {
        if (base.InvokeRequired)
        {
            base.Invoke(new MethodInvoker(this.RefreshView));
        }
        else if (base.IsHandleCreated)
        {
            // The title comes from the list's name, and the grid is then rebuilt from its entries.
            this.labelTitle.Text = this.ranges.GetName();
            this.FillGrid();
        }
    }

    private void FillGrid()
    {
        // Rows are rebuilt from scratch, one per range, so row i holds range i, which SaveRows and
        // buttonRemove_Click rely on.
        this.dataGridViewRanges.Rows.Clear();
        int index = 0;
        while (index < this.ranges.GetCount())
        {
            this.dataGridViewRanges.Rows.Add();
            PriceRange range = this.ranges[index];
            this.dataGridViewRanges.Rows[index].DefaultCellStyle.BackColor = Color.White;
            // Amounts are shown as current-culture currency with two decimals, the text that
            // ReadAmount parses back.
            this.dataGridViewRanges.Rows[index].Cells[this.columnFrom.Name].Value = range.GetFrom().ToString("C2");
            this.dataGridViewRanges.Rows[index].Cells[this.columnTo.Name].Value = range.GetTo().ToString("C2");
            // Row headers number from 1, so the range at index 0 shows "1".
            this.dataGridViewRanges.Rows[index].HeaderCell.Value = (index + 1).ToString();
            index++;
        }
        this.dataGridViewRanges.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        // Under Mono, adding the first row enters its From cell and starts editing it before its
        // text is written: the editor and the remembered text are given that text now, or leaving
        // the cell would write the empty text back.
        this.dataGridViewRanges.RefreshEdit();
        if (this.dataGridViewRanges.CurrentCell != null)
        {
            this.previousCellValue = Convert.ToString(this.dataGridViewRanges.CurrentCell.Value);
        }
        // Removing is offered only with two or more ranges, so the last range can't be removed
        // here; adding depends on the list's own HasRoom.
        if (this.ranges.GetCount() > 1)
        {
            this.buttonRemove.Enabled = true;
        }
        else
        {
            this.buttonRemove.Enabled = false;
        }
        this.buttonAdd.Enabled = this.ranges.HasRoom();
    }

    private void SaveRows()
    {
        // There is nothing to save before SetRanges has supplied a list.
        if (this.ranges != null)
        {
            foreach (DataGridViewRow row in this.dataGridViewRanges.Rows)
            {
                // Column 0 is From and column 1 is To, in the order they are added in
                // InitializeComponent, and each row writes into the range at its own index.
                this.ranges[row.Index].SetFrom(ReadAmount(row.Cells[0].Value));
                this.ranges[row.Index].SetTo(ReadAmount(row.Cells[1].Value));
            }
        }
    }

    private void buttonAdd_Click(object sender, EventArgs e)
    {
        // A new range starts at the band minimum and spans 10, so a minimum of 5 gives 5 to 15.
        decimal minimum = (decimal)this.handlerFactory.GetCommand().GetProductContext().GetBand().GetMin();
        this.ranges.AddRange(new PriceRange(minimum, minimum + 10.0M));
        this.FillGrid();
    }

    private void buttonRemove_Click(object sender, EventArgs e)
    {
        // With no current row, nothing is removed.
        if (this.dataGridViewRanges.CurrentRow != null)
        {
            this.ranges.RemoveAt(this.dataGridViewRanges.CurrentRow.Index);
            this.FillGrid();
        }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        KeyEventArgs keyEvent = new KeyEventArgs(keyData);
        // End, Home and the four arrow keys (End through Down in Keys), Delete and Backspace
        // always pass, so the caret can move and text can be erased.
        if ((keyEvent.KeyCode >= Keys.End && keyEvent.KeyCode <= Keys.Down) || keyEvent.KeyCode == Keys.Delete || keyEvent.KeyCode == Keys.Back)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        if (this.dataGridViewRanges.IsCurrentCellInEditMode)
        {
            string columnName = this.dataGridViewRanges.Columns[this.dataGridViewRanges.CurrentCell.ColumnIndex].Name;
            // These are the same strings set as the Name of the From and To columns.
            if (columnName == ResourceStrings.Get(2832103) || columnName == ResourceStrings.Get(2832138))
            {
                // Top-row and keypad digits, the keypad decimal key and the period pass through,
                // and Return passes to end the edit. Any other key returns true, which marks it
                // handled, so it never reaches the editor.
                if ((keyEvent.KeyCode >= Keys.NumPad0 && keyEvent.KeyCode <= Keys.NumPad9) || (keyEvent.KeyCode >= Keys.D0 && keyEvent.KeyCode <= Keys.D9) || keyEvent.KeyCode == Keys.Decimal || keyEvent.KeyCode == Keys.OemPeriod)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                if (keyEvent.KeyCode != Keys.Return)
                {
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }

    private void dataGridViewRanges_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        DataGridView grid = (DataGridView)sender;
        if (sender != null)
        {
            object value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Only a non-null cell value replaces the remembered text; an empty cell leaves the
            // previous one in place.
            if (value != null)
            {
                this.previousCellValue = value.ToString();
            }
        }
    }

    private void dataGridViewRanges_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        DataGridView grid = (DataGridView)sender;
        object value = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        string text = string.Empty;
        if (value != null)
        {
            text = value.ToString().Trim();
        }
        string columnName = grid.Columns[e.ColumnIndex].Name;
        if (columnName == null)
        {
            return;
        }
        // Only From and To edits are handled, and an empty entry is left as typed without touching
        // the list.
        if (columnName != ResourceStrings.Get(2832103) && columnName != ResourceStrings.Get(2832138))
        {
            return;
        }
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        string separator = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
        // Text from a second currency decimal separator onward is dropped: with '.' as separator,
        // "12.34.5" becomes "12.34". A separator at index 0 skips this step.
        int firstSeparator = text.IndexOf(separator);
        if (firstSeparator > 0)
        {
            int secondSeparator = text.IndexOf(separator, firstSeparator + 1);
            if (secondSeparator > 0)
            {
                text = text.Substring(0, secondSeparator);
            }
        }
        decimal amount;
        // Text that doesn't parse as current-culture currency leaves the cell as typed and the
        // list unchanged.
        if (decimal.TryParse(text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount))
        {
            decimal minimum = (decimal)this.handlerFactory.GetCommand().GetProductContext().GetBand().GetMin();
            decimal maximum = (decimal)this.handlerFactory.GetCommand().GetProductContext().GetBand().GetMax();
            // Out-of-band amounts are clamped: with a band of 5 to 100, 150 becomes 100 and 2
            // becomes 5.
            if (amount < minimum)
            {
                amount = minimum;
            }
            else if (amount > maximum)
            {
                amount = maximum;
            }
            // The value captured on CellEnter, or kept by the last edit of this cell, is compared
            // after clamping, so input that clamps back to the old amount restores the old text
            // unchanged.
            decimal previousAmount = ReadAmount(this.previousCellValue);
            if (amount == previousAmount)
            {
                this.dataGridViewRanges.CurrentRow.Cells[e.ColumnIndex].Value = this.previousCellValue;
                return;
            }
            this.dataGridViewRanges.CurrentRow.Cells[e.ColumnIndex].Value = amount.ToString("C2");
            // The candidate range is built from both cells of this row, one of them just
            // rewritten, and checked against the list, which still holds this row's old values.
            PriceRange range = new PriceRange(ReadAmount(this.dataGridViewRanges.CurrentRow.Cells[0].Value), ReadAmount(this.dataGridViewRanges.CurrentRow.Cells[1].Value));
            if (this.ranges.Overlaps(range))
            {
                // On overlap a message is shown and only the edited cell is put back; the list is
                // not touched.
                MessageBox.Show(ResourceText.GetText(4136));
                this.dataGridViewRanges.CurrentRow.Cells[e.ColumnIndex].Value = this.previousCellValue;
            }
            else
            {
                // The list's check reads the other rows from the list, so a kept row is written
                // back at once rather than only when the control is left.
                this.SaveRows();
                // The kept text is the old value of a further edit made without leaving the cell.
                this.previousCellValue = amount.ToString("C2");
            }
        }
    }

    /// <summary>
    /// Reads back the currency text ("C2") the cells hold; null reads as 0, as with
    /// Convert.ToDecimal.
    /// </summary>
    private static decimal ReadAmount(object value)
    {
        if (value == null)
        {
            return 0m;
        }
        // Parse uses the current culture, the same one ToString("C2") formats with, and text that
        // isn't a currency amount throws FormatException.
        return decimal.Parse(value.ToString(), NumberStyles.Currency);
    }
}
