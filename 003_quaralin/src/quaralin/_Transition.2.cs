/*
 * Describes a belt transition at one element. It holds the length and required length, wing
 * geometry, idler count, type and spacing, and the trough and pulley offset heights. Per-idler and
 * per-case arrays hold angles, heights, tensions, lengths, stresses and safety factors. The
 * constructor sets idlerType and elevationBeckley to 1 and leaves every other field at its
 * default.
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
	public class _Transition
	{
		
		public int element;
		
		public string locationLabel;
		
		/// <summary>
		/// elemForTension is a separate index from element, so the tension can be taken at a
		/// different element from the one the transition is placed at.
		/// </summary>
		public int elemForTension;
		
		public float length;
		
		public float reqLength;
		
		public float wingLength;
		
		public float wingEdgeHeight;
		
		public float wingAngle;
		
		public int nIdlers;
		
		public int idlerType;
		
		public float idlerSpacing;
		
		public float pulleyOffsetHeight;
		
		public float optimalTransitionHeight;
		
		public int elevationBeckley;
		
		public float troughHeight;
		
		public bool transitionNextToConvex;
		
		public float[] idlerTrouhgingAngle;
		
		public float[] idlerHeight;
		
		public float[] idlerMidSpacing;
		
		/// <summary>
		/// All the array fields stay null after construction, so code must allocate them before
		/// indexing.
		/// </summary>
		public float[] tensionMin_rmu;
		
		public float[] tensionMax_rmu;
		
		public float[] lengMin_rmu;
		
		public float[] lengMax_rmu;
		
		public float[] stressMinAllow_rmu;
		
		public float[] sfMax_rmu;
		
		public float[] stressMin_rmu;
		
		public float[] stressMax_rmu;
		
		public float[] safetyFactor_rmu;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _Transition()
		{
			
			this.idlerType = 1;
			
			this.elevationBeckley = 1;
			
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
