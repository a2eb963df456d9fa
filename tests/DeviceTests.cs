/*
 * Checks the bodypack and aircraftpack parameter classes against units 0 and 1. Each test reads
 * fixed values, then writes new ones and reads them back. Every call reports through an Errortype
 * whose status and message the assertions inspect. The bodypack round trip passes its values
 * through the form's StoreBodyToGUI and LoadBodyFromGUI via FormTests.Call, so they cross the
 * spinners as a real write would. The last test shows that an Errortype, once set, makes later
 * calls do nothing.
 */
using Xunit;

// The units of the stand-in in stubs/ and the forms are shared by the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Device 0 of the stand-in is a bodypack, device 1 an aircraftpack.
public class DeviceTests
{
    [Fact]
    public void Bodypack_read_gives_unit_values_and_a_write_is_read_back()
    {
        var tool = new C_Bodypackparameters();
        var body = new Body_cfg_params();
        var error = new Errortype();

        tool.read_params(0, body, error);
        Assert.False(error.status, error.message);
        // Assert.Equal compares each boxed element by type as well as value, so the casts must
        // match the field types exactly. A boxed int 100 is not equal to a boxed byte 100.
        Assert.Equal(new object[] { (short)1234, (byte)100, (byte)5, (byte)8, (byte)12, "123", 3.7m, (byte)80, (byte)1 },
            new object[] { body.id, body.rf_power, body.startup_volume, body.mic_sensitivity, body.side_tone, body.sv, body.batt_voltage, body.rssi, body.ptt_sel });

        // Written back as read_params left it.
        tool.write_params(0, body, error);
        Assert.False(error.status, error.message);

        // Two passes with different ids, so the second read-back proves the first write was
        // replaced.
        foreach (short id in new short[] { 7, 123 })
        {
            // Shown in the form with the version read_params stored, and taken back from it as
            // the Write button does.
            var shown = new Body_cfg_params { id = id, rf_power = 42, startup_volume = 9, mic_sensitivity = 15, side_tone = 24, ptt_sel = 0, sv = body.sv };
            var written = new Body_cfg_params();
            // A new form for each pass, disposed by the using; only its two conversion methods are
            // used.
            using (var form = new USBConfiguration.USBConfigurationForm())
            {
                FormTests.Call(form, "StoreBodyToGUI", shown);
                FormTests.Call(form, "LoadBodyFromGUI", written);
            }
            // The write's error is not asserted here. A set error stays set and stops later steps,
            // so the assertion after read_params also catches a failed write.
            tool.write_params(0, written, error);
            // A fresh object, so no field can pass by keeping an earlier value.
            body = new Body_cfg_params();
            tool.read_params(0, body, error);
            Assert.False(error.status, error.message);
            Assert.Equal(new object[] { id, (byte)42, (byte)9, (byte)15, (byte)24, (byte)0 },
                new object[] { body.id, body.rf_power, body.startup_volume, body.mic_sensitivity, body.side_tone, body.ptt_sel });
        }
    }

    [Fact]
    public void Aircraftpack_read_gives_unit_values_and_a_write_is_read_back()
    {
        var tool = new C_Aircraftpackparameters();
        var aircraft = new Aircraft_cfg_params();
        var error = new Errortype();

        tool.read_params(1, aircraft, error);
        Assert.False(error.status, error.message);
        Assert.Equal(new object[] { (short)2345, (byte)90, (byte)7, "105", 12.4m, (byte)65 },
            new object[] { aircraft.id, aircraft.rf_power, aircraft.startup_volume, aircraft.sv, aircraft.batt_voltage, aircraft.rssi });

        foreach (short id in new short[] { 45, 9876 })
        {
            // Only id, rf_power and startup_volume are set, and only those three are checked after
            // the read.
            tool.write_params(1, new Aircraft_cfg_params { id = id, rf_power = 127, startup_volume = 0 }, error);
            aircraft = new Aircraft_cfg_params();
            tool.read_params(1, aircraft, error);
            Assert.False(error.status, error.message);
            Assert.Equal(new object[] { id, (byte)127, (byte)0 }, new object[] { aircraft.id, aircraft.rf_power, aircraft.startup_volume });
        }
    }

    [Fact]
    public void Reads_from_the_wrong_device_or_none_set_the_error()
    {
        // Compared as exact text, so any change to the message's wording fails this test.
        var wrong = "You tried to communicate with the wrong device. Please select another one.";

        var error = new Errortype();
        // Index 1 is the aircraftpack, so the bodypack reader must report the wrong device.
        new C_Bodypackparameters().read_params(1, new Body_cfg_params(), error);
        Assert.Equal(wrong, error.message);

        error = new Errortype();
        new C_Aircraftpackparameters().read_params(0, new Aircraft_cfg_params(), error);
        Assert.Equal(wrong, error.message);

        // No device selected: the form passes 65535.
        error = new Errortype();
        // This must still fail, but with some other non-empty message than the wrong-device text.
        new C_Bodypackparameters().read_params(65535, new Body_cfg_params(), error);
        Assert.True(error.status);
        Assert.NotEqual(wrong, error.message);
        Assert.False(string.IsNullOrEmpty(error.message));
    }

    [Fact]
    public void Exchange_errors_are_reported_once_and_stop_later_steps()
    {
        // The aircraftpack has no PTT parameter, so it never replies.
        var error = new Errortype();
        // A failed read returns an empty string and sets the error.
        Assert.Equal("", new CParameter(1).read(64, error));
        Assert.True(error.status);
        var message = error.message;
        Assert.False(string.IsNullOrEmpty(message));

        // Once the error is set, nothing more is sent or changed.
        new CParameter(1).write(55, "1", error);
        new CParameter(1).command(70, "1", error);
        Assert.Equal("", new CParameter(1).GetProductID(error));
        // The first message is kept; later calls do not overwrite it.
        Assert.Equal(message, error.message);
        var aircraft = new Aircraft_cfg_params();
        // A fresh Errortype lets this read go through to the unit. Its rf_power must not be 1, the
        // value the skipped write carried.
        new C_Aircraftpackparameters().read_params(1, aircraft, new Errortype());
        Assert.NotEqual(1, aircraft.rf_power);
    }
}
