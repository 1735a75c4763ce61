/*
 * Holds the options panel's controls as fields and validates its code boxes. On Validating, a
 * box's text is checked as one to ten ASCII digits, and the event is cancelled until it passes.
 * The random code button fills the management code box, eqr, with a ten-digit code that differs
 * from its current text. The remaining handlers are empty.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BFDX.Windows.Forms;

/// <summary>
/// The options panel's fields, constructor and handlers. A card or management code is one to ten
/// decimal digits, the ten that its boxes let the user type.
/// </summary>
public sealed partial class OptionsPanel
{
    private TableLayoutPanel epc;
    private CheckBox eri;
    private ExNumericUpDown esz;
    private ComboBox etb;
    private Label eta;
    private Label esx;
    private CheckBox erp;
    private CheckBox erk;
    private Label esw;
    private ComboBox erw;
    private CheckBox epz;
    private ComboBox esy;
    private Label eru;
    private CheckBox epy;
    private ComboBox erl;
    private Label erj;
    private ComboBox eqe;
    private Label epu;
    private ComboBox eqc;
    private Label epq;
    private ComboBox eqa;
    private Label epo;
    private Label epn;
    private ComboBox erh;
    private Label epm;
    private ComboBox epw;
    private Label erc;
    private ComboBox epv;
    private Label epe;
    private ComboBox erd;
    private ComboBox erb;
    private Label epl;
    private ComboBox eqz;
    private TextBox eql;
    private Label epk;
    private Label epf;
    private TextBox eqk;
    private Label epg;
    private Label eph;
    private Label epi;
    private ComboBox eqf;
    private ComboBox eqg;
    private CheckBox eqi;
    private ExNumericUpDown eqm;
    private Label eqp;
    private ComboBox eqq;
    private Label equ;
    private Label eqv;
    private ComboBox eqw;
    private ComboBox eqx;
    private Label eqy;
    private Label era;
    private Label eqj;
    /// <summary>
    /// The management code box. ValidateManagementCode checks it and RandomCodeButton_Click writes
    /// to it.
    /// </summary>
    private TextBox eqr;
    private Button epj;
    private CheckBox erq;
    private CheckBox eqt;
    private CheckBox eqs;
    private CheckBox eqh;
    private Label err;
    private ComboBox ers;
    private Label ert;
    private ComboBox erv;
    private Label erx;
    private ComboBox ery;
    private Label erz;
    private Label esa;
    private ComboBox esb;
    private ComboBox esc;
    private ComboBox esf;
    private Label esg;
    private Label esh;
    private ComboBox esi;
    private Label esj;
    private ComboBox esk;
    private CheckBox esl;
    private Label esm;
    private ComboBox esn;
    private Label esp;
    private Label esq;
    private ComboBox esr;
    private ComboBox ess;
    private CheckBox esu;
    private CheckBox ern;
    private CheckBox erm;
    private ExNumericUpDown ero;
    private CheckBox esv;
    private ComboBox erf;
    private Label ere;
    private Label epp;
    private ComboBox eqb;
    private Label eso;
    private ComboBox est;
    private CheckBox epx;
    private Label erg;
    private Label epr;
    private Label eps;
    private Label ept;
    private Label etc;
    private ComboBox eqd;
    private ExNumericUpDown eqn;
    private ExNumericUpDown eqo;
    private ComboBox etd;
    private CheckBox ete;
    private CheckBox esd;
    private CheckBox etg;
    private Label eth;
    private Label eti;
    private CheckBox etj;
    private CheckBox etk;
    private Label etl;
    private ComboBox etm;
    private ComboBox etn;
    private ComboBox eto;
    private CheckBox etp;
    private CheckBox ese;
    private CheckBox etq;
    private CheckBox etf;
    private Label etr;
    private ComboBox ets;
    private Label epd;
    private Label ett;
    private ComboBox etu;
    /// <summary>
    /// One instance serves every click, so successive random codes come from a single sequence.
    /// </summary>
    private readonly Random random = new Random();

    /// <summary>
    /// Field initializers such as random run before this body, so the Random exists before
    /// InitializeComponent or any handler runs.
    /// </summary>
    public OptionsPanel()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Rejects empty text and text over ten characters, and accepts only '0' to '9'. For example,
    /// "0000000000" passes, while "12345678901" (eleven characters), "" and " 12" fail.
    /// </summary>
    private static bool IsValidCode(string text)
    {
        if (text.Length < 1 || text.Length > 10)
        {
            return false;
        }
        foreach (char c in text)
        {
            if (c < '0' || c > '9')
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Load of the panel and Validating of the management code box: on Validating, keeps the
    /// focus in the box until its text is a valid code.
    /// </summary>
    private void ValidateManagementCode(object sender, EventArgs e)
    {
        // On Load, e is a plain EventArgs, so the cast gives null and nothing happens. Only the
        // CancelEventArgs of Validating can cancel.
        CancelEventArgs validating = e as CancelEventArgs;
        if (validating != null && !IsValidCode(this.eqr.Text))
        {
            validating.Cancel = true;
        }
    }

    /// <summary>
    /// Validating of the two card code boxes, which keeps the focus in the box until its text is
    /// a valid code, and Validated of the panel.
    /// </summary>
    private void ValidateCardCode(object sender, EventArgs e)
    {
        CancelEventArgs validating = e as CancelEventArgs;
        // For the panel's Validated, e is not a CancelEventArgs, so the && stops before the
        // TextBox cast. On Validating, the sender must be a TextBox or the cast throws
        // InvalidCastException.
        if (validating != null && !IsValidCode(((TextBox)sender).Text))
        {
            validating.Cancel = true;
        }
    }

    /// <summary>
    /// Puts a new random code, ten digits, in the management code box.
    /// </summary>
    private void RandomCodeButton_Click(object sender, EventArgs e)
    {
        string code;
        // Redraws until the code differs from the box's text, so each click changes the value.
        do
        {
            char[] digits = new char[10];
            for (int i = 0; i < digits.Length; i++)
            {
                // Next(10) gives 0 to 9, and adding it to '0' gives that digit; for example, 7
                // becomes '7'.
                digits[i] = (char)('0' + this.random.Next(10));
            }
            code = new string(digits);
        }
        while (code == this.eqr.Text);
        // The new text is always ten ASCII digits, so IsValidCode accepts it when the box is next
        // validated.
        this.eqr.Text = code;
    }

    // These handlers do nothing: they take any EventArgs (the first also the CancelEventArgs of
    // Validating), and read no selected index or Checked state.
    private void ColorBoardOrDisplayMode_Changed(object sender, EventArgs e)
    {
    }

    private void PurchaseAction_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void CashRefill_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Color_Changed(object sender, EventArgs e)
    {
    }

    private void Board_Changed(object sender, EventArgs e)
    {
    }

    private void Buzzer_SelectedValueChanged(object sender, EventArgs e)
    {
    }

    private void Rtc_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Mf1Issuing_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void LedOffDelay_ValueChanged(object sender, EventArgs e)
    {
    }

    private void Rfid_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Grid_Click(object sender, EventArgs e)
    {
    }

    private void DisplayBottom_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void BaudRate_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void BillValidator_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void DisplayTop_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void KeepAlive_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void Mf1CardOrLrcMethod_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void CommunicationRetry_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void Coin_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void UsePrinter_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void CoinNozzle_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void HopperCount_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void CoinNozzlePort_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
}
