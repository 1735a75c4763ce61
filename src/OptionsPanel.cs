public sealed partial class OptionsPanel : System.Windows.Forms.UserControl {

    /// <summary>
    /// Builds a 7-column, 64-row scrolling grid of labels, drop-downs, checkboxes and number
    /// spinners under a docked title label, and wires their change and validation events to this
    /// control's handlers; layout stays suspended until every control is placed.
    /// </summary>
    private void InitializeComponent() {
                this.epc = new System.Windows.Forms.TableLayoutPanel();
                this.eri = new System.Windows.Forms.CheckBox();
                this.esz = new BFDX.Windows.Forms.ExNumericUpDown();
                this.etb = new System.Windows.Forms.ComboBox();
                this.eta = new System.Windows.Forms.Label();
                this.esx = new System.Windows.Forms.Label();
                this.erp = new System.Windows.Forms.CheckBox();
                this.erk = new System.Windows.Forms.CheckBox();
                this.esw = new System.Windows.Forms.Label();
                this.erw = new System.Windows.Forms.ComboBox();
                this.epz = new System.Windows.Forms.CheckBox();
                this.esy = new System.Windows.Forms.ComboBox();
                this.eru = new System.Windows.Forms.Label();
                this.epy = new System.Windows.Forms.CheckBox();
                this.erl = new System.Windows.Forms.ComboBox();
                this.erj = new System.Windows.Forms.Label();
                this.eqe = new System.Windows.Forms.ComboBox();
                this.epu = new System.Windows.Forms.Label();
                this.eqc = new System.Windows.Forms.ComboBox();
                this.epq = new System.Windows.Forms.Label();
                this.eqa = new System.Windows.Forms.ComboBox();
                this.epo = new System.Windows.Forms.Label();
                this.epn = new System.Windows.Forms.Label();
                this.erh = new System.Windows.Forms.ComboBox();
                this.epm = new System.Windows.Forms.Label();
                this.epw = new System.Windows.Forms.ComboBox();
                this.erc = new System.Windows.Forms.Label();
                this.epv = new System.Windows.Forms.ComboBox();
                this.epe = new System.Windows.Forms.Label();
                this.erd = new System.Windows.Forms.ComboBox();
                this.erb = new System.Windows.Forms.ComboBox();
                this.epl = new System.Windows.Forms.Label();
                this.eqz = new System.Windows.Forms.ComboBox();
                this.eql = new System.Windows.Forms.TextBox();
                this.epk = new System.Windows.Forms.Label();
                this.epf = new System.Windows.Forms.Label();
                this.eqk = new System.Windows.Forms.TextBox();
                this.epg = new System.Windows.Forms.Label();
                this.eph = new System.Windows.Forms.Label();
                this.epi = new System.Windows.Forms.Label();
                this.eqf = new System.Windows.Forms.ComboBox();
                this.eqg = new System.Windows.Forms.ComboBox();
                this.eqi = new System.Windows.Forms.CheckBox();
                this.eqm = new BFDX.Windows.Forms.ExNumericUpDown();
                this.eqp = new System.Windows.Forms.Label();
                this.eqq = new System.Windows.Forms.ComboBox();
                this.equ = new System.Windows.Forms.Label();
                this.eqv = new System.Windows.Forms.Label();
                this.eqw = new System.Windows.Forms.ComboBox();
                this.eqx = new System.Windows.Forms.ComboBox();
                this.eqy = new System.Windows.Forms.Label();
                this.era = new System.Windows.Forms.Label();
                this.eqj = new System.Windows.Forms.Label();
                this.eqr = new System.Windows.Forms.TextBox();
                this.epj = new System.Windows.Forms.Button();
                this.erq = new System.Windows.Forms.CheckBox();
                this.eqt = new System.Windows.Forms.CheckBox();
                this.eqs = new System.Windows.Forms.CheckBox();
                this.eqh = new System.Windows.Forms.CheckBox();
                this.err = new System.Windows.Forms.Label();
                this.ers = new System.Windows.Forms.ComboBox();
                this.ert = new System.Windows.Forms.Label();
                this.erv = new System.Windows.Forms.ComboBox();
                this.erx = new System.Windows.Forms.Label();
                this.ery = new System.Windows.Forms.ComboBox();
                this.erz = new System.Windows.Forms.Label();
                this.esa = new System.Windows.Forms.Label();
                this.esb = new System.Windows.Forms.ComboBox();
                this.esc = new System.Windows.Forms.ComboBox();
                this.esf = new System.Windows.Forms.ComboBox();
                this.esg = new System.Windows.Forms.Label();
                this.esh = new System.Windows.Forms.Label();
                this.esi = new System.Windows.Forms.ComboBox();
                this.esj = new System.Windows.Forms.Label();
                this.esk = new System.Windows.Forms.ComboBox();
                this.esl = new System.Windows.Forms.CheckBox();
                this.esm = new System.Windows.Forms.Label();
                this.esn = new System.Windows.Forms.ComboBox();
                this.esp = new System.Windows.Forms.Label();
                this.esq = new System.Windows.Forms.Label();
                this.esr = new System.Windows.Forms.ComboBox();
                this.ess = new System.Windows.Forms.ComboBox();
                this.esu = new System.Windows.Forms.CheckBox();
                this.ern = new System.Windows.Forms.CheckBox();
                this.erm = new System.Windows.Forms.CheckBox();
                this.ero = new BFDX.Windows.Forms.ExNumericUpDown();
                this.esv = new System.Windows.Forms.CheckBox();
                this.erf = new System.Windows.Forms.ComboBox();
                this.ere = new System.Windows.Forms.Label();
                this.epp = new System.Windows.Forms.Label();
                this.eqb = new System.Windows.Forms.ComboBox();
                this.eso = new System.Windows.Forms.Label();
                this.est = new System.Windows.Forms.ComboBox();
                this.epx = new System.Windows.Forms.CheckBox();
                this.erg = new System.Windows.Forms.Label();
                this.epr = new System.Windows.Forms.Label();
                this.eps = new System.Windows.Forms.Label();
                this.ept = new System.Windows.Forms.Label();
                this.etc = new System.Windows.Forms.Label();
                this.eqd = new System.Windows.Forms.ComboBox();
                this.eqn = new BFDX.Windows.Forms.ExNumericUpDown();
                this.eqo = new BFDX.Windows.Forms.ExNumericUpDown();
                this.etd = new System.Windows.Forms.ComboBox();
                this.ete = new System.Windows.Forms.CheckBox();
                this.esd = new System.Windows.Forms.CheckBox();
                this.etg = new System.Windows.Forms.CheckBox();
                this.eth = new System.Windows.Forms.Label();
                this.eti = new System.Windows.Forms.Label();
                this.etj = new System.Windows.Forms.CheckBox();
                this.etk = new System.Windows.Forms.CheckBox();
                this.etl = new System.Windows.Forms.Label();
                this.etm = new System.Windows.Forms.ComboBox();
                this.etn = new System.Windows.Forms.ComboBox();
                this.eto = new System.Windows.Forms.ComboBox();
                this.etp = new System.Windows.Forms.CheckBox();
                this.ese = new System.Windows.Forms.CheckBox();
                this.etq = new System.Windows.Forms.CheckBox();
                this.etf = new System.Windows.Forms.CheckBox();
                this.etr = new System.Windows.Forms.Label();
                this.ets = new System.Windows.Forms.ComboBox();
                this.epd = new System.Windows.Forms.Label();
                this.ett = new System.Windows.Forms.Label();
                this.etu = new System.Windows.Forms.ComboBox();
                this.epc.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.esz)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.eqm)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ero)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.eqn)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.eqo)).BeginInit();
                this.SuspendLayout();
                // 
                // epc
                // 
                this.epc.AutoScroll = true;
                this.epc.AutoSize = true;
                this.epc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.epc.ColumnCount = 7;
                this.epc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.epc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.epc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.epc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.epc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.epc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                this.epc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.epc.Controls.Add(this.eri, 1, 60);
                this.epc.Controls.Add(this.esz, 2, 58);
                this.epc.Controls.Add(this.etb, 2, 59);
                this.epc.Controls.Add(this.eta, 1, 59);
                this.epc.Controls.Add(this.esx, 1, 58);
                this.epc.Controls.Add(this.erp, 4, 62);
                this.epc.Controls.Add(this.erk, 4, 61);
                this.epc.Controls.Add(this.esw, 1, 57);
                this.epc.Controls.Add(this.erw, 5, 60);
                this.epc.Controls.Add(this.epz, 1, 56);
                this.epc.Controls.Add(this.esy, 2, 57);
                this.epc.Controls.Add(this.eru, 4, 60);
                this.epc.Controls.Add(this.epy, 1, 55);
                this.epc.Controls.Add(this.erl, 5, 59);
                this.epc.Controls.Add(this.erj, 4, 59);
                this.epc.Controls.Add(this.eqe, 5, 58);
                this.epc.Controls.Add(this.epu, 4, 58);
                this.epc.Controls.Add(this.eqc, 5, 53);
                this.epc.Controls.Add(this.epq, 4, 53);
                this.epc.Controls.Add(this.eqa, 5, 51);
                this.epc.Controls.Add(this.epo, 4, 51);
                this.epc.Controls.Add(this.epn, 1, 52);
                this.epc.Controls.Add(this.erh, 2, 53);
                this.epc.Controls.Add(this.epm, 1, 51);
                this.epc.Controls.Add(this.epw, 2, 52);
                this.epc.Controls.Add(this.erc, 4, 46);
                this.epc.Controls.Add(this.epv, 2, 51);
                this.epc.Controls.Add(this.epe, 2, 6);
                this.epc.Controls.Add(this.erd, 5, 46);
                this.epc.Controls.Add(this.erb, 2, 48);
                this.epc.Controls.Add(this.epl, 4, 45);
                this.epc.Controls.Add(this.eqz, 2, 46);
                this.epc.Controls.Add(this.eql, 5, 45);
                this.epc.Controls.Add(this.epk, 1, 45);
                this.epc.Controls.Add(this.epf, 2, 9);
                this.epc.Controls.Add(this.eqk, 2, 45);
                this.epc.Controls.Add(this.epg, 2, 10);
                this.epc.Controls.Add(this.eph, 1, 44);
                this.epc.Controls.Add(this.epi, 4, 44);
                this.epc.Controls.Add(this.eqf, 4, 6);
                this.epc.Controls.Add(this.eqg, 4, 10);
                this.epc.Controls.Add(this.eqi, 2, 7);
                this.epc.Controls.Add(this.eqm, 4, 9);
                this.epc.Controls.Add(this.eqp, 2, 5);
                this.epc.Controls.Add(this.eqq, 4, 5);
                this.epc.Controls.Add(this.equ, 2, 12);
                this.epc.Controls.Add(this.eqv, 2, 11);
                this.epc.Controls.Add(this.eqw, 4, 12);
                this.epc.Controls.Add(this.eqx, 4, 11);
                this.epc.Controls.Add(this.eqy, 1, 46);
                this.epc.Controls.Add(this.era, 1, 48);
                this.epc.Controls.Add(this.eqj, 3, 44);
                this.epc.Controls.Add(this.eqr, 3, 45);
                this.epc.Controls.Add(this.epj, 3, 46);
                this.epc.Controls.Add(this.erq, 3, 18);
                this.epc.Controls.Add(this.eqt, 2, 16);
                this.epc.Controls.Add(this.eqs, 2, 17);
                this.epc.Controls.Add(this.eqh, 2, 19);
                this.epc.Controls.Add(this.err, 3, 33);
                this.epc.Controls.Add(this.ers, 4, 33);
                this.epc.Controls.Add(this.ert, 3, 34);
                this.epc.Controls.Add(this.erv, 4, 34);
                this.epc.Controls.Add(this.erx, 3, 1);
                this.epc.Controls.Add(this.ery, 4, 1);
                this.epc.Controls.Add(this.erz, 1, 47);
                this.epc.Controls.Add(this.esa, 4, 47);
                this.epc.Controls.Add(this.esb, 2, 47);
                this.epc.Controls.Add(this.esc, 5, 47);
                this.epc.Controls.Add(this.esf, 4, 29);
                this.epc.Controls.Add(this.esg, 3, 29);
                this.epc.Controls.Add(this.esh, 3, 30);
                this.epc.Controls.Add(this.esi, 4, 30);
                this.epc.Controls.Add(this.esj, 3, 32);
                this.epc.Controls.Add(this.esk, 4, 32);
                this.epc.Controls.Add(this.esl, 3, 20);
                this.epc.Controls.Add(this.esm, 3, 28);
                this.epc.Controls.Add(this.esn, 4, 28);
                this.epc.Controls.Add(this.esp, 3, 3);
                this.epc.Controls.Add(this.esq, 3, 2);
                this.epc.Controls.Add(this.esr, 4, 2);
                this.epc.Controls.Add(this.ess, 4, 3);
                this.epc.Controls.Add(this.esu, 3, 13);
                this.epc.Controls.Add(this.ern, 2, 14);
                this.epc.Controls.Add(this.erm, 2, 15);
                this.epc.Controls.Add(this.ero, 4, 14);
                this.epc.Controls.Add(this.esv, 3, 8);
                this.epc.Controls.Add(this.erf, 5, 48);
                this.epc.Controls.Add(this.ere, 4, 48);
                this.epc.Controls.Add(this.epp, 4, 52);
                this.epc.Controls.Add(this.eqb, 5, 52);
                this.epc.Controls.Add(this.eso, 3, 4);
                this.epc.Controls.Add(this.est, 4, 4);
                this.epc.Controls.Add(this.epx, 1, 54);
                this.epc.Controls.Add(this.erg, 1, 53);
                this.epc.Controls.Add(this.epr, 4, 54);
                this.epc.Controls.Add(this.eps, 4, 55);
                this.epc.Controls.Add(this.ept, 4, 56);
                this.epc.Controls.Add(this.etc, 4, 57);
                this.epc.Controls.Add(this.eqd, 5, 54);
                this.epc.Controls.Add(this.eqn, 5, 55);
                this.epc.Controls.Add(this.eqo, 5, 56);
                this.epc.Controls.Add(this.etd, 5, 57);
                this.epc.Controls.Add(this.ete, 3, 22);
                this.epc.Controls.Add(this.esd, 3, 31);
                this.epc.Controls.Add(this.etg, 3, 37);
                this.epc.Controls.Add(this.eth, 3, 38);
                this.epc.Controls.Add(this.eti, 3, 39);
                this.epc.Controls.Add(this.etj, 3, 40);
                this.epc.Controls.Add(this.etk, 3, 41);
                this.epc.Controls.Add(this.etl, 3, 43);
                this.epc.Controls.Add(this.etm, 4, 38);
                this.epc.Controls.Add(this.etn, 4, 39);
                this.epc.Controls.Add(this.eto, 4, 43);
                this.epc.Controls.Add(this.etp, 3, 42);
                this.epc.Controls.Add(this.ese, 3, 27);
                this.epc.Controls.Add(this.etq, 3, 23);
                this.epc.Controls.Add(this.etf, 3, 26);
                this.epc.Controls.Add(this.etr, 3, 24);
                this.epc.Controls.Add(this.ets, 4, 24);
                this.epc.Controls.Add(this.ett, 3, 25);
                this.epc.Controls.Add(this.etu, 4, 25);
                this.epc.Dock = System.Windows.Forms.DockStyle.Fill;
                this.epc.Location = new System.Drawing.Point(0, 21);
                this.epc.Name = "epc";
                this.epc.RowCount = 64;
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle());
                this.epc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
                this.epc.Size = new System.Drawing.Size(759, 1429);
                this.epc.TabIndex = 0;
                this.epc.Click += new System.EventHandler(this.Grid_Click);
                // 
                // eri
                // 
                this.eri.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eri.AutoSize = true;
                this.eri.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.eri.Location = new System.Drawing.Point(44, 1356);
                this.eri.Name = "eri";
                this.eri.Size = new System.Drawing.Size(66, 16);
                this.eri.TabIndex = 6;
                this.eri.Text = "Terminal";
                this.eri.UseVisualStyleBackColor = true;
                // 
                // esz
                // 
                this.esz.Arithmetic = false;
                this.esz.Location = new System.Drawing.Point(116, 1301);
                this.esz.Maximum = new decimal(new int[] {
                255,
                0,
                0,
                0});
                this.esz.MaximumText = null;
                this.esz.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
                this.esz.MinimumText = null;
                this.esz.Name = "esz";
                this.esz.Size = new System.Drawing.Size(67, 21);
                this.esz.TabIndex = 7;
                this.esz.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
                // 
                // etb
                // 
                this.etb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.etb.FormattingEnabled = true;
                this.etb.Location = new System.Drawing.Point(116, 1328);
                this.etb.Name = "etb";
                this.etb.Size = new System.Drawing.Size(145, 20);
                this.etb.TabIndex = 100;
                this.etb.SelectedIndexChanged += new System.EventHandler(this.Mf1CardOrLrcMethod_SelectedIndexChanged);
                // 
                // eta
                // 
                this.eta.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eta.AutoSize = true;
                this.eta.Location = new System.Drawing.Point(9, 1332);
                this.eta.Name = "eta";
                this.eta.Size = new System.Drawing.Size(101, 12);
                this.eta.TabIndex = 99;
                this.eta.Text = "MF1 LRC 연산방식";
                // 
                // esx
                // 
                this.esx.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esx.AutoSize = true;
                this.esx.Location = new System.Drawing.Point(9, 1305);
                this.esx.Name = "esx";
                this.esx.Size = new System.Drawing.Size(101, 12);
                this.esx.TabIndex = 99;
                this.esx.Text = "MF1 인식번호 시작";
                // 
                // erp
                // 
                this.erp.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erp.AutoSize = true;
                this.erp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.erp.Location = new System.Drawing.Point(528, 1402);
                this.erp.Name = "erp";
                this.erp.Size = new System.Drawing.Size(72, 16);
                this.erp.TabIndex = 80;
                this.erp.Text = "벌금 부과";
                this.erp.UseVisualStyleBackColor = true;
                // 
                // erk
                // 
                this.erk.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erk.AutoSize = true;
                this.erk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.erk.Location = new System.Drawing.Point(528, 1380);
                this.erk.Name = "erk";
                this.erk.Size = new System.Drawing.Size(72, 16);
                this.erk.TabIndex = 3;
                this.erk.Text = "MF1 카드";
                this.erk.UseVisualStyleBackColor = true;
                // 
                // esw
                // 
                this.esw.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esw.AutoSize = true;
                this.esw.Location = new System.Drawing.Point(33, 1279);
                this.esw.Name = "esw";
                this.esw.Size = new System.Drawing.Size(77, 12);
                this.esw.TabIndex = 98;
                this.esw.Text = "MF1 카드 설정";
                // 
                // erw
                // 
                this.erw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.erw.FormattingEnabled = true;
                this.erw.Location = new System.Drawing.Point(606, 1354);
                this.erw.Name = "erw";
                this.erw.Size = new System.Drawing.Size(100, 20);
                this.erw.TabIndex = 5;
                // 
                // epz
                // 
                this.epz.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epz.AutoSize = true;
                this.epz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epz.Location = new System.Drawing.Point(14, 1250);
                this.epz.Name = "epz";
                this.epz.Size = new System.Drawing.Size(96, 16);
                this.epz.TabIndex = 5;
                this.epz.Text = "MF1 기능 설정";
                this.epz.UseVisualStyleBackColor = true;
                // 
                // esy
                // 
                this.esy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.esy.FormattingEnabled = true;
                this.esy.Location = new System.Drawing.Point(116, 1275);
                this.esy.Name = "esy";
                this.esy.Size = new System.Drawing.Size(227, 20);
                this.esy.TabIndex = 100;
                this.esy.SelectedIndexChanged += new System.EventHandler(this.Mf1CardOrLrcMethod_SelectedIndexChanged);
                // 
                // eru
                // 
                this.eru.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eru.AutoSize = true;
                this.eru.Location = new System.Drawing.Point(523, 1358);
                this.eru.Name = "eru";
                this.eru.Size = new System.Drawing.Size(77, 12);
                this.eru.TabIndex = 67;
                this.eru.Text = "바코드 스펙";
                // 
                // epy
                // 
                this.epy.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epy.AutoSize = true;
                this.epy.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epy.Location = new System.Drawing.Point(14, 1223);
                this.epy.Name = "epy";
                this.epy.Size = new System.Drawing.Size(96, 16);
                this.epy.TabIndex = 4;
                this.epy.Text = "MF1 키 설정";
                this.epy.UseVisualStyleBackColor = true;
                // 
                // erl
                // 
                this.erl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.erl.FormattingEnabled = true;
                this.erl.Location = new System.Drawing.Point(606, 1328);
                this.erl.Name = "erl";
                this.erl.Size = new System.Drawing.Size(150, 20);
                this.erl.TabIndex = 9;
                // 
                // erj
                // 
                this.erj.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erj.AutoSize = true;
                this.erj.Location = new System.Drawing.Point(547, 1332);
                this.erj.Name = "erj";
                this.erj.Size = new System.Drawing.Size(53, 12);
                this.erj.TabIndex = 79;
                this.erj.Text = "바코드 업";
                // 
                // eqe
                // 
                this.eqe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqe.FormattingEnabled = true;
                this.eqe.Location = new System.Drawing.Point(606, 1301);
                this.eqe.Name = "eqe";
                this.eqe.Size = new System.Drawing.Size(150, 20);
                this.eqe.TabIndex = 8;
                // 
                // epu
                // 
                this.epu.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epu.AutoSize = true;
                this.epu.Location = new System.Drawing.Point(547, 1305);
                this.epu.Name = "epu";
                this.epu.Size = new System.Drawing.Size(53, 12);
                this.epu.TabIndex = 26;
                this.epu.Text = "포트 번호";
                // 
                // eqc
                // 
                this.eqc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqc.FormattingEnabled = true;
                this.eqc.Location = new System.Drawing.Point(606, 1169);
                this.eqc.Name = "eqc";
                this.eqc.Size = new System.Drawing.Size(150, 20);
                this.eqc.TabIndex = 2;
                // 
                // epq
                // 
                this.epq.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epq.AutoSize = true;
                this.epq.Location = new System.Drawing.Point(547, 1173);
                this.epq.Name = "epq";
                this.epq.Size = new System.Drawing.Size(53, 12);
                this.epq.TabIndex = 22;
                this.epq.Text = "통신 포트";
                // 
                // eqa
                // 
                this.eqa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqa.FormattingEnabled = true;
                this.eqa.Location = new System.Drawing.Point(606, 1117);
                this.eqa.Name = "eqa";
                this.eqa.Size = new System.Drawing.Size(100, 20);
                this.eqa.TabIndex = 0;
                // 
                // epo
                // 
                this.epo.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epo.AutoSize = true;
                this.epo.Location = new System.Drawing.Point(517, 1121);
                this.epo.Name = "epo";
                this.epo.Size = new System.Drawing.Size(83, 12);
                this.epo.TabIndex = 20;
                this.epo.Text = "부저 울림 회수";
                // 
                // epn
                // 
                this.epn.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epn.AutoSize = true;
                this.epn.Location = new System.Drawing.Point(45, 1147);
                this.epn.Name = "epn";
                this.epn.Size = new System.Drawing.Size(65, 12);
                this.epn.TabIndex = 16;
                this.epn.Text = "판매 실패시";
                // 
                // erh
                // 
                this.erh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.erh.FormattingEnabled = true;
                this.erh.Location = new System.Drawing.Point(116, 1169);
                this.erh.Name = "erh";
                this.erh.Size = new System.Drawing.Size(144, 20);
                this.erh.TabIndex = 2;
                // 
                // epm
                // 
                this.epm.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epm.AutoSize = true;
                this.epm.Location = new System.Drawing.Point(57, 1121);
                this.epm.Name = "epm";
                this.epm.Size = new System.Drawing.Size(53, 12);
                this.epm.TabIndex = 15;
                this.epm.Text = "판매 완료";
                // 
                // epw
                // 
                this.epw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.epw.FormattingEnabled = true;
                this.epw.Location = new System.Drawing.Point(116, 1143);
                this.epw.Name = "epw";
                this.epw.Size = new System.Drawing.Size(100, 20);
                this.epw.TabIndex = 1;
                // 
                // erc
                // 
                this.erc.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erc.AutoSize = true;
                this.erc.Location = new System.Drawing.Point(571, 1043);
                this.erc.Name = "erc";
                this.erc.Size = new System.Drawing.Size(29, 12);
                this.erc.TabIndex = 72;
                this.erc.Text = "보드";
                // 
                // epv
                // 
                this.epv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.epv.FormattingEnabled = true;
                this.epv.Location = new System.Drawing.Point(116, 1117);
                this.epv.Name = "epv";
                this.epv.Size = new System.Drawing.Size(100, 20);
                this.epv.TabIndex = 0;
                // 
                // epe
                // 
                this.epe.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epe.AutoSize = true;
                this.epc.SetColumnSpan(this.epe, 2);
                this.epe.Location = new System.Drawing.Point(397, 157);
                this.epe.Name = "epe";
                this.epe.Size = new System.Drawing.Size(53, 12);
                this.epe.TabIndex = 0;
                this.epe.Text = "전시 방식";
                // 
                // erd
                // 
                this.erd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.erd.Location = new System.Drawing.Point(606, 1039);
                this.erd.MaxLength = 5;
                this.erd.Name = "erd";
                this.erd.Size = new System.Drawing.Size(100, 20);
                this.erd.TabIndex = 1;
                this.erd.SelectedIndexChanged += new System.EventHandler(this.Board_Changed);
                this.erd.TextChanged += new System.EventHandler(this.Board_Changed);
                this.erd.Validating += new System.ComponentModel.CancelEventHandler(this.ColorBoardOrDisplayMode_Changed);
                // 
                // erb
                // 
                this.erb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.erb.FormattingEnabled = true;
                this.erb.Location = new System.Drawing.Point(116, 1091);
                this.erb.Name = "erb";
                this.erb.Size = new System.Drawing.Size(150, 20);
                this.erb.TabIndex = 6;
                this.erb.SelectedValueChanged += new System.EventHandler(this.Buzzer_SelectedValueChanged);
                // 
                // epl
                // 
                this.epl.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epl.AutoSize = true;
                this.epl.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.epl.Location = new System.Drawing.Point(493, 1015);
                this.epl.Name = "epl";
                this.epl.Size = new System.Drawing.Size(107, 14);
                this.epl.TabIndex = 12;
                this.epl.Text = "MF1 카드 관리코드";
                // 
                // eqz
                // 
                this.eqz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqz.Location = new System.Drawing.Point(116, 1039);
                this.eqz.MaxLength = 5;
                this.eqz.Name = "eqz";
                this.eqz.Size = new System.Drawing.Size(100, 20);
                this.eqz.TabIndex = 1;
                this.eqz.SelectedIndexChanged += new System.EventHandler(this.Color_Changed);
                this.eqz.TextChanged += new System.EventHandler(this.Color_Changed);
                this.eqz.Validating += new System.ComponentModel.CancelEventHandler(this.ColorBoardOrDisplayMode_Changed);
                // 
                // eql
                // 
                this.eql.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.eql.ImeMode = System.Windows.Forms.ImeMode.Disable;
                this.eql.Location = new System.Drawing.Point(606, 1012);
                this.eql.MaxLength = 10;
                this.eql.Name = "eql";
                this.eql.ShortcutsEnabled = false;
                this.eql.Size = new System.Drawing.Size(100, 21);
                this.eql.TabIndex = 0;
                this.eql.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCardCode);
                // 
                // epk
                // 
                this.epk.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epk.AutoSize = true;
                this.epk.Font = new System.Drawing.Font("Verdana", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.epk.Location = new System.Drawing.Point(3, 1015);
                this.epk.Name = "epk";
                this.epk.Size = new System.Drawing.Size(107, 14);
                this.epk.TabIndex = 11;
                this.epk.Text = "MF1 충전기 방식";
                // 
                // epf
                // 
                this.epf.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epf.AutoSize = true;
                this.epc.SetColumnSpan(this.epf, 2);
                this.epf.Location = new System.Drawing.Point(409, 227);
                this.epf.Name = "epf";
                this.epf.Size = new System.Drawing.Size(41, 12);
                this.epf.TabIndex = 2;
                this.epf.Text = "판매 시간";
                // 
                // eqk
                // 
                this.eqk.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.eqk.ImeMode = System.Windows.Forms.ImeMode.Disable;
                this.eqk.Location = new System.Drawing.Point(116, 1012);
                this.eqk.MaxLength = 10;
                this.eqk.Name = "eqk";
                this.eqk.ShortcutsEnabled = false;
                this.eqk.Size = new System.Drawing.Size(100, 21);
                this.eqk.TabIndex = 0;
                this.eqk.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateCardCode);
                // 
                // epg
                // 
                this.epg.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epg.AutoSize = true;
                this.epc.SetColumnSpan(this.epg, 2);
                this.epg.Location = new System.Drawing.Point(385, 254);
                this.epg.Name = "epg";
                this.epg.Size = new System.Drawing.Size(65, 12);
                this.epg.TabIndex = 3;
                this.epg.Text = "전시 개시 점멸";
                // 
                // eph
                // 
                this.eph.AutoSize = true;
                this.eph.BackColor = System.Drawing.Color.Silver;
                this.epc.SetColumnSpan(this.eph, 2);
                this.eph.Dock = System.Windows.Forms.DockStyle.Fill;
                this.eph.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.eph.Location = new System.Drawing.Point(3, 990);
                this.eph.Name = "eph";
                this.eph.Size = new System.Drawing.Size(340, 19);
                this.eph.TabIndex = 6;
                this.eph.Text = "MF1 카드 충전기 방식 설정";
                this.eph.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // epi
                // 
                this.epi.AutoSize = true;
                this.epi.BackColor = System.Drawing.Color.Silver;
                this.epc.SetColumnSpan(this.epi, 2);
                this.epi.Dock = System.Windows.Forms.DockStyle.Fill;
                this.epi.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.epi.Location = new System.Drawing.Point(456, 990);
                this.epi.Name = "epi";
                this.epi.Size = new System.Drawing.Size(300, 19);
                this.epi.TabIndex = 7;
                this.epi.Text = "MF1 카드 관리 코드 설정";
                this.epi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // eqf
                // 
                this.epc.SetColumnSpan(this.eqf, 2);
                this.eqf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqf.FormattingEnabled = true;
                this.eqf.Location = new System.Drawing.Point(456, 153);
                this.eqf.Name = "eqf";
                this.eqf.Size = new System.Drawing.Size(150, 20);
                this.eqf.TabIndex = 1;
                this.eqf.SelectedValueChanged += new System.EventHandler(this.ColorBoardOrDisplayMode_Changed);
                // 
                // eqg
                // 
                this.epc.SetColumnSpan(this.eqg, 2);
                this.eqg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqg.FormattingEnabled = true;
                this.eqg.Items.AddRange(new object[] {
                "부팅 시",
                "신규 카드 충전 시"});
                this.eqg.Location = new System.Drawing.Point(456, 250);
                this.eqg.Name = "eqg";
                this.eqg.Size = new System.Drawing.Size(100, 20);
                this.eqg.TabIndex = 4;
                // 
                // eqi
                // 
                this.eqi.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eqi.AutoSize = true;
                this.eqi.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epc.SetColumnSpan(this.eqi, 2);
                this.eqi.Location = new System.Drawing.Point(378, 179);
                this.eqi.Name = "eqi";
                this.eqi.Size = new System.Drawing.Size(72, 16);
                this.eqi.TabIndex = 2;
                this.eqi.Text = "통신 횟수";
                this.eqi.UseVisualStyleBackColor = true;
                // 
                // eqm
                // 
                this.eqm.Arithmetic = false;
                this.epc.SetColumnSpan(this.eqm, 2);
                this.eqm.Location = new System.Drawing.Point(456, 223);
                this.eqm.Maximum = new decimal(new int[] {
                15,
                0,
                0,
                0});
                this.eqm.MaximumText = null;
                this.eqm.MinimumText = null;
                this.eqm.Name = "eqm";
                this.eqm.Size = new System.Drawing.Size(100, 21);
                this.eqm.TabIndex = 3;
                // 
                // eqp
                // 
                this.eqp.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eqp.AutoSize = true;
                this.epc.SetColumnSpan(this.eqp, 2);
                this.eqp.Location = new System.Drawing.Point(421, 131);
                this.eqp.Name = "eqp";
                this.eqp.Size = new System.Drawing.Size(29, 12);
                this.eqp.TabIndex = 58;
                this.eqp.Text = "모델";
                // 
                // eqq
                // 
                this.epc.SetColumnSpan(this.eqq, 2);
                this.eqq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqq.FormattingEnabled = true;
                this.eqq.Location = new System.Drawing.Point(456, 127);
                this.eqq.Name = "eqq";
                this.eqq.Size = new System.Drawing.Size(100, 20);
                this.eqq.TabIndex = 0;
                // 
                // equ
                // 
                this.equ.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.equ.AutoSize = true;
                this.epc.SetColumnSpan(this.equ, 2);
                this.equ.Location = new System.Drawing.Point(421, 306);
                this.equ.Name = "equ";
                this.equ.Size = new System.Drawing.Size(29, 12);
                this.equ.TabIndex = 67;
                this.equ.Text = "포트";
                // 
                // eqv
                // 
                this.eqv.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eqv.AutoSize = true;
                this.epc.SetColumnSpan(this.eqv, 2);
                this.eqv.Location = new System.Drawing.Point(421, 280);
                this.eqv.Name = "eqv";
                this.eqv.Size = new System.Drawing.Size(29, 12);
                this.eqv.TabIndex = 68;
                this.eqv.Text = "칼라";
                // 
                // eqw
                // 
                this.epc.SetColumnSpan(this.eqw, 2);
                this.eqw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqw.FormattingEnabled = true;
                this.eqw.Location = new System.Drawing.Point(456, 302);
                this.eqw.Name = "eqw";
                this.eqw.Size = new System.Drawing.Size(200, 20);
                this.eqw.TabIndex = 6;
                // 
                // eqx
                // 
                this.epc.SetColumnSpan(this.eqx, 2);
                this.eqx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqx.FormattingEnabled = true;
                this.eqx.Location = new System.Drawing.Point(456, 276);
                this.eqx.Name = "eqx";
                this.eqx.Size = new System.Drawing.Size(100, 20);
                this.eqx.TabIndex = 5;
                // 
                // eqy
                // 
                this.eqy.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eqy.AutoSize = true;
                this.eqy.Location = new System.Drawing.Point(81, 1043);
                this.eqy.Name = "eqy";
                this.eqy.Size = new System.Drawing.Size(29, 12);
                this.eqy.TabIndex = 72;
                this.eqy.Text = "색상";
                // 
                // era
                // 
                this.era.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.era.AutoSize = true;
                this.era.Location = new System.Drawing.Point(57, 1095);
                this.era.Name = "era";
                this.era.Size = new System.Drawing.Size(53, 12);
                this.era.TabIndex = 76;
                this.era.Text = "부저 설정";
                // 
                // eqj
                // 
                this.eqj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
                this.eqj.AutoSize = true;
                this.eqj.Location = new System.Drawing.Point(370, 997);
                this.eqj.Name = "eqj";
                this.eqj.Size = new System.Drawing.Size(59, 12);
                this.eqj.TabIndex = 45;
                this.eqj.Text = "관리 코드";
                // 
                // eqr
                // 
                this.eqr.Anchor = System.Windows.Forms.AnchorStyles.Top;
                this.eqr.ImeMode = System.Windows.Forms.ImeMode.Disable;
                this.eqr.Location = new System.Drawing.Point(349, 1012);
                this.eqr.MaxLength = 10;
                this.eqr.Name = "eqr";
                this.eqr.ShortcutsEnabled = false;
                this.eqr.Size = new System.Drawing.Size(100, 21);
                this.eqr.TabIndex = 15;
                this.eqr.Validating += new System.ComponentModel.CancelEventHandler(this.ValidateManagementCode);
                // 
                // epj
                // 
                this.epj.Anchor = System.Windows.Forms.AnchorStyles.Top;
                this.epj.AutoSize = true;
                this.epj.Location = new System.Drawing.Point(362, 1039);
                this.epj.Name = "epj";
                this.epc.SetRowSpan(this.epj, 5);
                this.epj.Size = new System.Drawing.Size(75, 22);
                this.epj.TabIndex = 16;
                this.epj.Text = "랜덤 코드 생성";
                this.epj.UseVisualStyleBackColor = true;
                this.epj.Click += new System.EventHandler(this.RandomCodeButton_Click);
                // 
                // erq
                // 
                this.erq.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erq.AutoSize = true;
                this.erq.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.erq.Location = new System.Drawing.Point(378, 443);
                this.erq.Name = "erq";
                this.erq.Size = new System.Drawing.Size(72, 16);
                this.erq.TabIndex = 14;
                this.erq.Text = "구매 동작";
                this.erq.UseVisualStyleBackColor = true;
                this.erq.CheckedChanged += new System.EventHandler(this.PurchaseAction_CheckedChanged);
                // 
                // eqt
                // 
                this.eqt.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eqt.AutoSize = true;
                this.eqt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epc.SetColumnSpan(this.eqt, 2);
                this.eqt.Location = new System.Drawing.Point(408, 399);
                this.eqt.Name = "eqt";
                this.eqt.Size = new System.Drawing.Size(42, 16);
                this.eqt.TabIndex = 7;
                this.eqt.Text = "RTC";
                this.eqt.UseVisualStyleBackColor = true;
                this.eqt.CheckedChanged += new System.EventHandler(this.Rtc_CheckedChanged);
                // 
                // eqs
                // 
                this.eqs.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eqs.AutoSize = true;
                this.eqs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epc.SetColumnSpan(this.eqs, 2);
                this.eqs.Location = new System.Drawing.Point(390, 421);
                this.eqs.Name = "eqs";
                this.eqs.Size = new System.Drawing.Size(60, 16);
                this.eqs.TabIndex = 8;
                this.eqs.Text = "지폐리더";
                this.eqs.UseVisualStyleBackColor = true;
                // 
                // eqh
                // 
                this.eqh.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eqh.AutoSize = true;
                this.eqh.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epc.SetColumnSpan(this.eqh, 2);
                this.eqh.Location = new System.Drawing.Point(378, 465);
                this.eqh.Name = "eqh";
                this.eqh.Size = new System.Drawing.Size(72, 16);
                this.eqh.TabIndex = 9;
                this.eqh.Text = "동전호퍼";
                this.eqh.UseVisualStyleBackColor = true;
                // 
                // err
                // 
                this.err.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.err.AutoSize = true;
                this.err.Location = new System.Drawing.Point(397, 779);
                this.err.Name = "err";
                this.err.Size = new System.Drawing.Size(53, 12);
                this.err.TabIndex = 67;
                this.err.Text = "호퍼 타입";
                // 
                // ers
                // 
                this.ers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ers.FormattingEnabled = true;
                this.ers.Location = new System.Drawing.Point(456, 775);
                this.ers.Name = "ers";
                this.ers.Size = new System.Drawing.Size(100, 20);
                this.ers.TabIndex = 5;
                // 
                // ert
                // 
                this.ert.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.ert.AutoSize = true;
                this.ert.Location = new System.Drawing.Point(421, 805);
                this.ert.Name = "ert";
                this.ert.Size = new System.Drawing.Size(29, 12);
                this.ert.TabIndex = 67;
                this.ert.Text = "방식";
                // 
                // erv
                // 
                this.erv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.erv.FormattingEnabled = true;
                this.erv.Location = new System.Drawing.Point(456, 801);
                this.erv.Name = "erv";
                this.erv.Size = new System.Drawing.Size(100, 20);
                this.erv.TabIndex = 5;
                // 
                // erx
                // 
                this.erx.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erx.AutoSize = true;
                this.erx.Location = new System.Drawing.Point(397, 27);
                this.erx.Name = "erx";
                this.erx.Size = new System.Drawing.Size(53, 12);
                this.erx.TabIndex = 81;
                this.erx.Text = "전시 하단";
                // 
                // ery
                // 
                this.epc.SetColumnSpan(this.ery, 2);
                this.ery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ery.FormattingEnabled = true;
                this.ery.Location = new System.Drawing.Point(456, 23);
                this.ery.Name = "ery";
                this.ery.Size = new System.Drawing.Size(200, 20);
                this.ery.TabIndex = 82;
                this.ery.SelectedIndexChanged += new System.EventHandler(this.DisplayBottom_SelectedIndexChanged);
                // 
                // erz
                // 
                this.erz.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erz.AutoSize = true;
                this.erz.Location = new System.Drawing.Point(57, 1069);
                this.erz.Name = "erz";
                this.erz.Size = new System.Drawing.Size(53, 12);
                this.erz.TabIndex = 83;
                this.erz.Text = "키패드 S";
                // 
                // esa
                // 
                this.esa.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esa.AutoSize = true;
                this.esa.Location = new System.Drawing.Point(559, 1069);
                this.esa.Name = "esa";
                this.esa.Size = new System.Drawing.Size(41, 12);
                this.esa.TabIndex = 84;
                this.esa.Text = "키패드#";
                // 
                // esb
                // 
                this.esb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.esb.FormattingEnabled = true;
                this.esb.Location = new System.Drawing.Point(116, 1065);
                this.esb.Name = "esb";
                this.esb.Size = new System.Drawing.Size(150, 20);
                this.esb.TabIndex = 85;
                // 
                // esc
                // 
                this.esc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.esc.FormattingEnabled = true;
                this.esc.Location = new System.Drawing.Point(606, 1065);
                this.esc.Name = "esc";
                this.esc.Size = new System.Drawing.Size(150, 20);
                this.esc.TabIndex = 86;
                // 
                // esf
                // 
                this.esf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.esf.FormattingEnabled = true;
                this.esf.Location = new System.Drawing.Point(456, 675);
                this.esf.Name = "esf";
                this.esf.Size = new System.Drawing.Size(100, 20);
                this.esf.TabIndex = 89;
                this.esf.SelectedIndexChanged += new System.EventHandler(this.BaudRate_SelectedIndexChanged);
                // 
                // esg
                // 
                this.esg.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esg.AutoSize = true;
                this.esg.Location = new System.Drawing.Point(421, 679);
                this.esg.Name = "esg";
                this.esg.Size = new System.Drawing.Size(29, 12);
                this.esg.TabIndex = 90;
                this.esg.Text = "보률";
                // 
                // esh
                // 
                this.esh.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esh.AutoSize = true;
                this.esh.Location = new System.Drawing.Point(349, 705);
                this.esh.Name = "esh";
                this.esh.Size = new System.Drawing.Size(101, 12);
                this.esh.TabIndex = 91;
                this.esh.Text = "data 비트 길이";
                // 
                // esi
                // 
                this.esi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.esi.FormattingEnabled = true;
                this.esi.Location = new System.Drawing.Point(456, 701);
                this.esi.Name = "esi";
                this.esi.Size = new System.Drawing.Size(100, 20);
                this.esi.TabIndex = 92;
                // 
                // esj
                // 
                this.esj.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esj.AutoSize = true;
                this.esj.Location = new System.Drawing.Point(385, 753);
                this.esj.Name = "esj";
                this.esj.Size = new System.Drawing.Size(65, 12);
                this.esj.TabIndex = 93;
                this.esj.Text = "호퍼 비트 길이";
                // 
                // esk
                // 
                this.esk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.esk.FormattingEnabled = true;
                this.esk.Location = new System.Drawing.Point(456, 749);
                this.esk.Name = "esk";
                this.esk.Size = new System.Drawing.Size(100, 20);
                this.esk.TabIndex = 94;
                // 
                // esl
                // 
                this.esl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.esl.AutoSize = true;
                this.esl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.esl.Location = new System.Drawing.Point(390, 487);
                this.esl.Name = "esl";
                this.esl.Size = new System.Drawing.Size(60, 16);
                this.esl.TabIndex = 95;
                this.esl.Text = "현금보충";
                this.esl.UseVisualStyleBackColor = true;
                this.esl.CheckedChanged += new System.EventHandler(this.CashRefill_CheckedChanged);
                // 
                // esm
                // 
                this.esm.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esm.AutoSize = true;
                this.esm.Location = new System.Drawing.Point(361, 653);
                this.esm.Name = "esm";
                this.esm.Size = new System.Drawing.Size(89, 12);
                this.esm.TabIndex = 96;
                this.esm.Text = "지폐 입출구 보률";
                // 
                // esn
                // 
                this.esn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.esn.FormattingEnabled = true;
                this.esn.Location = new System.Drawing.Point(456, 649);
                this.esn.Name = "esn";
                this.esn.Size = new System.Drawing.Size(100, 20);
                this.esn.TabIndex = 97;
                // 
                // esp
                // 
                this.esp.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esp.AutoSize = true;
                this.esp.Location = new System.Drawing.Point(397, 79);
                this.esp.Name = "esp";
                this.esp.Size = new System.Drawing.Size(53, 12);
                this.esp.TabIndex = 58;
                this.esp.Text = "바코드 훜";
                // 
                // esq
                // 
                this.esq.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esq.AutoSize = true;
                this.esq.Location = new System.Drawing.Point(397, 53);
                this.esq.Name = "esq";
                this.esq.Size = new System.Drawing.Size(53, 12);
                this.esq.TabIndex = 58;
                this.esq.Text = "전시 상단";
                // 
                // esr
                // 
                this.esr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.esr.FormattingEnabled = true;
                this.esr.Location = new System.Drawing.Point(456, 49);
                this.esr.Name = "esr";
                this.esr.Size = new System.Drawing.Size(100, 20);
                this.esr.TabIndex = 0;
                this.esr.SelectedIndexChanged += new System.EventHandler(this.DisplayTop_SelectedIndexChanged);
                // 
                // ess
                // 
                this.epc.SetColumnSpan(this.ess, 2);
                this.ess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ess.FormattingEnabled = true;
                this.ess.Location = new System.Drawing.Point(456, 75);
                this.ess.Name = "ess";
                this.ess.Size = new System.Drawing.Size(150, 20);
                this.ess.TabIndex = 0;
                // 
                // esu
                // 
                this.esu.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esu.AutoSize = true;
                this.esu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.esu.Location = new System.Drawing.Point(366, 328);
                this.esu.Name = "esu";
                this.esu.Size = new System.Drawing.Size(84, 16);
                this.esu.TabIndex = 2;
                this.esu.Text = "KeepAlive";
                this.esu.UseVisualStyleBackColor = true;
                this.esu.CheckedChanged += new System.EventHandler(this.KeepAlive_CheckedChanged);
                // 
                // ern
                // 
                this.ern.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.ern.AutoSize = true;
                this.ern.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epc.SetColumnSpan(this.ern, 2);
                this.ern.Location = new System.Drawing.Point(402, 352);
                this.ern.Name = "ern";
                this.ern.Size = new System.Drawing.Size(48, 16);
                this.ern.TabIndex = 2;
                this.ern.Text = "RFID";
                this.ern.UseVisualStyleBackColor = true;
                this.ern.CheckedChanged += new System.EventHandler(this.Rfid_CheckedChanged);
                // 
                // erm
                // 
                this.erm.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erm.AutoSize = true;
                this.erm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epc.SetColumnSpan(this.erm, 2);
                this.erm.Location = new System.Drawing.Point(402, 377);
                this.erm.Name = "erm";
                this.erm.Size = new System.Drawing.Size(48, 16);
                this.erm.TabIndex = 2;
                this.erm.Text = "SMART";
                this.erm.UseVisualStyleBackColor = true;
                // 
                // ero
                // 
                this.ero.Arithmetic = true;
                this.epc.SetColumnSpan(this.ero, 2);
                this.ero.Location = new System.Drawing.Point(456, 350);
                this.ero.Maximum = new decimal(new int[] {
                6000,
                0,
                0,
                0});
                this.ero.MaximumText = null;
                this.ero.MinimumText = null;
                this.ero.Name = "ero";
                this.ero.Size = new System.Drawing.Size(100, 21);
                this.ero.TabIndex = 3;
                // 
                // esv
                // 
                this.esv.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.esv.AutoSize = true;
                this.esv.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.esv.Location = new System.Drawing.Point(378, 201);
                this.esv.Name = "esv";
                this.esv.Size = new System.Drawing.Size(72, 16);
                this.esv.TabIndex = 2;
                this.esv.Text = "동작 횟수";
                this.esv.UseVisualStyleBackColor = true;
                // 
                // erf
                // 
                this.erf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.erf.FormattingEnabled = true;
                this.erf.Location = new System.Drawing.Point(606, 1091);
                this.erf.Name = "erf";
                this.erf.Size = new System.Drawing.Size(150, 20);
                this.erf.TabIndex = 6;
                // 
                // ere
                // 
                this.ere.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.ere.AutoSize = true;
                this.ere.Location = new System.Drawing.Point(547, 1095);
                this.ere.Name = "ere";
                this.ere.Size = new System.Drawing.Size(53, 12);
                this.ere.TabIndex = 76;
                this.ere.Text = "부저 설정";
                // 
                // epp
                // 
                this.epp.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epp.AutoSize = true;
                this.epp.Location = new System.Drawing.Point(523, 1147);
                this.epp.Name = "epp";
                this.epp.Size = new System.Drawing.Size(77, 12);
                this.epp.TabIndex = 21;
                this.epp.Text = "전시대 동력 ON";
                // 
                // eqb
                // 
                this.eqb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqb.FormattingEnabled = true;
                this.eqb.Location = new System.Drawing.Point(606, 1143);
                this.eqb.Name = "eqb";
                this.eqb.Size = new System.Drawing.Size(150, 20);
                this.eqb.TabIndex = 1;
                // 
                // eso
                // 
                this.eso.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eso.AutoSize = true;
                this.eso.Location = new System.Drawing.Point(373, 105);
                this.eso.Name = "eso";
                this.eso.Size = new System.Drawing.Size(77, 12);
                this.eso.TabIndex = 58;
                this.eso.Text = "Evenface 사용";
                // 
                // est
                // 
                this.epc.SetColumnSpan(this.est, 2);
                this.est.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.est.FormattingEnabled = true;
                this.est.Location = new System.Drawing.Point(456, 101);
                this.est.Name = "est";
                this.est.Size = new System.Drawing.Size(144, 20);
                this.est.TabIndex = 0;
                // 
                // epx
                // 
                this.epx.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epx.AutoSize = true;
                this.epx.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.epx.Location = new System.Drawing.Point(14, 1197);
                this.epx.Name = "epx";
                this.epx.Size = new System.Drawing.Size(96, 16);
                this.epx.TabIndex = 3;
                this.epx.Text = "MF1 발급 설정";
                this.epx.UseVisualStyleBackColor = true;
                this.epx.CheckedChanged += new System.EventHandler(this.Mf1Issuing_CheckedChanged);
                // 
                // erg
                // 
                this.erg.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.erg.AutoSize = true;
                this.erg.Location = new System.Drawing.Point(57, 1173);
                this.erg.Name = "erg";
                this.erg.Size = new System.Drawing.Size(53, 12);
                this.erg.TabIndex = 73;
                this.erg.Text = "박스당 값";
                // 
                // epr
                // 
                this.epr.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.epr.AutoSize = true;
                this.epr.Location = new System.Drawing.Point(547, 1199);
                this.epr.Name = "epr";
                this.epr.Size = new System.Drawing.Size(53, 12);
                this.epr.TabIndex = 23;
                this.epr.Text = "통신 상태";
                // 
                // eps
                // 
                this.eps.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eps.AutoSize = true;
                this.eps.Location = new System.Drawing.Point(511, 1225);
                this.eps.Name = "eps";
                this.eps.Size = new System.Drawing.Size(89, 12);
                this.eps.TabIndex = 24;
                this.eps.Text = "LED 지연 OFF 시";
                // 
                // ept
                // 
                this.ept.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.ept.AutoSize = true;
                this.ept.Location = new System.Drawing.Point(475, 1252);
                this.ept.Name = "ept";
                this.ept.Size = new System.Drawing.Size(125, 12);
                this.ept.TabIndex = 25;
                this.ept.Text = "BILL 구매 제한 금액";
                // 
                // etc
                // 
                this.etc.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.etc.AutoSize = true;
                this.etc.Location = new System.Drawing.Point(523, 1279);
                this.etc.Name = "etc";
                this.etc.Size = new System.Drawing.Size(77, 12);
                this.etc.TabIndex = 22;
                this.etc.Text = "판매금 계수기";
                // 
                // eqd
                // 
                this.eqd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eqd.FormattingEnabled = true;
                this.eqd.Location = new System.Drawing.Point(606, 1195);
                this.eqd.Name = "eqd";
                this.eqd.Size = new System.Drawing.Size(150, 20);
                this.eqd.TabIndex = 5;
                // 
                // eqn
                // 
                this.eqn.Arithmetic = true;
                this.eqn.Increment = new decimal(new int[] {
                15,
                0,
                0,
                0});
                this.eqn.Location = new System.Drawing.Point(606, 1221);
                this.eqn.Maximum = new decimal(new int[] {
                495,
                0,
                0,
                0});
                this.eqn.MaximumText = null;
                this.eqn.Minimum = new decimal(new int[] {
                15,
                0,
                0,
                0});
                this.eqn.MinimumText = null;
                this.eqn.Name = "eqn";
                this.eqn.Size = new System.Drawing.Size(100, 21);
                this.eqn.TabIndex = 6;
                this.eqn.Value = new decimal(new int[] {
                15,
                0,
                0,
                0});
                this.eqn.ValueChanged += new System.EventHandler(this.LedOffDelay_ValueChanged);
                // 
                // eqo
                // 
                this.eqo.Arithmetic = false;
                this.eqo.Location = new System.Drawing.Point(606, 1248);
                this.eqo.Maximum = new decimal(new int[] {
                255,
                0,
                0,
                0});
                this.eqo.MaximumText = null;
                this.eqo.MinimumText = null;
                this.eqo.Name = "eqo";
                this.eqo.Size = new System.Drawing.Size(100, 21);
                this.eqo.TabIndex = 7;
                // 
                // etd
                // 
                this.etd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.etd.FormattingEnabled = true;
                this.etd.Location = new System.Drawing.Point(606, 1275);
                this.etd.Name = "etd";
                this.etd.Size = new System.Drawing.Size(150, 20);
                this.etd.TabIndex = 2;
                // 
                // ete
                // 
                this.ete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.ete.AutoSize = true;
                this.ete.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.ete.Location = new System.Drawing.Point(402, 509);
                this.ete.Name = "ete";
                this.ete.Size = new System.Drawing.Size(48, 16);
                this.ete.TabIndex = 88;
                this.ete.Text = "COIN";
                this.ete.UseVisualStyleBackColor = true;
                this.ete.CheckedChanged += new System.EventHandler(this.Coin_CheckedChanged);
                // 
                // esd
                // 
                this.esd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.esd.AutoSize = true;
                this.esd.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.esd.Location = new System.Drawing.Point(354, 727);
                this.esd.Name = "esd";
                this.esd.Size = new System.Drawing.Size(96, 16);
                this.esd.TabIndex = 87;
                this.esd.Text = "PAYOUT 지원";
                this.esd.UseVisualStyleBackColor = true;
                // 
                // etg
                // 
                this.etg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.etg.AutoSize = true;
                this.etg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.etg.Location = new System.Drawing.Point(378, 827);
                this.etg.Name = "etg";
                this.etg.Size = new System.Drawing.Size(72, 16);
                this.etg.TabIndex = 87;
                this.etg.Text = "코인 노즐";
                this.etg.UseVisualStyleBackColor = true;
                this.etg.CheckedChanged += new System.EventHandler(this.CoinNozzle_CheckedChanged);
                // 
                // eth
                // 
                this.eth.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eth.AutoSize = true;
                this.eth.Location = new System.Drawing.Point(397, 853);
                this.eth.Name = "eth";
                this.eth.Size = new System.Drawing.Size(53, 12);
                this.eth.TabIndex = 67;
                this.eth.Text = "호퍼 개수";
                // 
                // eti
                // 
                this.eti.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.eti.AutoSize = true;
                this.eti.Location = new System.Drawing.Point(397, 879);
                this.eti.Name = "eti";
                this.eti.Size = new System.Drawing.Size(53, 12);
                this.eti.TabIndex = 67;
                this.eti.Text = "포트 번호";
                // 
                // etj
                // 
                this.etj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.etj.AutoSize = true;
                this.etj.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.etj.Location = new System.Drawing.Point(402, 901);
                this.etj.Name = "etj";
                this.etj.Size = new System.Drawing.Size(48, 16);
                this.etj.TabIndex = 87;
                this.etj.Text = "보드";
                this.etj.UseVisualStyleBackColor = true;
                // 
                // etk
                // 
                this.etk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.etk.AutoSize = true;
                this.etk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.etk.Location = new System.Drawing.Point(402, 923);
                this.etk.Name = "etk";
                this.etk.Size = new System.Drawing.Size(48, 16);
                this.etk.TabIndex = 87;
                this.etk.Text = "색상";
                this.etk.UseVisualStyleBackColor = true;
                // 
                // etl
                // 
                this.etl.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.etl.AutoSize = true;
                this.etl.Location = new System.Drawing.Point(397, 971);
                this.etl.Name = "etl";
                this.etl.Size = new System.Drawing.Size(53, 12);
                this.etl.TabIndex = 67;
                this.etl.Text = "핑퐁 타임";
                // 
                // etm
                // 
                this.etm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.etm.FormattingEnabled = true;
                this.etm.Location = new System.Drawing.Point(456, 849);
                this.etm.Name = "etm";
                this.etm.Size = new System.Drawing.Size(100, 20);
                this.etm.TabIndex = 5;
                this.etm.SelectedIndexChanged += new System.EventHandler(this.HopperCount_SelectedIndexChanged);
                // 
                // etn
                // 
                this.etn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.etn.FormattingEnabled = true;
                this.etn.Location = new System.Drawing.Point(456, 875);
                this.etn.Name = "etn";
                this.etn.Size = new System.Drawing.Size(100, 20);
                this.etn.TabIndex = 5;
                this.etn.SelectedIndexChanged += new System.EventHandler(this.CoinNozzlePort_SelectedIndexChanged);
                // 
                // eto
                // 
                this.eto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.eto.FormattingEnabled = true;
                this.eto.Location = new System.Drawing.Point(456, 967);
                this.eto.Name = "eto";
                this.eto.Size = new System.Drawing.Size(100, 20);
                this.eto.TabIndex = 5;
                // 
                // etp
                // 
                this.etp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.etp.AutoSize = true;
                this.etp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.etp.Location = new System.Drawing.Point(402, 945);
                this.etp.Name = "etp";
                this.etp.Size = new System.Drawing.Size(48, 16);
                this.etp.TabIndex = 87;
                this.etp.Text = "출금";
                this.etp.UseVisualStyleBackColor = true;
                // 
                // ese
                // 
                this.ese.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.ese.AutoSize = true;
                this.ese.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.ese.Location = new System.Drawing.Point(354, 627);
                this.ese.Name = "ese";
                this.ese.Size = new System.Drawing.Size(96, 16);
                this.ese.TabIndex = 88;
                this.ese.Text = "BILL-VALIDATOR";
                this.ese.UseVisualStyleBackColor = true;
                this.ese.CheckedChanged += new System.EventHandler(this.BillValidator_CheckedChanged);
                // 
                // etq
                // 
                this.etq.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.etq.AutoSize = true;
                this.etq.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.etq.Location = new System.Drawing.Point(378, 531);
                this.etq.Name = "etq";
                this.etq.Size = new System.Drawing.Size(72, 16);
                this.etq.TabIndex = 88;
                this.etq.Text = "프린터 사용";
                this.etq.UseVisualStyleBackColor = true;
                this.etq.CheckedChanged += new System.EventHandler(this.UsePrinter_CheckedChanged);
                // 
                // etf
                // 
                this.etf.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                this.etf.AutoSize = true;
                this.etf.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.etf.Location = new System.Drawing.Point(378, 605);
                this.etf.Name = "etf";
                this.etf.Size = new System.Drawing.Size(72, 16);
                this.etf.TabIndex = 88;
                this.etf.Text = "PAYOUT 사용";
                this.etf.UseVisualStyleBackColor = true;
                // 
                // etr
                // 
                this.etr.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.etr.AutoSize = true;
                this.etr.Location = new System.Drawing.Point(397, 557);
                this.etr.Name = "etr";
                this.etr.Size = new System.Drawing.Size(53, 12);
                this.etr.TabIndex = 67;
                this.etr.Text = "통신 시도";
                // 
                // ets
                // 
                this.ets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.ets.FormattingEnabled = true;
                this.ets.Location = new System.Drawing.Point(456, 553);
                this.ets.Name = "ets";
                this.ets.Size = new System.Drawing.Size(100, 20);
                this.ets.TabIndex = 5;
                this.ets.SelectedIndexChanged += new System.EventHandler(this.CommunicationRetry_SelectedIndexChanged);
                // 
                // epd
                // 
                this.epd.BackColor = System.Drawing.Color.Silver;
                this.epd.Dock = System.Windows.Forms.DockStyle.Top;
                this.epd.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.epd.Location = new System.Drawing.Point(0, 0);
                this.epd.Name = "epd";
                this.epd.Size = new System.Drawing.Size(759, 21);
                this.epd.TabIndex = 0;
                this.epd.Text = "- 판매기 옵션 설정 -";
                this.epd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // ett
                // 
                this.ett.Anchor = System.Windows.Forms.AnchorStyles.Right;
                this.ett.AutoSize = true;
                this.ett.Location = new System.Drawing.Point(397, 583);
                this.ett.Name = "ett";
                this.ett.Size = new System.Drawing.Size(53, 12);
                this.ett.TabIndex = 67;
                this.ett.Text = "통신 간격";
                // 
                // etu
                // 
                this.etu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.etu.FormattingEnabled = true;
                this.etu.Location = new System.Drawing.Point(456, 579);
                this.etu.Name = "etu";
                this.etu.Size = new System.Drawing.Size(144, 20);
                this.etu.TabIndex = 5;
                // 
                // su
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.AutoSize = true;
                this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.Controls.Add(this.epc);
                this.Controls.Add(this.epd);
                this.DoubleBuffered = true;
                this.Name = "su";
                this.Size = new System.Drawing.Size(759, 1450);
                this.Load += new System.EventHandler(this.ValidateManagementCode);
                this.Validated += new System.EventHandler(this.ValidateCardCode);
                this.epc.ResumeLayout(false);
                this.epc.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.esz)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.eqm)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ero)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.eqn)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.eqo)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

    }

}
