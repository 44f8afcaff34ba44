/*
 * Declares _Dynamic, a flat set of public simulation settings. These cover start, stop and
 * emergency-stop indexes and times, solver and animation switches, dashpot factors, takeup spring
 * and hysteresis values, and titles. Every field holds its language default (0, false or null)
 * until assigned.
 */
namespace quaralin
{
	public class _Dynamic
	{
		public int operationalStartIndex;
		public int operationalStopIndex;
		public int emergencyStopIndex;
		public float ExtraValue;
		public bool nonLinearSolver;
		/// <summary>
		/// _Control declares fields with these same names, as it does for restartControl and the
		/// aStartKill group below. They are separate storage, so setting one does not update the
		/// other.
		/// </summary>
		public float nonLinearRatio;
		public float nonLinearRatioReturn;
		public int solverMode;
		public bool showWarnings;
		public bool showAnimation;
		public int animationRefreshRate;
		public bool useChangingKy;
		public float kxRatioAtZero;
		public float kyMaxMultiplier;
		public float kyMaxSag;
		public int restartControl;
		public float plcScanTime;
		public float dashpotFactor;
		public float dashpotFactorMotor;
		public float dashpotFactorTakeUp;
		public float simTimeStart;
		public float simTimeStop;
		public float simTimeEStop;
		public float simTimeAStart;
		public float aStartKillTime;
		public int aStartKillControl;
		public float aStartKillSpeed;
		public bool aStartUseKillSpeed;
		public float takeupHysteresis;
		public float takeupHysteresisSpring;
		public float takeupDashPotCoef;
		public int takeupModel;
		public float takeupAvgCoef;
		public float takeupFix_dTension;
		public float takeupPulleySledMass;
		/// <summary>
		/// Max and min are separate fields with no order enforced, and both start at 0.
		/// </summary>
		public float takeupDisplacementMax;
		public float takeupDisplacementMin;
		public float takeupTopSpringLength;
		public float takeupTopSpringStiffness;
		public float takeupTopSpringDashpot;
		public float takeupBottomSpringLength;
		public float takeupBottomSpringStiffness;
		public float takeupBottomSpringDashpot;
		public bool capstanStaticsEStop;
		public bool capstanStaticsOStop;
		public string startTitle;
		public string eStopTitle;
		public string oStopTitle;
		public bool useMovingMass;
		public bool useMaterialAcceleration;

		public _Dynamic()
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
