/*
 * Holds settings as public, writable fields, each starting with a fixed default value.
 */
using System.Xml.Serialization;

namespace GaldaLin
{
	public class Characterization
	{
		public int TA_NumberOfLamps	= 0;
		public bool TA_LEDLamp		= false;
		public int LowPowerDutyCycle = 96;
		public string Template		= "Default.tpl";
		public bool ActivationTone	= false;
	}
}
