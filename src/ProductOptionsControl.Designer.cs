using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

public sealed class ProductOptionsControl : UserControl
{
  private bool isCustomOption;
  private ProductOptionsControl.SelectionChangedHandler selectionChanged;
  private IContainer components;
  private TableLayoutPanel tableLayoutPanel;
  private Label productLabel;
  private Label configurationLabel;
  private ComboBox productComboBox;
  private ComboBox descriptionComboBox;
  private Label protocolLabel;
  private CheckBox upendCheckBox;
  private CheckBox recordCheckBox;
  private CheckBox workAloneCheckBox;
  private ComboBox optionComboBox;
  private CheckBox roamCheckBox;
  private Label seriesTypeLabel;
  private ComboBox seriesTypeComboBox;
  private CheckBox gpsCheckBox;
  private RadioButton recorderRadioButton;
  private RadioButton terminalRadioButton;
  private GroupBox configurationGroupBox;
  private CheckBox broadcastCheckBox;

  public ProductOptionsControl()
  {
    this.InitializeComponent();
  }

  public void AddSelectionChanged(ProductOptionsControl.SelectionChangedHandler handler)
  {
    ProductOptionsControl.SelectionChangedHandler current = this.selectionChanged;
    while (true)
    {
      ProductOptionsControl.SelectionChangedHandler previous = current;
      ProductOptionsControl.SelectionChangedHandler combined = (ProductOptionsControl.SelectionChangedHandler) Delegate.Combine((Delegate) previous, (Delegate) handler);
      current = Interlocked.CompareExchange<ProductOptionsControl.SelectionChangedHandler>(ref this.selectionChanged, combined, previous);
      if ((object) current == (object) previous)
        break;
    }
  }

  public void RemoveSelectionChanged(ProductOptionsControl.SelectionChangedHandler handler)
  {
    ProductOptionsControl.SelectionChangedHandler current = this.selectionChanged;
    while (true)
    {
      ProductOptionsControl.SelectionChangedHandler previous = current;
      ProductOptionsControl.SelectionChangedHandler reduced = (ProductOptionsControl.SelectionChangedHandler) Delegate.Remove((Delegate) previous, (Delegate) handler);
      current = Interlocked.CompareExchange<ProductOptionsControl.SelectionChangedHandler>(ref this.selectionChanged, reduced, previous);
      if ((object) current == (object) previous)
        break;
    }
  }

  public string GetSelectionText()
  {
    return this.BuildSelectionText();
  }

  public Product GetSelectedProduct()
  {
    Product product = this.productComboBox.SelectedItem as Product;
    product.IsSelRecord = this.terminalRadioButton.Checked;
    return product;
  }

  public void SelectProduct(Product product)
  {
    int index = this.productComboBox.Items.IndexOf((object) product);
    if (-1 == index)
      return;
    this.productComboBox.SelectedIndex = index;
  }

  public ProductDescription GetSelectedDescription()
  {
    return this.descriptionComboBox.SelectedItem as ProductDescription;
  }

  public void SelectDescription(ProductDescription description)
  {
    int index = this.descriptionComboBox.FindString(description.Description);
    if (-1 == index)
      return;
    this.descriptionComboBox.SelectedIndex = index;
  }

  public byte[] GetFunctionBytes()
  {
    return this.BuildFunctionBytes();
  }

  public void SelectOption(FunctionOption option)
  {
    if (!this.GetSelectedProduct().HasFunctionOptions())
      return;
    int index = option.Name == OptionLists.CustomOption.Name ? this.optionComboBox.Items.Count - 1 : this.optionComboBox.Items.IndexOf(option);
    if (-1 == index)
      return;
    this.optionComboBox.SelectedIndex = index;
    this.ApplyOption(option);
  }

  public int GetDescriptionIndex()
  {
    return this.descriptionComboBox.SelectedIndex;
  }

  public int GetProductIndex()
  {
    return this.productComboBox.SelectedIndex;
  }

  public bool IsEditable()
  {
    return true;
  }

  public void SetEnabled(bool enabled)
  {
    this.SetControlsEnabled(enabled);
  }

