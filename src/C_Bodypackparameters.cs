/*
* ACCESSORS (identifiers)
* Write accessor : read_params
* Read accessor : write_params
*
* SERIALIZED DATA
* body:          structure Body_cfg_params
*/

using System;
using System.Xml;
using System.Windows.Forms;
using System.Text;

/// <summary>
/// Moves a Body_cfg_params record between an XML file and a device. load_from_file and save_to_file
/// read and write a Body_Parameters element with five child elements in a fixed order. read_params
/// and write_params go through a CParameter built for the given device index, and only after the
/// product ID matches. Each method does nothing if error.status is already set, and reports failure
/// by setting status and message on the shared Errortype, so several calls can run in a row and be
/// checked once at the end.
/// </summary>
class C_Bodypackparameters
   {
   /// <summary>
   /// Replaced by every read_params and write_params call, so it always refers to the device of the
   /// latest call.
   /// </summary>
   CParameter param;
   public void load_from_file(string filename,Body_cfg_params body_params,Errortype error)
      {
      XmlTextReader inputFile = null;
      if(error.status==false)
         try
            {
            inputFile = new XmlTextReader(filename);
            // With no resolver, the reader does not fetch external resources such as DTDs.
            inputFile.XmlResolver = null;
            // Skipping whitespace nodes lets each ReadElementString move straight to the next
            // element past the line breaks that save_to_file writes.
            inputFile.WhitespaceHandling = WhitespaceHandling.None;
            
            // The elements must appear in exactly this order. A missing or reordered element, or a
            // value that does not fit its type (for example RF_Power "300" for a byte), throws and
            // ends up as the generic read error.
            inputFile.ReadStartElement("Body_Parameters");
            body_params.id=Convert.ToInt16(inputFile.ReadElementString("Unique_ID"));
            body_params.rf_power=Convert.ToByte(inputFile.ReadElementString("RF_Power"));
            body_params.startup_volume=Convert.ToByte(inputFile.ReadElementString("Startup_Volume"));
            body_params.side_tone=Convert.ToByte(inputFile.ReadElementString("Side_Tone"));
            body_params.mic_sensitivity=Convert.ToByte(inputFile.ReadElementString("Mic_Sensitivity"));
            inputFile.ReadEndElement();
            }
         catch (System.Exception)
            {
            error.status=true;
            error.message="An error occured while reading a parameter file.";
            }
         finally
            {
            // The reader is closed on both success and failure.
            if(inputFile!=null)
               inputFile.Close();
            }
      }
   public void save_to_file(string filename,Body_cfg_params body_params,Errortype error)
      {
      XmlTextWriter outputFile=null;
      if(error.status==false)
         try
            {
               outputFile = new XmlTextWriter(filename, Encoding.UTF8);
               outputFile.WriteStartDocument();
               // The line breaks put each element on its own line, matching the layout
               // load_from_file expects.
               outputFile.WriteWhitespace("\r\n");
               outputFile.WriteStartElement("Body_Parameters");
               outputFile.WriteWhitespace("\r\n");
               outputFile.WriteElementString("Unique_ID", Convert.ToString(body_params.id));
               outputFile.WriteWhitespace("\r\n");
               outputFile.WriteElementString("RF_Power", Convert.ToString(body_params.rf_power));
               outputFile.WriteWhitespace("\r\n");
               outputFile.WriteElementString("Startup_Volume", Convert.ToString(body_params.startup_volume));
               outputFile.WriteWhitespace("\r\n");
               outputFile.WriteElementString("Side_Tone", Convert.ToString(body_params.side_tone));
               outputFile.WriteWhitespace("\r\n");
               outputFile.WriteElementString("Mic_Sensitivity", Convert.ToString(body_params.mic_sensitivity));
               outputFile.WriteWhitespace("\r\n");
               outputFile.WriteEndElement();
               outputFile.WriteEndDocument();
            outputFile.Close();
            }
         catch (System.Exception)
            {
            error.status=true;
            error.message="An error occured while writing a parameter file.";
            }
      }
   public void read_params(ushort device_index,Body_cfg_params body_params,Errortype error)
      {
      // The raw battery byte is divided by this, so a raw 37 becomes 3.7.
      int calibration = 10;
      param = new CParameter(device_index);
      if(error.status==false)
         {
        if (param.GetProductID(error) == "eab0")
        {
            try
            {
               // Device values come back as strings. Only a FormatException from parsing them is
               // caught here.
               body_params.id = Convert.ToInt16(param.read(52, error));
               body_params.rf_power = Convert.ToByte(param.read(55, error));
               body_params.startup_volume = Convert.ToByte(param.read(58, error));

               body_params.mic_sensitivity = Convert.ToByte(param.read(56, error));
               body_params.side_tone = Convert.ToByte(param.read(57, error));
               body_params.sv = param.read(50, error); // software version
               byte raw_batt_voltage = Convert.ToByte(param.read(61, error));
               body_params.batt_voltage = Convert.ToDecimal(raw_batt_voltage) / calibration;
               body_params.rssi = Convert.ToByte(param.read(60, error));
               // Subtracting 48 turns each ASCII digit into its value, so an sv of "102" gives
               // 1*100 + 0*10 + 2 = 102. sv needs at least three characters.
               ushort software_version = (ushort)((body_params.sv[0] - 48) * 100 + (body_params.sv[1] - 48) * 10 + (body_params.sv[2] - 48));
               // For versions up to 100, ptt_sel is not read and keeps whatever value it had.
               if (software_version > 100)
               {
                   body_params.ptt_sel = Convert.ToByte(param.read(64, error));
               }
            }
            catch (FormatException)
            {
               // An error already set by a failing read keeps its own message.
               if (error.status == false)
               {
                  error.status = true;
                  error.message = "An error occured while communicating with the device.";
               }
            }
        }
        else if(error.status==false)
            {
            // This is reached only when the ID differs and GetProductID set no error itself.
            error.status=true;
            error.message="You tried to communicate with the wrong device. Please select another one.";
            }
        }
      }
   public void write_params(ushort device_index, Body_cfg_params body_params,Errortype error)
      {
      param=new CParameter(device_index);
      // This is computed before the status check, so sv must already hold at least three digits,
      // for example as filled by read_params.
      ushort software_version = (ushort)((body_params.sv[0] - 48) * 100 + (body_params.sv[1] - 48) * 10 + (body_params.sv[2] - 48));
      if(error.status==false)
         {
         if(param.GetProductID(error)=="eab0")
            {

                // Ids up to 99 are sent as "0.<id>", so 7 becomes "0.7". Larger ids get a dot
                // after the first two digits, so 1234 becomes "12.34" and 100 becomes "10.0".
                if (body_params.id <= 99)
                    param.write(52, "0." + Convert.ToString(body_params.id), error);
                else
                    param.write(52, Convert.ToString(body_params.id).Insert(2, "."), error);
                param.write(55, Convert.ToString(body_params.rf_power), error);
                param.write(58, Convert.ToString(body_params.startup_volume), error);
                param.write(56, Convert.ToString(body_params.mic_sensitivity), error);
                param.write(57, Convert.ToString(body_params.side_tone), error);
                // Same version rule as read_params: ptt_sel is only written above version 100.
                if (software_version > 100)
                {
                    param.write(64, Convert.ToString(body_params.ptt_sel), error);
                }
                // This command is sent last, after all the parameter writes.
                param.command(70, "1", error);
            }
         else if(error.status==false)
            {
            error.status=true;
            error.message="You tried to communicate with the wrong device. Please select another one.";
            }
         }
      }
   }
