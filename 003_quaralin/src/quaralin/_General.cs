/*
 * Gathers the settings, counts, running totals and result summaries for one conveyor analysis into
 * a class of public fields that other code reads and writes directly, with no accessors or checks
 * in between. Construction runs Initialize, so a new object and a later call to Initialize go
 * through the same setup path. readwrite is the one member that takes outside input: a
 * BinaryReadWrite and a float version. Nothing in the class keeps related fields in step, so any
 * agreement between them is up to the code that assigns them.
 */
using System.Windows.Forms;


namespace quaralin
{
    public class _General {
        /// <summary>
        /// Stored as a plain int code. Nothing in this class rejects a value outside the codes
        /// listed below, so readers should handle an unlisted value themselves.
        /// </summary>
        public int rheologyTampleMethod;
        // 0 - GLOBAL (Use the one set in "Edit Analysis Prefs")
        // 1 - LASER
        // 2 - INDENTER (CEMA)
        // 3 - TRADITIONAL
        // 4 - META (MTS)

        public bool unitsIsMetric;

        /// <summary>
        /// The listed codes start at 1, unlike the zero-based codes of rheologyTampleMethod and
        /// rubberType. Callers must not treat 0 as a valid choice here, or in idlerAnalysisType
        /// below.
        /// </summary>
        public int analysisType; // 1-New Design, 2-Check Tensions, 3-ManualTension Design
        public int idlerAnalysisType; // 1-Calculate BLEL, 2-Calc BLEL and VBR, 3-Calc BLEL and Cema TPH
        /// <summary>
        /// The listed codes jump from 3 to 29, so this is not a dense index. It must not be used to
        /// size or index an array without first mapping it to consecutive positions.
        /// </summary>
        public int rubberType; // 0-HighLife, 1-HighTension, 2-HighElastic, 3-AbrasionResistant, 29-OutsideBuiltBelt, 30-FabricBelt, 31-WireRopeBelt, 32-Teflon
        public int Cema7Rubber;

        public float OBV_ImprintCoef;

        public float dinF;
        public float dinCs;
        public bool dinUseCsMethod;

        public string calculationMethod;

        public bool useCEMAIdlerMethod;
        public int l10LoadCase;

        public float totalHeight;
        public float maxHeight;
        public float minHeight;

        public float totalLength;
        public float trueLength;
        public float idlerMisalignment;

        public string idlerManufacturer;
        public int idlerCarryType;
        public int idlerReturnType;

        public float materialImpactHeight;
        public float stationMax;
        public float stationMin;
        public float elevationMax;
        public float elevationMin;

        public int nCases;
        public int nDynRuns;
        public int nDynControls;

        public int nElements;
        public int nElementGroups;
        public int[] eGroupMatch;

        public int neGroupMatches;

        public int headPulley;
        public int nFeeders;

        public int nVCurveGroups;
        public int nHCurveGroups;

        public float localStressMultRun;
        public float localStressMultDyn;

        public int nIdlerTypes;

        public int nTurnovers;
        public int nTransitions;

        public int nPulleys;
        public int nBackstopPulleys;
        public int nTotalBackstops;
        public int nPulleyGroups;
        public int nPulleyTypes;

        public int nMaterialIdlerLoading;

        public int nSideGuideRollsCarry;
        public int nSideGuideRollsReturn;

        public int nBoosters;
        public int nMotorPulleys;

        public int nMotorsTotal;
        public float motorTotalNameplate;
        public float motorTotalPowerSplit;
        public float motorTotalNpTorque;
        /// <summary>
        /// These totals are stored, not computed when read. They go stale if a single motor's
        /// figures change and the code that fills them is not run again.
        /// </summary>
        public float motorTotalNpTE;
        public float motorTotalStartTorque;

        public int nMotorAndBrakePulleys;

