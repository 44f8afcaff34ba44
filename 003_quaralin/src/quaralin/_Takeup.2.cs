/*
 * Holds the takeup data: its tension and pre-tension, linked element index, type and reeving, and
 * counterweight mass. It also holds the lengths and clearances behind the required travel, the
 * cable sizing, and per-case arrays of tension, displacement and required tension. The constructor
 * sets defaults only for cable diameter, strength, type, sheave diameter and spliceTensionMethod.
 * Other numeric fields start at zero, and the arrays and strings start null.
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
	public class _Takeup
	{
		
		public float tension;
		
		public float preTension;
		
		public int element;
		
		public int type;
		
		public int reeving;
		
		/// <summary>
		/// reevingRatio is kept as text beside the numeric reevingRatio_X and reevingRatio_Y;
		/// nothing in this class keeps the text and the numbers in step.
		/// </summary>
		public string reevingRatio;
		
		public float reevingRatio_X;
		
		public float reevingRatio_Y;
		
		public float counterWeightMass;
		
		public float permanentElongation;
		
		public float runningDisplacement;
		
		public float clearance;
		
		public float spliceLengthRequirement;
		
		public float requiredLength;
		
		public float counterweightRequiredLength;
		
		public bool isVerticalTakeup;
		
		public float counterweightClearance;
		
		public float counterweightRunningDisplacement;
		
		public float counterweightpermanentElongation;
		
		public float counterweightspliceLengthRequirement;
		
		public float cableTension;
		
		public float cableTensionMomentary;
		
		public float cableDiameter;
		
		public float cableStrength;
		
		/// <summary>
		/// cableType is declared as a float even though its default is the whole number 1, so
		/// callers comparing it to a type code compare floats.
		/// </summary>
		public float cableType;
		
		public float cableSheaveDiameter;
		
		public float cableDisplacment;
		
		public float cableClips;
		
		public float cableTurnbackLength;
		
		public float cableFreeLength;
		
		public int spliceTensionMethod;
		
		/// <summary>
		/// None of the _rmu arrays is sized here; each stays null until assigned.
		/// </summary>
		public float[] tensionMin_rmu;
		
		public float[] tensionMax_rmu;
		
		public float[] displacementMin_rmu;
		
		public float[] displacementMax_rmu;
		
		public float[] reqTensionSag_rmu;
		
		public float[] reqTensionTR_rmu;
		
		public float preTensionTakeupLength;
		
		public string winchType;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _Takeup()
		{
			
			this.cableDiameter = 1199.99951171875f;
			
			this.cableStrength = 6250f;
			
			this.cableType = 1;
			
			this.cableSheaveDiameter = 1f;
			
			this.spliceTensionMethod = 2;
			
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
