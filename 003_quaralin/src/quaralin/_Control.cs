/*
 * Declares _Control, a set of public fields for one control setup. It holds numeric settings,
 * title and designation strings, arrays of od_motor, od_brake and od_backstop, and an od_takeup
 * reference. All of them keep default values until assigned.
 */
namespace quaralin
{
	public class _Control
	{
		public int type;
		public int summaryType;
		public float nonLinearRatio;
		public float nonLinearRatioReturn;
		public float simulationTime;
		public string title;
		public string designation;
		public int restartControl;
		public float switchToRegenModeSpeed;
		public float aStartKillTime;
		public int aStartKillControl;
		public float aStartKillSpeed;
		public bool aStartUseKillSpeed;
		public float idler_breakAwayMultplier;
		public float idler_BA_ConstantTorqueRev;
		public float idler_BA_DecayTimeRev;
		public od_motor[] motor;
		public od_brake[] brake;
		public od_backstop[] backstop;
		public od_takeup takeup;

		public _Control()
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