  private void ProductOptionsControl_Load(object sender, EventArgs e)
  {
    this.productLabel.Text = ResourceText.GetText(4609);
    this.configurationLabel.Text = ResourceText.GetText(4610);
    this.protocolLabel.Text = ResourceText.GetText(4612) + "：";
    this.productComboBox.DisplayMember = "ProductName";
    this.productComboBox.DataSource = (object) ProfileRegistry.GetSortedActiveProfiles();
    this.seriesTypeComboBox.ValueMember = "Key";
    this.seriesTypeComboBox.DisplayMember = "Value";
    this.seriesTypeComboBox.DataSource = (object) ChoiceLabels.Labels;
    this.seriesTypeLabel.Visible = this.seriesTypeComboBox.Visible = false;
    this.seriesTypeComboBox.SelectedIndex = 0;
    this.gpsCheckBox.Text = ResourceText.GetText(4614);
    this.recordCheckBox.Text = ResourceText.GetText(4615);
    this.workAloneCheckBox.Text = ResourceText.GetText(4617);
    this.roamCheckBox.Text = ResourceText.GetText(1328);
    this.broadcastCheckBox.Text = ResourceText.GetText(4623);
    this.SetAutoCheck(false);
  }

  private void ProductComboBox_SelectedIndexChanged(object sender, EventArgs e)
  {
    Product product = this.productComboBox.SelectedItem as Product;
    if (product == null)
    {
      this.descriptionComboBox.DataSource = (object) null;
      return;
    }
    this.descriptionComboBox.DisplayMember = "Description";
    this.descriptionComboBox.DataSource = product.GetDescriptions();
    if (this.descriptionComboBox.SelectedItem == null)
      this.descriptionComboBox.SelectedIndex = 0;
    if (product.HasFunctionOptions())
    {
      this.protocolLabel.Visible = this.optionComboBox.Visible = product.HasSelectableOptions();
      this.gpsCheckBox.Visible = this.recordCheckBox.Visible = this.upendCheckBox.Visible = this.workAloneCheckBox.Visible = this.broadcastCheckBox.Visible = product.HasSelectableOptions();
      this.roamCheckBox.Visible = !product.IsRoamBuiltIn();
      if (product.HasBroadcastOption())
        this.upendCheckBox.Text = ResourceText.GetText(4623);
      else
        this.upendCheckBox.Text = ResourceText.GetText(4616);
      List<FunctionOption> options = new List<FunctionOption>();
      if (product.RecordOrBT)
      {
        this.configurationGroupBox.Visible = true;
        this.terminalRadioButton.Checked = true;
        this.broadcastCheckBox.Visible = false;
        if (product.IsRoamBuiltIn())
          options.AddRange(OptionLists.TerminalRoamOptions);
        else
          options.AddRange(OptionLists.TerminalOptions);
        options.Add(OptionLists.CustomOption);
      }
      else
      {
        this.configurationGroupBox.Visible = false;
        this.broadcastCheckBox.Visible = false;
        options.AddRange(product.GetFunctionOptions());
      }
      this.optionComboBox.DisplayMember = "Description";
      this.optionComboBox.ValueMember = "Code";
      this.optionComboBox.DataSource = (object) options;
      this.optionComboBox.SelectedIndex = this.optionComboBox.Items.Count - 2;
      if (product.HasFunctionOptions() && !product.HasSelectableOptions())
      {
        FunctionOption option = ProfileRegistry.ResolveVariant(product.GetModelCode());
        if (option.Name == OptionLists.CustomOption.Name)
        {
          this.optionComboBox.SelectedIndex = this.optionComboBox.Items.Count - 1;
          this.ApplyOption(option);
        }
        else
          this.optionComboBox.SelectedValue = (object) option.Code;
      }
      if (product.HasSelectableOptions())
        this.Size = new Size(310, 250);
      else
        this.Size = new Size(310, 80);
      if (this.optionComboBox.SelectedItem == null)
        this.optionComboBox.SelectedIndex = 0;
    }
    else
    {
      this.protocolLabel.Visible = this.optionComboBox.Visible = false;
      this.gpsCheckBox.Visible = this.recordCheckBox.Visible = this.broadcastCheckBox.Visible = this.upendCheckBox.Visible = this.workAloneCheckBox.Visible = this.roamCheckBox.Visible = false;
      this.Size = new Size(310, 60);
    }
    if (this.selectionChanged == null)
      return;
    this.selectionChanged(product.GetModelCode(), this.descriptionComboBox.SelectedItem as ProductDescription);
  }