        public int nMotorBrakeBackstopPulleys;
        /// <summary>
        /// The length of this array is independent of nMotorBrakeBackstopPulleys above. The two
        /// agree only if the code that assigns them keeps them matched.
        /// </summary>
        public int[] motorBrakeBackstopElement;

        public int nBrakes;
        public float brakeTotalForce;

        public bool existDesignLevel2;
        public bool existDesignLevel3;

        public bool existAbnormalDynamics;

        // Input - These are the defaults.  There might be changes based on the Primary Material
        public bool useFlexibleDynamics;
        public bool useAbnormalDynamics;
        public bool useDesignLevel3;
        public bool useUncommon;
        public float breakawayMultiplier;

        public float pulleyReqDiamHT;
        public float pulleyReqDiamMT;
        public float pulleyReqDiamLTSN;

        /// <summary>
        /// Each Ok flag is a separate field from its diameter. Updating a required diameter does
        /// not refresh its flag, so both must be set together.
        /// </summary>
        public bool pulleyReqDiamHTOk;
        public bool pulleyReqDiamMTOk;
        public bool pulleyReqDiamLTSNOk;

        public float[] tensionMax_rmu;
        public float[] tensionMin_rmu;
        public float[] sag_rmu;
        public float[] beltSF_rmu;

        public float percentLiftOffRadiusLoad;
        public int vCurveLoadLocation; //0-Head, 1-Terminal, 2-Center

        public float structuralTonnage;
        public float structureRunningNp;
        public float structureStartingNp;
        public float structuralStartingTorque;
        public float structuralTensionMultiplier;
        public int structuralFrictionLevel;
        public bool structuralUseDynamics;
        public bool structuralUseBlockedChute;
        public float structuralBlockedChuteDrag;
        // if (BLOCKED CHUTE)
        public float structuralStartingSF;

        public float floodedRunningNp;
        public float floodedRunningSF;
        public int floodedBeltFrictionLevel;

        public bool motorLoadCellControl;
        public float backstopAverageStartingTorque;

        public int transitionSolverMethod;
        public bool transitionUseEqualIdlerSpacing;
        public float transitionEdgeSafetyFactorRun;
        public float transitionEdgeSafetyFactorMomentary;

        public int trajectoryPulleyToPlot;
        public int trajectoryPulleyCount;

        public bool backstopRequired;
        public bool brakeRequired;

        public int userKeyId;
        public string fabricBeltID;

        public bool includeMotorInertiaforStarting;
        public bool beltLiftOffIncludeWornBeltMass;

        public float overhungloadMass;
        public float overhungloadMassCg;
        public float overhungloadReactionFull;
        public float overhungloadReactionEmpty;
        public float overhungloadReactionNP;
        public float overhungloadShaftLoadFull;
        public float overhungloadShaftLoadEmpty;
        public float overhungloadShaftLoadNP;
        public float overhungloadDistToBearingCenter;

        public bool pulleyTensionDesign_Dynamics;
        public int pulleyTensionDesignCase;
        public float pulleyTensionDesign_HTMult;
        public float pulleyTensionDesign_OtherMult;

        public float inclineAngleMax;

        public int conveyorType;

        public bool backstopNeededButNotInstalled;
        public int nBackstops;

        public bool pulleyFeaIsRunning;
        public bool feaIsSuccessful;
        public int feaError_Memory;

        public float maxLiftMinusHalfDrag;
        public float torqueLift;
        public float torqueAllMotors;


        #region Initialization

        /// <summary>
        /// Delegates all setup to Initialize, so construction and a later reset share one path. Any
        /// default placed there applies to both.
        /// </summary>
        public _General()
        {
            Initialize();
        }

        /// <summary>
        /// Public so that an existing object can be reused. Every field not assigned here or by a
        /// caller keeps its C# default of zero, false or null, so arrays such as eGroupMatch stay
        /// null until some code assigns them.
        /// </summary>
        public void Initialize()
        {
        }

        #endregion Initialization

        public void readwrite(BinaryReadWrite rw, float version)
        {
        }
    }
}
