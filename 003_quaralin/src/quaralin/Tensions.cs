/*
 * Holds shared static state for a belt-tension calculation: a five-slot CemaKy table, a belt-load
 * record, a case, and run and dynamic indices. The static constructor runs once, before the class
 * is first used. It calls the platform bootstrapper, resets when IsDriveEngaged is true, allocates
 * the table and sets initialized. Most methods have empty bodies or return a fixed 0, true or null
 * without reading their arguments, so their results never depend on input.
 */
using System;
using System.Runtime.CompilerServices;
namespace quaralin
{
	public class Tensions
	{
		/// <summary>
		/// Allocated by the static constructor with five slots, indices 0 to 4, each starting null;
		/// a slot must be assigned a _CemaKyTable before its spacing, Coefficients or Offsets are
		/// read, or a NullReferenceException follows.
		/// </summary>
		public static Tensions._CemaKyTable[] cemaKyTable;

		public static HorzCurve._beltLoad beltLoad;

		/// <summary>
		/// Not assigned anywhere in this class, so mCase, dynIndex and mRun keep their default
		/// values unless a caller sets them.
		/// </summary>
		public static _Case mCase;

		public static int dynIndex;

		public static int mRun;

		/// <summary>
		/// Set true as the last step of the static constructor, after the table array exists.
		/// </summary>
		private static bool initialized;

		/// <summary>
		/// The body is empty, but calling it still forces the static constructor to have run, so
		/// the table exists once Init returns.
		/// </summary>
		public static void Init()
		{
		}

		/// <summary>
		/// The body is empty: mode and conveyor have no effect and no static field changes.
		/// </summary>
		public static void Solve(int mode, int conveyor)
		{
		}

		public static void SolveElementIdlerNormalForce(int element, float position)
		{
		}

		/// <summary>
		/// Returns 0 for any element index, including negative or out-of-range ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float GetAccessoryDrag(int element)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ForwardTiltForce(int conveyor, int element)
		{
			return 0;
		}

		/// <summary>
		/// Returns 0 whatever its ten arguments are, so adding its result to a tension leaves the
		/// tension unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float Trample_CEMA_67th(int conveyor, int element, float width, float angle, float spacing, int rollType, int rollSize, float load, float tension, float factor)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float OBV_KyTrample(float load, float spacing, float width, int rollType, int rollSize, float angle, float tension, float factor)
		{
			return 0;
		}

		/// <summary>
		/// Returns true on every call, so any branch guarded by this check always takes its true
		/// path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool isMotorFulidCouping()
		{
			return true;
		}

		/// <summary>
		/// The body is empty: the power value is not stored, and no split is recorded for any
		/// conveyor or run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BelmeRiaMotorPowerSplit(int conveyor, int run, float power)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MotorPowerSplit(int conveyor, int run, float power)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MotorPowerSplit_OneLoadCell(int conveyor, int run, float power)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void KxDragSKF(int conveyor)
		{
		}

		/// <summary>
		/// The body never writes radialLoad or axialLoad, so both keep the values the caller passed
		/// in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void IderLoadingForBearingDrag(int conveyor, int element, int idler, int side, ref float radialLoad, ref float axialLoad)
		{
		}

		/// <summary>
		/// None of the twelve ref factors is written, so each keeps its incoming value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void GetBearingFactors(ref float factor1, ref float factor2, ref float factor3, ref float factor4, ref float factor5, ref float factor6, ref float factor7, ref float factor8, ref float factor9, ref float factor10, ref float factor11, ref float factor12)
		{
		}

		/// <summary>
		/// Returns 0 for every load, spacing, width and factor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float KyValue(float load, float spacing, float width, float factor)
		{
			return 0;
		}