  private void OptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
  {
    if (this.isCustomOption)
    {
      this.isCustomOption = false;
      this.SetAutoCheck(false);
    }
    FunctionOption option = this.optionComboBox.SelectedItem as FunctionOption;
    if (option.Code == OptionLists.CustomOption.Code)
    {
      this.BeginCustomOption();
      return;
    }
    this.ApplyOption(option);
  }

  private void ApplyOption(FunctionOption option)
  {
    this.gpsCheckBox.Checked = option.GPSFunction;
    this.recordCheckBox.Checked = option.RecordFunction;
    this.broadcastCheckBox.Checked = option.BTFunction;
    this.upendCheckBox.Checked = option.UpendFunction;
    this.workAloneCheckBox.Checked = option.WorkAloneFunction;
    this.roamCheckBox.Checked = option.RoamFunction;
    this.broadcastCheckBox.Checked = option.BTFunction;
  }

  private void BeginCustomOption()
  {
    this.isCustomOption = true;
    this.SetAutoCheck(true);
    this.recordCheckBox.Checked = false;
    this.broadcastCheckBox.Checked = false;
    this.gpsCheckBox.Checked = false;
    this.upendCheckBox.Checked = false;
    this.workAloneCheckBox.Checked = false;
    Product product = this.productComboBox.SelectedItem as Product;
    if (product == null)
      return;
    this.roamCheckBox.Checked = product.IsRoamBuiltIn();
  }

  private void SetAutoCheck(bool autoCheck)
  {
    this.recordCheckBox.AutoCheck = autoCheck;
    this.broadcastCheckBox.AutoCheck = autoCheck;
    this.gpsCheckBox.AutoCheck = autoCheck;
    this.upendCheckBox.AutoCheck = autoCheck;
    this.workAloneCheckBox.AutoCheck = autoCheck;
    this.roamCheckBox.AutoCheck = autoCheck;
  }

  private void SetControlsEnabled(bool enabled)
  {
    this.productComboBox.Enabled = enabled;
    this.descriptionComboBox.Enabled = enabled;
    this.optionComboBox.Enabled = enabled;
    this.gpsCheckBox.Enabled = enabled;
    this.recordCheckBox.Enabled = enabled;
    this.broadcastCheckBox.Enabled = enabled;
    this.upendCheckBox.Enabled = enabled;
    this.workAloneCheckBox.Enabled = enabled;
    this.roamCheckBox.Enabled = enabled;
  }

  private string BuildSelectionText()
  {
    Product product = this.productComboBox.SelectedItem as Product;
    ProductDescription description = this.descriptionComboBox.SelectedItem as ProductDescription;
    if (description == null)
      return (string) null;
    if (!product.HasFunctionOptions())
      return product.GetModelCode();
    byte[] bytes = this.BuildFunctionBytes();
    string str = product.GetModelCode().Substring(0, product.GetModelCode().Length - AppConstants.OptionCodeLength) + Encoding.ASCII.GetString(bytes);
    product.IsSelRecord = this.terminalRadioButton.Checked;
    return str;
  }

  private byte[] BuildFunctionBytes()
  {
    byte[] numArray = new byte[2]{ (byte) 48, (byte) 48 };
    if (this.gpsCheckBox.Checked)
      numArray[1] |= (byte) 49;
    if (this.recordCheckBox.Checked)
      numArray[1] |= (byte) 50;
    if (this.upendCheckBox.Checked)
      numArray[1] |= (byte) 52;
    if (this.workAloneCheckBox.Checked)
      numArray[1] |= (byte) 56;
    if (this.roamCheckBox.Checked)
      numArray[0] |= (byte) 49;
    if (this.broadcastCheckBox.Checked)
      numArray[0] |= (byte) 50;
    return numArray;
  }

  private void DescriptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
  {
    Product product = this.productComboBox.SelectedItem as Product;
    if (product == null)
      return;
    if (this.selectionChanged != null)
    {
      ProductDescription description = this.descriptionComboBox.SelectedItem as ProductDescription;
      if (description == null)
        return;
      this.selectionChanged(product.GetModelCode(), description);
    }
  }

  private void SeriesTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
  {
    if (!(this.seriesTypeComboBox.SelectedValue is int))
      return;
    this.productComboBox.DisplayMember = "ProductName";
    this.productComboBox.DataSource = (object) ProfileRegistry.GetSortedActiveProfiles();
  }

