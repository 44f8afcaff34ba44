/*
 * Describes one vertical curve between two elements. It holds the banking angle, idler spacing and
 * type, horizontal, vertical and equivalent radii, slopes, station, length, and required radii
 * with condition and reason text. It also holds label placement, restraining rolls and per-case
 * arrays of tension, stress, lift-off and required radius. The constructor sets only idlerType, to
 * 1.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;
using Xceed.Chart.Utilities;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using SDXD = SharpDX.Direct2D1;
using SDX = SharpDX;
using Excel = Microsoft.Office.Interop.Excel; 
using Microsoft.Win32;
using tern;
namespace quaralin
{
	public class _VCurve
	{
		
		public int element1;
		
		public int element2;
		
		public float bankingAngle;
		
		public float idlerSpacing;
		
		public int idlerType;
		
		/// <summary>
		/// Three radii are kept side by side, radiusHc, radiusVc and radiusEq, all zero until set.
		/// </summary>
		public float radiusHc;
		
		public float radiusVc;
		
		public float radiusEq;
		
		public float sideGuideSpacingInside;
		
		public float sideGuideSpacingOutside;
		
		public float slopeDegrees;
		
		public float slopeGrade;
		
		public float inCommingSlopeRadians;
		
		public float outGoingSlopeRadians;
		
		public float station;
		
		public float trueLength;
		
		public float reqdRadius;
		
		public float reqdRadiusSS;
		
		public string condition;
		
		public string reason;
		
		public string labelForReport;
		
		public float labelOffsetX;
		
		public float labelOffsetY;
		
		public int labelSeries;
		
		public float distCenterRollToRestrainingRoll;
		
		/// <summary>
		/// nRestrainingRolls is an int count, while the restraining-roll distances, angle and lift
		/// beside it are floats; all start at zero.
		/// </summary>
		public int nRestrainingRolls;
		
		public float distBetweenRestrainingRolls;
		
		public float angleBetweenRestrainingRolls;
		
		public float maxLiftBetweenRestrainingRolls;
		
		/// <summary>
		/// Every array in this class starts null after construction.
		/// </summary>
		public float[] tensionMax_rmu;
		
		public float[] tensionMin_rmu;
		
		public float[] maxStress_rmu;
		
		public float[] minStress_rmu;
		
		public float[] beltLiftOff100_rmu;
		
		public float[] beltLiftOffRed_rmu;
		
		public float[] reqdRadiusForMaxStress_rmu;
		
		public float[] reqdRadiusForMinStress_rmu;
		
		public float[] reqdRadiusLiftOffwithMatAndBelt_rmu;
		
		public float[] reqdRadiusLiftOffwith15MatAndBelt_rmu;
		
		public float[] reqdRadiusLiftOffwith100Belt_rmu;
		
		public float[] reqdRadiusLiftOffwithRedBelt_rmu;
		
		/// <summary>
		/// reqdRadius_rmu has a string partner, reqdRadiusReason_rmu, so when both are sized alike
		/// each required radius can carry its reason at the same index.
		/// </summary>
		public float[] reqdRadius_rmu;
		
		public string[] reqdRadiusReason_rmu;
		
		public float reqRadiusForPipeTwisting;
		
		public float arcAngleOfCurve;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _VCurve()
		{
			
			this.idlerType = 1;
			
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Initialize()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void readwrite(BinaryReadWrite rw, float version)
		{
		}
	}
}
