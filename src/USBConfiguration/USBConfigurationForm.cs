/*
 * Moves bodypack and aircraftpack settings between the form's controls, a USB device and parameter
 * files. Each Read, Write, Save and Load handler makes a fresh Errortype and parameter objects,
 * picks a path by the selected tab index, and calls a tool object's read_params, write_params,
 * save_to_file or load_from_file. The handlers treat error.status true as failure and then show
 * error.message. The Store*ToGUI methods copy a parameter object into the controls, and the
 * Load*FromGUI methods copy the controls back, so Write and Save send whatever the controls show
 * at that moment. The device number used by Read and Write is the position of the entry chosen in
 * the list that the search handler fills.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;



namespace USBConfiguration
{
public partial class USBConfigurationForm
{
	// ------------------------------------------------------------------------------

	private void bReadButton_Click(object sender, System.EventArgs e)
	{
		Errortype error=null;
		Body_cfg_params body = null;
		Aircraft_cfg_params aircraft = null;
		// Button Read Parameter 

			error = new Errortype();
		  aircraft = new Aircraft_cfg_params();  
			body= new Body_cfg_params();

			// Index 0 is the bodypack page and 1 the aircraftpack page, in the order the designer
			// adds them to TabControl; any other index does nothing.
			switch (TabControl.SelectedIndex)
			{
				case 0:	//Body
					C_Bodypackparameters body_tool=new C_Bodypackparameters();
					body_tool.read_params((ushort)this.bUSBCombobox.SelectedIndex, body, error);
					// Status false means the read succeeded, and only then are the controls
					// filled, so a failed read leaves the previous values on screen.
					if (error.status == false)
					{
						// copy data to GUI
						this.StoreBodyToGUI(body);

						TabControl.SelectedIndex = 0;

                        MessageBox.Show(this, "Parameters are successfully read.", "Information", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
	
					}
					else
					{
						// Error
						this.report_error(error);
					}
					break;
				case 1:	//Aircraft
					// The aircraftpack path repeats the bodypack steps with its own tool object
					// and StoreAirpackToGUI.
					C_Aircraftpackparameters aircraft_tool=new C_Aircraftpackparameters();
					aircraft_tool.read_params((ushort)this.bUSBCombobox.SelectedIndex, aircraft, error);
					if (error.status == false)
					{
						// copy data to GUI
						this.StoreAirpackToGUI(aircraft);
						
						TabControl.SelectedIndex = 1;

                        System.Windows.Forms.MessageBox.Show(this, "Parameters are successfully read.", "Information", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information,System.Windows.Forms.MessageBoxDefaultButton.Button1);
	
					}
					else
					{
						// Error
						this.report_error(error);
					}
					break;
				default:
					break;
			}

	} 
	
	/// <summary>
	/// Write is Read reversed: the controls are copied into a fresh object first and then sent to
	/// the selected device, and the form itself changes only by showing a message.
	/// </summary>
	private void bWriteButton_Click(object sender, System.EventArgs e)
	{
		Errortype error=null;
		Body_cfg_params body = null;
		Aircraft_cfg_params aircraft = null;

			error = new Errortype();
			aircraft = new Aircraft_cfg_params();  
			body= new Body_cfg_params();

			switch (TabControl.SelectedIndex)
			{
				case 0:	//Body
					
					C_Bodypackparameters body_tool=new C_Bodypackparameters();
					
					// copy data from GUI
                    this.LoadBodyFromGUI(body);
	
					body_tool.write_params((ushort)this.bUSBCombobox.SelectedIndex, body, error);
					if (error.status == false)
					{
						// success
                        MessageBox.Show(this, "Parameters are successfully written.", "Information", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
					else
					{
						// Error
						this.report_error(error);
					}
					break;
				case 1:							//Aircraft
					
					C_Aircraftpackparameters aircraft_tool=new C_Aircraftpackparameters();
					
					// copy data from GUI
					this.LoadAirpackFromGUI(aircraft);
					
					aircraft_tool.write_params((ushort)this.bUSBCombobox.SelectedIndex, aircraft, error);
					
					if (error.status == false)
					{
						// success
                        MessageBox.Show(this, "Parameters are successfully written.", "Information", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
					}
					else
					{
						// Error
                        report_error(error);
					}
					break;
				default:
					break;
			}


	}

	/// <summary>
	/// unsafe is needed because the device count is returned through a pointer to the local
	/// num_devices; a return value of 0 from SI_GetNumDevices is taken as success.
	/// </summary>
	private unsafe void bSearchUSBButton_Click(object sender, System.EventArgs e)
	{
		Errortype error = new Errortype();
		uint num_devices = 0;

		// The list is cleared first so repeated searches do not stack entries; if the count call
		// fails or finds no device, the list stays empty and nothing is selected.
		this.bUSBCombobox.Items.Clear();
		if (Module1.SI_GetNumDevices(&num_devices) == 0)
		{
			// The entry's index is the device number that Read and Write pass on.
			for (uint i = 0; i < num_devices; i++)
			{
				// Each entry shows the text GetProductID returns for device i, and the same error
				// object is passed on every pass of the loop without being checked here.
				this.bUSBCombobox.Items.Add(new CParameter((ushort)i).GetProductID(error));
			}
		}
		if (this.bUSBCombobox.Items.Count > 0)
		{
			// Selecting the first entry makes Read and Write address device 0 right after a
			// search.
			this.bUSBCombobox.SelectedIndex = 0;
		}
	}

	/// <summary>
	/// Shows the text the tool placed in error.message in a modal error box owned by this form.
	/// </summary>
	private void report_error(Errortype error)
	{
        MessageBox.Show(this, error.message, "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
	}

	/// <summary>
	/// Setting a NumericUpDown Value outside its designer Minimum and Maximum throws, so a value
	/// such as an rf_power above 127 stops the copy at that control, before the info labels.
	/// </summary>
	private void StoreBodyToGUI(Body_cfg_params body_params)
	{
		NumericUpDown ID = this.IDnumericUpDown1;
			ID.Value = body_params.id;
		
		NumericUpDown rf_power = this.yRF_PowerNumericUpDown;
			rf_power.Value = body_params.rf_power;

		NumericUpDown mic = this.yMIC_SensitivityNumericUpDown;
			mic.Value = body_params.mic_sensitivity;

		NumericUpDown side = this.ySide_ToneNumericUpDown;
			// The side tone is kept as a positive magnitude while the control runs from -24 to 0,
			// so a stored 12 shows as -12; LoadBodyFromGUI negates it back.
			side.Value = body_params.side_tone * -1;

		NumericUpDown vol = this.yStartup_VolumeNumericUpDown;
			vol.Value = body_params.startup_volume;

		ComboBox ptt = this.yPTT_SelComboBox1;
		// ptt_sel is used directly as the list index: 0 selects "Aircraft Switch" and 1
		// "Microphone Switch".
		ptt.SelectedIndex = body_params.ptt_sel;

		
		// Exceptions from the info labels are swallowed, so a bad version string leaves that label
		// and the ones after it with their old text.
		try
		{		
			Label sv = this.bv_SVlabel1;
			// The second Insert works on the already dotted text: "123" becomes "1.23" and then
			// "1.2.3", "12" becomes "1.2.", and a null or one-character version throws.
			sv.Text = body_params.sv.Insert(1,".").Insert(3,".");
		
			Label batt = this.bv_Batterylabel1;
			batt.Text = body_params.batt_voltage.ToString() + " V";

			Label rssi = this.bv_RSSIlabel1;
			rssi.Text = body_params.rssi.ToString();
		} 
		catch (Exception)
		{}

	}

	// copy the body data from GUI input
	private void LoadBodyFromGUI(Body_cfg_params body_params)
	{
		NumericUpDown ID = this.IDnumericUpDown1;	
		// Int16 holds the control's 0 to 9999 range; the byte fields below come from controls
		// whose maxima are 127, 15 and 9.
		body_params.id = Convert.ToInt16(ID.Value);
		
		NumericUpDown rf_power = this.yRF_PowerNumericUpDown;
		body_params.rf_power = Convert.ToByte(rf_power.Value);

		NumericUpDown mic = this.yMIC_SensitivityNumericUpDown;
		body_params.mic_sensitivity = Convert.ToByte(mic.Value);

		NumericUpDown side = this.ySide_ToneNumericUpDown;
		// Negating turns the control's -24 to 0 back into 24 to 0; the control's maximum of 0
		// keeps the value from going positive, which Convert.ToByte would reject once negated.
		body_params.side_tone = Convert.ToByte(side.Value * -1);

		NumericUpDown vol = this.yStartup_VolumeNumericUpDown;
		body_params.startup_volume = Convert.ToByte(vol.Value);


		ComboBox ptt = this.yPTT_SelComboBox1;
		// The drop-down list starts with index 0 selected, so after any choice the stored value is
		// 0 or 1.
		body_params.ptt_sel = Convert.ToByte(ptt.SelectedIndex);
		

            // The version is taken back from the label text without its dots, so after a read it
            // holds the digits read_params stored, or "xxx" if nothing has been read yet.
            body_params.sv = this.bv_SVlabel1.Text.Replace(".", "");

	}
    
    /// <summary>
    /// The file name is asked for first and the controls are read only after OK, so cancelling
    /// writes nothing; the bodypack tab uses the .bpack dialog and the aircraftpack tab the .apack
    /// one.
    /// </summary>
    private void bSaveButton_Click(object sender, System.EventArgs e)
    {
        Errortype error = null;
        Aircraft_cfg_params aircraft = null;
        Body_cfg_params body = null;

        error = new Errortype();
        C_Bodypackparameters body_tool = new C_Bodypackparameters();
        C_Aircraftpackparameters aircraft_tool = new C_Aircraftpackparameters();
        body = new Body_cfg_params();
        aircraft = new Aircraft_cfg_params();


        switch (TabControl.SelectedIndex)
        {
            case 0:	//Body
                if (this.bSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.LoadBodyFromGUI(body);

                    body_tool.save_to_file(this.bSaveFileDialog.FileName, body, error);
                    // The branches are in the opposite order to Read and Write, but the meaning is
                    // the same: status true is a failure.
                    if (error.status)
                    {
                        this.report_error(error);
                    }
                    else
                    {
                        MessageBox.Show(this, "Parameters succesfully saved to file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                break;
            case 1:	//Aircraft
                if (aSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.LoadAirpackFromGUI(aircraft);

                    aircraft_tool.save_to_file(this.aSaveFileDialog.FileName, aircraft, error);
                    if (error.status)
                    {
                        this.report_error(error);
                    }
                    else
                    {
                        MessageBox.Show(this, "Parameters succesfully saved to file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// Load is the file counterpart of Read: the chosen file fills a fresh parameter object through
    /// load_from_file, and the same Store method that Read uses puts it on screen.
    /// </summary>
    private void bLoadButton_Click(object sender, System.EventArgs e)
    {
        Errortype error = null;
        Aircraft_cfg_params aircraft = null;
        Body_cfg_params body = null;

        error = new Errortype();
        C_Bodypackparameters body_tool = new C_Bodypackparameters();
        C_Aircraftpackparameters aircraft_tool = new C_Aircraftpackparameters();
        body = new Body_cfg_params();
        aircraft = new Aircraft_cfg_params();

        switch (TabControl.SelectedIndex)
        {
            case 0:	//Body
                if (this.bOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    body_tool.load_from_file(bOpenFileDialog.FileName, body, error);
                    // The controls are filled only when loading succeeded, so a failed load
                    // keeps the current settings.
                    if (error.status)
                    {
                        this.report_error(error);
                    }
                    else
                    {
                        this.StoreBodyToGUI(body);
                        MessageBox.Show(this, "Parameters successfully read from file.", "Information", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
                    }
                }
                break;
            case 1:	//Aircraft
                if (aOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    aircraft_tool.load_from_file(aOpenFileDialog.FileName, aircraft, error);
                    // As for the bodypack, the controls are filled only when loading succeeded.
                    if (error.status)
                    {
                        this.report_error(error);
                    }
                    else
                    {
                        this.StoreAirpackToGUI(aircraft);
                        MessageBox.Show(this, "Parameters successfully read from file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// When a box's text is cleared and focus leaves it, the text and value are reset to 0, which
    /// lies inside every range, including the side tone's -24 to 0. The designer attaches this only
    /// to NumericUpDown controls, so the as-cast yields the control.
    /// </summary>
    private void NumericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if ((sender as NumericUpDown).Text == "")
        {
            (sender as NumericUpDown).Text = "0";
            (sender as NumericUpDown).Value = 0;
            (sender as NumericUpDown).Update();
        }
    }

	/// <summary>
	/// Works like StoreBodyToGUI with only ID, RF power and startup volume as settings; the same
	/// range and version-string rules apply, with the info labels guarded by the try.
	/// </summary>
	private void StoreAirpackToGUI(Aircraft_cfg_params aircraft_params)
	{
		NumericUpDown ID = this.aIDnumericUpDown1;
		ID.Value = aircraft_params.id;
		
		NumericUpDown rf_power = this.aRF_PowerNumericUpDown;
		rf_power.Value = aircraft_params.rf_power;

		NumericUpDown volume = this.aStartup_VolumeNumericUpDown;
		volume.Value = aircraft_params.startup_volume;
		
		try {
            Label sv = this.Av_SVlabel4;
            sv.Text = aircraft_params.sv.Insert(1, ".").Insert(3, ".");

            Label batt = this.av_Batterylabel3;
            batt.Text = aircraft_params.batt_voltage.ToString() + " V";

            Label rssi = this.av_RSSIlabel1;
            rssi.Text = aircraft_params.rssi.ToString();
        }
        catch (Exception)
        { }

	}

	// copy the aircraftpack data from GUI input
	private void LoadAirpackFromGUI(Aircraft_cfg_params aircraft_params)
	{
		// Only ID, RF power and startup volume are copied, and the object's other fields keep the
		// values they were constructed with.
		NumericUpDown ID = this.aIDnumericUpDown1;
		aircraft_params.id = Convert.ToInt16(ID.Value);
		
		NumericUpDown rf_power = this.aRF_PowerNumericUpDown;
		aircraft_params.rf_power = Convert.ToByte(rf_power.Value);

		NumericUpDown volume = this.aStartup_VolumeNumericUpDown;
		aircraft_params.startup_volume = Convert.ToByte(volume.Value);

	}
    
    /// <summary>
    /// The title is the product name, a space and the executing assembly's version, formatted by
    /// Version.ToString through string concatenation.
    /// </summary>
    private void USBConfigurationForm_Load(object sender, System.EventArgs e)
    {
        System.String AppTitle = System.Windows.Forms.Application.ProductName;
        this.Text = AppTitle + " " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
    }

    #region leere
    /// <summary>
    /// The handlers in this region have empty bodies; several of them, such as
    /// ySide_ToneLabel_Click, aTabPage_Click and aRF_PowerLabel_Click, are subscribed in
    /// InitializeComponent, so deleting one also needs its subscription removed.
    /// </summary>
    private void bVolumeGroupBox_Enter(object sender, System.EventArgs e)
    {
    }
    private void ySide_ToneLabel_Click(object sender, System.EventArgs e)
    {
    }
    private void aTabPage_Click(object sender, System.EventArgs e)
    {
    }
    private void aSide_ToneLabel_Click(object sender, System.EventArgs e)
    {
    }
    private void groupBox3_Enter(object sender, System.EventArgs e)
    {
    }
    private void yTypeLabel_Click(object sender, System.EventArgs e)
    {
    }
    private void aTypelabel_Click(object sender, System.EventArgs e)
    {
    }
    private void aMIC_SensitivityLabel_Click(object sender, System.EventArgs e)
    {
    }
    private void aRadioGroupBox_Enter(object sender, System.EventArgs e)
    {
    }
    #endregion
    #region leer
    /// <summary>
    /// label1_Click, RSSIlabel1_Click, bv_Batteylabel1_Click and others here are also wired in
    /// InitializeComponent, so the same rule applies.
    /// </summary>
    private void yGeneralGroupBox_Enter(object sender, System.EventArgs e)
    {
    }
    private void label1_Click(object sender, System.EventArgs e)
    {
    }
    private void yRadioGroupBox_Enter(object sender, System.EventArgs e)
    {
    }
    private void Connectedlabel1_Click(object sender, System.EventArgs e)
    {
    }
    private void yfreq_typeLabel_Click(object sender, System.EventArgs e)
    {
    }
    private void RSSIlabel1_Click(object sender, System.EventArgs e)
    {
    }
    private void aFrequencyComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }
    private void bv_Batteylabel1_Click(object sender, System.EventArgs e)
    {
    }

    private void aGeneralGroupBox_Enter(object sender, System.EventArgs e)
    {
    }

    private void aRF_PowerLabel_Click(object sender, System.EventArgs e)
    {
    }
    private void yFrequencyComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }

    private void Av_SVlabel4_Click(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Leaving FileOk empty never cancels the event, so the save dialog closes with the name the
    /// user chose.
    /// </summary>
    private void bSaveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }

    private void aIDnumericUpDown1_ValueChanged(object sender, System.EventArgs e)
    {
    }
    private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }
    private void label1_Click_1(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Changing the PTT choice does nothing at once; it reaches the device only through Write or a
    /// file only through Save.
    /// </summary>
    private void yPTT_SelComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
    }

   #endregion
	}
}
