/*
 * Declares _Element, a public record for one element. It holds geometry, idler and roll-life
 * figures, type codes, index links to pulleys, motors and brakes, and per-element tension and sag
 * arrays. Values that look derived from each other are stored side by side rather than computed,
 * so each must be written explicitly.
 */
namespace quaralin
{
	public class _Element
	{
		public float bankingAngle;
		public float elevation;
		public float[] extraDrag;
		public float height;
		public float idlerSpacing;
		public int idlerType;
		public float radiusHc;
		public float radiusVc;
		public float radiusCenterX;
		public float radiusCenterY;
		public float sideGuideSpacingInside;
		public float sideGuideSpacingOutside;
		/// <summary>
		/// slopeGrade is a separate field, so changing this angle does not update it.
		/// </summary>
		public float slopeDegrees;
		public float slopeGrade;
		public float station;
		public float stationAbs;
		public string comment;
		public float trueLength;
		public int pulleyType;
		public int accessoryType;
		/// <summary>
		/// These indexes start at 0, which is also a valid first array position, so an unset index
		/// cannot be told apart from one pointing at entry 0. isMotor and isBrake are separate
		/// flags that these indexes do not set.
		/// </summary>
		public int pulleyIndex;
		public int motorIndex;
		public int brakeIndex;
		public int elementType;
		public int merge;
		public bool isLoaded;
		public bool isMotor;
		public bool isBrake;
		public bool isBackstop;
		public int feederId;
		public float rotatingMass;
		public float freqWing;
		public float freqCenter;
		public float ePrimeWing;
		public float jonkersIRR;
		public float jonkersVertLoad;
		public float eDoublePrimeWing;
		public float ePrimeCenter;
		public float eDoublePrimeCenter;
		public float dinCsMultiplier;
		public int[] loading;
		public float cilCEMA;
		public float L10CEMA;
		public float minL10;
		public float setMaxShaftDeflection;
		public _RollLife[] rollLife;
		public float CemaL10Iml;
		public float CemaL10Vcl;
		public float CemaL10Impact;
		public float CemaL10K1;
		public float CemaL10K2;
		public float flapRatioMinStart;
		public float flapRatioMaxStart;
		public float flapRatioMinEnd;
		public float flapRatioMaxEnd;
		public float[] tensionMax_rmu;
		public float[] tensionMin_rmu;
		public float[] sag_rmu;

		public _Element()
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
