/*
 * A Windows Forms button that also carries a set of public per-input settings, which forms such as
 * the main form read and write directly when a button is configured. Apart from those fields, its
 * only state is a layout scale that starts at 1.0; the main form's layout-size handler reads it to
 * find the current size and then overwrites it with the new size.
 */
using System;
using System.Windows.Forms;

namespace GaldaLin
{
	/// <summary>
	/// Summary description for Input.
	/// </summary>
	public class Input : Button
	{
		public bool IsEnabled;
		public bool Piercer;
		public int T3OverrideTone;
		public int OverrideMode;
		public bool CycleHF;
		public int SirenInactiveTone;
		/// <summary>
		/// OKLP writes 0, 1, 2 or 3 here, depending on which of its four switch-type option buttons
		/// is checked.
		/// </summary>
		public int SwitchType;
		public bool LCOut1;
		public bool LCOut2;
		public bool LCOut3;
		public bool LCOut4;
		public int PursuitSiren;
		public int FlashPattern;
		public bool ActiveLow;
		public int Index;
		public int PKSiren;
		public bool Relay1;
		public bool Relay2;
		public bool Relay3;
		public bool Relay4;
		public bool Relay5;
		public bool Relay6;
		public bool Relay7;
		public bool Relay8;
		public bool LCOut1Suspend;
		public bool LCOut2Suspend;
		public bool LCOut3Suspend;
		public bool LCOut4Suspend;
		public bool Relay1Suspend;
		public bool Relay2Suspend;
		public bool Relay3Suspend;
		public bool Relay4Suspend;
		public bool Relay5Suspend;
		public bool Relay6Suspend;
		public bool Relay7Suspend;
		public bool Relay8Suspend;
		public bool SW4_Off;
		public bool SW5_Off;
		public bool SW6_Off;
		public bool SW7_Off;
		public bool SW8_Off;
		public bool AUXA_Off;
		public bool AUXB_Off;
		public bool LP_Off;
		public bool Siren_Off;
		public bool Flash_Off;
		public bool Dir_Off;
		/// <summary>
		/// Holds the absolute layout size last applied to this button, which is 1, 1.5 or 2 when
		/// set by the layout handler, rather than a relative factor.
		/// </summary>
		float scale = 1.0f;
		public Input()
		{
		}
		public float SizeScale
		{
			get {return scale;}
			set {scale = value;}
		}

	}
}
