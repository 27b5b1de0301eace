/*
 * Declares empty subclasses of Input, AuxButton among them, none of which adds fields or
 * behaviour. They therefore differ from Input and from each other only by their runtime type,
 * which is all a type check can tell apart.
 */
using System.Windows.Forms;

namespace GaldaLin
{
	/// <summary>
	/// Summary description for AuxButton.
	/// </summary>
	public class AuxButton : Input
	{
		public AuxButton()
		{
		}
	}

	public class TA : Input
	{
		public TA()
		{
		}
	}
	public class HF : Input
	{
		public HF()
		{
		}
	}

	public class T3 : Input
	{
		public T3()
		{
		}
	}

	public class MAN : Input
	{
		public MAN()
		{
		}
	}

	public class Switch : Input
	{
		public Switch()
		{
		}
	}

	public class Slide : Input
	{
		public Slide()
		{
		}
	}

	public class Aux : Input
	{
		public Aux()
		{
		}
	}

	public class ParkKill : Input
	{
		public ParkKill()
		{
		}
	}

	public class HornRing : Input
	{
		public HornRing()
		{
		}
	}

	public class LP : Input
	{
		public LP()
		{
		}
	}

	public class Off : Input 
	{
		public Off()
		{
		}
	}
}
