using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace GaldaLin
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Misc

		private void UpdateButtons()
		{
			// The page is chosen by the runtime type name of CurrentButton, so renaming one of
			// these classes silently matches no case. The controls are then left showing the
			// previous button's values.
			switch (CurrentButton.GetType().Name)
			{
				case "Input": // handle the input button
					ClickInput();

					break;
				
				case "LP": // handle LP button
					
					ClickLP();

					break;
				
				case "TA": // handle TA button

					ClickTA();

					break;
				
				case "HornRing": // handle the horn ring button
					
					ClickHR();

					break;
				
				case "ParkKill": // handle the park kill button
					
					ClickPK();

					break;
				
				case "AuxButton":
					
					ClickAuxButton();
					break;
				
				case "Slide": // handle the golddot slide button
					
					ClickSlide();

					break;
				
				case "Off":	// handle the off switch

					ClickOff();

					break;

				case "MAN": // handle the man button
					
					ClickMan();
				
					break;

				case "T3": // handle the t3 button

					ClickT3();
				
					break;

				case "Aux": // handle the aux outilet

					ClickAux();
				
					break;

				case "Switch": //handle the input wire switch 

					ClickSwitch();

					break;
			}

			// make the ok and cancel buttons invisible because nothing has been changed yet
			btnOK.Visible = false;
			btnCancel.Visible = false;
		}

		/// <summary>
		/// The case list must match UpdateButtons, so that the panel shown is the one its Click
		/// method filled in.
		/// </summary>
		private void ShowPanel()	// method to show the correct panel
		{
			// show the correct form depending on the button
			switch (CurrentButton.GetType().Name)
			{
				case "Input": // handle the input button
				
					MakeVisible(pnlInput);

					break;

				case "LP": // handle LP button
					
					MakeVisible(pnlLP);

					break;

				case "TA": // handle TA button

					// TA maps to the system panel, which holds the characterization settings
					// rather than per-button ones.
					MakeVisible(pnlSystem);

					break;

				case "Off":	// handle the off switch
					
					MakeVisible(pnlOff);

					break;

				case "HornRing": // handle the horn ring button
					
					MakeVisible(pnlHR);

					break;

				case "ParkKill": // handle the park kill button
					
					MakeVisible(pnlPK);

					break;
				
				case "AuxButton":
					MakeVisible(pnlAuxButton);
					break;

				case "Slide": // handle the golddot slide button
					
					MakeVisible(pnlSlide);

					break;

				case "MAN": // handle the man button
					
					MakeVisible(pnlMan);
				
					break;

				case "T3": // handle the t3 button

					MakeVisible(pnlT3);
				
					break;

				case "Aux": // handle the aux outilet

					MakeVisible(pnlAux);
				
					break;

				case"Switch":

					MakeVisible(pnlSwitch);

					break;
			}
		}

		/// <summary>
		/// Any edit on any page reveals OK and Cancel. Filling a page in code also triggers this,
		/// which UpdateButtons undoes afterwards.
		/// </summary>
		private void AnyControl_CheckedChanged(object sender, System.EventArgs e)
		{	
			// show the ok and cancel buttons
			btnOK.Visible = true;
			btnCancel.Visible = true;
		}

		private void MakeVisible(System.Windows.Forms.Panel p)
		{
			// Every page is hidden first so that only the selected panel stays visible.
			foreach (Panel panel in panels)
				panel.Visible = false;

			p.Visible = true;
			// gbxEnable is a single group box shared by every page. Adding it to a panel moves it
			// out of whichever panel held it last, because a WinForms control has only one parent.
			// The system and off pages carry no enable setting, so they are skipped.
			if (p.Name != "pnlSystem" && p.Name != "pnlOff")
				p.Controls.Add(gbxEnable); // add the enable group to the parent panel

			// MakeVisible is a fresh page with no edits, so OK and Cancel start hidden. They are
			// brought to the front so the group boxes just moved onto the panel do not cover them.
			btnOK.Visible = false;
			btnCancel.Visible = false;
			btnOK.BringToFront();
			btnCancel.BringToFront();
		}

		#endregion

		#region Click Methods

		private void ClickTA()
		{
			// show current panel selections
			
			// number of lamps
			cboTANumberOfLamps.SelectedIndex = characterization.TA_NumberOfLamps;

			// tal incandescent lamp
			if (characterization.TA_LEDLamp)
				cboTALEDLamp.SelectedIndex = 0;
			else
				cboTALEDLamp.SelectedIndex = 1;

			// activation tone
			if (characterization.ActivationTone)
				// set activation tone sb
				cboActivityTone.SelectedIndex = 1;
			else
				// clear activation tone sb
				cboActivityTone.SelectedIndex = 0;
			
		}

		private void ClickMan()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;

			// set the siren inactive/second mode dropdown
			switch(CurrentButton.SirenInactiveTone)
			{
				// Any stored value other than 1 or 2, including out-of-range ones, shows as air
				// horn. Saving without changing it then writes back 0.
				default:
					btnAirH.Checked = true;
					break;
				case 1:
					btnRampStop.Checked = true;
					break;
				case 2:
					btnRampCoast.Checked = true;
					break;
			}
			
			// check the hf option
			btnManCycleHF.Checked = CurrentButton.CycleHF;

			switch(CurrentButton.OverrideMode)
			{
				// Values outside 1 to 3 display as no override, and OKMan stores 0 for them.
				default:
					btnNone.Checked = true;
					break;
				case 1:
					btnToggle.Checked = true;
					break;
				case 2:
					btnMan8sec.Checked = true;
					break;
				case 3:
					btnManMomentary.Checked = true;
					break;
			}

			// set the override tone dropdown for the t3
			switch(CurrentButton.T3OverrideTone)
			{
				default:
					btnAirHorn.Checked = true;
					break;
				case 1:
					btnRampS.Checked = true;
					break;
				case 2:
					btnRampC.Checked = true;
					break;
			}
		}

		private void ClickPK()
		{
			//is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;

			//is the button active low
			if (CurrentButton.ActiveLow == true)
				btnPosAct.Checked = true;
			else
				btnGndAct.Checked = true;

			// add the activation and cancel groups
			pnlPK.Controls.Add(gbxActivation);
			// gbxCancel is shared with the off page. Both pages read and write the same AUXA/AUXB
			// and SW4 to SW8 check boxes inside it.
			pnlPK.Controls.Add(gbxCancel);
 
			// set the selected siren action
			switch(CurrentButton.PKSiren)
			{
				// Values other than 1 or 2 display as no action, and OKPK saves them as 0.
				default: // no action
					btnPKNoAction.Checked = true;

					break;
				
				case 1: // siren to standby

					btnSirentoStby.Checked = true;

					break;
				
				case 2: // siren mute

					btnSirenMute.Checked = true;

					break;
			}

			// AUXA Off
			btnAUXA_Off.Checked = CurrentButton.AUXA_Off;

			// AUXB Off
			btnAUXB_Off.Checked = CurrentButton.AUXB_Off;

			// is relay 1 suspended
			btnSusRelay1.Checked = CurrentButton.Relay1Suspend;

			// is relay 2 suspended
			btnSusRelay2.Checked = CurrentButton.Relay2Suspend;

			// is relay 3 suspended
			btnSusRelay3.Checked = CurrentButton.Relay3Suspend;

			// sw4 off
			btnSW4_Off.Checked = CurrentButton.SW4_Off;

			// sw5 off
			btnSW5_Off.Checked = CurrentButton.SW5_Off;

			// sw6 off
			btnSW6_Off.Checked = CurrentButton.SW6_Off;

			// sw7 off
			btnSW7_Off.Checked = CurrentButton.SW7_Off;

			// sw8 off
			btnSW8_Off.Checked = CurrentButton.SW8_Off;

			// is relay 4 suspended
			btnSusRelay4.Checked = CurrentButton.Relay4Suspend;

			// is relay 5 suspended
			btnSusRelay5.Checked = CurrentButton.Relay5Suspend;

			// is relay 6 suspended
			btnSusRelay6.Checked = CurrentButton.Relay6Suspend;

			// is relay 7 suspended
			btnSusRelay7.Checked = CurrentButton.Relay7Suspend;

			// is relay 8 suspended
			btnSusRelay8.Checked = CurrentButton.Relay8Suspend;

			// is LC1 Suspended
			btnSusLC1.Checked = CurrentButton.LCOut1Suspend;

			// is LC2 suspended
			btnSusLC2.Checked = CurrentButton.LCOut2Suspend;

			// is LC3 suspended
			btnSusLC3.Checked = CurrentButton.LCOut3Suspend;
		}

		private void ClickHR()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;

			//is the button active low
			if (CurrentButton.ActiveLow == true)
				btnPosAct.Checked = true;
			else
				btnGndAct.Checked = true;

			// gbxActivation is shared with the park-kill and aux pages. Adding it here takes it
			// away from whichever of those held it.
			pnlHR.Controls.Add(gbxActivation);
 
			// set the siren inactive/second mode dropdown
			switch(CurrentButton.SirenInactiveTone)
			{
				default:
					btnHRAirHorn.Checked = true;
					break;
				case 1:
					btnHRRStop.Checked = true;
					break;
				case 2:
					btnHRRCoast.Checked = true;
					break;
			}
		}

		private void ClickSwitch()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;

			// set the switch type
			switch(CurrentButton.SwitchType)
			{
				// Unknown switch types display as momentary and are saved back as 0.
				default:
					btnMomentary.Checked = true;
					break;

				case 1:
					btnOnOff.Checked = true;
					break;

				case 2:
					btn8sec.Checked = true;
					break;

				case 3:
					btnSecurity.Checked = true;
					break;
			}

			pnlSwitch.Controls.Add(gbxSwitchType);
			// gbxSwitchType is shared between pages and keeps the last Top it was given. Each page
			// must set its own position after adding it: 48 here, 96 on the aux page, where the
			// activation group also sits.
			gbxSwitchType.Top = (48);

			// set the outlets on and off
			btnOutlet1.Checked = CurrentButton.Relay1;
			btnOutlet2.Checked = CurrentButton.Relay2;
			btnOutlet3.Checked = CurrentButton.Relay3;
			btnOutlet4.Checked = CurrentButton.Relay4;
			btnOutlet5.Checked = CurrentButton.Relay5;
			btnOutlet6.Checked = CurrentButton.Relay6;
			btnOutlet7.Checked = CurrentButton.Relay7;
			btnOutlet8.Checked = CurrentButton.Relay8;
			// Outlets 9 to 12 map to LCOut1 to LCOut4, not to further relays.
			btnOutlet9.Checked = CurrentButton.LCOut1;
			btnOutlet10.Checked = CurrentButton.LCOut2;
			btnOutlet11.Checked = CurrentButton.LCOut3;
			btnOutlet12.Checked = CurrentButton.LCOut4;

			// add the controls and show the right group boxes
			pnlSwitch.Controls.Add(gbx12Outlets);
			gbx12Outlets.Show();
		}

		private void ClickAux()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;

			//is the button active low
			if (CurrentButton.ActiveLow == true)
				btnPosAct.Checked = true;
			else
				btnGndAct.Checked = true;
 
			pnlAux.Controls.Add(gbxActivation);

			// set the switch type
			switch(CurrentButton.SwitchType)
			{
				default:
					btnMomentary.Checked = true;
					break;

				case 1:
					btnOnOff.Checked = true;
					break;

				case 2:
					btn8sec.Checked = true;
					break;

				case 3:
					btnSecurity.Checked = true;
					break;
			}

			pnlAux.Controls.Add(gbxSwitchType);
			// The switch-type group sits lower on this page than on the switch, aux-button and LP
			// pages, which use 48.
			gbxSwitchType.Top = (96);

			// set the outlets on and off
			chkOutlet9.Checked = CurrentButton.LCOut1;
			chkOutlet10.Checked = CurrentButton.LCOut2;
			chkOutlet11.Checked = CurrentButton.LCOut3;
			chkOutlet12.Checked = CurrentButton.LCOut4;

			// add the controls and show the right group boxes
			pnlAux.Controls.Add(gbx4Outlets);
			// gbx12Outlets may still be attached and shown from an earlier page. Hiding it keeps
			// only the four LC check boxes in use here.
			gbx12Outlets.Hide();
			gbx4Outlets.Show();
		}

		/// <summary>
		/// Piercer true selects the piercer button, and false selects LP.
		/// </summary>
		private void ClickT3()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;

			// T3 Piercer
			if (CurrentButton.Piercer == true)
				btnT3Piercer.Checked = true;
			else
				btnT3LP.Checked = true;
		}

		private void ClickSlide()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;
 
			// set the selected siren action
			switch(CurrentButton.PursuitSiren)
			{
				default: // no action
					btnSlideNone.Checked = true;

					break;
				
				case 1: // siren Activation

					btnSirenAct.Checked = true;

					break;
				
				case 2: // High Freqency Activation
					
					btnHFACT.Checked = true;

					break;
			}

			// set the outlets on and off
			btnOutlet1.Checked = CurrentButton.Relay1;
			btnOutlet2.Checked = CurrentButton.Relay2;
			btnOutlet3.Checked = CurrentButton.Relay3;
			btnOutlet4.Checked = CurrentButton.Relay4;
			btnOutlet5.Checked = CurrentButton.Relay5;
			btnOutlet6.Checked = CurrentButton.Relay6;
			btnOutlet7.Checked = CurrentButton.Relay7;
			btnOutlet8.Checked = CurrentButton.Relay8;
			btnOutlet9.Checked = CurrentButton.LCOut1;
			btnOutlet10.Checked = CurrentButton.LCOut2;
			btnOutlet11.Checked = CurrentButton.LCOut3;
			btnOutlet12.Checked = CurrentButton.LCOut4;

			// add the controls and show the right group boxes
			pnlSlide.Controls.Add(gbx12Outlets);
			gbx12Outlets.Show();
			gbx4Outlets.Hide();

			// check lp_off
			btnLP_Off.Checked = CurrentButton.LP_Off;

			// now check the flash mode
			switch (CurrentButton.FlashPattern)
			{
				// Flash patterns outside 1 to 3 display as no flash.
				default:
					btnNoFlash.Checked = true;
					break;

				case 1:
					btnFlash1.Checked = true;
					break;

				case 2:
					btnFlash2.Checked = true;
					break;

				case 3:
					btnFlash3.Checked = true;
					break;
			}
		}

		/// <summary>
		/// The off page is only a set of cancel actions, with no enable or activation settings.
		/// </summary>
		private void ClickOff()
		{
			// add the controls and show the right group boxes
			pnlOff.Controls.Add(gbxCancel);

			// siren off
			btnSiren_Off.Checked = CurrentButton.Siren_Off;

			// flash off
			btnFlash_Off.Checked = CurrentButton.Flash_Off;

			// directional off
			btnDir_Off.Checked = CurrentButton.Dir_Off;

			// AUXA Off
			btnAUXA_Off.Checked = CurrentButton.AUXA_Off;

			// AUXB Off
			btnAUXB_Off.Checked = CurrentButton.AUXB_Off;

			// SW4 Off
			btnSW4_Off.Checked = CurrentButton.SW4_Off;

			// SW5 Off
			btnSW5_Off.Checked = CurrentButton.SW5_Off;

			// SW6 Off
			btnSW6_Off.Checked = CurrentButton.SW6_Off;

			// SW7 Off
			btnSW7_Off.Checked = CurrentButton.SW7_Off;

			// SW8 Off
			btnSW8_Off.Checked = CurrentButton.SW8_Off;
		}

		private void ClickAuxButton()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;

			// set the switch type
			switch(CurrentButton.SwitchType)
			{
				default:
					btnMomentary.Checked = true;
					break;

				case 1:
					btnOnOff.Checked = true;
					break;

				case 2:
					btn8sec.Checked = true;
					break;

				case 3:
					btnSecurity.Checked = true;
					break;
			}

			pnlAuxButton.Controls.Add(gbxSwitchType);
			gbxSwitchType.Top = (48);

			// set the outlets on and off
			if (templateIndex >=0 && templateIndex < templates.Count && RemoveFilePath(templates[templateIndex].ToString()) == "Three Line TA")
			{
				// set the outlets on and off
				btnOutlet1.Checked = CurrentButton.Relay1;
				btnOutlet2.Checked = CurrentButton.Relay2;
				btnOutlet3.Checked = CurrentButton.Relay3;
				btnOutlet4.Checked = CurrentButton.Relay4;
				btnOutlet5.Checked = CurrentButton.Relay5;
				btnOutlet6.Checked = CurrentButton.Relay6;
				btnOutlet7.Checked = CurrentButton.Relay7;
				btnOutlet8.Checked = CurrentButton.Relay8;
				btnOutlet9.Checked = CurrentButton.LCOut1;
				btnOutlet10.Checked = CurrentButton.LCOut2;
				btnOutlet11.Checked = CurrentButton.LCOut3;
				btnOutlet12.Checked = CurrentButton.LCOut4;

				// add the controls and show the right group boxes
				pnlAuxButton.Controls.Add(gbx12Outlets);
				gbx12Outlets.Show();
				gbx4Outlets.Hide();
			}

			else
			{
				chkOutlet9.Checked = CurrentButton.LCOut1;
				chkOutlet10.Checked = CurrentButton.LCOut2;
				chkOutlet11.Checked = CurrentButton.LCOut3;
				chkOutlet12.Checked = CurrentButton.LCOut4;

				// add the controls and show the right group boxes
				pnlAuxButton.Controls.Add(gbx4Outlets);
				gbx12Outlets.Hide();
				gbx4Outlets.Show();
			}
		}

		private void ClickInput()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;
		}

		private void ClickLP()
		{
			// is the button enabled
			if (CurrentButton.IsEnabled == true)
				btnEnable.Checked = true;
			else
				btnDisable.Checked = true;

			// set the outlets
			if (templateIndex >=0 && templateIndex < templates.Count && RemoveFilePath(templates[templateIndex].ToString()) == "Three Line TA")
			{
				// switch type
				// set the switch type
				switch(CurrentButton.SwitchType)
				{
					default:
						btnMomentary.Checked = true;
						break;

					case 1:
						btnOnOff.Checked = true;
						break;

					case 2:
						btn8sec.Checked = true;
						break;

					case 3:
						btnSecurity.Checked = true;
						break;
				}

				pnlLP.Controls.Add(gbxSwitchType);
				gbxSwitchType.Top = (48);

				// set the outlets
				btnOutlet1.Checked = CurrentButton.Relay1;
				btnOutlet2.Checked = CurrentButton.Relay2;
				btnOutlet3.Checked = CurrentButton.Relay3;
				btnOutlet4.Checked = CurrentButton.Relay4;
				btnOutlet5.Checked = CurrentButton.Relay5;
				btnOutlet6.Checked = CurrentButton.Relay6;
				btnOutlet7.Checked = CurrentButton.Relay7;
				btnOutlet8.Checked = CurrentButton.Relay8;
				btnOutlet9.Checked = CurrentButton.LCOut1;
				btnOutlet10.Checked = CurrentButton.LCOut2;
				btnOutlet11.Checked = CurrentButton.LCOut3;
				btnOutlet12.Checked = CurrentButton.LCOut4;

				// add the controls and show the right group boxes
				pnlLP.Controls.Add(gbx12Outlets);
				gbx12Outlets.Show();
				gbx4Outlets.Hide();
			}

			else
			{
				chkOutlet9.Checked = CurrentButton.LCOut1;
				chkOutlet10.Checked = CurrentButton.LCOut2;
				chkOutlet11.Checked = CurrentButton.LCOut3;
				chkOutlet12.Checked = CurrentButton.LCOut4;

				// add the controls and show the right group boxes
				pnlLP.Controls.Add(gbx4Outlets);
				gbx12Outlets.Hide();
				gbx4Outlets.Show();
			}
		}

		#endregion

		#region Unclick Methods

		/// <summary>
		/// OKTA writes to the characterization rather than to CurrentButton.
		/// </summary>
		private void OKTA()
		{
			// activation tone
			// am i set?
			if (cboActivityTone.SelectedIndex == 0)
				characterization.ActivationTone = false;
			else
				characterization.ActivationTone = true;

			// number of lamps
			characterization.TA_NumberOfLamps = cboTANumberOfLamps.SelectedIndex;

			// tal incandescent lamp
			// am i set
			if (cboTALEDLamp.SelectedIndex == 0)
				characterization.TA_LEDLamp = true;
			else
				characterization.TA_LEDLamp = false;
		}

		private void OKMan()
		{
			//is the button enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;

			// set siren inactive/second mode dropdown
			if (btnRampStop.Checked)
				CurrentButton.SirenInactiveTone = 1;

			// These radio buttons sit in one group, so at most one is checked and the order of the
			// tests does not matter. If none is checked, the stored value stays as it was.
			if (btnRampCoast.Checked)
				CurrentButton.SirenInactiveTone = 2;

			if (btnAirH.Checked)
				CurrentButton.SirenInactiveTone = 0;

			// set the override tone dropdown for the man
			if (btnToggle.Checked)
				CurrentButton.OverrideMode = 1;

			// The override mode codes must stay equal to the case numbers in ClickMan: 1 toggle, 2
			// eight seconds, 3 momentary, 0 none.
			if (btnMan8sec.Checked)
				CurrentButton.OverrideMode = 2;

			if (btnManMomentary.Checked)
				CurrentButton.OverrideMode = 3;

			if (btnNone.Checked)
				CurrentButton.OverrideMode = 0;

			// set the override tone dropdown for the t3
			if (btnRampS.Checked)
				CurrentButton.T3OverrideTone = 1;

			// The tone codes here are the same as in ClickMan: 1 ramp stop, 2 ramp coast, 0 air
			// horn.
			if (btnRampC.Checked)
				CurrentButton.T3OverrideTone = 2;

			if (btnAirHorn.Checked)
				CurrentButton.T3OverrideTone = 0;

			// cycle hf
			CurrentButton.CycleHF = btnManCycleHF.Checked;
		}

		private void OKPK()
		{
			//is the button enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;

			//is the button active low
			if (btnPosAct.Checked == true)
				CurrentButton.ActiveLow = true;
			else
				CurrentButton.ActiveLow = false;

			// The codes are 1 standby, 2 mute and 0 no action, matching ClickPK.
			if (btnSirentoStby.Checked == true)
				// make it go to standby
				CurrentButton.PKSiren = 1;

			if (btnSirenMute.Checked == true)
				// make it mute
				CurrentButton.PKSiren = 2;

			if (btnPKNoAction.Checked == true)
				// make it do nothing
				CurrentButton.PKSiren = 0;

			// AUXA_Off
			CurrentButton.AUXA_Off = btnAUXA_Off.Checked;

			// AUXB_Off
			CurrentButton.AUXB_Off = btnAUXB_Off.Checked;

			// Suspend relay 1
			CurrentButton.Relay1Suspend = btnSusRelay1.Checked;

			// Suspend relay 2
			CurrentButton.Relay2Suspend = btnSusRelay2.Checked;

			// Suspend relay 3
			CurrentButton.Relay3Suspend = btnSusRelay3.Checked;

			// sw4 off
			CurrentButton.SW4_Off = btnSW4_Off.Checked;

			// sw5 off
			CurrentButton.SW5_Off = btnSW5_Off.Checked;

			// sw6 off
			CurrentButton.SW6_Off = btnSW6_Off.Checked;

			// sw7 off
			CurrentButton.SW7_Off = btnSW7_Off.Checked;

			// sw8 off
			CurrentButton.SW8_Off = btnSW8_Off.Checked;

			// Suspend relay 4
			CurrentButton.Relay4Suspend = btnSusRelay4.Checked;

			// Suspend relay 5
			CurrentButton.Relay5Suspend = btnSusRelay5.Checked;

			// Suspend relay 6
			CurrentButton.Relay6Suspend = btnSusRelay6.Checked;

			// Suspend relay 7
			CurrentButton.Relay7Suspend = btnSusRelay7.Checked;

			// Suspend relay 8
			CurrentButton.Relay8Suspend = btnSusRelay8.Checked;

			// Suspend LC1
			CurrentButton.LCOut1Suspend = btnSusLC1.Checked;

			// Suspend LC2
			CurrentButton.LCOut2Suspend = btnSusLC2.Checked;

			// Suspend LC3
			CurrentButton.LCOut3Suspend = btnSusLC3.Checked;
		}

		/// <summary>
		/// The off page has no enable setting, so only the cancel flags are saved.
		/// </summary>
		private void OKOff()
		{
			// Siren_Off
			CurrentButton.Siren_Off = btnSiren_Off.Checked;

			// Flash_Off
			CurrentButton.Flash_Off = btnFlash_Off.Checked;

			// Directional_Off
			CurrentButton.Dir_Off = btnDir_Off.Checked;

			// AUXA_Off
			CurrentButton.AUXA_Off = btnAUXA_Off.Checked;

			// AUXB_Off
			CurrentButton.AUXB_Off = btnAUXB_Off.Checked;

			// sw4 off
			CurrentButton.SW4_Off = btnSW4_Off.Checked;

			// sw5 off
			CurrentButton.SW5_Off = btnSW5_Off.Checked;

			// sw6 off
			CurrentButton.SW6_Off = btnSW6_Off.Checked;

			// sw7 off
			CurrentButton.SW7_Off = btnSW7_Off.Checked;

			// sw8 off
			CurrentButton.SW8_Off = btnSW8_Off.Checked;
		}

		private void OKHR()
		{
			//is the button enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;

			//is the button active low
			if (btnPosAct.Checked == true)
				CurrentButton.ActiveLow = true;
			else
				CurrentButton.ActiveLow = false;

			// set the siren inactive/second mode dropdown
			if (btnHRRStop.Checked == true)
				CurrentButton.SirenInactiveTone = 1;

			// HR uses its own radio buttons but the same SirenInactiveTone codes as the MAN page.
			if (btnHRRCoast.Checked == true)
				CurrentButton.SirenInactiveTone = 2;

			if (btnHRAirHorn.Checked == true)
				CurrentButton.SirenInactiveTone = 0;
		}

		private void OKSwitch()
		{
			// is it enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;

			// is it momentary, onoff, 8sec, or secure
			// ONOFF
			if (btnOnOff.Checked == true)
				CurrentButton.SwitchType = 1;

			// 8sec
			if (btn8sec.Checked == true)
				CurrentButton.SwitchType = 2;

			// Secure
			if (btnSecurity.Checked == true)
				CurrentButton.SwitchType = 3;

			// momentary
			if (btnMomentary.Checked == true)
				CurrentButton.SwitchType = 0;

			// set the outlets on and off
			CurrentButton.Relay1 = btnOutlet1.Checked;
			// The switch page always writes all twelve outputs.
			CurrentButton.Relay2 = btnOutlet2.Checked;
			CurrentButton.Relay3 = btnOutlet3.Checked;
			CurrentButton.Relay4 = btnOutlet4.Checked;
			CurrentButton.Relay5 = btnOutlet5.Checked;
			CurrentButton.Relay6 = btnOutlet6.Checked;
			CurrentButton.Relay7 = btnOutlet7.Checked;
			CurrentButton.Relay8 = btnOutlet8.Checked;
			CurrentButton.LCOut1 = btnOutlet9.Checked;
			CurrentButton.LCOut2 = btnOutlet10.Checked;
			CurrentButton.LCOut3 = btnOutlet11.Checked;
			CurrentButton.LCOut4 = btnOutlet12.Checked;
		}

		private void OKAux()
		{
			//is the button enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;

			//is the button active low
			if (btnPosAct.Checked == true)
				CurrentButton.ActiveLow = true;
			else
				CurrentButton.ActiveLow = false;

			// momentary
			if (btnMomentary.Checked == true)
				CurrentButton.SwitchType = 0;

			// ONOFF
			if (btnOnOff.Checked == true)
				CurrentButton.SwitchType = 1;

			// 8sec
			if (btn8sec.Checked == true)
				CurrentButton.SwitchType = 2;

			// Secure
			if (btnSecurity.Checked == true)
				CurrentButton.SwitchType = 3;

			// set the outlets on and off
			CurrentButton.LCOut1 = chkOutlet9.Checked;
			// Only the four LC outputs are written, so Relay1 to Relay8 keep whatever value they
			// had.
			CurrentButton.LCOut2 = chkOutlet10.Checked;
			CurrentButton.LCOut3 = chkOutlet11.Checked;
			CurrentButton.LCOut4 = chkOutlet12.Checked;
		}

		private void OKT3()
		{
			//is the button enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;

			// T3 Piercer
			if (btnT3Piercer.Checked == true)
				CurrentButton.Piercer = true;

			else
				CurrentButton.Piercer = false;
		}

		private void OKSlide()
		{
			//is the button enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;

            // The codes are 1 siren, 2 high frequency and 0 none, matching ClickSlide.
            if (btnSirenAct.Checked == true)
                // activate the siren
                CurrentButton.PursuitSiren = 1;

            if (btnHFACT.Checked == true)
                // activate high frequency
                CurrentButton.PursuitSiren = 2;

            if (btnSlideNone.Checked == true)
                // make it do nothing
                CurrentButton.PursuitSiren = 0;

            // set the outlets on and off
            CurrentButton.Relay1 = btnOutlet1.Checked;
			CurrentButton.Relay2 = btnOutlet2.Checked;
			CurrentButton.Relay3 = btnOutlet3.Checked;
			CurrentButton.Relay4 = btnOutlet4.Checked;
			CurrentButton.Relay5 = btnOutlet5.Checked;
			CurrentButton.Relay6 = btnOutlet6.Checked;
			CurrentButton.Relay7 = btnOutlet7.Checked;
			CurrentButton.Relay8 = btnOutlet8.Checked;
			CurrentButton.LCOut1 = btnOutlet9.Checked;
			CurrentButton.LCOut2 = btnOutlet10.Checked;
			CurrentButton.LCOut3 = btnOutlet11.Checked;
			CurrentButton.LCOut4 = btnOutlet12.Checked;

			// set lp_off
			CurrentButton.LP_Off = btnLP_Off.Checked;

			// set the flash mode
            if (btnFlash1.Checked == true)
                CurrentButton.FlashPattern = 1;

            // Flash pattern codes 1 to 3 map to the three flash buttons, and 0 means no flash.
            if (btnFlash2.Checked == true)
                CurrentButton.FlashPattern = 2;

            if (btnFlash3.Checked == true)
                CurrentButton.FlashPattern = 3;

            if (btnNoFlash.Checked == true)
                CurrentButton.FlashPattern = 0;
        }

		private void OKAuxButton()
		{
			// is the button enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;

			// momentary
			if (btnMomentary.Checked == true)
				CurrentButton.SwitchType = 0;

			// ONOFF
			if (btnOnOff.Checked == true)
				CurrentButton.SwitchType = 1;

			// 8sec
			if (btn8sec.Checked == true)
				CurrentButton.SwitchType = 2;

			// Secure
			if (btnSecurity.Checked == true)
				CurrentButton.SwitchType = 3;

			// set the outlets on and off
			if (templateIndex >=0 && templateIndex < templates.Count && RemoveFilePath(templates[templateIndex].ToString()) == "Three Line TA")
			{
				// set the outlets on and off
				CurrentButton.Relay1 = btnOutlet1.Checked;
				CurrentButton.Relay2 = btnOutlet2.Checked;
				CurrentButton.Relay3 = btnOutlet3.Checked;
				CurrentButton.Relay4 = btnOutlet4.Checked;
				CurrentButton.Relay5 = btnOutlet5.Checked;
				CurrentButton.Relay6 = btnOutlet6.Checked;
				CurrentButton.Relay7 = btnOutlet7.Checked;
				CurrentButton.Relay8 = btnOutlet8.Checked;
				CurrentButton.LCOut1 = btnOutlet9.Checked;
				CurrentButton.LCOut2 = btnOutlet10.Checked;
				CurrentButton.LCOut3 = btnOutlet11.Checked;
				CurrentButton.LCOut4 = btnOutlet12.Checked;
			}
			else
			{
				CurrentButton.LCOut1 = chkOutlet9.Checked;
				CurrentButton.LCOut2 = chkOutlet10.Checked;
				CurrentButton.LCOut3 = chkOutlet11.Checked;
				CurrentButton.LCOut4 = chkOutlet12.Checked;
			}
		}

		/// <summary>
		/// The input page holds only the enable state.
		/// </summary>
		private void OKInput()
		{
			//is the button enabled
			if (btnEnable.Checked == true)
				CurrentButton.IsEnabled = true;
			else
				CurrentButton.IsEnabled = false;
		}

		#endregion
	}
}
