/*
 * Holds one drive's motor, reducer, coupling, flywheel, brake and V-belt data as public fields,
 * from friction and inertia inputs through nameplate ratings to reducer and sheave sizing. Every
 * value is stored rather than derived when read. A stored total such as
 * inertiaTotalMotorFcFwReducer must therefore be recomputed by the code that assigns it whenever
 * one of its parts changes. Construction runs Initialize, and readwrite takes a BinaryReadWrite
 * and a version.
 */
namespace quaralin
{
    public class _Motor
	{
        public float frictionFactorStatic;
        public float frictionFactorDynamic;
        public int pulleyType;
        public bool ceramicLagging;
        public float inertiaFlywheel;
        public float inertiaMotor;
        public float inertiaReducer;
        public float inertiaBrake;

        public float inertiaFluidCouplingMotor;
        public float inertiaFluidCouplingReducer;

        public float inertiaTotalMotorFcFwReducer; // a conveniance variable

        public float nameplate;
        public float nameplateTorqueLowSpeed;
        public float nameplateTorqueHighSpeed;
        public float nameplateTE;

        /// <summary>
        /// pullyPowerSplit and boosterPowerPercent are independent floats. Nothing here makes the
        /// splits across several drives add up to any total.
        /// </summary>
        public float pullyPowerSplit;
        public float startTorqueInput;
        public float startTorqueMinimum;
        public float synchronousRPM;
        public float motorSlip;
        public float couplingSlip;

        public float wrapAngle;
        public int element;
        public int nMotors;
        public string type;

        /// <summary>
        /// The listed codes start at 1. A value of 0, which the field holds until it is assigned,
        /// matches none of the four drive types.
        /// </summary>
        public int dynType; // 1-FullVoltage,2-SoftStart,3-VFD,4-Wound
        public float VfdLoadCellTension;
        public float voltage;

        public float reducerCatalogRatio;
        public float reducerActualInertia;

        public string reducerManufature;
        public float reducerRatio;
        public float vBeltReductionRatio;
        public string reducerFrameSize;
        public float reducerStages;
        public float churningPercentLoss;
        public float reducerEfficiencyPerStage;
        public float reducerServiceFactor;
        public float reducerSize;
        public int reducerConfiguration;
        public int reducerOrientation;
        public string reducerOrientationText;
        public string label;
        public string voithSize;
        public string frameSize;
        public string partnumber;
        public float outputShaftSize;

        public float reducerSheaveMinDiam;
        public float motorSheaveMinDiam;
        public float reducerSheaveDiam;
        public float motorSheaveDiam;
        public float vBeltSF;
        public string cooling;
        public string VbeltType;
        public int nVBelts;
        public float reducerMaxBore;
        public float vBeltRating;

        public float diameter;
        public float flywheelDiameter;
        public float flywheelThickness;

        public float[] tensionRatioMaxPercent_dr; // no longer used, see set hp allowed for max belt tension ratios

        public float boosterPowerPercent;

        #region Initialization

        /// <summary>
        /// Initialize is the single setup path for both new and reused instances.
        /// </summary>
        public _Motor()
        {
            Initialize();
        }

        public void Initialize()
        {
        }

        #endregion Initialization

        public void readwrite( BinaryReadWrite rw, float version)
        {
        }

    };
}
