/*
 * Holds one conveyor design as public fields. Single objects carry the belt, dynamic, general,
 * takeup and stringer data. Arrays carry the motors, brakes, backstops, elements, curves, feeders,
 * idler types, materials, pulleys, transitions, cases and element groups. The constructor fills
 * only the material array, with one default _Material; every other field is left null.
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
	public class ConveyorModel
	{
		
		public _Belt belt;
		
		public _Dynamic dynamic;
		
		public _General general;
		
		public _Takeup takeup;
		
		/// <summary>
		/// Like every array here except material, this starts null, so callers must assign it
		/// before indexing it.
		/// </summary>
		public _Motor[] motor;
		
		public _Brake[] brake;
		
		public _Backstop[] backstop;
		
		public _MotorBrakeBackstop[] motorBrakeBS;
		
		public _Element[] element;
		
		public _VCurve[] vcurve;
		
		public _HCurve[] hcurve;
		
		public _Feeder[] feeder;
		
		public _IdlerType[] idlerType;
		
		public _Material[] material;
		
		public _PulleyType[] pulleyType;
		
		public _PulleyGroup[] pulleyGroup;
		
		public _Pulley[] pulley;
		
		public _Turnover[] turnover;
		
		public _Transition[] transition;
		
		public _DesignLevelSummary[] designLevelSummary;
		
		public _Case[] cases;
		
		public _Control[] control;
		
		public _MaterialIdlerSet[] loading;
		
		public _ElementGroup[] eGroup;
		
		public _Stringer stringer;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConveyorModel()
		{
			
			// A one-entry array means material[0] can be read on a new model without a null check.
			this.material = new _Material[1];
			this.material[0] = new _Material();
			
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
