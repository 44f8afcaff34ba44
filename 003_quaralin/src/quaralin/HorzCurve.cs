/*
 * Defines public data holders for belt and material-loading calculations, plus static methods that
 * read and fill them. Callers put values in _hcInput, pass it with an _hcOutput and a _beltLoad to
 * the static routines, and read results from the objects they passed in. HorzCurve declares no
 * fields, so its static methods share no state through the class. Every value reaches them through
 * arguments, the nested holder objects, or ref parameters.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace quaralin
{
	/// <summary>
	/// Every constructor and method here carries MethodImplOptions.NoInlining, so the JIT keeps
	/// each one as a separate call rather than folding it into its caller.
	/// </summary>
	public class HorzCurve
	{
		/// <summary>
		/// Working state for a single load case, made of scalar settings plus per-element float
		/// arrays. No field has an initializer, so the arrays start as null and the numeric fields
		/// start at zero.
		/// </summary>
		public class _beltLoad
		{
			public int idlerType;

			public int matType;

			public float bankAngleRad;

			public float maxMaterialAngle;

			public float slopeAngle;

			public float beltModulus;

			public float Gb;

			public float Gm;

			public float SideGuideInsideForce;

			public float SideGuideOutsideForce;

			public float RollRadiusInside;

			public float RollRadiusOutside;

			public float GuideFrictionInside;

			public float GuideFrictionOutside;

			public float tension;

			public float Si;

			public float Rv;

			public float Rh;

			public float beltspeed;

			public float displacement;

			public float dispMaxInside;

			public float dispMaxOutside;

			public float wingInsideDisp;

			public float wingOutsideDisp;

			public float troughability;

			public float frictionRatio;

			public float materialFollowFactor;

			/// <summary>
			/// These arrays are separate objects with no shared length check, so code that indexes
			/// them together depends on each having been created with a matching size.
			/// </summary>
			public float[] FyBelt;

			public float[] FyMaterial;

			public float[] FxMaterial;

			public float[] FyRadialAccVr;

			public float[] FyVerticalRadius;

			public float[] FySum;

			public float[] FxHorzRadius;

			public float[] FxRadialAccHr;

			public float[] FxSum;

			public float[] FtFrction;

			public float[] FNormal;

			public float[] Ftangential;

			public float[] FtRollerSegments;

			/// <summary>
			/// FtSum is a single float, unlike the per-element Ft arrays declared beside it.
			/// </summary>
			public float FtSum;

			public float[] coefFriction;

			public float[] tiltAngle;

			public float[] stress;

			public float FtInsideSideGuideRoll;

			public float FtOutsideSideGuideRoll;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void InitializeArrays(int n)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public void SetInitialValues(int intIdlerType, int intMaterialType, float TPH, float bankAngle, float maxMaterialAngle, float beltModulus, float Gb, float Gm, float startTension, float Si, float Rv, float Rh, float beltSpeed)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public _beltLoad()
			{
			}
		}

		/// <summary>
		/// Result container. forceNormal and stress are rectangular two-dimensional arrays, while
		/// the other series are one-dimensional.
		/// </summary>
		public class _hcOutput
		{
			public int nTension;

			public float[] tension;

			public float[] disp;

			public float[] dispMaterial;

			public float[] sideGuideForceInside;

			public float[] sideGuideForceOutside;

			public float[] surchargeAngleInsideDeg;

			public float[] surchargeAngleOutsideDeg;

			public float[] edgeDistanceInside;

			public float[] edgeDistanceOutside;

			public float[,] forceNormal;

			public float[,] stress;

			public float sideGuideSpacingRecommendedInside;

			public float sideGuideSpacingRecommendedOutside;

			/// <summary>
			/// A non-generic ArrayList holds its elements as object, so readers must cast each
			/// warning back to its stored type.
			/// </summary>
			public ArrayList warning;

			public string loadName;

			public float GuideStressFactor;

			public float dispMaxInside;

			public float dispMaxOutside;

			public float wingInsideDisp;

			public float wingOutsideDisp;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public _hcOutput()
			{
			}
		}

		/// <summary>
		/// Input container. tiltAngle is its only array field. The other members are scalars or the
		/// loadName string.
		/// </summary>
		public class _hcInput
		{
			public int hGroup;

			public int matType;

			public int idlerType;

			public float beltSpeed;

			public float TPH;

			public float beltMass;

			public float maxMaterialAngle;

			public float bankAngleDeg;

			public float Rh;

			public float Rv;

			public float slopeAngle;

			public float Si;

			public float tension;

			public float troughability;

			public float minTension;

			public float maxTension;

			public float allowableSideGuidForce;

			public int nTension;

			public float[] tiltAngle;

			public float frictionRatio;

			public float materialFollowFactor;

			public float materialAreaMultiplier;

			public float sideGuideDistance;

			public int nTPHDivisions;

			public float sideGuideInsideSpacing;

			public float sideGuideOutsideSpacing;

			public string loadName;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public _hcInput()
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HorzCurve()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void hcSolution(_hcInput input, _hcOutput output, _beltLoad beltLoad, BeltMaterialPositionHC belt, int index)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float hcSolution_AutoBankingAngle(_hcInput input, _hcOutput output, _beltLoad beltLoad, BeltMaterialPositionHC belt, int index, float lowerAngle, float upperAngle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float coefFriction(float angle, float ratio)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float MinBeltStress(float trouAngle, float pitchAngle, float bankAngle, MaterialLoading.BeltPosition loc)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float MaxBeltStress(float trouAngle, float pitchAngle, float bankAngle, MaterialLoading.BeltPosition loc)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ForceHC(BeltMaterialPosition belt, _beltLoad beltLoad)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float SurchargeFrictionFactor(float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ElevationFactor(float value)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float radiusMinStress(float trouAngle, float pitchAngle, float bankAngle, MaterialLoading.BeltPosition loc, bool equation, ref float lift_off)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void minStressCheck(float trouAngle, float pitchAngle, float bankAngle, float radius, float tension, MaterialLoading.BeltPosition loc, float allowableStress, ref float minStress, ref bool liftOff, float limit, ref float liftOffDist)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float radiusMaxStress(float trouAngle, float pitchAngle, float bankAngle, MaterialLoading.BeltPosition loc, bool isEMDre)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float radiusBeltLiftOff(float trouAngle, float pitchAngle, float bankAngle, float allStress)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float liftOffDistance(float trouAngle, float pitchAngle, float bankAngle, _beltLoad beltLoad)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float liftOffDistance(float trouAngle, float pitchAngle, float bankAngle, float tension, float radius)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float forceHC_GK(BeltMaterialPositionHC belt, _beltLoad beltLoad, float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float forceHC_GK_2Roll(BeltMaterialPositionHC belt, _beltLoad beltLoad, float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float forceHC_GK_3Roll(BeltMaterialPositionHC belt, _beltLoad beltLoad, float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ComputeSlipFactor(float tension, float friction, float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ComputeTangentFactor(float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float forceHC_CEMA(BeltMaterialPositionHC belt, _beltLoad beltLoad, float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float forceHC_CEMA_2Roll(BeltMaterialPositionHC belt, _beltLoad beltLoad, float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float forceHC_CEMA_3Roll(BeltMaterialPositionHC belt, _beltLoad beltLoad, float angle)
		{
			return 0f;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static float ReqRadiusForPipeTwisting(int pipeSize)
		{
			return 0f;
		}
	}
}
