/*
 * Declares a Windows Forms output-plot form with a DataSet enum that names quantities such as
 * tensions, velocities, torques, takeup values, pulley tension and brake energy. Its constructor
 * calls an InitializeComponent with an empty body. A static constructor calls
 * AppPlatform.Bootstrapper.ajzf before the type is first used. Among the internal static helpers,
 * ResolveType, GetOutputItem and CombineOutputs return null, IsOutputReady and IsOutputActive
 * return true, and the void ones have empty bodies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Utilities;

using Graphics=System.Drawing.Graphics;

namespace quaralin
{
	public class oOutputPlot : System.Windows.Forms.Form
	{
		/// <summary>
		/// The members take implicit values counting up from 0, so maxTension is 0, brakeEnergy is
		/// 16 and extraPoints is 17. Inserting a member shifts the value of every member after it.
		/// </summary>
		public enum DataSet
		{
			maxTension,
			minTension,
			headVelocity,
			tailVelocity,
			maxTensionTime,
			minTensionTime,
			motorTorque,
			fcTorque,
			motorTensionRatio,
			brakeTorque,
			brakeTensionRatio,
			backstopTQ,
			backstopTR,
			takeupDisp,
			takeupTension,
			pulleyTension,
			brakeEnergy,
			extraPoints
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public oOutputPlot()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		static oOutputPlot()
		{
			AppPlatform.Bootstrapper.ajzf();
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return (RuntimeTypeHandle)(object)null;
		}

		/// <summary>
		/// Returns null for every handle, since handle is not read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static Type ResolveType(RuntimeTypeHandle handle)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetOutputSize(object target, Size size)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetOutputMinimumSize(object target, Size size)
		{
		}
		/// <summary>
		/// Returns null for every index, including negative ones.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetOutputItem(int index)
		{
			return null;
		}
		/// <summary>
		/// Returns null for any pair of arguments, null ones included, so the result never depends
		/// on first or second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CombineOutputs(object first, object second)
		{
			return null;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AttachOutput(object target, object output)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DetachOutput(object target, object output)
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsOutputReady()
		{
			return true;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsOutputActive()
		{
			return true;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResetOutput()
		{
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RefreshOutput(object target)
		{
		}
	}
}
