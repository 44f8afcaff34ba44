/*
 * Wraps an array of _elementVc values in one public field.
 */
namespace quaralin
{
	public class _uVcElement
	{
		public _uVcElement()
		{
		}

		/// <summary>
		/// Stays null until assigned, since the constructor leaves it unset.
		/// </summary>
		public _elementVc[] uVcElement;
	}
}
