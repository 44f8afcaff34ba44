/*
 * Groups public fields by component, one class per kind, for other code to fill in and read
 * directly. Each class has a constructor, Initialize and readwrite, and most also have Resize_dr.
 * As written, none of these bodies runs a statement, so every field holds its default or the value
 * a caller last assigned. The constructors and Resize_dr methods that take numberOfStatesDr keep
 * nothing from it, so every array's length is whatever the caller assigns. None of these classes
 * refers to another, so they share state only through arrays a caller assigns to more than one
 * field.
 */
namespace quaralin
{
    /// <summary>
    /// Built with no count, unlike the classes whose constructor takes numberOfStatesDr, so none of
    /// its arrays gets a length from here.
    /// </summary>
    public class c_LoadOnOff
    {
        public c_LoadOnOff() { }

        /// <summary>
        /// Starts false, and nothing in this class sets it, so it only ever holds what callers
        /// write.
        /// </summary>
        public bool isCalculated;
        public int loadingSteps;
        public int unloadingSteps;
        public float allowablePowerMax;
        public float allowablePowerMin;
        public float maxPower;
        public float minPower;
        public float abovePowerTime;
        public float belowPowerTime;
        /// <summary>
        /// Null on a new instance, as are the other arrays below: reading loadTime[0] before a
        /// caller assigns an array throws NullReferenceException.
        /// </summary>
        public float[] loadTime;
        public float[] loadPower;
        public float maxTensionProfile;
        public float minTensionProfile;
        public float aboveTensionProfileTime;
        public float belowTensionProfileTime;
        public float[] tensionMax;
        public float[] tensionMin;
        public float[] tensionCurrent;
        public float maxTensionPoint;
        public float minTensionPoint;
        public float aboveTensionPointTime;
        public float belowTensionPointTime;
        public float[] tensionPoint;
        public float[] wmOnElement;

