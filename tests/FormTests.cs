/*
 * Reaches the private controls and methods of USBConfigurationForm by reflection. Field fetches a
 * control by field name, and Call invokes a one-argument method; DeviceTests also uses Call.
 * SetSpinners and Spinners write and read NumericUpDown values, paired by index with a name array.
 * The tests check that device search fills and selects the combo box. They also check that
 * save_to_file then load_from_file restores spinner values through the form's Load and Store
 * methods. Finally they check that an unreadable file gives a fixed error.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using USBConfiguration;
using Xunit;

// The form as the program creates it; its controls and handlers are private, so they are reached
// by name.
public class FormTests
{
    static T Field<T>(Form form, string name)
    {
        // If no field has this name, GetField returns null and the GetValue call throws, so a
        // renamed control fails the test there. A control of another type fails the cast.
        return (T)typeof(USBConfigurationForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    internal static void Call(Form form, string name, object argument)
    {
        // The method must take exactly one parameter. An exception it throws reaches the test
        // wrapped in a TargetInvocationException.
        typeof(USBConfigurationForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { argument });
    }

    /// <summary>
    /// values needs at least as many entries as names. A value outside a spinner's Minimum and
    /// Maximum makes the Value setter throw.
    /// </summary>
    static void SetSpinners(Form form, string[] names, decimal[] values)
    {
        for (int i = 0; i < names.Length; i++)
            Field<NumericUpDown>(form, names[i]).Value = values[i];
    }

    static decimal[] Spinners(Form form, string[] names)
    {
        var values = new decimal[names.Length];
        for (int i = 0; i < names.Length; i++)
            values[i] = Field<NumericUpDown>(form, names[i]).Value;
        return values;
    }

    [Fact]
    public void Search_lists_both_units_and_selects_the_first()
    {
        using (var form = new USBConfigurationForm())
        {
            // Shown first because PerformClick does nothing unless the button can be selected,
            // which needs it visible.
            form.Show();
            Field<Button>(form, "bSearchUSBButton").PerformClick();
            var devices = Field<ComboBox>(form, "bUSBCombobox");
            Assert.Equal(new object[] { "eab0", "eab1" }, new object[] { devices.Items[0], devices.Items[1] });
            // The count is checked separately, so an extra third item also fails.
            Assert.Equal(2, devices.Items.Count);
            Assert.Equal(0, devices.SelectedIndex);
        }
    }

    [Fact]
    public void Bodypack_save_and_load_keep_the_values_and_a_bad_file_is_reported()
    {
        // The order here matches the value arrays used below, index for index.
        var names = new[] { "IDnumericUpDown1", "yRF_PowerNumericUpDown", "yStartup_VolumeNumericUpDown", "ySide_ToneNumericUpDown", "yMIC_SensitivityNumericUpDown" };
        // The extension is appended to the temp path, so save_to_file writes to a new path ending
        // in .bpack.
        var file = Path.GetTempFileName() + ".bpack";
        var tool = new C_Bodypackparameters();
        using (var form = new USBConfigurationForm())
        {
            // What the Save button does after its dialog, on a fresh form.
            SetSpinners(form, names, new decimal[] { 321, 50, 3, -7, 9 });
            var body = new Body_cfg_params();
            var error = new Errortype();
            Call(form, "LoadBodyFromGUI", body);
            tool.save_to_file(file, body, error);
            Assert.False(error.status, error.message);

            // What the Load button does after its dialog.
            SetSpinners(form, names, new decimal[] { 0, 0, 0, 0, 0 });
            body = new Body_cfg_params();
            tool.load_from_file(file, body, error);
            Call(form, "StoreBodyToGUI", body);
            Assert.False(error.status, error.message);
            Assert.Equal(new decimal[] { 321, 50, 3, -7, 9 }, Spinners(form, names));

            // The side tone label gives the range its spinner takes.
            var side = Field<NumericUpDown>(form, "ySide_ToneNumericUpDown");
            // The label must contain the spinner's range in the form "(min-max)". For a range of
            // -10 to 10 that would be "(-10-10)".
            Assert.Contains("(" + side.Minimum + "-" + side.Maximum + ")", Field<Label>(form, "ySide_ToneLabel").Text);
        }

        // Well-formed XML that the bodypack loader must still reject.
        File.WriteAllText(file, "<Aicraft_Parameters><Unique_ID>1</Unique_ID></Aicraft_Parameters>");
        var bad = new Errortype();
        tool.load_from_file(file, new Body_cfg_params(), bad);
        Assert.True(bad.status);
        // Compared as exact text.
        Assert.Equal("An error occured while reading a parameter file.", bad.message);
        // The file is deleted only when every assertion above passes.
        File.Delete(file);
    }

    [Fact]
    public void Aircraftpack_save_and_load_keep_the_values_and_a_bad_file_is_reported()
    {
        var names = new[] { "aIDnumericUpDown1", "aRF_PowerNumericUpDown", "aStartup_VolumeNumericUpDown" };
        var file = Path.GetTempFileName() + ".apack";
        var tool = new C_Aircraftpackparameters();
        using (var form = new USBConfigurationForm())
        {
            // 127 must lie within the RF power spinner's range, or the setter throws.
            SetSpinners(form, names, new decimal[] { 77, 127, 9 });
            var aircraft = new Aircraft_cfg_params();
            var error = new Errortype();
            Call(form, "LoadAirpackFromGUI", aircraft);
            tool.save_to_file(file, aircraft, error);
            Assert.False(error.status, error.message);

            SetSpinners(form, names, new decimal[] { 0, 0, 0 });
            aircraft = new Aircraft_cfg_params();
            tool.load_from_file(file, aircraft, error);
            Call(form, "StoreAirpackToGUI", aircraft);
            Assert.False(error.status, error.message);
            Assert.Equal(new decimal[] { 77, 127, 9 }, Spinners(form, names));
        }

        // Not XML at all, so the aircraftpack loader must report the same fixed error.
        File.WriteAllText(file, "not a parameter file");
        var bad = new Errortype();
        tool.load_from_file(file, new Aircraft_cfg_params(), bad);
        Assert.True(bad.status);
        Assert.Equal("An error occured while reading a parameter file.", bad.message);
        File.Delete(file);
    }
}
