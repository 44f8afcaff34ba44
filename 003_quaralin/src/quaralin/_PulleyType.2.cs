/*
 * Describes one pulley design: its geometry, lagging, shaft, bearing, hub, locking device (ld_
 * fields), end disk (ed_ fields) and rim (rim_ fields), plus strength arrays and library
 * identifiers. The constructor sets defaults for a subset of fields. Fields it leaves alone start
 * at zero, false or null. Two string defaults are read from QuaralinSettings.Instance, so that
 * settings object must exist before any _PulleyType is built.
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
	public class _PulleyType
	{
		
		public bool isUsed;
		
		public bool isDriveOrBrake;
		
		public float diameter;
		
		public float lagging;
		
		public string type;
		
		public float diameterEffective;
		
		public float requiredDiameter;
		
		public bool ceramicLagging;
		
		/// <summary>
		/// material holds ints, not _Material objects, and stays null until assigned.
		/// </summary>
		public int[] material;
		
		public int keyType;
		
		public float bearingCenter;
		
		public float hubCenter;
		
		public float faceWidth;
		
		public float shaftBearingDiameter;
		
		public float shaftHubDiameter;
		
		public float shaftCenterDiameter;
		
		public float distanceHubToBearing;
		
		public float distanceBearingFillet;
		
		public float distanceHubFillet;
		
		public float pulleyAndShaftWeight;
		
		public float pulley_Shaft_BearingWeight;
		
		public float allowableRimStress;
		
		public float overhungLoad_DistanceToBearingCenter;
		
		public float overhungLoadDiameter;
		
		public float overhungLoadNumber;
		
		public float shaftLength;
		
		public float bearingWidth;
		
		public float filletHub;
		
		public float filletBearing;
		
		public float filletExtension;
		
		public float requiredHubDiameter;
		
		public float deflection;
		
		public float distanceExtensionFillet;
		
		public float filletHubSlope;
		
		public float filletBearingSlope;
		
		public float filletExtensionSlope;
		
		public float safetyFactorDesign;
		
		public float as1403SafetyFactorDesign;
		
		public int designpulley;
		
		public float allowableShaftDeflection;
		
		public float allowableStress;
		
		public float bearingDynCap;
		
		public string housing;
		
		public float bearingHalfWidth;
		
		public string bearingType;
		
		public float hubDiameter;
		
		public float hubWidth2;
		
		public float hubWidth;
		
		public float hubOuterDiameter;
		
		public string lockingDevice;
		
		public int ld_type;
		
		public float ld_WidthAtShaft;
		
		public float ld_WidthAtHub;
		
		public float ld_L3;
		
		public float ld_L4;
		
		public float ld_XT_InnerDiameter;
		
		public float ld_shaftRingOuterDiameter;
		
		public float ld_HubPressure;
		
		public float ld_BendingMomentAllow;
		
		public float ld_TopThickness;
		
		public float ld_PercentShaftWidth;
		
		public float ld_hubBushingAngle;
		
		public float ld_MaxTorque;
		
		public float ld_OutsideDiameter;
		
		public float ld_ModulusRatio;
		
		public bool ld_CatalogListingFound;
		
		public float allowableEndDiskStress;
		
		public float XtHubG;
		
		public float XtHubC;
		
		public int quantity;
		
		public float beltLineMass;
		
		public string designType;
		
		public float pulleyDrag;
		
		public float cemaDiamSF;
		
		public float allowableShaftTurndown;
		
		public float couplingDistToBearingCent;
		
		public float couplingWidth;
		
		public float couplingMass;
		
		public int ed_Type;
		
		public float ed_Thickness;
		
		public float ed_ThicknessMid;
		
		public float ed_ThicknessTop;
		
		public float ed_L1;
		
		public float ed_H1;
		
		public float ed_H3;
		
		public float ed_H4;
		
		public float ed_H5;
		
		public float ed_R1;
		
		public float ed_R2;
		
		public float ed_R3;
		
		public float ed_R4;
		
		public float ed_R5;
		
		public float ed_CenterOffset;
		
		public float ed_nonWeldGapDistR1;
		
		public float ed_nonWeldGapDistR4;
		
		public bool ed_hasLdStopper;
		
		public int rim_nStiffners;
		
		public float rim_Thickness;
		
		public float rim_StiffnerThickness;
		
		public float rim_StiffnerSpacing;
		
		public float rim_R1;
		
		public float rim_R2;
		
		public float rim_StiffnerInnerDiam;
		
		public float rim_nonWeldGapDist;
		
		public float blocWidth;
		
		public string laggingPattern;
		
		public string manufacture;
		
		public string libraryTab;
		
		public string libraryName;
		
		public float beltWidth;
		
		public float pocketFaceLength;
		
		public float housing_L;
		
		public float housing_H;
		
		public float housing_Mass;
		
		public float overhungLoadY;
		
		public float overhungLoadX;
		
		public float userInputT1;
		
		public float userInputT2;
		
		public int bearingHousingManufacture;
		
		/// <summary>
		/// These four strength arrays start null and nothing here sizes them, so code reading them
		/// must allocate them first.
		/// </summary>
		public float[] yieldStrength;
		
		public float[] tensileStrength;
		
		public float[] fatigueStrength;
		
		public float[] adjFatigueStrength;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public _PulleyType()
		{
			
			// lagging defaults to 0.5 while diameter stays 0, so a fresh instance has lagging but
			// no diameter until one is set.
			this.lagging = 0.5f;
			
			// type and laggingPattern copy the current string references from
			// QuaralinSettings.Instance at construction time. Later changes to those settings do
			// not update an existing instance.
			this.type = QuaralinSettings.Instance.msgPulleyType_Cylinder;
			
			this.ceramicLagging = (false);
			
			this.keyType = 1;
			
			// shaftLength and the hub dimensions below are set to zero explicitly, the same value
			// they would have by default.
			this.shaftLength = 0;
			
			this.bearingWidth = 10f;
			
			this.filletHub = 0.5f;
			
			this.filletBearing = 0.5f;
			
			this.distanceExtensionFillet = 0.5f;
			
			// Two separate design safety factors are kept: safetyFactorDesign defaults to 2 and
			// as1403SafetyFactorDesign to 4.
			this.safetyFactorDesign = 2;
			
			this.as1403SafetyFactorDesign = 4;
			
			this.bearingDynCap = 9.5f;
			
			this.housing = "Plummer";
			
			this.bearingHalfWidth = 4f;
			
			this.bearingType = "Rigid";
			
			
			this.hubDiameter = 0f;
			this.hubWidth = 0f;
			this.hubWidth2 = 0f;
			this.hubOuterDiameter = 0f;
			
			this.ld_PercentShaftWidth = 0.8f;
			
			this.ld_hubBushingAngle = 2;
			
			this.ld_ModulusRatio = 1.85f;
			
			// ld_CatalogListingFound is the only bool field set to true here; isUsed,
			// isDriveOrBrake, ceramicLagging and ed_hasLdStopper all remain false.
			this.ld_CatalogListingFound = true;
			
			this.allowableEndDiskStress = 20f;
			
			// quantity starts at 1, not 0, so a new pulley type counts as one unit.
			this.quantity = 1;
			
			this.pulleyDrag = 0.15f;
			this.allowableShaftTurndown = 0.25f;
			
			// Only ed_L1, ed_H1 and ed_CenterOffset receive end disk defaults; the other ed_
			// dimensions and thicknesses stay zero.
			this.ed_L1 = 17.5f;
			
			this.ed_H1 = 1;
			
			this.ed_CenterOffset = 27;
			
			// rim_nStiffners defaults to 6, with spacing 5.5, rim thickness 1.5 and stiffener
			// thickness 1; rim_R1, rim_R2, rim_StiffnerInnerDiam and rim_nonWeldGapDist stay zero.
			this.rim_nStiffners = 6;
			
			this.rim_Thickness = 1.5f;
			
			this.rim_StiffnerThickness = 1f;
			
			this.rim_StiffnerSpacing = 5.5f;
			
			this.laggingPattern = QuaralinSettings.Instance.msgStandard;
			
			// manufacture, libraryTab and libraryName start as empty strings rather than null,
			// unlike lockingDevice and designType. These three can therefore be compared or
			// concatenated without a null check.
			this.manufacture = "";
			
			this.libraryTab = "";
			
			this.libraryName = "";
			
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
