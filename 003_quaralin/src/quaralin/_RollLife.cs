/*
 * Holds the load and life results for one idler roll. These are the material, belt, curve,
 * tolerance, impact and rotating-mass load components, the equivalent bearing load, and the
 * bearing and roll L10 values. The class also carries the factors Fr, Fa, skf_X and skf_Y. The
 * constructor sets both load percentages to 1, rollRPM to 40 and radialFactor to 1; all other
 * fields start at zero.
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
	public class _RollLife
	{
		
		public float percentOfMaterialLoad;
		
		public float materialLoad;
		
		public float percentOfBeltLoad;
		
		public float beltLoad;
		
		public float verticalCurveLoad;
		
		public float horizontalCurveLoad;
		
		public float idlerToleranceLoad;
		
		public float impactLoad;
		
		public float rotatingMassLoad;
		
		public float equivalentBearingLoad;
		
		public float bearingL10;
		
		public float rollL10;
		
		public float rollRPM;
		
		public float forceVertical;
		
		public float forceHorizontal;
		
		public float ReservedLoad;
		
		public float shaftDeflection;
		
		public float materialCompressionLoad;
		
		public float materialReductionFactor;
		
		public float vibrationReductionFactor;
		
		public float normalLoad;
		
		public float jonkerFrequency;
		
		public float bearingShareMaterial;
		
		public float bearingShareBelt;
		
		public float bearingShareRotatingMass;
		
		public float radialFactor;
		
		public float trustFactor;
		
		public float Fr;
		
		public float Fa;
		
		public float skf_X;
		
		public float skf_Y;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _RollLife()
		{
			
			// Unlike the load fields beside them, which start at zero, the two percentage fields
			// and radialFactor start at 1; trustFactor stays at zero.
			this.percentOfMaterialLoad = 1f;
			
			this.percentOfBeltLoad = 1f;
			
			// rollRPM is nonzero from the start, at 40, while every load and life value is zero
			// until something sets it.
			this.rollRPM = 40;
			
			this.radialFactor = 1;
			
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