        /// <summary>
        /// Has an empty body, so values left from earlier use, including assigned arrays, remain
        /// after the call.
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// The body has no statements, so neither rw nor fileversion changes any field, and every
        /// field holds afterwards what it held before.
        /// </summary>
        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Backstop
    {
        /// <summary>
        /// numberOfStatesDr is accepted and dropped: after new c_Backstop(3), tensionRatioMax_dr
        /// and the other arrays are still null, not of length 3.
        /// </summary>
        public c_Backstop(int numberOfStatesDr) { }


        public float[] tensionRatioMax_dr;
        public float[] tensionRatioAllowable_dr;
        public float[] toqueMax_dr;

        /// <summary>
        /// Takes the same count as the constructor but changes nothing. A length-2 array that a
        /// caller assigned stays length 2 after Resize_dr(4), so index 3 still throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Belt
    {
        /// <summary>
        /// As with c_Backstop, the count is not kept, so all thirteen _dr arrays in this class
        /// start null.
        /// </summary>
        public c_Belt(int numberOfStatesDr) { }


        public float mass;
        public float topCover;
        public float bottomCover;
        public float wmMax;

        /// <summary>
        /// Both fields start at 0f, and nothing here copies one into the other, so each holds only
        /// what was written to that field.
        /// </summary>
        public float speed;
        public float speedInput;
        public float cycleTime;
        public float thermalChange;

        public float[] safetyFactor_dr;
        public float[] safetyFactorSplice_dr;
        public float[] sag_dr;
        public float[] safetyFactorAllowable_dr;
        public float[] sagAllowable_dr;
        public float[] stressMinAllowable_dr;

        public float[] headVelocityStopTime_dr;
        public float[] tailVelocityStopTime_dr;
        public float[] headMovementDistance_dr;
        public float[] headMaxVelocity_dr;
        public float[] tailMaxVelocity_dr;
        public float[] headMinVelocity_dr;
        public float[] tailMinVelocity_dr;

        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Brake
    {
        public c_Brake(int numberOfStatesDr) { }

        /// <summary>
        /// Scalar fields start at 0f and can be read right after construction, unlike the _dr
        /// arrays, which need an assignment first.
        /// </summary>
        public float oStopAppliedTorque;
        public float eStopAppliedTorque;

        public float oStopAppliedForce;
        public float eStopAppliedForce;

        public float[] tensionRatioMax_dr;
        public float[] tensionRatioAllowable_dr;
        public float[] energy_dr;
        public float staticHbTor;

        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Control
    {
        /// <summary>
        /// Takes no count, and the class has no Resize_dr, so time gets its length only from what a
        /// caller assigns.
        /// </summary>
        public c_Control() { }

        public float PlotInterval;
        public float endTime;
        /// <summary>
        /// Nothing here derives time's length from this count, so the two agree only if callers
        /// keep them in step.
        /// </summary>
        public int nDynamicPlotPoints;
        public float timeStartStop;
        public _Time[] time;

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Element
    {
        /// <summary>
        /// The count is dropped here too, so every array field in this class starts null.
        /// </summary>
        public c_Element(int numberOfStatesDr) { }

        public float BeltWidth;
        public float ElementLength;
        public float kyTramp;

        /// <summary>
        /// Both default to 0. If callers use them as indices, an unassigned one selects the first
        /// element instead of failing.
        /// </summary>
        public int materialType;
        public int mlIndex;

        public float ElementWeight;
        public float percentLoading;
        public float massTotal;
        public float massTotalNonDrivenComponets;

        public float flapRatioStart;
        public float flapRatioEnd;

        public float loadpointDrag;
        public float extraDrag;
        public float pulleyDrag;

        public float materialTonnage;

        public float dtLift;
        public float dtBelt;
        public float dtIdler;

        public float lossIdlerDrag;
        public float lossIdlerAlignment;
        public float lossFlexTrample;
        public float lossRolling;

        public float[] jonkerFrequency;

        public float[] tensionMax_dr;
        public float[] tensionMin_dr;
        public float[] reqSagTension_dr;
        public float[] sag_dr;

        /// <summary>
        /// These _ctrl arrays, like rollNormalForce and rollTangentalForce below, carry no _dr
        /// suffix, but they start null just as the _dr arrays do.
        /// </summary>
        public float[] cTension_ctrl;
        public float[] cVelocity_ctrl;
        public float[] rTension_ctrl;


        public float[] hcDispMin_dr;
        public float[] hcDispMax_dr;
        public float[] hcSgForceInside_dr;
        public float[] hcSgForceOutside_dr;
        public float[] rollNormalForce;
        public float[] rollTangentalForce;

        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }


    public class c_Feeder
    {
        /// <summary>
        /// Holds only scalar fields, so a new instance can be read at once: every float is 0f and
        /// calculatePulloutForces is false.
        /// </summary>
        public c_Feeder() { }

        public bool calculatePulloutForces;

        public float materialVolume;
        public float materialVerticalLoad;
        public float materialShearForce;
        public float materialShearForceSkirts;

        public float slotSkirtboardShearForce;
        public float exitskirtboardShearForce;

        public float sliderBedDragForce;
        public float materialAccelerationForce;
        /// <summary>
        /// Not derived from the drag fields above it, so it stays 0f until assigned, whatever
        /// sliderBedDragForce and materialAccelerationForce hold.
        /// </summary>
        public float totalFeederDragForce;

        public float materialDepthOnSkirtBoard;
        public float materialXPosForPlotting;
        public float outputTonnage;

        public float factor_X;
        public float factor_Y;
        public float factor_B;
        public float factor_qi;
        public float factor_Qi;
        public float factor_qf;
        public float factor_Qf;

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_General
    {
        /// <summary>
        /// The string fields start null, not empty, so reading lcName.Length on a fresh instance
        /// throws NullReferenceException.
        /// </summary>
        public c_General() { }

        public float temperature;
        public float rubberLossFactor;
        public float accessoryLossMultiplier;
        public float idlerDragMultiplier;
        public float ktFactor;
        public float dinF;
        public float dinCs;

        public string lcName;
        public int lcNameIndex;
        public string lcNameShort;
        public string lcNameLoad;
        public string lcNameLoadFrictShort;
        public string lcNameLoadFrict;
        public int lcExtraDrag;
        public int lcFrictionCase;
        public float lcTonnageMultiplier;
        public int lcTonnageIndex;
        public float lcBeltMassMultiplier;
        public float lcTakeupTension;
        public bool lcReversible;
        public float lcReversibleMultiplier;
        public int lcDesignCriteriaLevel;
        public float brakeMultiplier;

        public float materialBuildup;
        public float coastDistance;
        public float dischargeMass;

        /// <summary>
        /// Nothing here sizes lcMaterialIndex from nMaterials or nMaterialLoadings, so the counts
        /// and the array length agree only if callers keep them so.
        /// </summary>
        public int nMaterials;
        public int nMaterialLoadings;
        public int[] lcMaterialIndex;
        public int materialIndexToShow;

        public float[] idlerSetAverageDrag;
        public float[] idlerSetAverageDragAlign;
        public float[] idlerSetMaxShaftDeflection;

        /// <summary>
        /// An array, unlike the bool fields after it, so it is null rather than false until
        /// assigned.
        /// </summary>
        public bool[] checkBeltFlapFlag;
        public bool checkVerticalCurves;
        public bool checkFlap;
        public bool motorLoadCellControl;
        public bool isAbortedStart;

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_HCurve
    {
        /// <summary>
        /// Takes no count even though the class has Resize_dr, and the _dr arrays start null either
        /// way.
        /// </summary>
        public c_HCurve() { }

        public float wmMax;
        public float TPH_at_Max_wm;
        public int matType_at_Max_wm;

        public float[] tensionMax_dr;
        public float[] tensionMin_dr;
        public float[] cableStressMax_dr;
        public float[] cableStressMin_dr;

        public float[] beltDispMinEmpty_dr;
        public float[] beltDispMaxEmpty_dr;
        public float[] beltDispMin_dr;
        public float[] beltDispMax_dr;
        public float[] materialDispMin_dr;
        public float[] materialDispMax_dr;
        public float[] sideGuideForceInsideMax_dr;
        public float[] sideGuideForceOutsideMax_dr;
        public float[] surchargeInsideMax_dr;
        public float[] surchargeOutsideMax_dr;
        public float[] edgeDistInsideMin_dr;
        public float[] edgeDistOutsideMin_dr;
        public float[] rollNormalForceMin_dr;
        public float[] rollNormalForceMax_dr;

        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Motor
    {
        /// <summary>
        /// The count is dropped here too, so the four _dr arrays start null while the scalar fields
        /// read as 0f.
        /// </summary>
        public c_Motor(int numberOfStatesDr) { }

        public float power;
        public float efficiency;
        public float outputRPM;
        public float couplingRPM;
        public float lowSpeedShaftRPM;
        public float oStopMotorTorque;
        public float powerPercentStarting;
        public float powerPercentRunning;
        public float massEquivelantOfHighSpeedInertia;
        public float lowSpeedTorqueRunning;
        public float lowSpeedTorqueStarting;
        public float highSpeedTorqueRunning;
        public float highSpeedTorqueStarting;
        public float VfdNameplateLimitPercent;
        public float pullyPowerSplit;
        public float aGain;
        public float bGain;

        public float[] tensionRatioMax_dr;
        public float[] tensionRatioAllowable_dr;
        public float[] pulleyDragLosses_dr;
        public float[] reducerDragLosses_dr;

        /// <summary>
        /// Leaves every field unchanged, whatever the count passed, so array lengths come only from
        /// caller assignments.
        /// </summary>
        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Pulley
    {
        /// <summary>
        /// Only two arrays, both null after construction whatever numberOfStatesDr is.
        /// </summary>
        public c_Pulley(int numberOfStatesDr) { }

        public float[] tensionResultantMax_dr;
        public float[] tensionMax_dr;

        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Takeup
    {
        /// <summary>
        /// The count is dropped here too. This class mixes float, int and string arrays, and all of
        /// them start null.
        /// </summary>
        public c_Takeup(int numberOfStatesDr) { }

        public float dynOffset;

        public float[] tensionMin_dr;
        public float[] tensionMax_dr;
        public float[] displacementMax_dr;
        public float[] displacementMin_dr;

        public float[] tensionSag_dr;
        public int[] tensionSagElement_dr;

        public float[] tensionTR_dr;
        /// <summary>
        /// When a caller assigns new string[n], each element starts null rather than empty, unlike
        /// float or int arrays, whose elements start at 0.
        /// </summary>
        public string[] tensionTRLocation_dr;

        public float[] reqTensionTR_dr;
        public float[] reqTensionSag_dr;
        public float[] reqTensionSagFromEmpty_dr;
        public float[] reqTensionTRFromEmpty_dr;

        public float[] cDisplacement_ctrl;

        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Transition
    {
        /// <summary>
        /// Takes no count and keeps none, so these arrays stay null until callers set them, even
        /// after Resize_dr.
        /// </summary>
        public c_Transition() { }

        public float[] lengthMinTension_dr;
        public float[] lengthMaxTension_dr;
        public float[] stressMin_dr;
        public float[] stressMax_dr;
        public float[] safetyFactor_dr;
        public float[] minTension_dr;
        public float[] maxTension_dr;

        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }

    public class c_Turnover
    {
        /// <summary>
        /// Constructed with no count, like c_Transition, so every array field starts null.
        /// </summary>
        public c_Turnover() { }

        public float[] dispMaxVert_dr;
        public float[] dispMaxHorz_dr;
        public float[] stressMin_dr;
        public float[] stressMax_dr;
        public float[] stressTopEdgeMax_dr;
        public float[] stressBottomEdgeMax_dr;
        public float[] stressMinLocation_dr;

        /// <summary>
        /// Takes a count but changes nothing, so code that needs a given length must assign arrays
        /// of that length itself.
        /// </summary>
        public void Resize_dr(int numberOfStatesDr)
        {
        }

        public void Initialize()
        {
        }

        /// <summary>
        /// Leaves every field as it was, whatever rw and fileversion hold.
        /// </summary>
        public void readwrite(BinaryReadWrite rw, float fileversion)
        {
        }
    }
}
