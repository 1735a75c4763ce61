using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ProductOptionsControlTests
{
    private static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    [Fact]
    public void CustomOptionBuildsFunctionBytesAndSelectionText()
    {
        using (Form form = new Form())
        {
            ProductOptionsControl control = new ProductOptionsControl();
            List<string> changes = new List<string>();
            control.AddSelectionChanged((code, description) => changes.Add(code));
            form.Controls.Add(control);
            form.Show();
            ComboBox products = Field<ComboBox>(control, "productComboBox");
            Assert.Equal(ProfileRegistry.GetSortedActiveProfiles().Length, products.Items.Count);
            // The series-type list binds ChoiceLabels by key, so its handler sees an int value.
            Assert.Equal(0, Field<ComboBox>(control, "seriesTypeComboBox").SelectedValue);

            // The secondary model shares its name with the root model.
            Product model = ProfileRegistry.GetSecondaryProfile();
            control.SelectProduct(model);
            Assert.Same(model, control.GetSelectedProduct());
            Assert.Contains(model.GetModelCode(), changes);
            ComboBox options = Field<ComboBox>(control, "optionComboBox");
            Assert.Same(OptionLists.Option10, options.SelectedItem);
            // Only a fixed option with broadcast, not the custom one, relabels the upend box.
            Assert.Equal(ResourceText.GetText(4616), Field<CheckBox>(control, "upendCheckBox").Text);

            options.SelectedIndex = options.Items.Count - 1;
            CheckBox gps = Field<CheckBox>(control, "gpsCheckBox");
            CheckBox roam = Field<CheckBox>(control, "roamCheckBox");
            Assert.True(gps.AutoCheck);
            gps.Checked = true;
            roam.Checked = true;
            Assert.Equal("11", System.Text.Encoding.ASCII.GetString(control.GetFunctionBytes()));
            string text = control.GetSelectionText();
            Assert.Equal(model.GetModelCode().Substring(0, 6) + "11", text);

            // Choosing a listed option again locks the check boxes to that option.
            options.SelectedIndex = 0;
            Assert.False(gps.AutoCheck);
            Assert.Equal("0?", System.Text.Encoding.ASCII.GetString(control.GetFunctionBytes()));
        }
    }

    [Fact]
    public void RadioButtonsSwapTheOptionLists()
    {
        using (Form form = new Form())
        {
            ProductOptionsControl control = new ProductOptionsControl();
            form.Controls.Add(control);
            form.Show();
            Field<ComboBox>(control, "productComboBox").SelectedItem = ProfileRegistry.GetCameraProfile();
            ComboBox options = Field<ComboBox>(control, "optionComboBox");
            // The model starts on the terminal list, with the custom option last and the last
            // preset chosen.
            List<FunctionOption> first = (List<FunctionOption>)options.DataSource;
            Assert.Same(OptionLists.CustomOption, first[first.Count - 1]);
            Assert.Same(OptionLists.TerminalOptions[OptionLists.TerminalOptions.Length - 1], options.SelectedItem);
            Field<RadioButton>(control, "recorderRadioButton").Checked = true;
            List<FunctionOption> recorder = (List<FunctionOption>)options.DataSource;
            Assert.Equal(OptionLists.RecorderOptions.Length + 1, recorder.Count);
            Assert.Same(OptionLists.CustomOption, recorder[recorder.Count - 1]);
            Assert.Equal(recorder.Count - 2, options.SelectedIndex);
            Field<RadioButton>(control, "terminalRadioButton").Checked = true;
            List<FunctionOption> terminal = (List<FunctionOption>)options.DataSource;
            Assert.Same(OptionLists.TerminalOptions[0], terminal[0]);

            // A custom option is chosen as the custom entry, not as Option09, which shares its text.
            Field<ComboBox>(control, "productComboBox").SelectedItem = ProfileRegistry.GetHubProfile();
            Field<RadioButton>(control, "recorderRadioButton").Checked = true;
            control.SelectOption(ProfileRegistry.ResolveVariant("12345631"));
            Assert.Same(OptionLists.CustomOption, options.SelectedItem);
        }
    }
}