		/// <summary>
		/// Order matters here: the bootstrapper runs first, then ResetAll runs because
		/// IsDriveEngaged returns true, and only after that is cemaKyTable allocated. Any reset
		/// work in ResetAll would therefore see the table still null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static Tensions()
		{
			AppPlatform.Bootstrapper.ajzf();
			if (Tensions.IsDriveEngaged())
			{
				Tensions.ResetAll();
			}
			// Creating an array of _CemaKyTable builds no instances, so the nested class's static
			// constructor does not run at this point.
			Tensions.cemaKyTable = new Tensions._CemaKyTable[5];
			Tensions.initialized = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReleaseHandles()
		{
		}

		/// <summary>
		/// Returns true on every call, which is why the static constructor always calls ResetAll.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDriveEngaged()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSetupComplete()
		{
			return true;
		}

		/// <summary>
		/// Returns true for any index, including negative values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsIndexValid(int index)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindObject(object target, int index)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetBaseTension()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CommitChanges()
		{
		}

		/// <summary>
		/// GetRowCount and GetColumnCount both return 0, so a loop bounded by either runs zero
		/// times.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRowCount(int table)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetColumnCount(int table)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeBlend(int first, int second, float weight)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeRatio(int first, int second)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeFactor(int index)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeOffset(int first, int second)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeScale(int index)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetOffset(int index, float value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRange(int first, int second, float low, float high)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float NormalizeValue(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWeight(int first, int second, float weight)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetValues()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetGroupIndex(int index)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrepareData()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FinishData()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RebuildData()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetDragCoefficient(int first, int second)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetRollResistance(int index)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetSealDrag(int index)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetLubeDrag(int index)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetAirDrag(int index)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetCombinedDrag(int first, int second)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeKyBlend(float load, float spacing, float width, float factor)
		{
			return 0;
		}

		/// <summary>
		/// Returns 0 for any input angle, and NormalizeAngle below likewise returns 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ToRadians(float degrees)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double NormalizeAngle(double angle)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ClampFactor(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float SquareValue(float value)
		{
			return 0;
		}

		/// <summary>
		/// Returns 0 whatever the two inputs are; for example, first 3 and second 5 still give 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeMinimum(float first, float second)
		{
			return 0;
		}

		/// <summary>
		/// Returns true for any value, including large ones such as 1000.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsNearZero(float value)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ComputeRootSum(double first, double second)
		{
			return 0;
		}

		/// <summary>
		/// The body is empty and the field handle is not stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterFieldData(object target, RuntimeFieldHandle field)
		{
		}

		/// <summary>
		/// Stores nothing, so a value written here is not returned by ReadSample, which yields 0
		/// for every row and column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteSample(object target, int row, int column, float value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ReadSample(object target, int row, int column)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetHeatFactor(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetWearFactor(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetFatigueFactor(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CopyState(object source, object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStage(int stage, int mode)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStageLoad(int stage, float load)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetPeakValue(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetMeanValue(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetRmsValue(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetStageGain(int stage, float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetStageLoss(int stage, float value)
		{
			return 0;
		}

		/// <summary>
		/// Returns null for every stage, and AreRecordsEqual returns true, so comparing any two
		/// stage records reports them equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStageRecord(int stage)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AreRecordsEqual(object first, object second)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetTemperatureFactor(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetPressureFactor(float value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetDefaultFactor()
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetInertiaTerm(int first, int second)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetMassTerm(int first, int second)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetStage(int stage)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetTransferRatio(int first, int second, int third)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTransferRatio(int first, int second)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTransferMode(int first, int second)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ComputeDoubleRoot(double value)
		{
			return 0;
		}

		/// <summary>
		/// GetLookupEntry and ResolveObject return null for every input, so a caller that
		/// dereferences their result gets a NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLookupEntry(int index)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ResolveObject(object first, object second, object third, object fourth)
		{
			return null;
		}

		/// <summary>
		/// IsSameObject returns true and CompareObjects returns 0, so any two objects, including
		/// two different ones, are treated as the same and as equal in order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSameObject(object first, object second)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int CompareObjects(object first, object second)
		{
			return 0;
		}

		/// <summary>
		/// Returns 0 for every object, so all objects share one hash value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetObjectHash(object target)
		{
			return 0;
		}

		/// <summary>
		/// Returns null for any start and length, and GetObjectLength returns 0 for any target.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetObjectAt(object target, int start, int length)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetObjectLength(object target)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static short GetObjectCode(object target)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double ComputeSquareRoot(double value)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float ComputeCubeRoot(float value)
		{
			return 0;
		}

		/// <summary>
		/// The body is empty; the static constructor calls it whenever IsDriveEngaged is true,
		/// which is on every run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAll()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LogObject(object target)
		{
		}

		/// <summary>
		/// Each entry of cemaKyTable holds a spacing value plus its own coefficient and offset
		/// arrays; instances share no arrays with one another.
		/// </summary>
		public class _CemaKyTable
		{
			public float spacing;

			public float[] Coefficients;

			public float[] Offsets;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public _CemaKyTable()
			{
				// Sizes are fixed at construction: Coefficients takes indices 0 to 10 and Offsets
				// 0 to 200, so index 11 or 201 throws IndexOutOfRangeException. spacing starts at
				// 0.
				this.Coefficients = new float[11];
				this.Offsets = new float[201];
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ResetCellArray()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static void ValidateTable(object table)
			{
			}

			/// <summary>
			/// IsTableEmpty and IsTableReady both return true, so a table reports being empty and
			/// ready at the same time.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsTableEmpty()
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool IsTableReady()
			{
				return true;
			}

			/// <summary>
			/// Runs once, before the first _CemaKyTable is constructed or a static member of it is
			/// used, separately from the outer class's static constructor. It also calls the
			/// bootstrapper, so that call can happen twice in one process.
			/// </summary>
			static _CemaKyTable()
			{
				AppPlatform.Bootstrapper.ajzf();
			}
		}
	}
}
