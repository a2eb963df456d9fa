/// <summary>
/// Plain data holder: a unit's id, audio and RF settings, plus sv, rssi and battery readings.
/// </summary>
internal class Body_cfg_params
{

    public short id;
    public byte rf_power;
    public byte mic_sensitivity;
    public byte side_tone;
    public byte startup_volume;

    public string sv;
    public byte rssi;
    public decimal batt_voltage;
    public byte ptt_sel;
}
