/*
 * Holds a turnover length with its minimum, maximum and step, plus a mid guide roller count;
 * Initialize sets their defaults.
 */
namespace quaralin
{
	public class _turnover
	{
		public float length;
		public float minLength;
		public float maxLength;
		public float dLength;
		public int midGuideRollers;

        public _turnover()
        {
        }

        public void Initialize()
        {
            length = 7620;
            minLength = 0;
            maxLength = 30000;
            dLength = 100;
            midGuideRollers = 1;
        }
    }
}
