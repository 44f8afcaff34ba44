/*
 * Declares _DesignLevelSummary, which holds public arrays suffixed _sc and _rda plus a _DlsElement
 * array. Each array starts null and is sized on its own, so check the lengths before indexing them
 * together.
 */
namespace quaralin
{
	public class _DesignLevelSummary
	{
		public float[] tensionMax_sc;
		public float[] tensionMin_sc;
		public float[] sag_sc;
		public float[] beltSafetyFactor_sc;
		public float[] tensionRatioMaxPercent_sc;
		public float[] tensionRatioMax_sc;
		public string[] tensionRatioLocation_sc;
		public float[] coefFricRequired_sc;
		public float[] velocityMax_sc;
		public float[] velocityMin_sc;
		public float[] backstopMax_sc;
		public float[] sagMaxAllowable_rda;
		public float[] safetyFactorAllowable_rda;
		public _DlsElement[] element;

		public _DesignLevelSummary()
		{
		}

		public void Initialize(bool value)
		{
		}

		public void readwrite(BinaryReadWrite rw, float version)
		{
		}
	}
}
