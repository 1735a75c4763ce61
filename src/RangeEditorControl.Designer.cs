using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class RangeEditorControl : UserControl
{
    private IContainer components;
    private Label labelTitle;
    private DataGridView dataGridViewRanges;
    private TableLayoutPanel tableLayoutPanel;
    private Button buttonAdd;
    private Button buttonRemove;
    private DataGridViewTextBoxColumn columnFrom;
    private DataGridViewTextBoxColumn columnTo;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.labelTitle = new Label();
        this.dataGridViewRanges = new DataGridView();
        this.tableLayoutPanel = new TableLayoutPanel();
        this.buttonAdd = new Button();
        this.buttonRemove = new Button();
        this.columnFrom = new DataGridViewTextBoxColumn();
        this.columnTo = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)this.dataGridViewRanges).BeginInit();
        this.tableLayoutPanel.SuspendLayout();
        base.SuspendLayout();
        this.labelTitle.BackColor = Color.Silver;
        this.labelTitle.Dock = DockStyle.Top;
        this.labelTitle.Font = new Font(ResourceStrings.Get(2836383), 15.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        this.labelTitle.Location = new Point(0, 0);
        this.labelTitle.Name = ResourceStrings.Get(2836372);
        this.labelTitle.Size = new Size(603, 21);
        this.labelTitle.TabIndex = 0;
        this.labelTitle.Text = ResourceStrings.Get(2849668);
        this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
        this.dataGridViewRanges.AllowUserToAddRows = false;
        this.dataGridViewRanges.AllowUserToDeleteRows = false;
        this.dataGridViewRanges.AllowUserToResizeColumns = false;
        this.dataGridViewRanges.AllowUserToResizeRows = false;
        this.dataGridViewRanges.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        this.dataGridViewRanges.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dataGridViewRanges.Columns.AddRange(new DataGridViewColumn[] { this.columnFrom, this.columnTo });
        this.dataGridViewRanges.Dock = DockStyle.Fill;
        this.dataGridViewRanges.EditMode = DataGridViewEditMode.EditOnEnter;
        this.dataGridViewRanges.ImeMode = ImeMode.NoControl;
        this.dataGridViewRanges.Location = new Point(61, 13);
        this.dataGridViewRanges.MultiSelect = false;
        this.dataGridViewRanges.Name = ResourceStrings.Get(2832189);
        this.dataGridViewRanges.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.tableLayoutPanel.SetRowSpan(this.dataGridViewRanges, 3);
        this.dataGridViewRanges.RowTemplate.Height = 23;
        this.dataGridViewRanges.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.dataGridViewRanges.Size = new Size(400, 255);
        this.dataGridViewRanges.TabIndex = 4;
        this.dataGridViewRanges.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewRanges_CellEndEdit);
        this.dataGridViewRanges.CellEnter += new DataGridViewCellEventHandler(this.dataGridViewRanges_CellEnter);
        this.tableLayoutPanel.ColumnCount = 4;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.tableLayoutPanel.Controls.Add(this.buttonAdd, 2, 2);
        this.tableLayoutPanel.Controls.Add(this.dataGridViewRanges, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.buttonRemove, 2, 3);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Location = new Point(0, 21);
        this.tableLayoutPanel.Name = ResourceStrings.Get(2836227);
        this.tableLayoutPanel.RowCount = 5;
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
        this.tableLayoutPanel.Size = new Size(603, 281);
        this.tableLayoutPanel.TabIndex = 5;
        this.buttonAdd.Location = new Point(467, 216);
        this.buttonAdd.Name = ResourceStrings.Get(2845657);
        this.buttonAdd.Size = new Size(75, 23);
        this.buttonAdd.TabIndex = 0;
        this.buttonAdd.Text = ResourceStrings.Get(2832175);
        this.buttonAdd.UseVisualStyleBackColor = true;
        this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
        this.buttonRemove.Location = new Point(467, 245);
        this.buttonRemove.Name = ResourceStrings.Get(2845633);
        this.buttonRemove.Size = new Size(75, 23);
        this.buttonRemove.TabIndex = 1;
        this.buttonRemove.Text = ResourceStrings.Get(2832165);
        this.buttonRemove.UseVisualStyleBackColor = true;
        this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
        this.columnFrom.HeaderText = ResourceStrings.Get(2847237);
        this.columnFrom.MaxInputLength = 10;
        this.columnFrom.Name = ResourceStrings.Get(2832103);
        this.columnFrom.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.columnFrom.Width = 150;
        this.columnTo.HeaderText = ResourceStrings.Get(2837968);
        this.columnTo.MaxInputLength = 10;
        this.columnTo.Name = ResourceStrings.Get(2832138);
        this.columnTo.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.columnTo.Width = 150;
        base.AutoScaleDimensions = new SizeF(6f, 12f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.Controls.Add(this.tableLayoutPanel);
        base.Controls.Add(this.labelTitle);
        this.DoubleBuffered = true;
        base.Name = ResourceStrings.Get(2832211);
        base.Size = new Size(603, 302);
        base.Load += new EventHandler(this.RangeEditorControl_Load);
        base.Validated += new EventHandler(this.RangeEditorControl_Validated);
        ((ISupportInitialize)this.dataGridViewRanges).EndInit();
        this.tableLayoutPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }
}
