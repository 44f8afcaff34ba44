/*
 * Declares _Feeder, the public inputs for one feeder. They cover the element it sits on, slot and
 * skirt dimensions, skirt friction and drag terms, hopper and bin geometry, shape factors, and
 * chart display settings, all as plain fields.
 */
namespace quaralin
{
	public class _Feeder
	{
		/// <summary>
		/// This is an int, not an object reference, and it defaults to 0 until set.
		/// </summary>
		public int element;
		public float slotLength;
		public float slotWidthRear;
		public float slotWidthFront;
		public float slotDiverganceAngle;
		public float slotHeightRear;
		public float slotHeightFront;
		public float skirtLength;
		public float skirtWidth;
		public float skirtBoardFrictionFactor;
		public float skirtSi;
		public int skirtIt;
		public float skirtPlateHeight;
		public float skirtPlateOffset;
		public float sliderbeadfriction;
		public float skirtboardSealDrag;
		public float initalMaterialSpeed;
		public float internalBuildupAngle;
		public float materialCutoffHeight;
		public float materialDepthOnSkirtBoard;
		public float materialDepthOnSkirtBoardPullout;
		public float pressureRatioK;
		public float startFactor;
		/// <summary>
		/// This is a bare int code whose values this type does not define, and it starts at 0.
		/// </summary>
		public int calculationMethod;
		public float hopperWidth;
		public float hopperHalfAngle;
		public float hopperWallFrictionAngle;
		public float binWallFrictionAngle;
		public float materialHeightInBin;
		public float materialSurchargeHeightInBin;
		public float muPullout;
		public float shapeFactorM;
		public float shapeFactorMb;
		public float shapeFactorMs;
		public float hopperLength;
		public float ChartOffset;
		public float QcAc;
		public float chartZoom;

		public _Feeder()
		{
		}

		public void Initialize()
		{
		}

		public void readwrite(BinaryReadWrite rw, float version)
		{
		}
	}
}