  private void ConfigurationRadio_CheckedChanged(object sender, EventArgs e)
  {
    List<FunctionOption> options = new List<FunctionOption>();
    if (this.terminalRadioButton.Checked)
    {
      this.recordCheckBox.Visible = true;
      this.broadcastCheckBox.Visible = false;
      this.broadcastCheckBox.Checked = false;
      if (this.GetSelectedProduct().IsRoamBuiltIn())
        options.AddRange(OptionLists.TerminalRoamOptions);
      else
        options.AddRange(OptionLists.TerminalOptions);
    }
    else
    {
      this.recordCheckBox.Visible = false;
      this.recordCheckBox.Checked = false;
      this.broadcastCheckBox.Visible = true;
      if (this.GetSelectedProduct().IsRoamBuiltIn())
        options.AddRange(OptionLists.RecorderRoamOptions);
      else
        options.AddRange(OptionLists.RecorderOptions);
    }
    options.Add(OptionLists.CustomOption);
    this.optionComboBox.DataSource = (object) options;
    this.optionComboBox.SelectedIndex = this.optionComboBox.Items.Count - 2;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    this.tableLayoutPanel = new TableLayoutPanel();
    this.productLabel = new Label();
    this.configurationLabel = new Label();
    this.productComboBox = new ComboBox();
    this.descriptionComboBox = new ComboBox();
    this.protocolLabel = new Label();
    this.upendCheckBox = new CheckBox();
    this.recordCheckBox = new CheckBox();
    this.gpsCheckBox = new CheckBox();
    this.workAloneCheckBox = new CheckBox();
    this.optionComboBox = new ComboBox();
    this.roamCheckBox = new CheckBox();
    this.seriesTypeLabel = new Label();
    this.seriesTypeComboBox = new ComboBox();
    this.recorderRadioButton = new RadioButton();
    this.terminalRadioButton = new RadioButton();
    this.configurationGroupBox = new GroupBox();
    this.broadcastCheckBox = new CheckBox();
    this.tableLayoutPanel.SuspendLayout();
    this.configurationGroupBox.SuspendLayout();
    this.SuspendLayout();
    this.tableLayoutPanel.AutoSize = true;
    this.tableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    this.tableLayoutPanel.ColumnCount = 2;
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
    this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
    this.tableLayoutPanel.Controls.Add((Control) this.productLabel, 0, 1);
    this.tableLayoutPanel.Controls.Add((Control) this.configurationLabel, 0, 2);
    this.tableLayoutPanel.Controls.Add((Control) this.productComboBox, 1, 1);
    this.tableLayoutPanel.Controls.Add((Control) this.descriptionComboBox, 1, 2);
    this.tableLayoutPanel.Controls.Add((Control) this.upendCheckBox, 1, 9);
    this.tableLayoutPanel.Controls.Add((Control) this.recordCheckBox, 1, 7);
    this.tableLayoutPanel.Controls.Add((Control) this.gpsCheckBox, 1, 6);
    this.tableLayoutPanel.Controls.Add((Control) this.workAloneCheckBox, 1, 10);
    this.tableLayoutPanel.Controls.Add((Control) this.roamCheckBox, 1, 11);
    this.tableLayoutPanel.Controls.Add((Control) this.seriesTypeLabel, 0, 0);
    this.tableLayoutPanel.Controls.Add((Control) this.seriesTypeComboBox, 1, 0);
    this.tableLayoutPanel.Controls.Add((Control) this.optionComboBox, 1, 5);
    this.tableLayoutPanel.Controls.Add((Control) this.configurationGroupBox, 1, 3);
    this.tableLayoutPanel.Controls.Add((Control) this.protocolLabel, 0, 4);
    this.tableLayoutPanel.Controls.Add((Control) this.broadcastCheckBox, 1, 8);
    this.tableLayoutPanel.Dock = DockStyle.Fill;
    this.tableLayoutPanel.Location = new Point(0, 0);
    this.tableLayoutPanel.Name = "ZENDETIA_DH511_DALTEDOR_user_";
    this.tableLayoutPanel.RowCount = 13;
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle());
    this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
    this.tableLayoutPanel.Size = new Size(310, 299);
    this.tableLayoutPanel.TabIndex = 3;
    this.productLabel.Anchor = AnchorStyles.Right;
    this.productLabel.AutoSize = true;
    this.productLabel.Location = new Point(57, 33);
    this.productLabel.Name = "label1";
    this.productLabel.Size = new Size(35, 12);
    this.productLabel.TabIndex = 0;
    this.productLabel.Text = "标签1";
    this.configurationLabel.Anchor = AnchorStyles.Right;
    this.configurationLabel.AutoSize = true;
    this.configurationLabel.Location = new Point(3, 59);
    this.configurationLabel.Name = "label2";
    this.configurationLabel.Size = new Size(89, 12);
    this.configurationLabel.TabIndex = 1;
    this.configurationLabel.Text = "为网络2配置产品";
    this.productComboBox.Dock = DockStyle.Fill;
    this.productComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    this.productComboBox.FormattingEnabled = true;
    this.productComboBox.Location = new Point(98, 29);
    this.productComboBox.Name = "cbx主产品";
    this.productComboBox.Size = new Size(209, 20);
    this.productComboBox.TabIndex = 0;
    this.productComboBox.SelectedIndexChanged += new EventHandler(this.ProductComboBox_SelectedIndexChanged);
    this.descriptionComboBox.Dock = DockStyle.Fill;
    this.descriptionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    this.descriptionComboBox.FormattingEnabled = true;
    this.descriptionComboBox.Location = new Point(98, 55);
    this.descriptionComboBox.Name = "cbx配置";
    this.descriptionComboBox.Size = new Size(209, 20);
    this.descriptionComboBox.TabIndex = 1;
    this.descriptionComboBox.SelectedIndexChanged += new EventHandler(this.DescriptionComboBox_SelectedIndexChanged);
    this.protocolLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    this.protocolLabel.AutoSize = true;
    this.protocolLabel.Location = new Point(33, 86);
    this.protocolLabel.Name = "lblTptocol";
    this.tableLayoutPanel.SetRowSpan((Control) this.protocolLabel, 2);
    this.protocolLabel.Size = new Size(59, 12);
    this.protocolLabel.TabIndex = 13;
    this.protocolLabel.Text = "Protocol：";
    this.upendCheckBox.AutoSize = true;
    this.upendCheckBox.Location = new Point(98, 209);
    this.upendCheckBox.Name = "chkFn_Multispeed";
    this.upendCheckBox.Size = new Size(72, 16);
    this.upendCheckBox.TabIndex = 17;
    this.upendCheckBox.Text = "check保1";
    this.upendCheckBox.UseVisualStyleBackColor = true;
    this.recordCheckBox.AutoSize = true;
    this.recordCheckBox.Location = new Point(98, 165);
    this.recordCheckBox.Name = "chkFn_Fixed";
    this.recordCheckBox.Size = new Size(48, 16);
    this.recordCheckBox.TabIndex = 17;
    this.recordCheckBox.Text = "记录";
    this.recordCheckBox.UseVisualStyleBackColor = true;
    this.gpsCheckBox.AutoSize = true;
    this.gpsCheckBox.Location = new Point(98, 143);
    this.gpsCheckBox.Name = "chkFn_GPS";
    this.gpsCheckBox.Size = new Size(42, 16);
    this.gpsCheckBox.TabIndex = 17;
    this.gpsCheckBox.Text = "GPS";
    this.gpsCheckBox.UseVisualStyleBackColor = true;
    this.workAloneCheckBox.AutoSize = true;
    this.workAloneCheckBox.Location = new Point(98, 231);
    this.workAloneCheckBox.Name = "chkFn_WorkAlone";
    this.workAloneCheckBox.Size = new Size(96, 16);
    this.workAloneCheckBox.TabIndex = 18;
    this.workAloneCheckBox.Text = "check保2";
    this.workAloneCheckBox.UseVisualStyleBackColor = true;
    this.optionComboBox.Dock = DockStyle.Fill;
    this.optionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    this.optionComboBox.FormattingEnabled = true;
    this.optionComboBox.Location = new Point(98, 117);
    this.optionComboBox.Name = "cbx中继";
    this.optionComboBox.Size = new Size(209, 20);
    this.optionComboBox.TabIndex = 19;
    this.optionComboBox.SelectedIndexChanged += new EventHandler(this.OptionComboBox_SelectedIndexChanged);
    this.roamCheckBox.AutoSize = true;
    this.roamCheckBox.Location = new Point(98, 253);
    this.roamCheckBox.Name = "chkFn_Roam";
    this.roamCheckBox.Size = new Size(48, 16);
    this.roamCheckBox.TabIndex = 18;
    this.roamCheckBox.Text = "漫游";
    this.roamCheckBox.UseVisualStyleBackColor = true;
    this.seriesTypeLabel.Anchor = AnchorStyles.Right;
    this.seriesTypeLabel.AutoSize = true;
    this.seriesTypeLabel.Location = new Point(33, 7);
    this.seriesTypeLabel.Name = "lblSerType";
    this.seriesTypeLabel.Size = new Size(59, 12);
    this.seriesTypeLabel.TabIndex = 0;
    this.seriesTypeLabel.Text = "类型选择：";
    this.seriesTypeComboBox.Dock = DockStyle.Fill;
    this.seriesTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
    this.seriesTypeComboBox.FormattingEnabled = true;
    this.seriesTypeComboBox.Location = new Point(98, 3);
    this.seriesTypeComboBox.Name = "cbxSerType";
    this.seriesTypeComboBox.Size = new Size(209, 20);
    this.seriesTypeComboBox.TabIndex = 0;
    this.seriesTypeComboBox.SelectedIndexChanged += new EventHandler(this.SeriesTypeComboBox_SelectedIndexChanged);
    this.recorderRadioButton.AutoSize = true;
    this.recorderRadioButton.Location = new Point(126, 10);
    this.recorderRadioButton.Name = "rdbConfiguationD";
    this.recorderRadioButton.Size = new Size(71, 16);
    this.recorderRadioButton.TabIndex = 1;
    this.recorderRadioButton.TabStop = true;
    this.recorderRadioButton.Text = "记录仪";
    this.recorderRadioButton.UseVisualStyleBackColor = true;
    this.recorderRadioButton.CheckedChanged += new EventHandler(this.ConfigurationRadio_CheckedChanged);
    this.terminalRadioButton.AutoSize = true;
    this.terminalRadioButton.Location = new Point(21, 10);
    this.terminalRadioButton.Name = "rdbConfiguationS";
    this.terminalRadioButton.Size = new Size(71, 16);
    this.terminalRadioButton.TabIndex = 0;
    this.terminalRadioButton.TabStop = true;
    this.terminalRadioButton.Text = "终端机";
    this.terminalRadioButton.UseVisualStyleBackColor = true;
    this.terminalRadioButton.CheckedChanged += new EventHandler(this.ConfigurationRadio_CheckedChanged);
    this.configurationGroupBox.Controls.Add((Control) this.recorderRadioButton);
    this.configurationGroupBox.Controls.Add((Control) this.terminalRadioButton);
    this.configurationGroupBox.Dock = DockStyle.Fill;
    this.configurationGroupBox.Location = new Point(98, 81);
    this.configurationGroupBox.Name = "groupBox2";
    this.tableLayoutPanel.SetRowSpan((Control) this.configurationGroupBox, 2);
    this.configurationGroupBox.Size = new Size(209, 30);
    this.configurationGroupBox.TabIndex = 0;
    this.configurationGroupBox.TabStop = false;
    this.broadcastCheckBox.AutoSize = true;
    this.broadcastCheckBox.Location = new Point(98, 187);
    this.broadcastCheckBox.Name = "chkFn_Record";
    this.broadcastCheckBox.Size = new Size(48, 16);
    this.broadcastCheckBox.TabIndex = 18;
    this.broadcastCheckBox.Text = "广播";
    this.broadcastCheckBox.UseVisualStyleBackColor = true;
    this.AutoScaleDimensions = new SizeF(6f, 12f);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.Controls.Add((Control) this.tableLayoutPanel);
    this.Name = "ZENDETIA_DH511_DALTEDOR_user_";
    this.Size = new Size(310, 299);
    this.Load += new EventHandler(this.ProductOptionsControl_Load);
    this.tableLayoutPanel.ResumeLayout(false);
    this.tableLayoutPanel.PerformLayout();
    this.configurationGroupBox.ResumeLayout(false);
    this.configurationGroupBox.PerformLayout();
    this.ResumeLayout(false);
    this.PerformLayout();
  }

  public delegate void SelectionChangedHandler(string nvType, ProductDescription configuration);
}
