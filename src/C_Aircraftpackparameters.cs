/*
 * Moves a unit's settings between an Aircraft_cfg_params object, an XML file and the device. The
 * file has a fixed layout: root "Aicraft_Parameters" holding Unique_ID, RF_Power and
 * Startup_Volume in that order. read_params and write_params first check that the device's product
 * string is "eab1", then exchange numbered parameters through CParameter. Each method skips its
 * work when error.status is already set and reports failure only through that shared Errortype.
 */
using System;
using System.Text;

/// <summary>
/// Only id, rf_power and startup_volume go to files and the device; sv, rssi and batt_voltage are
/// filled by read_params alone.
/// </summary>
internal class Aircraft_cfg_params
{
    public short id;
    public byte rf_power;
    public byte startup_volume;

    public string sv;
    public byte rssi;
    public decimal batt_voltage;
}

internal class C_Aircraftpackparameters
{
    /// <summary>
    /// Replaced with a new CParameter for the chosen device index on every read_params or
    /// write_params call.
    /// </summary>
    CParameter param;


    public void load_from_file(string filename, Aircraft_cfg_params aircraft_params, Errortype error)
    {
        System.Xml.XmlTextReader Reader=null;
        if (!error.status)
        {
            try
            {
                Reader = new System.Xml.XmlTextReader(filename);
                // A file that contains a DTD throws and is reported as a read error.
                Reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                
                Reader.WhitespaceHandling = System.Xml.WhitespaceHandling.None;

                // Elements must appear in exactly this order; a missing or reordered element,
                // non-numeric text or a value out of range for short or byte throws and is caught
                // below.
                Reader.ReadStartElement("Aicraft_Parameters");
                aircraft_params.id = Convert.ToInt16(Reader.ReadElementString("Unique_ID"));
                aircraft_params.rf_power = Convert.ToByte(Reader.ReadElementString("RF_Power"));
                aircraft_params.startup_volume = Convert.ToByte(Reader.ReadElementString("Startup_Volume"));
                Reader.ReadEndElement();
            }
            catch (Exception)
            {
                error.status = true;
                error.message = "An error occured while reading a parameter file."; 
            }
            finally
            {
                // Closes the file on success and on failure.
                if (Reader != null)
                    Reader.Close();
            }
        }
    }


    public void save_to_file(string filename, Aircraft_cfg_params aircraft_params, Errortype error)
    {
        System.Xml.XmlTextWriter writer=null;

        if (!error.status)
        {
            try
            {
                // Line breaks are written by hand so each element sits on its own line;
                // load_from_file skips them with WhitespaceHandling.None.
                writer = new System.Xml.XmlTextWriter(filename, System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteWhitespace("\r\n");
                writer.WriteStartElement("Aicraft_Parameters");
                writer.WriteWhitespace("\r\n");
                writer.WriteElementString("Unique_ID", Convert.ToString(aircraft_params.id));
                writer.WriteWhitespace("\r\n");
                writer.WriteElementString("RF_Power", Convert.ToString(aircraft_params.rf_power));
                writer.WriteWhitespace("\r\n");
                writer.WriteElementString("Startup_Volume", Convert.ToString(aircraft_params.startup_volume));
                writer.WriteWhitespace("\r\n");
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }

            catch (Exception)
            {
                error.status = true;
                error.message = "An error occured while writing a parameter file.";
            }
        }

    }

    public void read_params(ushort device_index,Aircraft_cfg_params aircraft_params,Errortype error)
    {

        // The device reports the battery in tenths: a raw value of 123 gives 12.3.
        int calibration = 10;

        param = new CParameter(device_index);

        if(!error.status)
        {
            // The lower-cased comparison accepts the product string in any case; GetProductID
            // returns "" with the error already set when it cannot read it.
            if(param.GetProductID(error).ToLower()=="eab1")
            {
                try
                {
                    // A FormatException stops the remaining reads and sets the error flag.
                    aircraft_params.id = Convert.ToInt16(param.read(52, error));
                    aircraft_params.rf_power = Convert.ToByte(param.read(55, error));
                    aircraft_params.startup_volume = Convert.ToByte(param.read(58, error));
                    // Stored as the raw reply text without conversion.
                    aircraft_params.sv = param.read(50, error);

                    byte raw_data = Convert.ToByte(param.read(61, error));
                    aircraft_params.batt_voltage = Convert.ToDecimal(raw_data) / calibration;

                    aircraft_params.rssi = Convert.ToByte(param.read(60, error));
                }
                catch(FormatException)
                {
                    // A failed transfer returns "" and sets the error, and converting "" throws;
                    // the check keeps that first message instead of overwriting it.
                    if (!error.status)
                    {
                        error.status = true;
                        error.message = "An error occured while communicating with the device.";
                    }
                }
                

            }
            else if (!error.status)
            {
                error.status = true;
                error.message = "You tried to communicate with the wrong device. Please select another one.";
            }
        
        }
    }

    public void write_params(ushort device_index, Aircraft_cfg_params aircraft_params, Errortype error)
    {
        param = new CParameter(device_index);

        if (!error.status)
        {
			// Unlike read_params, this comparison is case-sensitive.
			if (param.GetProductID(error) == "eab1")
            {
                // Ids up to 99 are sent as "0." plus the digits, so 7 becomes "0.7" and 42 becomes
                // "0.42"; larger ids get a dot after two digits, so 1234 becomes "12.34".
                if (aircraft_params.id <= 99)
                {
                    param.write(52, "0." + aircraft_params.id.ToString(), error);
                }
                else
                {
                    param.write(52, aircraft_params.id.ToString().Insert(2, "."), error);
                }

                param.write(55, aircraft_params.rf_power.ToString(), error);

                param.write(58, aircraft_params.startup_volume.ToString(), error);

                // Sent after the three writes; if any of them failed, the error flag makes this
                // and later transfers do nothing.
                param.command(70, "1", error);
            }
            else if (!error.status)
            {
                error.status = true;
                error.message = "You tried to communicate with the wrong device. Please select another one.";
            }
        }
    
    }


}
