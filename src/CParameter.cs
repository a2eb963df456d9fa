/*
 * Exchanges small framed messages with a USB device through the Module1 SiUSBXp wrappers. read,
 * write and command all go through transfer, which builds a frame of kind, number, text length,
 * ASCII text and a checksum, opens the device, writes the frame, polls for the reply and closes
 * the device again. calc_crc supplies the checksum for both the request and the reply. Every
 * public method does nothing and returns "" when error.status is already set, and sets the flag
 * and a message on failure, so a chain of calls sharing one Errortype stops after the first error.
 */
using System;

internal class CParameter
{
    /// <summary>
    /// Device number handed to SI_GetProductString and SI_Open; the device is opened afresh for
    /// each transfer.
    /// </summary>
    ushort fdevice_index;

    /// <summary>
    /// Sums the bytes in an 8-bit byte, so overflow wraps modulo 256; for example 'R' (82) + 52 + 0
    /// gives 134.
    /// </summary>
    unsafe byte calc_crc(byte* buff, ushort length)
    {
        ushort i;
        byte crc = 0;

        /* Count CRC */
        for (i = 0; i < length; i++) crc += buff[i];

        return (crc);

    }

    public CParameter(ushort fdevice_index)
    {
        this.fdevice_index = fdevice_index;
    }

    /// <summary>
    /// Product string of the device, for example "eab0"; "" when it can't be read.
    /// </summary>
    unsafe public string GetProductID(Errortype error)
    {
        byte[] buffer = new byte[256];
        int status = 1;

        if (error.status == false)
        {
            fixed (byte* buff = buffer)
            {
                status = Module1.SI_GetProductString(fdevice_index, buff, (uint)buffer.Length);
            }
            if (status == 0)
                return System.Text.Encoding.ASCII.GetString(buffer).Split('\0')[0];

            error.status = true;
            error.message = "No device found. Please search for USB devices and select one.";
        }
        return "";
    }

    public string read(byte number, Errortype error)
    {
        return transfer((byte)'R', number, "", error);
    }

    public void write(byte number, string text, Errortype error)
    {
        transfer((byte)'W', number, text, error);
    }

    public void command(byte number, string text, Errortype error)
    {
        transfer((byte)'C', number, text, error);
    }

    /// <summary>
    /// Sends one frame (kind, number, length, value text, checksum) and returns the value text of
    /// the unit's reply, or "" on an error.
    /// </summary>
    unsafe string transfer(byte kind, byte number, string text, Errortype error)
    {
        // Three header bytes, the text and one checksum byte; a read of number 52 sends 4 bytes:
        // 'R', 52, 0, checksum.
        byte[] request = new byte[text.Length + 4];
        // 259 is 3 header bytes plus the 255 text bytes a one-byte length can describe plus the
        // checksum.
        byte[] reply = new byte[259];
        void* handle = null;
        uint count = 0;
        uint received = 0;
        uint queue = 0;
        uint queue_status = 0;
        uint start;
        bool complete = false;

        if (error.status == false)
        {
            request[0] = kind;
            request[1] = number;
            request[2] = (byte)text.Length;
            System.Text.Encoding.ASCII.GetBytes(text, 0, text.Length, request, 3);
            fixed (byte* req = request, rep = reply)
            {
                // The checksum covers every byte before it, including the header.
                req[request.Length - 1] = calc_crc(req, (ushort)(request.Length - 1));
                if (Module1.SI_Open(fdevice_index, &handle) == 0)
                {
                    if (Module1.SI_Write(handle, req, (uint)request.Length, &count, null) == 0 && count == request.Length)
                    {
                        // Poll until the whole reply is there or about a second has passed.
                        start = Module1.GetTickCount();
                        // Unsigned subtraction keeps the elapsed time correct when the tick count
                        // wraps; the loop also ends if SI_CheckRXQueue fails.
                        while (complete == false && Module1.GetTickCount() - start < 1000
                            && Module1.SI_CheckRXQueue(handle, &queue, &queue_status) == 0)
                        {
                            // Reads only what is queued, capped at the space left in reply, and
                            // appends it after the bytes already received.
                            if (queue > 0 && Module1.SI_Read(handle, rep + received, Math.Min(queue, (uint)reply.Length - received), &count, null) == 0)
                                received += count;
                            // Complete once the length byte has arrived and length + 4 bytes are
                            // in; a 3-character value needs 7 bytes.
                            complete = received >= 4 && received >= rep[2] + 4u;
                            if (complete == false)
                                Module1.Sleep(10);
                        }
                    }
                    // The handle is closed whether or not the write and the reply succeeded.
                    Module1.SI_Close(handle);
                }
                // The reply must echo the request's kind and number and carry a matching checksum;
                // otherwise the error below is set.
                if (complete && rep[0] == kind && rep[1] == number && rep[rep[2] + 3] == calc_crc(rep, (ushort)(rep[2] + 3)))
                    return System.Text.Encoding.ASCII.GetString(reply, 3, rep[2]);
            }
            // Also reached when SI_Open fails, the write is short or no complete reply arrives in
            // time.
            error.status = true;
            error.message = "An error occured while communicating with the device.";
        }
        return "";
    }
}
