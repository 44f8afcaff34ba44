/*
 * Declares _Case, a mutable holder for one case's values. It has many public float scalars,
 * grouped by their names into masses, high-speed inertias, Te tension parts, power, torque and
 * start and stop figures. It also has float and string arrays and arrays of c_ component objects.
 * Every value is a plain field, so any code holding the instance can read or overwrite it. A total
 * such as massTotal is stored beside its parts, not derived from them.
 */
namespace quaralin
{
	public class _Case
	{
		public float materialLift;
		/// <summary>
		/// Bool fields default to false, so a new case reports no backstop or brake required until
		/// one is set.
		/// </summary>
		public bool backstopRequired;
		public bool brakeRequired;
		/// <summary>
		/// This total is stored apart from the massTotal part fields below. Assigning a part leaves
		/// the total unchanged, so whoever writes the values must update both.
		/// </summary>
		public float massTotal;
		public float massTotalNoMotorFcFwReducer;
		public float massTotalNoMotorFC;
		public float massTotalBelt;
		public float massTotalBeltHorizontal;
		public float massTotalPulleys;
		public float massTotalBulk;
		public float massTotalBulkHorizontal;
		public float massTotalCarryIdlers;
		public float massTotalReturnIdlers;
		public float massTotalMotorFC;
		public float massTotalMotorFChighSpeed;
		public float massTotalMotorOnly;
		public float massTotalMotorsFcFwReducer;
		public float inertiaHsTotal;
		public float inertiaHsTotalNoMotor;
		public float inertiaHsTotalNoMotorFC;
		public float inertiaHsTotalBelt;
		public float inertiaHsTotalPulleys;
		public float inertiaHsTotalBulk;
		public float inertiaHsTotalCarryIdlers;
		public float inertiaHsTotalReturnIdlers;
		public float inertiaHsTotalMotors;
		public float inertiaHsReducerRatio;
		public float ineritaHsPulleyDiameter;
		public float liftMinusHalfDrag;
		/// <summary>
		/// This total is held separately from the TeTension component fields that follow. Changing
		/// a component does not change this sum.
		/// </summary>
		public float TeTensionTotal;
		public float dinTeFriction;
		public float TeTensionMaterialLift;
		public float TeTensionIndention;
		public float TeTensionTrample;
		public float TeTensionIdler;
		public float TeTensionAlignment;
		public float TeTensionPulleyDrag;
		public float TeTensionLoadPoint;
		public float TeTensionReducerLosses;
		public float TeTensionMotorPulleyLosses;
		public float TeTensionAccessories;
		public float TeTensionFluidCoupling;
		public float TeTensionDyn;
		public float TeFrictionDrag;
		public float demandPowerTotal;
		public float powerPerecntRunning;
		public float powerPerecntStarting;
		public float torqueHsTotalRunning;
		public float torqueHsTotalStarting;
		public float TeTensionTotalStarting;
		public float powerPercentPeakStarting;
		public float dinf;
		public float Cs;
		public float startTime;
		public float oStopTime;
		public float eStopTime;
		public float eStopDistance;
		public float oStopDistance;
		public float allowableMotorPower;
		public float oStopTotalMotorForce;
		public float oStopTotalBrakeForce;
		public float eStopTotalBrakeForce;
		public float startTotalMotorForce;
		public float oStopTimeTarget;
		public float eStopTimeTarget;
		public float breakawayMotorTorque;
		public string feederPulloutLoadPoints;
		public float averageTensionInSystem;
		/// <summary>
		/// The booster arrays have no initializer and stay null until assigned. Each is its own
		/// array, so nothing keeps their lengths equal when entries are read by a shared index.
		/// </summary>
		public float[] boosterPower;
		public float[] boosterForce;
		public float[] boosterLength;
		public float[] boosterLoading;
		public float[] boosterCOF;
		public BeltMaterialPosition[] beltMaterialPositions;
		/// <summary>
		/// Like the other _dr arrays, this one is null until assigned. Each is a separate
		/// reference, so their lengths can differ.
		/// </summary>
		public float[] tensionMax_dr;
		public float[] tensionMin_dr;
		public float[] tensionRatioMaxPercent_dr;
		public float[] tensionRatioMax_dr;
		public string[] tensionRatioLocation_dr;
		public float[] coefFricRequired_dr;
		public float[] velocityMax_dr;
		public float[] velocityMin_dr;
		public float[] backstopTorqueMax_dr;
		public c_General general;
		public c_Takeup takeup;
		public c_Belt belt;
		/// <summary>
		/// The component arrays start null. Indexing element, motor or any of the others before
		/// assignment throws NullReferenceException.
		/// </summary>
		public c_Element[] element;
		public c_VCurve[] vcurve;
		public c_HCurve[] hcurve;
		public c_Motor[] motor;
		public c_Brake[] brake;
		public c_Pulley[] pulley;
		public c_Control[] control;
		public c_Turnover[] turnover;
		public c_Transition[] transition;
		public c_Feeder[] feeder;
		public c_Backstop[] backstop;
		public c_LoadOnOff loadOnOff;
		public float FOS;
		public float PowerTransferred;
		public float TensionLooseSide;
		public float TensionTightSide;
		public float NormalForce;
		public float DriveHP;
		public float MotorSize;
		/// <summary>
		/// This string defaults to null, not empty, so calling string members on it before
		/// assignment throws.
		/// </summary>
		public string Msg;
		/// <summary>
		/// This array is allocated with six entries for every new instance, unlike the arrays
		/// above, so valid indexes are 0 to 5. DriveMotorSize and DriveHPAdj get the same fixed
		/// length, and index 6 throws IndexOutOfRangeException. Assigning a new array replaces that
		/// length.
		/// </summary>
		public float[] DriveFOS = new float[6];
		public float[] DriveMotorSize = new float[6];
		public float[] DriveHPAdj = new float[6];
		/// <summary>
		/// These are scalar values stored beside the six-entry Drive arrays. They stay at 0 until
		/// set.
		/// </summary>
		public float CogHpAdj;
		public float CogFOS;
		public float CogMotorSize;

		public _Case(int n)
		{
		}

		public void Resize_dr(int length)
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
