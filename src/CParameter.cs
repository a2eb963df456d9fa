internal class CParameter
{
    ushort fdevice_index;

    /// <summary>
    /// Sum of bytes modulo 256; for example 0xF0 + 0x20 gives 0x10.
    /// </summary>
    unsafe byte calc_crc(byte* buff, ushort length)
    {
        ushort i;
        byte crc = 0;

        /* Count CRC */
        for (i = 0; i < length; i++) crc += (byte)buff[i];

        return (crc);

    }

    unsafe public CParameter(ushort fdevice_index)
    {
        this.fdevice_index = fdevice_index;
    }
};
