/*
 * Keeps Input buttons in insertion order in an untyped list, and lets callers count them,
 * enumerate them, or look one up by its displayed text or by its position.
 */
using System.Collections;

namespace GaldaLin
{
	/// <summary>
	/// Summary description for Inputs.
	/// </summary>
	public class Inputs : IEnumerable
	{
		ArrayList inputArray;
		public Inputs()
		{
			
			inputArray = new ArrayList();
		}

		public int Count()
		{
			return inputArray.Count;
		}

		public IEnumerator GetEnumerator()
		{
			return (inputArray.GetEnumerator());
		}

		public void Add(Input input)
		{
			inputArray.Add(input);
		}

		/// <summary>
		/// Scans in order and compares Text case-sensitively, so the first match wins when two
		/// buttons share a text; returns null when nothing matches.
		/// </summary>
		public Input this [string name]
		{
			get
			{
				foreach(Input input in inputArray)
				{
					if(input.Text == name)
						return input;
				}
				return null;
			}
		}
		
		public Input this[int index]
		{
			get
			{
				// An out-of-range index throws inside ArrayList, and that exception is turned into
				// null here, so callers must test for null.
				try
				{
					return (Input)inputArray[index];
				}
				catch
				{
					return null;
				}
			}
		}
	}
	 	


}
