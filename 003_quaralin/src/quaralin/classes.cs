/*
 * Declares mutable data holders that group a conveyor model's settings: friction and load cases,
 * backstops, belt and sidewall, brakes, control, dynamics, elements, feeders and general project
 * data. Each holder exposes public fields and pairs a parameterless constructor with an Initialize
 * method and a readwrite method that takes a BinaryReadWrite and a float version. _general adds a
 * readwriteOld method with the same parameters. All of them are classes, not structs, so assigning
 * or passing one shares a single instance, and a change made through any reference is seen by
 * every holder of that reference.
 */
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace quaralin{
	#region Structures
	/// <summary>
	/// The constructor assigns nothing, so every float here starts at 0 until Initialize, readwrite
	/// or outside code sets it.
	/// </summary>
	public class _frictionCaseTable
	{
		public float beltBottomCover;
		public float beltTopCover;
		public float motorEfficiency;
		public float idlerDragMultiplier;
		public float rubberLossMultiplier;
		public float accessoryMultiplier;
		public float temperature;
		public float dinF;
				
		public _frictionCaseTable()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		/// <summary>
		/// Receives the version as a float, so any version compared against it is compared as a
		/// single-precision number.
		/// </summary>
		public void readwrite(BinaryReadWrite rw, float version)
		{

		}
	}
	/// <summary>
	/// Its strings, such as materialType, name and feederPulloutIndexes, start as null rather than
	/// empty, so code that reads them before they are set must handle null.
	/// </summary>
	public class _loadCaseInputTable
	{
		public float brakeTorque;
		public int designCriteriaLevel;
		public bool frictionHigh;
		public bool frictionHighReducedBelt;
		public bool frictionLow;
		public bool frictionNominal;
		public string materialType;
		public string name;
		public int nameIndex;
		public bool reversible;
		public float takeupTension;
		public float tonnageMultiplier;
		public float speed;
		/// <summary>
		/// Keeps the pullout indexes as one string rather than an int array, so any code that needs
		/// them as numbers has to split and parse this string.
		/// </summary>
		public string feederPulloutIndexes;
		public float temperature; 
		public float brakeMultiplier;
		public float beltMassMultiplier;
		/// <summary>
		/// Declared as int, unlike _element.extraDrag, which is a float array, so the two fields
		/// cannot be assigned to each other directly.
		/// </summary>
		public int extraDrag;
		public bool isAbortedStart;
		
		public _loadCaseInputTable()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		public void readwrite(BinaryReadWrite rw, float version)
		{

		}
	}
	/// <summary>
	/// Keeps two equipment tag and commodity code pairs, the same layout that _brake uses.
	/// </summary>
	public class _backstop
	{
		public float stiffness;
		public int element;
		public float rating;
		public int nBackstops;
		public int type;
		public int pulleyType;
		public float wrapAngle;
		public string manufacture;
		public string model;
		public float loadSharingFactor;
		public float motorBreakdownTq;
		public float sfMotor;
		public float sfLift;
		public string equipmentTag;
		public string commodityCode;
		public string equipmentTag2;
		public string commodityCode2; 
		
		public _backstop()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		public void readwrite(BinaryReadWrite rw, float version)
		{
	
		}
	
	}
	/// <summary>
	/// Mixes value fields with reference fields: minPulleyDiam, LoadSupportGrid and SidewallSpec
	/// stay null until something allocates or assigns them.
	/// </summary>
	public class Belt
	{
		public float bottomCover;
		public float coreThickness;
		/// <summary>
		/// Nothing in this class fixes the array's length, so code that indexes it must check
		/// Length first.
		/// </summary>
		public float[] minPulleyDiam;
		public float mass;
		public float coreWeight;
		public float modulus;
		public float rating;
		public float filletRadius;
		public float rubberLossFactor;
		public float speed;
		public float topCover;
		public int type;
		public bool autoBeltSaveTypeisFabric;
		public float width;
		public int rollType;
		public float rollDiameter;
		public float cableDiameter; 
		public int spliceNumberSteps;
		public float spliceEdgeGap;
		public int plys;
		public float rubberDensity;
		public float spliceTransitionLength;
		public float spliceStepLength;
		public float permanentElongation;
		public int nCables;
		public float cableBreakingStrength;
		public string manufacture;
		public float transferBeltSpeed;
		public float recBeltWidth;
		public float transferBeltStoppingTime;
		public bool isRecievingConveyor;
		public float pipeDiameter;
		public float pipeKyFactor;
		public float scraperDragPerMm;
		public string name;
		public string coverType;
		public string equipmentTag;
		public string commodityCode;
		/// <summary>
		/// A rectangular two-dimensional array indexed as [row, column], so GetLength(0) and
		/// GetLength(1) give its two sizes.
		/// </summary>
		public float[,] LoadSupportGrid;
		
		/// <summary>
		/// Refers to the nested Sidewall class below, and it is null after construction, so reading
		/// its fields before it is assigned throws a NullReferenceException.
		/// </summary>
		public Sidewall SidewallSpec;
		
		public Belt()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		public void readwrite(BinaryReadWrite rw, float version)
		{
	
		}
		
		/// <summary>
		/// Nested inside Belt, so code outside Belt names it Belt.Sidewall. It declares no
		/// constructor, so it relies on the compiler's default one, while still offering Initialize
		/// and readwrite like the other holders.
		/// </summary>
		public class Sidewall
		{
			public float height;
			public float pitch;
			public float thickness;
			public float weight;
			public float edgeLength;
			public float pocketLength;
			public float drivePulleyDiam;
			public int cleatType;
			public float cleatHeight;
			public float cleatSpacing;
			public float cleatWeight;
			public float inflextionPulleyDiam;
			public float cleatThickness;
			public float cleatBaseWidth;
			public float cleatBaseThickness;
			public float cleatAngle;
			public float cleatL1;
			
			public void Initialize()
			{
			
			}
			
			public void readwrite(BinaryReadWrite rw, float version)
			{
		
			}
		}
	
	}
	/// <summary>
	/// Keeps two equipment tag and commodity code pairs, in the same way as _backstop.
	/// </summary>
	public class _brake
	{
		public int element;
		public int pulleyType;
		public float torquePerBrake;
		public int type;
		public float wrapAngle;
		public int nBrakes;
		public float stiffness;
		public string equipmentTag;
		public string commodityCode;

		public string equipmentTag2;
		public string commodityCode2;

		public string manufature;
		public string model;
		public int nCalipers;
		public float clampingForce;
		public float clampingForceMax;
		public float forceLossPercent;
		public float padWear;
		public float diskDiameter;
		public float diskThickness;

		public _brake()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		public void readwrite(BinaryReadWrite rw, float version)
		{
	
		}
	}
	/// <summary>
	/// Gathers run settings together with references to id_takeup, id_motor, id_brake and
	/// id_backstop objects. Those objects are not created here.
	/// </summary>
	public class _control
	{
		public int type;
		public int summaryType;
		public float nonLinearRatio;
		public float nonLinearRatioRetun; 
		public float simulationTime;
		public float plotStartTime;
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
		public int idler_BA_FrictionCase;
		
		public id_takeup takeup;
		/// <summary>
		/// The motor, brake and backstop arrays are null after construction, and their lengths are
		/// not tied to one another or to any count field in this class.
		/// </summary>
		public id_motor[] motor;
		public id_brake[] brake;
		public id_backstop[] backstop;
		
		public _control()
		{
			
		}
	
		public void Initialize()
		{
		
		}
		
		public void readwrite(BinaryReadWrite rw, float version)
		{
	
		}
	
	}
	public class _dynamic
	{
		public float startTime;
		public float oStopBrakeTime;
		public float eStopBrakeTime;
		public int operationalStartIndex;
		public int operationalStopIndex;
		public int emergencyStopIndex;
		public float ReservedValueA;
		public bool nonLinearSolver;
		public float nonLinearRatio;
		public float nonLinearRatioReturn;
		public int solverMode;
		public bool showWarnings;
		public bool showAnimation;
		public int animationRefreshRate;
		public bool useChangingKy;
		public float plcScanTime;
		public float dashpotFactor;
		public float dashpotFactorMotor;
		public float kxRatioAtZero;
		public float kyMaxMultiplier;
		public float kyMaxSag;
		public float breakawayMultiplier;
		public bool capstanStaticsEStop;
		public bool capstanStaticsOStop;
		public float takeupHysteresis;
		public float takeupHysteresisSpring;
		public float takeupDashPotCoef;
		public int takeupModel;
		public float takeupAvgCoef;
		public float takeupFix_dTension;
		public float takeupPulleySledMass;
		public float takeupDisplacementMax;
		public float takeupDisplacementMin;
		public float takeupTopSpringLength;
		public float takeupTopSpringStiffness;
		public float takeupTopSpringDashpot;
		public bool useMovingMass;
		public bool useMaterialAcceleration;
		public float targetDt;
		public int controlColumnWidth;
		public bool pd_3dFram;
		public bool pd_ShowDesignLevel3;
		public bool pb_PlotByFriction;
		public bool pd_PrintPulleyTensions;
		public bool pd_PrintTuTension;
		public bool pd_PrintBrakeEnergy;
		public bool pd_PrintRealBrakeTQ;
		public bool pd_PrintExtraPoints;
		public bool pd_ExportToRTF;
		public bool pd_SaveAsGIF;
		public bool pd_PrintCoefofFriction;
		public bool pd_PrintSamePlotsAsReport;
		public string pd_Prefix;
		public string pd_PlotComment;
		public string pd_Conveyor;
		public string pd_DesignLevel1;
		public string pd_DesignLevel2;
		public string pd_DesignLevel3;
		public string pd_DsgLevels;
		public int pd_ShutDownControl;
		/// <summary>
		/// pd_SectionOrder and pd_SectionNumber are separate arrays, and nothing here keeps their
		/// lengths equal, so code that pairs them by index must check both bounds.
		/// </summary>
		public int[] pd_SectionOrder;
		public string[] pd_SectionNumber;
		public bool warningFlag;
		public bool warningFlag2;
		public float abortedStartTE;
		public bool abortedStartFixedTu;
		
		public _dynamic()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		
		public void readwrite(BinaryReadWrite rw, float version)
		{
	
		}
	}
	/// <summary>
	/// Its array fields extraDrag and loading start as null, and every other field starts at its C#
	/// default.
	/// </summary>
	public class _element
	{
		public float bankingAngle;
		public int brakeIndex;
		public string comment;
		public int elementType;
		public float elevation;
		/// <summary>
		/// Unlike the scalar extraDrag on _loadCaseInputTable, this is a float array that has to be
		/// allocated before use.
		/// </summary>
		public float[] extraDrag; 
		public float height;
		public float idlerSpacing;
		public int idlerType;
		public int motorIndex;
		public int pulleyType;
		public float pulleyWrap;
		public float radiusHc;
		public float radiusVc;
		public float radiusCenterX;
		public float radiusCenterY;
		public float sideGuideSpacingInside;
		public float sideGuideSpacingOutside;
		public float station;
		public float truelength;
		public int merge;
		public float dtDynamics;
		public int feederLoad;
		public int accessoryType;
		public bool canLoadCarryForward; 
		public string equipmentTag;
		public string commodityCode;
		public int[] loading;
					
		public _element()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		
		public void readwrite(BinaryReadWrite rw, float version)
		{
	
		}
	}
	/// <summary>
	/// Made up entirely of scalar fields, so a new instance is usable at once, with every value at
	/// 0 and no null members.
	/// </summary>
	public class _feeder
	{
		public int element;
		public float slotLength;
		public float slotWidthRear;
		public float slotWidthFront;
		public float slotDiverganceAngle;
		public float slotHeightRear;
		public float slotHeightFront;
		public float skirtLength;
		public float skirtWidth;
		public float skirtBoardFrictionFactor;
		public float skirtPlateHeight;
		public float skirtPlateOffset;
		public float sliderbeadfriction;
		public float materialDepthOnSkirtBoard;
		public float materialDepthOnSkirtBoardPullout;
		public float skirtboardSealDrag;
		public float initalMaterialSpeed;
		public float internalBuildupAngle;
		public float materialCutoffHeight;
		public float pressureRatioK;
		public float startFactor;
		public int calculationMethod;
		public float hopperWidth;
		public float hopperHalfAngle;
		public float hopperWallFrictionAngle;
		public float materialHeightInBin;
		public float materialSurchargeHeightInBin;
		public float binWallFrictionAngle;
		public float muPullout;
		public float shapeFactorM;
		public float shapeFactorMs;
		public float shapeFactorMb;
		public float ReservedValueA;
		public float ReservedValueB;
		public float hopperLength;
		
		public _feeder()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		
		public void readwrite(BinaryReadWrite rw, float version)
		{
	
		}		
	}
	/// <summary>
	/// Holds project-wide settings and a set of n-prefixed int counters. No code in this class
	/// links those counters to the lengths of any array, here or in the other holders.
	/// </summary>
	public class _general
	{
		public int rheologyTampleMethod;
		public int analysisType;
		public int idlerAnalysisType;
		public float OBV_ImprintCoef;
		public float dinF;
		public float dinCs;
		public bool dinUseCsMethod; 
		public int rubberMC;
		public int Cema7Rubber;
		public string clientName;
		public string comments;
		public string company;
		public string conveyorName;
		public string description;
		public string designer;
		public float frictionFactorCeramic;
		public float frictionFactorRubber;
		public float frictionFactorRubberDynamic;
		public string location;
		public float minAllowStressNominal;
		public float minAllowStressDynamic;
		public string projectName;
		public float localStressMultRun;
		public float safetyFactorDynamicFabric;
		public float safetyFactorNominalFabric;
		public float safetyFactorSpliceFabric;
		public float safetyFactorNominalSteel;
		public float sagAllowNominal;
		public float sagAllowDynamic;
		public bool fabricBeltUseNominalSF;
		public float temperature;		
		public bool unitsIsMetric;
		public bool useFlexibleDynamics;
		public bool useAbnormalDynamics;
		public bool useDesignLevel3;
		public int worldRegion;
		public bool speedMNPSelect;
		public bool beltLiftOffIncludeWornBeltMass;		
		public float percentLiftOffRadiusLoad;
		public int vCurveLoadLocation;
		public bool backstopNotRequired;
		/// <summary>
		/// idlerMisalignmentIndex, reportCheckboxes, reportCheckboxesQuaralin and rheologyData are
		/// all arrays that stay null until assigned.
		/// </summary>
		public int[] idlerMisalignmentIndex;
		public float idlerMisalignmentCOF;
		public int idlerManufacturer;
		public bool addRevisionToFilename;
		public int loadOptionButton;
		public bool solveInputBasic;
		public string dirname;
		public string filename;
		public int materialCurrent;
		public int feederCurrent;
		public int nFeeders;
		public int nMotorPulleys;
		public int nBrakes;
		public int nPulleyTypes;
		public int nBackstopPulleys;
		public int nCpRows;
		public int nVcRows;
		public int nHcPiRows;
		public int headPulley;
		public int firstFeederElement;
		public int firstReverseFeederElement;
		public int firstFeederElementReturn;
		public int nTransitions;
		public int nDynamicControls;
		public int nDynEStopControls;
		public int nDynOStopControls;
		public int nDynStartControls;
		public int nDynAbtStartControls;
		public int nBoosters;
		public bool isFinalDesign;
		public string revisionName;
		public string revision1;
		public string revision2;
		public string date;
		public string lockedFilePassword;
		public bool isSaveViewStockpile;
		public float calcualtionRevision;
		public bool ternReportExist;
		public bool[] reportCheckboxes;
		public bool[] reportCheckboxesQuaralin;
		public string reportSectionNumberQuaralin;
		public float floodedBeltDensity;
		public float floodedBeltSurchargeAngle;
		public int floodedBeltFrictionLevel;
		public float structuralTonnage;
		public float structuralStartingTorque;
		public float structuralTensionMultiplier;
		public int structuralFrictionLevel;
		public bool structuralUseDynamics;
		public bool structuralUseBlockedChute;
		public float structuralBrakeMultiplier;
		public bool includeMotorInertiaforStarting;
		public float[] rheologyData;
		public float frictionFactorCeramicDynamic;
		public float localStressMultDyn;
		public float safetyFactorDynamicSteel;
		public bool ShowEqTags;
		public bool SkmKey;
		public bool pulleyTensionDesign_Dynamics;
		public int pulleyTensionDesignCase;
		public float pulleyTensionDesign_HTMult;
		public float pulleyTensionDesign_OtherMult;
		public string regionalDecimalSeperator;
		public int conveyorType;
		public float headPulleyVc;
		public int fea_loadCase;
		public int fea_cpuMode;
		public float fea_SolutionAngle;
		public bool fea_is32Bit;
		public bool fea_save3D;
		public bool saveHcDynamicTensions;

		public _general()
		{
		
		}
		
		public void Initialize()
		{
		
		}
		/// <summary>
		/// Takes the same BinaryReadWrite and version as readwrite, so both methods can be called
		/// on the same stream and version value.
		/// </summary>
		public void readwriteOld(BinaryReadWrite rw, float version)
		{

		}
		/// <summary>
		/// Declared after readwriteOld with an identical parameter list, so the two methods differ
		/// only by name.
		/// </summary>
		public void readwrite(BinaryReadWrite rw, float version)
		{
	
		}
	
	}
	#endregion 
}
