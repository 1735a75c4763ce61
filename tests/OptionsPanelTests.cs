/*
 * Shows an OptionsPanel on a real form and reads its private controls by field name through
 * reflection. The tests check the grid layout, the button that fills the code box with a random
 * code, and the code boxes' validation. Show pumps the message loop once, so layout and focus have
 * settled before any assert runs.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BFDX.Windows.Forms;
using Xunit;

public class OptionsPanelTests
{
    private static T Field<T>(object owner, string name)
    {
        // A wrong name makes GetField return null, and the call then throws
        // NullReferenceException.
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    private static OptionsPanel Show(Form form)
    {
        OptionsPanel panel = new OptionsPanel();
        form.Controls.Add(panel);
        form.Show();
        // DoEvents processes pending messages, so the layout has run before any position is read.
        Application.DoEvents();
        return panel;
    }

    [Fact]
    public void PanelShowsTheOptionsGridUnderItsTitle()
    {
        using (Form form = new Form())
        {
            OptionsPanel panel = Show(form);
            TableLayoutPanel grid = Field<TableLayoutPanel>(panel, "epc");
            Label title = Field<Label>(panel, "epd");
            Assert.Equal("- 판매기 옵션 설정 -", title.Text);
            // The title must sit wholly above the grid; this is checked by its edges rather than
            // by a fixed position.
            Assert.True(title.Bottom <= grid.Top);
            Assert.Equal(121, grid.Controls.Count);
            Assert.Equal(new TableLayoutPanelCellPosition(3, 45), grid.GetPositionFromControl(Field<TextBox>(panel, "eqr")));
            Button random = Field<Button>(panel, "epj");
            Assert.Equal(new TableLayoutPanelCellPosition(3, 46), grid.GetPositionFromControl(random));
            // The button starts at row 46 in column 3, just under the code box at row 45, and
            // spans five rows.
            Assert.Equal(5, grid.GetRowSpan(random));
            Assert.Equal(new TableLayoutPanelCellPosition(4, 62), grid.GetPositionFromControl(Field<CheckBox>(panel, "erp")));
            Assert.Equal(2, Field<ComboBox>(panel, "eqg").Items.Count);
            ExNumericUpDown spinner = Field<ExNumericUpDown>(panel, "eqn");
            Assert.Equal(15m, spinner.Value);
            Assert.Equal(495m, spinner.Maximum);
        }
    }

    [Fact]
    public void RandomCodeButtonGivesANewValidCodeEachClick()
    {
        using (Form form = new Form())
        {
            OptionsPanel panel = Show(form);
            TextBox code = Field<TextBox>(panel, "eqr");
            Button random = Field<Button>(panel, "epj");
            HashSet<string> seen = new HashSet<string>();
            // Each of five clicks must give a ten-digit code that differs from the one before it,
            // and the set then shows that all five differ from each other.
            for (int i = 0; i < 5; i++)
            {
                string before = code.Text;
                random.PerformClick();
                Assert.Matches(new Regex("^[0-9]{10}$"), code.Text);
                Assert.NotEqual(before, code.Text);
                seen.Add(code.Text);
            }
            Assert.Equal(5, seen.Count);
            // The code it gives passes the box's own Validating: the focus can leave.
            Assert.True(code.Focus());
            Assert.True(Field<TextBox>(panel, "eql").Focus());
        }
    }

    [Fact]
    public void CodeBoxesKeepTheFocusUntilTheirCodeIsValid()
    {
        using (Form form = new Form())
        {
            OptionsPanel panel = Show(form);
            TextBox card = Field<TextBox>(panel, "eql");
            TextBox charger = Field<TextBox>(panel, "eqk");
            TextBox management = Field<TextBox>(panel, "eqr");
            ComboBox other = Field<ComboBox>(panel, "eqq");
            foreach (TextBox box in new[] { card, charger, management })
            {
                Assert.True(box.Focus());
                // Empty, non-digit and eleven-digit texts are all invalid, so the focus cannot
                // leave the box.
                foreach (string invalid in new[] { "", "12a4", "12345678901" })
                {
                    box.Text = invalid;
                    Assert.False(other.Focus());
                    Assert.True(box.Focused);
                }
                // Exactly ten digits, a leading zero included, lets the focus move on.
                box.Text = "0123456789";
                Assert.True(other.Focus());
                Assert.False(box.Focused);
            }
        }
    }
}
