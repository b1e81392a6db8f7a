using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.IO.Ports;
using NationalInstruments.UI;

namespace Vibration
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		//UI updated at 5Hz with data from serial port events
		private void UpdateGUI()
		{
			// Refreshes the whole display from fields filled elsewhere. Each call toggles the
			// LEDs, relabels for SensorChannel, checks the combos against it, redraws both graphs
			// and updates the numeric boxes. It writes to controls directly, so it must run on the
			// UI thread.
			int i;
			// ensembleDataValid stays false unless the matching case finds the combos on the
			// expected sensor and axis indices.
			bool ensembleDataValid = false;

			// The activity LED flips state on every call, so it blinks at half the update rate.
			ledActivity.Value = !ledActivity.Value;
			// Visible is set on every call, so the LED shows from the first update onward.
			ledActivity.Visible = true;

			// The record LED blinks in step with the activity LED while recording is ticked, and
			// stays off otherwise.
			if (checkBoxRecord.Checked)
				ledRecord.Value = ledActivity.Value;
			else
				ledRecord.Value = false;

			//Check if sensor changed
			switch (SensorChannel)
			{
				// Each sensor case sets the status text, the StdDev and noise units and the time
				// graph caption, then syncs and checks the combos. The channel constants are case
				// labels in one switch, so no two of them may share a value, or the switch does
				// not compile.
				case FXOS8700_SHIELD_ACC_X: //FXOS8700 Acc X
					labelData.Text = "Receiving FXOS8700 Acc X Axis MULTI";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					// SENSORDATA means raw samples in the sensor's unit. Any other value
					// means the autocorrelation, whose unit is the sensor unit squared.
					if (TimeDomainDataType == SENSORDATA)	//Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					// The combos are forced to match the incoming sensor only once, while the flag
					// is false. After that, a combo changed by the user is left alone, and that
					// mismatch turns the status red through ensembleDataValid.
					if (!SynchronisedAccelerometerCombo)
					{
						// Setting SelectedIndex to a new value raises SelectedIndexChanged, so any
						// handler attached to either combo runs from inside this update. The
						// indices set here reach 5 for the sensor combo and 3 for the axis combo,
						// so the combos need at least 6 and 4 items or the assignment throws
						// ArgumentOutOfRangeException.
						comboBoxSensors.SelectedIndex = 0;	//FXOS8700
						comboBoxAxis.SelectedIndex = 0; 	//X axis
						SynchronisedAccelerometerCombo = true;
					}
						
					// ensembleDataValid is true only when the combo selection matches the channel
					// that is actually arriving. In this case that means sensor index 0 with axis
					// index 0.
					if (comboBoxSensors.SelectedIndex == 0 && comboBoxAxis.SelectedIndex == 0)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case FXOS8700_SHIELD_ACC_Y: //FXOS8700 Acc Y
					labelData.Text = "Receiving FXOS8700 Acc Y Axis MULTI";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 0;	//FXOS8700
						comboBoxAxis.SelectedIndex = 1; 	//Y axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 0 && comboBoxAxis.SelectedIndex == 1)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case FXOS8700_SHIELD_ACC_Z: //FXOS8700 Acc Z
					labelData.Text = "Receiving FXOS8700 Acc Z Axis MULTI";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 0;	//FXOS8700
						comboBoxAxis.SelectedIndex = 2; 	//Z axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 0 && comboBoxAxis.SelectedIndex == 2)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				// In every sensor group, axis index 3 stands for the |XYZ| modulus, after 0, 1 and
				// 2 for X, Y and Z.
				case FXOS8700_SHIELD_ACC_XYZ: //FXOS8700 Acc
					labelData.Text = "Receiving FXOS8700 Acc |XYZ| Modulus MULTI";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 0;	//FXOS8700
						comboBoxAxis.SelectedIndex = 3; 	//All axes
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 0 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				// The MMA8652 MULTI channels pair with sensor index 1 and use the same mg units as
				// the FXOS8700.
				case MMA8652_SHIELD_X: //MMA8652 Acc X
					labelData.Text = "Receiving MMA8652 X Axis MULTI";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					// SynchronisedAccelerometerCombo is one flag shared by every sensor channel,
					// and this method never clears it. Once any case has set the combos, a later
					// change of SensorChannel leaves them where they were, and the status stays
					// red until the user picks the matching pair.
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 1;	//MMA8652
						comboBoxAxis.SelectedIndex = 0; 	//X axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 1 && comboBoxAxis.SelectedIndex == 0)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case MMA8652_SHIELD_Y: //MMA8652 Acc Y
					labelData.Text = "Receiving MMA8652 Y Axis MULTI";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 1;	//MMA8652
						comboBoxAxis.SelectedIndex = 1; 	//Y axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 1 && comboBoxAxis.SelectedIndex == 1)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case MMA8652_SHIELD_Z: //MMA8652 Acc Z
					labelData.Text = "Receiving MMA8652 Z Axis MULTI";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 1;	//MMA8652
						comboBoxAxis.SelectedIndex = 2; 	//Z axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 1 && comboBoxAxis.SelectedIndex == 2)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
					
				case MMA8652_SHIELD_XYZ: //MMA8652 Acc
					labelData.Text = "Receiving MMA8652 |XYZ| Modulus MULTI";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 1;	//MMA8652
						comboBoxAxis.SelectedIndex = 3; 	//All axes
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 1 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;					
					break;
				
				case MAG3110_SHIELD_X: //MAG3110 X
					labelData.Text = "Receiving MAG3110 X Axis MULTI";
					// The magnetometer channels (8 to 11) use uT for the data and nT/root(Hz) for
					// noise density, unlike the mg and ug units of the accelerometers.
					labelStdDev.Text = "StdDev (uT)";
					labelNoiseDensity.Text = "nT/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "uT";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "uT^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 2;	//MAG3110
						comboBoxAxis.SelectedIndex = 0; 	//X axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 2 && comboBoxAxis.SelectedIndex == 0)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case MAG3110_SHIELD_Y: //MAG3110 Y
					labelData.Text = "Receiving MAG3110 Y Axis MULTI";
					labelStdDev.Text = "StdDev (uT)";
					labelNoiseDensity.Text = "nT/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "uT";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "uT^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 2;	//MAG3110
						comboBoxAxis.SelectedIndex = 1; 	//Y axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 2 && comboBoxAxis.SelectedIndex == 1)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case MAG3110_SHIELD_Z: //MAG3110 Z
					labelData.Text = "Receiving MAG3110 Z Axis MULTI";
					labelStdDev.Text = "StdDev (uT)";
					labelNoiseDensity.Text = "nT/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "uT";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "uT^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 2;	//MAG3110
						comboBoxAxis.SelectedIndex = 2; 	//Z axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 2 && comboBoxAxis.SelectedIndex == 2)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
					
				case MAG3110_SHIELD_XYZ: //MAG3110 XYZ
					labelData.Text = "Receiving MAG3110 |XYZ| Modulus MULTI";
					labelStdDev.Text = "StdDev (uT)";
					labelNoiseDensity.Text = "nT/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "uT";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "uT^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 2;	//MAG3110
						comboBoxAxis.SelectedIndex = 3; 	//All axes
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 2 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;					
					break;
				
				case FXAS21000_SHIELD_X: //FXAS21000 X
					labelData.Text = "Receiving FXAS21000 X Axis MULTI";
					// The gyroscope channels (12 to 15) use deg/s, with noise density in
					// mdeg/s/root(Hz).
					labelStdDev.Text = "StdDev (deg/s)";
					labelNoiseDensity.Text = "mdeg/s/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "deg/s";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "(deg/s)^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						// The gyroscope group pairs with sensor index 3.
						comboBoxSensors.SelectedIndex = 3;	//FXAS2100
						comboBoxAxis.SelectedIndex = 0; 	//X axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 3 && comboBoxAxis.SelectedIndex == 0)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;					break;
				
				case FXAS21000_SHIELD_Y: //FXAS21000 Y
					labelData.Text = "Receiving FXAS21000 Y Axis MULTI";
					labelStdDev.Text = "StdDev (deg/s)";
					labelNoiseDensity.Text = "mdeg/s/root(Hz)";

					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "deg/s";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "(deg/s)^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 3;	//FXAS2100
						comboBoxAxis.SelectedIndex = 1; 	//Y axis
						SynchronisedAccelerometerCombo = true;
					}

					if (comboBoxSensors.SelectedIndex == 3 && comboBoxAxis.SelectedIndex == 1)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case FXAS21000_SHIELD_Z: // FXAS21000 Z
					labelData.Text = "Receiving FXAS21000 Z Axis MULTI";
					labelStdDev.Text = "StdDev (deg/s)";
					labelNoiseDensity.Text = "mdeg/s/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "deg/s";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "(deg/s)^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 3;	//FXAS2100
						comboBoxAxis.SelectedIndex = 2; 	//Z axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 3 && comboBoxAxis.SelectedIndex == 2)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case FXAS21000_SHIELD_XYZ: //FXAS21000
					labelData.Text = "Receiving FXAS21000 |XYZ| Modulus MULTI";
					labelStdDev.Text = "StdDev (deg/s)";
					labelNoiseDensity.Text = "mdeg/s/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "deg/s";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "(deg/s)^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 3;	//FXAS2100
						comboBoxAxis.SelectedIndex = 3; 	//All axes
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 3 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;					
					break;
				
				// Channels 16 to 23 are reported as FRDM sources and map to sensor indices 4 and
				// 5. Channels 0 to 7 are reported as MULTI sources and use sensor indices 0 and 1.
				case MMA8451_FRDM_X: //MMA8451 Acc X
					labelData.Text = "Receiving MMA8451 X Axis FRDM";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 4;	//MMA8451
						comboBoxAxis.SelectedIndex = 0; 	//X axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 4 && comboBoxAxis.SelectedIndex == 0)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case MMA8451_FRDM_Y: //MMA8451 Acc Y
					labelData.Text = "Receiving MMA8451 Y Axis FRDM";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 4;	//MMA8451
						comboBoxAxis.SelectedIndex = 1; 	//Y axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 4 && comboBoxAxis.SelectedIndex == 1)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case MMA8451_FRDM_Z: //MMA8451 Acc Z
					labelData.Text = "Receiving MMA8451 Z Axis FRDM";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 4;	//MMA8451
						comboBoxAxis.SelectedIndex = 2; 	//Z axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 4 && comboBoxAxis.SelectedIndex == 2)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
					
				case MMA8451_FRDM_XYZ: //MMA8451 Acc
					labelData.Text = "Receiving MMA8451 XYZ Modulus FRDM";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 4;	//MMA8451
						comboBoxAxis.SelectedIndex = 3; 	//All axes
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 4 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case FXOS8700_FRDM_ACC_X: //FXOS8700 Acc X
					labelData.Text = "Receiving FXOS8700 Acc X Axis FRDM";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						// The FXOS8700 FRDM channels use sensor index 5 rather than the index 0 of
						// the FXOS8700 MULTI channels, so the combo tells the two sources apart.
						comboBoxSensors.SelectedIndex = 5;	//FXOS8700
						comboBoxAxis.SelectedIndex = 0; 	//X axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 5 && comboBoxAxis.SelectedIndex == 0)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case FXOS8700_FRDM_ACC_Y: //FXOS8700 Acc Y
					labelData.Text = "Receiving FXOS8700 Acc Y Axis FRDM";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 5;	//FXOS8700
						comboBoxAxis.SelectedIndex = 1; 	//Y axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 5 && comboBoxAxis.SelectedIndex == 1)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case FXOS8700_FRDM_ACC_Z: //FXOS8700 Acc Z
					labelData.Text = "Receiving FXOS8700 Acc Z Axis FRDM";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 5;	//FXOS8700
						comboBoxAxis.SelectedIndex = 2; 	//Z axis
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 5 && comboBoxAxis.SelectedIndex == 2)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
				case FXOS8700_FRDM_ACC_XYZ: //FXOS8700 Acc
					labelData.Text = "Receiving FXOS8700 |XYZ| Modulus FRDM";
					labelStdDev.Text = "StdDev (mg)";
					labelNoiseDensity.Text = "ug/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "mg";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "mg^2";
					}
					
					if (!SynchronisedAccelerometerCombo)
					{
						comboBoxSensors.SelectedIndex = 5;	//FXOS8700
						comboBoxAxis.SelectedIndex = 3; 	//All axes
						SynchronisedAccelerometerCombo = true;
					}
						
					if (comboBoxSensors.SelectedIndex == 5 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;
					else
						ensembleDataValid = false;
					break;
				
					
				// Synthetic Data 125Hz
				case TONALSINE: //Sine
					// The synthetic channels carry no physical unit, so the axis caption is left
					// empty.
					labelData.Text = "Receiving 125Hz Sine (Synthetic)";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
						
					// Synthetic sources never drive the combos. Sensor index 6 with any single
					// axis (0 to 2) counts as a match here, while axis index 3 is left for the
					// modulus channel, case TONALSINE_XYZ.
					if (comboBoxSensors.SelectedIndex == 6 && comboBoxAxis.SelectedIndex != 3)
						ensembleDataValid = true;	//Allow all axis of synthesized VM 
					else
						ensembleDataValid = false;
					break;
					
				// Impulse pairs with sensor index 7 and any axis from 0 to 2. The synthetic cases
				// also leave SynchronisedAccelerometerCombo unchanged, so a sensor channel that
				// arrives afterwards can still sync the combos.
				case TONALIMPULSE: //Impulsive
					labelData.Text = "Receiving 125Hz Impulsive (Synthetic)";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
						
					if (comboBoxSensors.SelectedIndex == 7 && comboBoxAxis.SelectedIndex != 3)
						ensembleDataValid = true; //Allow all axis of synthesized VM 
					else
						ensembleDataValid = false;
					break;	
					
				// AM pairs with sensor index 8, and FM below with index 9, each on axes 0 to 2.
				case TONALAM: //AM
					labelData.Text = "Receiving 125Hz AM (Synthetic)";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
						
					if (comboBoxSensors.SelectedIndex == 8 && comboBoxAxis.SelectedIndex != 3)
						ensembleDataValid = true;	//Allow all axis of synthesized VM 
					else
						ensembleDataValid = false;
					break;

				case TONALFM: //FM
					labelData.Text = "Receiving 125Hz FM (Synthetic)";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
						
					if (comboBoxSensors.SelectedIndex == 9 && comboBoxAxis.SelectedIndex != 3)
						ensembleDataValid = true;	//Allow all axis of synthesized VM 
					else
						ensembleDataValid = false;
					break;
				
				case TONALSINE_XYZ: //Sine Modulus
					labelData.Text = "Receiving 125Hz Sine Modulus (Synthetic)";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
						
					// This is the modulus form of the sine signal, so it matches sensor index 6
					// only together with axis index 3.
					if (comboBoxSensors.SelectedIndex == 6 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;	//Allow all axis of synthesized VM 
					else
						ensembleDataValid = false;
					break;
					
				case TONALIMPULSE_XYZ: //Impulsive Modulus
					labelData.Text = "Receiving 125Hz Impulsive Modulus (Synthetic)";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
						
					// The modulus channels reuse the same sensor indices, 7 for impulse, 8 for AM
					// and 9 for FM, but match only with axis index 3.
					if (comboBoxSensors.SelectedIndex == 7 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;	//Allow all axis of synthesized VM 
					else
						ensembleDataValid = false;
					break;	
					
				case TONALAM_XYZ: //AM Modulus
					labelData.Text = "Receiving 125Hz AM Modulus (Synthetic)";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
						
					if (comboBoxSensors.SelectedIndex == 8 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;	//Allow all axis of synthesized VM 
					else
						ensembleDataValid = false;
					break;

				case TONALFM_XYZ: //FM Modulus
					labelData.Text = "Receiving 125Hz FM Modulus (Synthetic)";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
						
					if (comboBoxSensors.SelectedIndex == 9 && comboBoxAxis.SelectedIndex == 3)
						ensembleDataValid = true;	//Allow all axis of synthesized VM 
					else
						ensembleDataValid = false;
					break;	
				
				// An unknown SensorChannel leaves ensembleDataValid at false, so the status LED
				// and the label both turn red.
				default: //Unknown
					// The default case never touches the combos or SynchronisedAccelerometerCombo.
					labelData.Text = "Receiving Unknown Data";
					labelStdDev.Text = "StdDev";
					labelNoiseDensity.Text = "StdDev/root(Hz)";
					if (TimeDomainDataType == SENSORDATA) //Time Domain Data is Raw Sensor Data
					{ 
						scatterGraphTimeDomain.Text = "Sensor Data";
						yAxisTimeDomain.Caption = "";
					}
					else
					{
						scatterGraphTimeDomain.Text = "Autocorrelation Function";
						yAxisTimeDomain.Caption = "";
					}
					break;
					
			}	//End of switch on data type

			//Check for status indicator blue 1Hz, red non ensemble, and data description
			if (ensembleDataValid)
			{
				// The on colour is set again on every call, so it follows a change of channel or
				// combo from the next update.
				ledActivity.OnColor = Color.DodgerBlue;
				labelData.ForeColor = Color.Black;
			}
			else
			{
				ledActivity.OnColor = Color.Red;
				// On a mismatch the activity LED blinks red and the data label turns red. The
				// plotting below still goes ahead with the arriving data.
				labelData.ForeColor = Color.Red;
			}
			
			//Setup axis range based upon data type
			if (TimeDomainDataType == SENSORDATA)	//Raw Sensor Data
			{
				// The last of the 512 raw samples sits at 511/800 = 0.63875 s, so a range of 0 to
				// 0.65 s shows every sample with a small margin. A change to KINETIS_FS or
				// KINETIS_FFT_SIZE needs this range changed with it.
				xAxisTimeDomain.Range = new Range(0, 0.65);
				// All KINETIS_FFT_SIZE raw samples are plotted every time, and the 0 to 0.65 s
				// axis range decides how much of that span is visible.
				scatterPlotSensor.PlotXY(TimeArraysecs, TimeDomainPlotData, 0, KINETIS_FFT_SIZE);	//Always plot all points but axis limits range displayed
			}
			else							//Autocorrelation
			{
				// Lag 256 sits at 256/800 = 0.32 s, just inside the 0 to 0.325 s range. The lag
				// axis reuses TimeArraysecs, so lag k is drawn at k/800 seconds.
				xAxisTimeDomain.Range = new Range(0, 0.325);
				// The autocorrelation uses only the first 257 lags, and its axis span of 0.325 s
				// is half the raw-data span.
				scatterPlotSensor.PlotXY(TimeArraysecs, TimeDomainPlotData, 0, 257);	//Always plot all 257 points but axis limits restrict this
			}
						
			//Copy PSD current data into a plottable array
			for (i =0 ;i <= 256;i++)
				FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[0,i];
				
			// Row 0 of the history is the newest PSD. It is plotted with no offset and always
			// drawn, whether or not history is shown.
			scatterPlotPSD0.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
			
			//And plot the 9 history records if checkbox selected
			if (checkBoxHistory.Checked)
			{
				// A thicker line keeps the current spectrum distinct from the stacked history
				// traces. It is set back to 1 when history is switched off.
				scatterPlotPSD0.LineWidth = 3;
				
				// FrequencyDomainPlotData is one shared buffer. Each history row must be copied in
				// and plotted before the next row overwrites it, so each fill has to stay directly
				// before its own PlotXY call.
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[9,i] + PLOT_OFFSET_DB*9;

				// Every PSD trace uses bins 0 to 256 inclusive, which is 257 points ending at 400
				// Hz. FrequencyArrayHz, FrequencyDomainPlotData and the second dimension of
				// FrequencyDomainHistoryData therefore all need at least 257 entries.
				scatterPlotPSD9.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);

				// History row n is raised by n times PLOT_OFFSET_DB, so the nine traces stack in
				// even steps above the current one, and row 9 is shifted the most.
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[8,i] + PLOT_OFFSET_DB*8;
				
				scatterPlotPSD8.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
				
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[7,i] + PLOT_OFFSET_DB*7;
				
				scatterPlotPSD7.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
				
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[6,i] + PLOT_OFFSET_DB*6;
				
				scatterPlotPSD6.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
				
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[5,i] + PLOT_OFFSET_DB*5;
				
				scatterPlotPSD5.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
				
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[4,i] + PLOT_OFFSET_DB*4;
				
				scatterPlotPSD4.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
				
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[3,i] + PLOT_OFFSET_DB*3;
				
				scatterPlotPSD3.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
				
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[2,i] + PLOT_OFFSET_DB*2;
				
				scatterPlotPSD2.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
				
				for (i =0 ;i <= 256;i++)
					FrequencyDomainPlotData[i] = FrequencyDomainHistoryData[1,i] + PLOT_OFFSET_DB*1;
				
				scatterPlotPSD1.PlotXY(FrequencyArrayHz, FrequencyDomainPlotData, 0, 257);
				
			}
			else	//Clear plots 1 to 9
			{
				// Unticking history clears traces 1 to 9. Without this they would stay frozen on
				// the graph, because they are not redrawn in this branch.
				scatterPlotPSD0.LineWidth = 1;
				// ClearData runs on every call while history stays unticked, not only on the first
				// call after it is unticked.
				scatterPlotPSD9.ClearData();
				scatterPlotPSD8.ClearData();
				scatterPlotPSD7.ClearData();
				scatterPlotPSD6.ClearData();
				scatterPlotPSD5.ClearData();
				scatterPlotPSD4.ClearData();
				scatterPlotPSD3.ClearData();
				scatterPlotPSD2.ClearData();
				scatterPlotPSD1.ClearData();
			}
			
			// The timestamp uses local time in the current culture's format.
			textBoxTime.Text = DateTime.Now.ToString();
				
				//Encoder calibration 1 full rev = 1mm/0.1rev for a Clockspring hub with 1024ppr = 16 (256 counts)
			 	//Rollers
			 	double MotorFreqHz = EncoderData*1.5625/16;	//32 mm = 100mm so 16/32*1.0 or just divide the number of encoder edges by 1.5625
			 	// The shaft uses the same count divided by 1120 instead of 16, so it always reads
			 	// 1120/16 = 70 times slower than the motor. Example: EncoderData = 256 gives 0.36
			 	// Hz. A count of zero shows 0.0 for both.
			 	double ShaftFreqHz = EncoderData*1.5625/1120;
			 			// The motor speed is EncoderData * 1.5625 / 16, so EncoderData = 256 gives
			 			// 25.0 Hz, the same figure the harmonic cursors below are placed from. The
			 			// shaft box keeps two decimals because its value is 70 times smaller; at
			 			// 0.357 Hz one decimal would show only 0.4.
			 			textBoxMotorHz.Text = MotorFreqHz.ToString("F1");
			 			textBoxShaftHz.Text = ShaftFreqHz.ToString("F2");
			 			
			 	//Update encoder harmonic frequencies
			 	xyCursorFrequencyDomainEncoder.XPosition = MotorFreqHz;
			 	// The cursors mark the motor frequency and its 2nd, 3rd and 4th harmonics on the
			 	// PSD graph. They follow the motor speed on every update, so at 25 Hz they sit at
			 	// 25, 50, 75 and 100 Hz.
			 	xyCursorFrequencyDomainEncoderx2.XPosition = MotorFreqHz*2;
				xyCursorFrequencyDomainEncoderx3.XPosition = MotorFreqHz*3;
			 	xyCursorFrequencyDomainEncoderx4.XPosition = MotorFreqHz*4;
			 
			// The packet error count is shown as a whole number.
			textBoxErrors.Text = bluetoothPacketErrors.ToString("F0");
			// StdDev and PeakFrequencyHz are only shown here. This method does not compute them.
			textBoxStdDev.Text = StdDev.ToString("F2");
			textBoxPeakHz.Text = PeakFrequencyHz.ToString("F1");
			
			// EncoderData is rebuilt here, after the motor and shaft speeds above have already
			// been worked out, so the speeds shown on each update come from the encoder bytes as
			// they stood on the previous update. Example: an MSB of 1 and an LSB of 44 give 1*256
			// + 44 = 300.
			EncoderData = (UInt16)(EncoderDataMsb*256 + EncoderDataLsb);		//Reserved for FRDM-AMGPZ4 Direct
			
			//Calculate noise density nb std (in mg) * 1000 (g to mg) / root(400) for signal noise
			double NoiseSensor = 1000*StdDev/Math.Sqrt(400.0);
			// The noise figure is 1000 * StdDev / sqrt(400) = 1000 * StdDev / 20, so a StdDev of
			// 0.5 shows 25.0. The factor of 1000 turns mg into ug, uT into nT and deg/s into
			// mdeg/s, which matches the noise density labels set in the switch.
			textBoxNoise.Text = NoiseSensor.ToString("F1");
			
			// Append one point to the noise strip chart.
			waveformPlotNoise.PlotYAppend(NoiseSensor);
		}
	}	//End of Class
}	//End of Namespace
