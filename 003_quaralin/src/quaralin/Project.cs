/*
 * Holds settings and computed results as public fields and moves them through a BinaryReadWrite: a
 * vertical curve, time-step outputs, brake, motor, takeup and backstop settings, element groups,
 * the belt with its sidewall, and brake sizing. Each class's readwrite(e, o) first calls
 * Initialize when e.computing is false, which lays down defaults. It then asks e for fields by
 * string key, usually passing the field's current value and assigning the result back. The float o
 * acts as a data version: each group of keys is requested only when o meets that group's
 * threshold, so older data keeps the defaults. Some groups also need a given e.Stage and e.Read to
 * be true, and the belt's sidewall groups call e.Write when e.Read is false.
 */
using System;
using System.Windows.Forms;

namespace quaralin
    {
    /// <summary>
    /// Vertical curve data: three scalars read only when o is exactly 3, a reqdRadiusSS value with
    /// a default, and thirteen float arrays that Resize_dr keeps at one common length.
    /// </summary>
    public class c_VCurve
        {
        /// <summary>
        /// No method in this class sets or reads this field, so it keeps whatever a caller assigns.
        /// </summary>
        public float CurveScaleFactor;
        /// <summary>
        /// These three are set by readwrite only when o equals 3 exactly; Initialize leaves them
        /// alone.
        /// </summary>
        public float reqdRadius;
        public string condition;
        public string reason;

        /// <summary>
        /// Defaults to 1200 in Initialize and is requested from the stream only for versions from
        /// 1044.6 on.
        /// </summary>
        public float reqdRadiusSS;

        //Belt Data
        public float[] tensionMax_dr;
        /// <summary>
        /// These arrays, with tensionMax_dr above, share one length after readwrite, because
        /// tensionMax_dr is the length the others are resized to.
        /// </summary>
        public float[] tensionMin_dr;
        public float[] maxStress_dr;
        public float[] minStress_dr;
        public float[] beltLiftOff100_dr;
        public float[] beltLiftOffRed_dr;

        //PulleyProject Data
        public float[] reqdRadiusForMaxStress_dr;
        /// <summary>
        /// Part of the same set as the belt arrays: Resize_dr covers these seven too, so they end
        /// with the same length as tensionMax_dr.
        /// </summary>
        public float[] reqdRadiusForMinStress_dr;
        public float[] minAllowStressForReqdRadius_dr;
        public float[] reqdRadiusLiftOffwithMatAndBelt_dr;
        public float[] reqdRadiusLiftOffwith100Belt_dr;
        public float[] reqdRadiusLiftOffwithRedBelt_dr;
        public float[] reqdRadiusLiftOffwith15MatAndBelt_dr;

        /// <summary>
        /// This sets the length of every array passed here to length. Array.Resize creates a zero-filled
        /// array when the field is null, keeps the leading values when growing and drops the tail
        /// when shrinking. A negative length throws.
        /// </summary>
        public void Resize_dr(int length)
            {
            // There are thirteen calls, one for each array field of the class. An array field
            // added later keeps its own length unless it gets a call here too.
            Array.Resize(ref this.tensionMax_dr, length); Array.Resize(ref this.tensionMin_dr, length);
            Array.Resize(ref this.maxStress_dr, length); Array.Resize(ref this.minStress_dr, length);
            Array.Resize(ref this.beltLiftOff100_dr, length); Array.Resize(ref this.beltLiftOffRed_dr, length);
            Array.Resize(ref this.reqdRadiusForMaxStress_dr, length); Array.Resize(ref this.reqdRadiusForMinStress_dr, length);
            Array.Resize(ref this.minAllowStressForReqdRadius_dr, length);
            Array.Resize(ref this.reqdRadiusLiftOffwithMatAndBelt_dr, length); Array.Resize(ref this.reqdRadiusLiftOffwith100Belt_dr, length);
            Array.Resize(ref this.reqdRadiusLiftOffwithRedBelt_dr, length); Array.Resize(ref this.reqdRadiusLiftOffwith15MatAndBelt_dr, length);
            }

        /// <summary>
        /// Sets only reqdRadiusSS, and every other field keeps its value. readwrite calls this only
        /// when e.computing is false.
        /// </summary>
        public void Initialize()
            {
            this.reqdRadiusSS = 1200.0f;
            }

        /// <summary>
        /// o is the data version. A value of 3 reads the three older scalars. A value of 1044.6 or
        /// more reads reqdRadiusSS and, in stage 1 when reading, all thirteen arrays. Any other o
        /// below 1044.6 reads nothing and leaves the defaults or the existing values.
        /// </summary>
        public void readwrite(BinaryReadWrite e, float o)
            {

            // When e.computing is true, Initialize is skipped, so reqdRadiusSS keeps its current
            // value instead of going back to 1200.
            if (e.computing == false)
                {
                this.Initialize();
                }
            // This is an exact float comparison. Only o equal to 3 requests these three keys, so
            // 1044.6 or any other value skips them.
            if (o == 3.0)
                {
                this.reqdRadius = e.Read_float("reqdRadius", this.reqdRadius);
                this.condition = e.Read_string("condition", this.condition);
                this.reason = e.Read_string("reason", this.reason);
                }

            if (o >= 1044.6f)
                {

                // Requested in every stage from 1044.6 on. The current value, 1200 after
                // Initialize, is passed with the key.
                this.reqdRadiusSS = e.Read_float("reqdRadiusSS", this.reqdRadiusSS);

                // The arrays move only in stage 1 and only when e.Read is true. In other stages,
                // or when e.Read is false, this method requests none of them.
                if (e.Stage == 1)
                    {
                    if (e.Read == true)
                        {
                        // The thirteen reads run before the resize below, so their lengths can
                        // differ at this point. For example, a tensionMax_dr of 4 values and a
                        // tensionMin_dr of 2 values both end with 4, and the last two of
                        // tensionMin_dr are zero.
                        this.tensionMax_dr = e.Read_floatArray("tensionMax_dr", this.tensionMax_dr);
                        this.tensionMin_dr = e.Read_floatArray("tensionMin_dr", this.tensionMin_dr);
                        this.maxStress_dr = e.Read_floatArray("maxStress_dr", this.maxStress_dr);
                        this.minStress_dr = e.Read_floatArray("minStress_dr", this.minStress_dr);
                        this.beltLiftOff100_dr = e.Read_floatArray("beltLiftOff100_dr", this.beltLiftOff100_dr);
                        this.beltLiftOffRed_dr = e.Read_floatArray("beltLiftOffRed_dr", this.beltLiftOffRed_dr);
                        this.reqdRadiusForMaxStress_dr = e.Read_floatArray("reqdRadiusForMaxStress_dr", this.reqdRadiusForMaxStress_dr);
                        this.reqdRadiusForMinStress_dr = e.Read_floatArray("reqdRadiusForMinStress_dr", this.reqdRadiusForMinStress_dr);
                        this.minAllowStressForReqdRadius_dr = e.Read_floatArray("minAllowStressForReqdRadius_dr", this.minAllowStressForReqdRadius_dr);
                        this.reqdRadiusLiftOffwithMatAndBelt_dr = e.Read_floatArray("reqdRadiusLiftOffwithMatAndBelt_dr", this.reqdRadiusLiftOffwithMatAndBelt_dr);
                        this.reqdRadiusLiftOffwith100Belt_dr = e.Read_floatArray("reqdRadiusLiftOffwith100Belt_dr", this.reqdRadiusLiftOffwith100Belt_dr);
                        this.reqdRadiusLiftOffwithRedBelt_dr = e.Read_floatArray("reqdRadiusLiftOffwithRedBelt_dr", this.reqdRadiusLiftOffwithRedBelt_dr);
                        this.reqdRadiusLiftOffwith15MatAndBelt_dr = e.Read_floatArray("reqdRadiusLiftOffwith15MatAndBelt_dr", this.reqdRadiusLiftOffwith15MatAndBelt_dr);
                        // Every array takes the length of tensionMax_dr, at least one element; an
                        // array that came back null or shorter is filled out with zeros.
                        this.Resize_dr(this.tensionMax_dr == null ? 1 : Math.Max(1, this.tensionMax_dr.Length));
                        }
                    }
                // Runs in every stage from 1044.6 on, even when the arrays were not read. For
                // example, with tensionMax_dr null and maxStress_dr of length 3, both end with
                // length 1, and maxStress_dr keeps only its first value.
                if (this.tensionMax_dr == null || this.tensionMax_dr.Length < 1)
                    {
                    this.Resize_dr(1);
                    }
                }
            }
        }

    /// <summary>
    /// Time-step outputs: seven scalars plus arrays for drive, brake, backstop and fluid coupling
    /// values. No method of this class creates the arrays, so a caller must allocate each one with
    /// at least one element before Initialize runs.
    /// </summary>
    public class _Time
        {
        public float velocityHead;
        public float velocityTail;
        public float takeupDisplacement;
        public float takeupTension;
        public float tensionMin;
        public float tensionMax;
        /// <summary>
        /// Initialize sets this to -1. readwrite reads no keys, so -1 is its value after any
        /// readwrite with e.computing false.
        /// </summary>
        public float takeupMassHyst;


        // For FF outputs
        public float[] motorTorque;
        public float[] fluidCouplingTorque;
        public float[] fluidCouplingFillLevel;
        public float[] brakeTorque;

        public float[] motorTensionRatio;
        public float[] brakeTensionRatio;

        public float[] motorRPM;
        public float[] fluidCouplingRPM;
        public float[] fluidCouplingSpeedRatio;
        public float[] fluidCouplingLambda;

        public float[] backStopForce;
        public float[] backStopTorque;
        public float[] backStopDisp;
        public float[] backStopTensionRatio;

        public float[] brakeForce;
        public float[] brakeDisp;

        public float[] driveT1;
        public float[] driveT2;

        /// <summary>
        /// The only int array in the class; Initialize sets its first element to 0.
        /// </summary>
        public int[] pulleyTension;
        public float[] tensionElement;
        public float[] velocityElement;
        public float[] tensionHCElement;

        public float[] brakeExternalForce; // From Takeup winch and gravity
        public float[] motorExternalTorque; // From Takeup servo down

        /// <summary>
        /// Sets only element 0 of each array it touches, and later elements keep their values. Fill
        /// level, lambda and the three tension ratios get 1, and the rest get 0. tensionElement,
        /// velocityElement and tensionHCElement are untouched. A null array here throws
        /// NullReferenceException, and an empty one throws IndexOutOfRangeException.
        /// </summary>
        public void Initialize()
            {
            this.takeupMassHyst = -1.0f;

            this.motorTorque[0] = 0.0f; this.fluidCouplingTorque[0] = 0.0f; this.fluidCouplingFillLevel[0] = 1.0f;
            this.brakeTorque[0] = 0.0f;


            this.motorTensionRatio[0] = 1.0f;
            this.brakeTensionRatio[0] = 1.0f;
            this.motorRPM[0] = 0.0f; this.fluidCouplingRPM[0] = 0.0f; this.fluidCouplingSpeedRatio[0] = 0.0f; this.fluidCouplingLambda[0] = 1.0f;
            this.backStopForce[0] = 0.0f; this.backStopTorque[0] = 0.0f; this.backStopDisp[0] = 0.0f; this.backStopTensionRatio[0] = 1.0f;
            this.brakeForce[0] = 0.0f; this.brakeDisp[0] = 0.0f;

            this.pulleyTension[0] = 0;

            this.driveT1[0] = 0.0f; this.driveT2[0] = 0.0f;

            this.brakeExternalForce[0] = 0.0f; this.motorExternalTorque[0] = 0.0f;

            }
        /// <summary>
        /// Requests and writes no keys. When e.computing is false it only runs Initialize, so the
        /// arrays must exist by then whatever o is.
        /// </summary>
        public void readwrite(BinaryReadWrite e, float o)
            {
            if (e.computing == false)
                {
                this.Initialize();
                }
            }
        }



    /// <summary>
    /// Carries one flag. Neither Initialize nor readwrite assigns applyBackStop, so it keeps
    /// whatever value the object already holds.
    /// </summary>
    public class od_backstop
        {
        public bool applyBackStop;

        public void Initialize()
            {
            }

        public void readwrite(BinaryReadWrite e, float o)
            {
            if (e.computing == false)
                {
                this.Initialize();
                }
            }
        }

    /// <summary>
    /// Brake control settings. Initialize sets three defaults; readwrite reads the caliper settings
    /// from version 1037.3 and controlBrake from 1037.5.
    /// </summary>
    public class od_brake
        {
        public int rampType;
        public float onTime;
        public float rampTime;
        public float rampTimeRegen;
        public float holdTime;
        public float lagTime;
        public float initalTorque;
        public float applicationTime;
        public float controlBand;
        public float slewRate;
        public float maxTorque;
        public float onSpeed;

        public bool brakesOnWhenMotorOff;
        /// <summary>
        /// Read together with nProportionalCalipers from 1037.3. Initialize gives no digital
        /// default, so older data keeps the count the object already had.
        /// </summary>
        public int nDigitalCalipers;
        public int nProportionalCalipers;

        public float digitalLagTime;
        public float digitalActuationTime;
        public float torqueFor1DigitalCaliper;
        public float torqueForAdditionalDigitalCaliper;
        public float digitalTorqueRatio;
        public float digitalReleaseTime;

        public int controlBrake;


        /// <summary>
        /// Defaults are one proportional caliper, rampType 2 and controlBrake 1. Every other field
        /// keeps its prior value.
        /// </summary>
        public void Initialize()
            {
            this.nProportionalCalipers = 1;
            this.rampType = 2;
            this.controlBrake = 1;
            }

        public void readwrite(BinaryReadWrite e, float o)
            {
            if (e.computing == false)
                {
                this.Initialize();
                }
            // Nine keys are requested in every stage, with no e.Read check. For data below 1037.3
            // the caliper fields keep their values, so nProportionalCalipers stays 1 after
            // Initialize.
            if (o >= 1037.3f)
                {
                this.brakesOnWhenMotorOff = e.Read_bool("brakesOnWhenMotorOff", this.brakesOnWhenMotorOff);
                this.nDigitalCalipers = e.Read_int("nDigitalCalipers", this.nDigitalCalipers);
                this.nProportionalCalipers = e.Read_int("nProportionalCalipers", this.nProportionalCalipers);
                this.digitalLagTime = e.Read_float("digitalLagTime", this.digitalLagTime);
                this.digitalActuationTime = e.Read_float("digitalActuationTime", this.digitalActuationTime);
                this.torqueFor1DigitalCaliper = e.Read_float("torqueFor1DigitalCaliper", this.torqueFor1DigitalCaliper);
                this.torqueForAdditionalDigitalCaliper = e.Read_float("torqueForAdditionalDigitalCaliper", this.torqueForAdditionalDigitalCaliper);
                this.digitalTorqueRatio = e.Read_float("digitalTorqueRatio", this.digitalTorqueRatio);
                this.digitalReleaseTime = e.Read_float("digitalReleaseTime", this.digitalReleaseTime);
                }
            // This is a separate, higher threshold. Data from 1037.3 up to 1037.5 gets the caliper
            // fields but keeps controlBrake at 1 from Initialize when e.computing is false.
            if (o >= 1037.5)
                {
                this.controlBrake = e.Read_int("controlBrake", this.controlBrake);
                }
            }
        }

    /// <summary>
    /// Motor control settings, including a default set of eleven fluid coupling curve objects and
    /// resistor step tables. All the keys it reads are requested only in stage 1 and only for
    /// versions from 1037.2 on.
    /// </summary>
    public class od_motor
        {
        public float offTime;
        public float offSpeed;
        public float offTorque;
        public float onSpeed;
        public float stopStartTime;
        public float stopStartTimeMtr2;

        public float stopRampTime;
        public int stopRampType; //0=step, 1=ramp, 2=water Runner
        public int controlMotor; //0=SpeedProfile, 1=SpeedLoop

        public float controlBand;
        public float slewRate;
        public float targetSpeed;

        public float derivativeCalcTime;
        public float derivativeControlBand;

        public float holdRampTime;
        public float holdTime;
        public float holdSpeed;

        public float hsLinearT1;//pulleys will start hold ramp when conveyor speed goes below this
        public float hsLinearT2;//pulleys will run at disired speed untill conveyor goes under this

        public float startTime;
        public float startRampTime;
        public float maxTorque;
        public int startRampType;

        public bool isRegenerative;
        public float startRegenRampTime;

        /// <summary>
        /// Each point count and the table after it are separate keys. readwrite does not compare a
        /// count with its table's size.
        /// </summary>
        public int nPointForSlipTorqueCurve;
        public float[,] squirrelCageSlipTorqueCurve;

        public int nPointForSquirrelCageSoftStart;
        public float[,] squirrelCageSoftStartRamp;
        public int nPointForSquirrelCageSoftStart2;
        public float[,] squirrelCageSoftStartRamp2;
        public float softStartRamp2TriggerSpeed;
        public float softStartRamp2TriggerTime;

        /// <summary>
        /// Initialize sets this to 11. readwrite rebuilds fluidCouplingCurves when a count read
        /// from the stream differs from the array's length.
        /// </summary>
        public int nFluidCouplingCurves;

        /// <summary>
        /// One fluid coupling curve held as parallel arrays. Its readwrite only calls the empty
        /// Initialize when e.computing is false, so it loads none of these fields.
        /// </summary>
        public class FluidCouplingCurves
            {
            public int nPoints;
            public float fillLevel;
            public float[] speedRatio;
            public float[] lambda;
            public float[] slope;
            public float[] yIntercept;

            public void Initialize()
                {

                }

            public void readwrite(BinaryReadWrite e, float o)
                {
                if (e.computing == false)
                    {
                    this.Initialize();
                    }
                }
            }

        public FluidCouplingCurves[] fluidCouplingCurves;
        public float fluidCouplingDensity;
        public float fluidCouplingD5;

        /// <summary>
        /// Initialize gives a fill range of 0.5 to 1.0 through fc_MinFill and fc_MaxFill. From
        /// 1037.2 on, the stage 1 reads replace both.
        /// </summary>
        public float fc_MaxFill;
        public float fc_MinFill;
        public float fc_FillRate;
        public float fc_DrainMinSwitchTime;


        public float wrm_resistancePermanent;
        public float wrm_slipNP;
        public float wrm_torqueMax;
        public float wrm_aRatio;
        public float wrm_2ndMotorDelayTime;
        public int wrm_nResistorSteps;
        /// <summary>
        /// wrm_nResistorSteps and these three arrays are read as separate keys. Nothing here sizes
        /// the arrays from the step count.
        /// </summary>
        public float[] wrm_ResistorValues;
        public float[] wrm_ResistorDeltaTime;
        public float[] wrm_ResistorDeltaTime2;
        public float wrm_regenSwithTorque;
        public float wrm_regenStepTime;

        public float wrm_voltage;

        public float loadCellSetPoint;

        /// <summary>
        /// Sets the fill limits and rate, several motor defaults and a fresh set of 11 empty curve
        /// objects, replacing any curves already held. It leaves the squirrel cage tables and
        /// resistor arrays as they are.
        /// </summary>
        public void Initialize()
            {
            this.fc_MaxFill = 1.0f;
            this.fc_MinFill = 0.5f;
            this.fc_FillRate = 0.0016666f;

            this.nFluidCouplingCurves = 11;
            this.fluidCouplingCurves = new FluidCouplingCurves[this.nFluidCouplingCurves];
            for (int i = 0; i < this.nFluidCouplingCurves; i++)
                {
                this.fluidCouplingCurves[i] = new FluidCouplingCurves();
                }

            this.softStartRamp2TriggerSpeed = 0.99f;
            this.wrm_regenSwithTorque = -500.0f;
            this.wrm_regenStepTime = 1000.0f;

            this.wrm_voltage = 1.0f;

            this.isRegenerative = true;
            this.wrm_aRatio = 1.0f;
            this.wrm_nResistorSteps = 1;
            this.stopStartTimeMtr2 = 100000000;

            this.startRampTime = 1.0f;
            this.stopRampTime = 1.0f;
            }

        public void readwrite(BinaryReadWrite e, float o)
            {
            if (e.computing == false)
                {
                this.Initialize();
                }

            // These bounds run before the reads below, so they act on values held from earlier
            // calls or assignments. A value read in this call is bounded only on a later call. For
            // example, stopRampType 3 becomes 0, the step type in the field's legend. Negative
            // values pass unchanged.
            if (this.stopRampType > 2)
                {
                this.stopRampType = 0;
                }
            // startRampType is kept to 0 through 6. Any value above 6 falls back to 0.
            if (this.startRampType > 6)
                {
                this.startRampType = 0;
                }
            // The same rule applies to controlMotor: 2 or more becomes 0, the speed profile value
            // in the field's legend.
            if (this.controlMotor > 1)
                {
                this.controlMotor = 0;
                }

            if (o >= 1037.2f)
                {
                // Every motor setting is read only in stage 1, and only for versions from 1037.2
                // on. Older files keep the Initialize defaults.
                if (e.Stage == 1)
                    {
                    // Nothing in this block checks e.Read, so every stage 1 pass, reading or not,
                    // requests these keys in this order.
                    this.isRegenerative = e.Read_bool("isRegenerative", this.isRegenerative);

                    this.wrm_voltage = e.Read_float("wrm_voltage", this.wrm_voltage);
                    this.wrm_regenSwithTorque = e.Read_float("wrm_regenSwithTorque", this.wrm_regenSwithTorque);
                    this.wrm_regenStepTime = e.Read_float("wrm_regenStepTime", this.wrm_regenStepTime);
                    this.softStartRamp2TriggerSpeed = e.Read_float("softStartRamp2TriggerSpeed", this.softStartRamp2TriggerSpeed);
                    this.startRegenRampTime = e.Read_float("startRegenRampTime", this.startRegenRampTime);
                    this.derivativeCalcTime = e.Read_float("derivativeCalcTime", this.derivativeCalcTime);
                    this.derivativeControlBand = e.Read_float("derivativeControlBand", this.derivativeControlBand);

                    this.stopStartTime = e.Read_float("stopStartTime", this.stopStartTime);

                    this.stopStartTimeMtr2 = e.Read_float("stopStartTimeMtr2", this.stopStartTimeMtr2);
                    this.controlBand = e.Read_float("controlBand", this.controlBand);
                    this.holdTime = e.Read_float("holdTime", this.holdTime);
                    this.holdRampTime = e.Read_float("holdRampTime", this.holdRampTime);
                    this.startTime = e.Read_float("startTime", this.startTime);
                    // The step count is requested before the three resistor arrays, but their
                    // lengths are whatever the array reads return.
                    this.wrm_nResistorSteps = e.Read_int("wrm_nResistorSteps", this.wrm_nResistorSteps);

                    this.wrm_ResistorValues = e.Read_floatArray("wrm_ResistorValues", this.wrm_ResistorValues);
                    this.wrm_ResistorDeltaTime = e.Read_floatArray("wrm_ResistorDeltaTime", this.wrm_ResistorDeltaTime);
                    this.wrm_ResistorDeltaTime2 = e.Read_floatArray("wrm_ResistorDeltaTime2", this.wrm_ResistorDeltaTime2);

                    this.wrm_aRatio = e.Read_float("wrm_aRatio", this.wrm_aRatio);

                    this.wrm_2ndMotorDelayTime = e.Read_float("wrm_2ndMotorDelayTime", this.wrm_2ndMotorDelayTime);

                    this.nPointForSlipTorqueCurve = e.Read_int("nPointForSlipTorqueCurve", this.nPointForSlipTorqueCurve);
                    // The two-dimensional tables go through the float[,] overload of
                    // Read_floatArray. Each table's point count is requested on its own just
                    // before it.
                    this.squirrelCageSlipTorqueCurve = e.Read_floatArray("squirrelCageSlipTorqueCurve", this.squirrelCageSlipTorqueCurve);
                    this.nPointForSquirrelCageSoftStart = e.Read_int("nPointForSquirrelCageSoftStart", this.nPointForSquirrelCageSoftStart);
                    this.squirrelCageSoftStartRamp = e.Read_floatArray("squirrelCageSoftStartRamp", this.squirrelCageSoftStartRamp);
                    this.nPointForSquirrelCageSoftStart2 = e.Read_int("nPointForSquirrelCageSoftStart2", this.nPointForSquirrelCageSoftStart2);
                    this.squirrelCageSoftStartRamp2 = e.Read_floatArray("squirrelCageSoftStartRamp2", this.squirrelCageSoftStartRamp2);

                    // The array is rebuilt only when it is null or its length differs from the
                    // count read. With an unchanged count, the existing curve objects are kept and
                    // passed to their readwrite; otherwise all old curves are replaced by new
                    // empty ones. A count of 0 gives an empty array and no curve calls, and a
                    // negative count throws when the array is created.
                    this.nFluidCouplingCurves = e.Read_int("nFluidCouplingCurves", this.nFluidCouplingCurves);
                    if (this.fluidCouplingCurves == null || this.fluidCouplingCurves.Length != this.nFluidCouplingCurves)
                        {
                        this.fluidCouplingCurves = new FluidCouplingCurves[this.nFluidCouplingCurves];
                        for (int i = 0; i < this.nFluidCouplingCurves; i++)
                            {
                            this.fluidCouplingCurves[i] = new FluidCouplingCurves();
                            }
                        }
                    // Each curve gets the same e and o. Its readwrite requests no keys, so this
                    // loop does no more than run the empty Initialize on each curve.
                    for (int i = 0; i < this.nFluidCouplingCurves; i++)
                        {
                        this.fluidCouplingCurves[i].readwrite(e, o);
                        }

                    this.fluidCouplingDensity = e.Read_float("fluidCouplingDensity", this.fluidCouplingDensity);

                    this.fluidCouplingD5 = e.Read_float("fluidCouplingD5", this.fluidCouplingD5);

                    this.fc_MaxFill = e.Read_float("fc_MaxFill", this.fc_MaxFill);
                    this.fc_MinFill = e.Read_float("fc_MinFill", this.fc_MinFill);
                    this.fc_FillRate = e.Read_float("fc_FillRate", this.fc_FillRate);

                    this.fc_DrainMinSwitchTime = e.Read_float("fc_DrainMinSwitchTime", this.fc_DrainMinSwitchTime);

                    this.wrm_resistancePermanent = e.Read_float("wrm_resistancePermanent", this.wrm_resistancePermanent);
                    this.wrm_slipNP = e.Read_float("wrm_slipNP", this.wrm_slipNP);
                    this.wrm_torqueMax = e.Read_float("wrm_torqueMax", this.wrm_torqueMax);
                    this.wrm_aRatio = e.Read_float("wrm_aRatio", this.wrm_aRatio);

                    this.loadCellSetPoint = e.Read_float("loadCellSetPoint", this.loadCellSetPoint);
                    }
                }
            }
        }

    /// <summary>
    /// Takeup settings for either of the two types in capstanTuType's legend, plus a winch profile
    /// held as three parallel arrays of times, targets and fixed flags.
    /// </summary>
    public class od_takeup
        {

        public float capstanOnTime;
        public float capstanOffTime;
        public float capstanLagTime;
        public float capstanActuationTime;
        public float capstanReleaseActuationTime;
        public float capstanBeltTensionBand;
        public int capstanTuType; // 0 = Capstan, 1 = Winch
        public float capstanGravityTuMass;
        public float capstanTakeUpDashpot;

        /// <summary>
        /// winchNumPoints is requested apart from the three winch arrays. readwrite does not
        /// compare it with their lengths.
        /// </summary>
        public int winchNumPoints;
        public float winchSlewRate;
        public float winchBand;
        public int winchTargetTensionIsAutomatic; // 0 = manual, 1 = auto
        public float[] winchTime;
        public float[] winchTarget;
        public bool[] winchIsFixed;

        /// <summary>
        /// Sets three capstan timing defaults. readwrite never requests these three fields, so
        /// after a readwrite with e.computing false they always hold 0.5, 6 and 2.5.
        /// </summary>
        public void Initialize()
            {
            this.capstanOnTime = 0.5f;
            this.capstanLagTime = 6.0f;
            this.capstanActuationTime = 2.5f;
            }

        public void readwrite(BinaryReadWrite e, float o)
            {
            if (e.computing == false)
                {
                this.Initialize();
                }
            // Every key here is requested in all stages, with no e.Read check, from 1037.5 on.
            // Older data keeps the type and winch fields as they were.
            if (o >= 1037.5)
                {
                this.capstanTuType = e.Read_int("capstanTuType", this.capstanTuType);
                this.capstanGravityTuMass = e.Read_float("capstanGravityTuMass", this.capstanGravityTuMass);
                this.capstanTakeUpDashpot = e.Read_float("capstanTakeUpDashpot", this.capstanTakeUpDashpot);
                this.winchNumPoints = e.Read_int("winchNumPoints", this.winchNumPoints);
                this.winchSlewRate = e.Read_float("winchSlewRate", this.winchSlewRate);
                this.winchBand = e.Read_float("winchBand", this.winchBand);
                this.winchTargetTensionIsAutomatic = e.Read_int("winchTargetTensionIsAutomatic", this.winchTargetTensionIsAutomatic);
                this.winchTime = e.Read_floatArray("winchTime", this.winchTime);
                this.winchTarget = e.Read_floatArray("winchTarget", this.winchTarget);
                this.winchIsFixed = e.Read_BoolArray("winchIsFixed", this.winchIsFixed);
                }
            }
        }


    /// <summary>
    /// Per-group geometry and load values. Initialize is empty and readwrite requests no keys, so
    /// every field keeps what a caller sets.
    /// </summary>
    public class _ElementGroup
        {
        public int element1;
        public int element2;
        public float bankingAngle;
        public float idlerSpacing;
        public int idlerType;
        public float radiusHc;
        public float radiusVc;
        public float sideGuideSpacingInside;
        public float sideGuideSpacingOutside;
        public float slopeDegrees;

        public float slopeGrade;
        public float station;
        public float trueLength;

        public float wmMax;
        public float TPH_at_Max_wm;
        public int matType_at_Max_wm;
        public float beltSpeed_at_Max_wm;

        //Belt Data
        public float[] tensionMax_rmu;
        public float[] tensionMin_rmu;

        public void Initialize()
            {
            }

        public void readwrite(BinaryReadWrite e, float o)
            {
            if (e.computing == false)
                {
                this.Initialize();
                }
            }

        }


    /// <summary>
    /// Backstop sizing values. Only maxLiftMinusHalfDrag takes part in Initialize and readwrite.
    /// </summary>
    public class _Backstop
        {
        public int element;
        public int pulleyType;
        public float pulleyDiameter;
        public float torqueLift;
        public float torqueOneMotor;
        public float torqueAllMotors;
        public float rating;
        public int nBackstops;
        public int type;
        public float reducerRatio;
        public float wrapAngle;
        public float frictionFactorDynamic;

        public string label;
        public float totalInstalledPowerTorque;

        public string manufacture;
        public string model;
        public float loadSharingFactor;
        public float motorBreakdownTq;
        public float sfMotor;
        public float sfLift;
        public float maxLiftMinusHalfDrag;

        public float maxRPM;
        public float maxBore;

        public float manufactureRating;

        /// <summary>
        /// Resets maxLiftMinusHalfDrag to 0, the value kept for data older than 1037.5 when
        /// e.computing is false.
        /// </summary>
        public void Initialize()
            {
            this.maxLiftMinusHalfDrag = 0;
            }

        public void readwrite(BinaryReadWrite e, float o)
            {
            if (e.computing == false)
                {
                this.Initialize();
                }

            // o is a float and 1037.5 is a double, but 1037.5 is exact in both types, so this
            // compares the same way as the float literal 1037.5f.
            if (o >= 1037.5)
                {
                this.maxLiftMinusHalfDrag = e.Read_float("maxLiftMinusHalfDrag", this.maxLiftMinusHalfDrag);
                }
            }
        }


    /// <summary>
    /// Belt properties with a nested Sidewall. readwrite requests them in blocks gated by version
    /// and, for most, by stage 6, 7 or 8 and e.Read. In stages 6 and 7 it also writes sidewall
    /// values when e.Read is false.
    /// </summary>
    public class _Belt
        {
        public float bottomCover;
        public float cableDiameter;
        public float coreThickness;
        public float mass;
        public float massBasedOnCableDiameter;
        public float massWorn;
        public float modulus;
        public float rating;
        public float preCalcSpeed;
        public float topCover;
        public float totalThickness;
        public int type;
        public float width;
        public float filletRadius;
        public float tapeLength;
        public float carrySideTapeLength;
        public float rubberLossFactor;
        public int plys;
        public float pipeDiameter;
        public float cycleTimeFNL; //5760h
        public float loadOnTimeFNL;//45% -> 2592h
        public float rubberDensity;

        public string manufacture;
        public float floodedTonnage;
        public float floodedWmWb;
        public float percentPermanentElongation;
        public float ThermalElongation;

        public float nRolls;
        public float rollType;
        public float rollDiameter;
        public float rollLength;
        public float rollWeight;

        public float cableBreakingStrength;
        public float nCables;
        public float nCablesSplice;
        public float cablePith;
        public float cableGap;
        public float spliceLength;
        public int spliceNumberSteps;
        public float spliceStepLength;

        public float pipeKyFactor;

        public float transferBeltSpeed;
        public float recBeltWidth;

        public float transferBeltStoppingTime;
        public bool isRecievingConveyor;


        public int hcCalculationMethod; // 0=TAA 1=Stackers and 2=EquipLR/S
        public float hcSideGuideForceMax;
        public float hcSideGuideDistance;
        public float hcBeltIderFrictionRatio;
        public float hcMaterialFollowFactor;
        public float hcSurchargeAngleLimit;
        public float hcBeltTroughability;

        public bool turnoverHasQ4Rolls;
        public float turnoverRatioHorzBC;
        public int turnoverNumDiv;

        /// <summary>
        /// Gets 1.65 from Initialize and again when plys is 5 in stage 7. A stage 7 read from
        /// 1017.5 on can replace it.
        /// </summary>
        public float thickEffBending;

        public float transisitionBasicHeadElevated;
        public float transisitionBasicHeadFlat;
        public float transisitionBasicTailElevated;
        public float transisitionBasicTailFlat;
        public float transisitionBasicElevation;

        public float spliceEdgeGap;
        public float spliceTransitionLength;
        public float spliceBiasLength;
        public float spliceDistanceBetweenPulleys;

        public float scraperDragPerMm;

        public float requiredEdgeDistance;
        public float requiredLengthForSpliceing;


        public string coverType;
        public string name;

        public float minimumWidthForTroughability;
        public float maximumWidthForLoadSupport;



        /// <summary>
        /// Sidewall and cleat dimensions. The enclosing _Belt.readwrite fills these fields through
        /// its sw_ keys; this class's own readwrite reads only pitch.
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

            public int cleatType; //0=None, 1=Rectangular, 2=Simple , 3=Beaver and 4=Quick
            public float cleatHeight;
            public float cleatSpacing;
            public float cleatWeight;
            public float inflextionPulleyDiam;

            public float cleatThickness;
            public float cleatBaseWidth;
            public float cleatBaseThickness;
            public float cleatAngle;
            public float cleatL1;
            public float cleatL2;

            public float coreBeltmass;
            public float nCleats;

            public void Initialize()
                {
                }

            public void readwrite(BinaryReadWrite e, float o)
                {
                if (e.computing == false)
                    {
                    this.Initialize();
                    }

                // Any nonzero o qualifies. pitch is requested only in stage 7 when e.Read is true.
                if (o != 0.0f)
                    {
                    if (e.Stage == 7)
                        {
                        if (e.Read == true)
                            {
                            this.pitch = e.Read_float("pitch", this.pitch);
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// Must be assigned before _Belt.readwrite runs with a nonzero o in stage 6 or 7, because
        /// those blocks use its fields and a null value throws NullReferenceException. Nothing in
        /// _Belt creates it.
        /// </summary>
        public Sidewall BeltSidewall;

        /// <summary>
        /// Sets five defaults. rollType's -1 is also the value the stage 8 block gives a receiving
        /// conveyor.
        /// </summary>
        public void Initialize()
            {
            this.rollType = -1.0f;
            this.isRecievingConveyor = false;
            this.turnoverNumDiv = 5;
            this.thickEffBending = 1.65f;
            this.spliceDistanceBetweenPulleys = -1.0f;
            }

        public void readwrite(BinaryReadWrite e, float o)
            {

            if (e.computing == false)
                {
                this.Initialize();
                }

            // Requested in every stage, with no e.Read check, for versions from 1037.5 on.
            if (o >= 1037.5)
                {
                this.maximumWidthForLoadSupport = e.Read_float("maximumWidthForLoadSupport", this.maximumWidthForLoadSupport);
                this.minimumWidthForTroughability = e.Read_float("minimumWidthForTroughability", this.minimumWidthForTroughability);
                }
            // Any nonzero o takes this branch. The plys check runs on reading and writing passes
            // alike. When reading with o from 1017.5 on, the thickEffBending read in the next
            // block assigns that field again.
            if (o != 0.0f)
                {
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        this.plys = e.Read_int("plys", this.plys);
                        }
                    if (this.plys == 5)
                        {
                        this.thickEffBending = 1.65f;
                        }
                    }
                }
            // The main belt block reads only in stage 7, from 1017.5 on. carrySideTapeLength,
            // rating and the first ThermalElongation pass 0 instead of the current value.
            // ThermalElongation is assigned three times and tapeLength twice, so each ends with
            // its last call's result.
            if (o >= 1017.5)
                {
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        this.coverType = e.Read_string("coverType", this.coverType);
                        this.bottomCover = e.Read_float("bottomCover", this.bottomCover);
                        this.cableDiameter = e.Read_float("cableDiameter", this.cableDiameter);
                        this.cableGap = e.Read_float("cableGap", this.cableGap);
                        this.cablePith = e.Read_float("cablePith", this.cablePith);
                        this.cableBreakingStrength = e.Read_float("cableBreakingStrength", this.cableBreakingStrength);
                        this.carrySideTapeLength = e.Read_float("carrySideTapeLength", 0.0f);
                        this.ThermalElongation = e.Read_float("ThermalElongation", 0.0f);
                        this.spliceLength = e.Read_float("spliceLength", this.spliceLength);
                        this.spliceNumberSteps = e.Read_int("spliceNumberSteps", this.spliceNumberSteps);
                        this.spliceStepLength = e.Read_float("spliceStepLength", this.spliceStepLength);
                        this.coreThickness = e.Read_float("coreThickness", this.coreThickness);
                        this.cycleTimeFNL = e.Read_float("cycleTimeFNL", this.cycleTimeFNL);
                        this.loadOnTimeFNL = e.Read_float("loadOnTimeFNL", this.loadOnTimeFNL);
                        this.filletRadius = e.Read_float("filletRadius", this.filletRadius);
                        this.floodedTonnage = e.Read_float("floodedTonnage", this.floodedTonnage);
                        this.floodedWmWb = e.Read_float("floodedWmWb", this.floodedWmWb);
                        this.mass = e.Read_float("mass", this.mass);
                        this.massBasedOnCableDiameter = e.Read_float("massBasedOnCableDiameter", this.massBasedOnCableDiameter);
                        this.massWorn = e.Read_float("massWorn", this.massWorn);
                        this.manufacture = e.Read_string("manufacture", this.manufacture);
                        this.modulus = e.Read_float("modulus", this.modulus);
                        this.nCables = e.Read_float("nCables", this.nCables);
                        this.nCablesSplice = e.Read_float("nCablesSplice", this.nCablesSplice);
                        this.name = e.Read_string("name", this.name);
                        this.nRolls = e.Read_float("nRolls", this.nRolls);
                        this.rollDiameter = e.Read_float("rollDiameter", this.rollDiameter);
                        this.rollLength = e.Read_float("rollLength", this.rollLength);
                        this.rollWeight = e.Read_float("rollWeight", this.rollWeight);
                        this.ThermalElongation = e.Read_float("ThermalElongation", this.ThermalElongation);
                        this.totalThickness = e.Read_float("totalThickness", this.totalThickness);
                        this.topCover = e.Read_float("topCover", this.topCover);
                        this.width = e.Read_float("width", this.width);
                        this.tapeLength = e.Read_float("tapeLength", this.tapeLength);
                        this.rollType = e.Read_float("rollType", this.rollType);
                        this.rubberLossFactor = e.Read_float("rubberLossFactor", this.rubberLossFactor);
                        this.rubberDensity = e.Read_float("rubberDensity", this.rubberDensity);
                        this.pipeDiameter = e.Read_float("pipeDiameter", this.pipeDiameter);
                        this.tapeLength = e.Read_float("tapeLength", this.tapeLength);
                        this.type = e.Read_int("type", this.type);
                        this.rating = e.Read_float("rating", 0.0f);
                        this.preCalcSpeed = e.Read_float("preCalcSpeed", this.preCalcSpeed);
                        this.ThermalElongation = e.Read_float("ThermalElongation", this.ThermalElongation);
                        this.pipeKyFactor = e.Read_float("pipeKyFactor", this.pipeKyFactor);

                        this.thickEffBending = e.Read_float("thickEffBending", this.thickEffBending);

                        this.turnoverHasQ4Rolls = e.Read_bool("turnoverHasQ4Rolls", this.turnoverHasQ4Rolls);
                        this.turnoverRatioHorzBC = e.Read_float("turnoverRatioHorzBC", this.turnoverRatioHorzBC);
                        this.turnoverNumDiv = e.Read_int("turnoverNumDiv", this.turnoverNumDiv);

                        this.transisitionBasicHeadElevated = e.Read_float("transisitionBasicHeadElevated", this.transisitionBasicHeadElevated);
                        this.transisitionBasicHeadFlat = e.Read_float("transisitionBasicHeadFlat", this.transisitionBasicHeadFlat);
                        this.transisitionBasicTailElevated = e.Read_float("transisitionBasicTailElevated", this.transisitionBasicTailElevated);
                        this.transisitionBasicTailFlat = e.Read_float("transisitionBasicTailFlat", this.transisitionBasicTailFlat);
                        this.transisitionBasicElevation = e.Read_float("transisitionBasicElevation", this.transisitionBasicElevation);
                        this.spliceEdgeGap = e.Read_float("spliceEdgeGap", this.spliceEdgeGap);
                        this.spliceTransitionLength = e.Read_float("spliceTransitionLength", this.spliceTransitionLength);
                        this.spliceBiasLength = e.Read_float("spliceBiasLength", this.spliceBiasLength);
                        this.spliceDistanceBetweenPulleys = e.Read_float("spliceDistanceBetweenPulleys", this.spliceDistanceBetweenPulleys);

                        this.scraperDragPerMm = e.Read_float("scraperDragPerMm", this.scraperDragPerMm);
                        }
                    }
                }
            // Stage 8 with e.Read true, from 1018 on. A receiving conveyor gets rollType -1, but
            // from 1037.5 on the rollType request further down, which has no stage check, assigns
            // the field again.
            if (o >= 1018.0)
                {
                if (e.Stage == 8)
                    {
                    if (e.Read == true)
                        {
                        this.isRecievingConveyor = e.Read_bool("isRecievingConveyor", this.isRecievingConveyor);
                        this.recBeltWidth = e.Read_float("recBeltWidth", this.recBeltWidth);
                        //roll types fix
                        if (this.isRecievingConveyor == true)
                            {
                            this.rollType = -1.0f;
                            }
                        }
                    }
                }

            // Stage 8 with e.Read true, from 1019 on; only transferBeltSpeed is requested.
            if (o >= 1019.0)
                {
                if (e.Stage == 8)
                    {
                    if (e.Read == true)
                        {
                        this.transferBeltSpeed = e.Read_float("transferBeltSpeed", this.transferBeltSpeed);
                        }
                    }
                }
            // Stage 7 with e.Read true, from 1034.1 on; only transferBeltStoppingTime is
            // requested.
            if (o >= 1034.1f)
                {
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        this.transferBeltStoppingTime = e.Read_float("transferBeltStoppingTime", this.transferBeltStoppingTime);
                        }
                    }
                }
            // There is no stage or e.Read check, so from 1037.5 on rollType is requested on every
            // call, after the stage 8 receiving-conveyor rule.
            if (o >= 1037.5)
                {
                this.rollType = e.Read_float("rollType", this.rollType);
                }
            // The hc settings are requested in every stage, with no e.Read check, from 1037.5 on.
            // Older data keeps their prior values.
            if (o >= 1037.5)
                {
                this.hcCalculationMethod = e.Read_int("hcCalculationMethod", this.hcCalculationMethod);
                this.hcSideGuideForceMax = e.Read_float("hcSideGuideForceMax", this.hcSideGuideForceMax);
                this.hcSideGuideDistance = e.Read_float("hcSideGuideDistance", this.hcSideGuideDistance);
                this.hcBeltIderFrictionRatio = e.Read_float("hcBeltIderFrictionRatio", this.hcBeltIderFrictionRatio);
                this.hcMaterialFollowFactor = e.Read_float("hcMaterialFollowFactor", this.hcMaterialFollowFactor);
                this.hcSurchargeAngleLimit = e.Read_float("hcSurchargeAngleLimit", this.hcSurchargeAngleLimit);
                this.hcBeltTroughability = e.Read_float("hcBeltTroughability", this.hcBeltTroughability);
                }
            // For any nonzero o, stage 7 reads sw_pitch into the sidewall. Stage 6 reads or writes
            // the six sidewall dimensions, depending on e.Read, and stage 7 reads or writes five
            // cleat values. The reads here pass 0 instead of the current value.
            if (o != 0.0f)
                {
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        this.BeltSidewall.pitch = e.Read_float("sw_pitch", 0.0f);
                        }
                    }
                if (e.Stage == 6)
                    {
                    if (e.Read == true)
                        {
                        this.BeltSidewall.height = e.Read_float("sw_height", 0.0f);
                        this.BeltSidewall.thickness = e.Read_float("sw_thickness", 0.0f);
                        this.BeltSidewall.weight = e.Read_float("sw_weigth", 0.0f);
                        this.BeltSidewall.edgeLength = e.Read_float("sw_edgeLength", 0.0f);
                        this.BeltSidewall.pocketLength = e.Read_float("sw_pocketLength", 0.0f);
                        this.BeltSidewall.drivePulleyDiam = e.Read_float("sw_drivePulleyDiam", 0.0f);
                        }
                    // The write half uses the same key strings as the read half above, sw_weigth
                    // included. The keys in the two halves must stay identical.
                    if (e.Read == false)
                        {
                        e.Write("sw_height", this.BeltSidewall.height);
                        e.Write("sw_thickness", this.BeltSidewall.thickness);
                        e.Write("sw_weigth", this.BeltSidewall.weight);
                        e.Write("sw_edgeLength", this.BeltSidewall.edgeLength);
                        e.Write("sw_pocketLength", this.BeltSidewall.pocketLength);
                        e.Write("sw_drivePulleyDiam", this.BeltSidewall.drivePulleyDiam);
                        }
                    }
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        this.BeltSidewall.cleatType = e.Read_int("sw_cleatType", 0);
                        this.BeltSidewall.cleatSpacing = e.Read_float("sw_cleatSpacing", 0.0f);
                        this.BeltSidewall.cleatHeight = e.Read_float("sw_cleatHeight", 0.0f);
                        this.BeltSidewall.inflextionPulleyDiam = e.Read_float("sw_inflextionPulleyDiam", 0.0f);
                        this.BeltSidewall.cleatWeight = e.Read_float("sw_cleatWeight", 0.0f);
                        }
                    if (e.Read == false)
                        {
                        e.Write("sw_cleatType", this.BeltSidewall.cleatType);
                        e.Write("sw_cleatSpacing", this.BeltSidewall.cleatSpacing);
                        e.Write("sw_cleatHeight", this.BeltSidewall.cleatHeight);
                        e.Write("sw_inflextionPulleyDiam", this.BeltSidewall.inflextionPulleyDiam);
                        e.Write("sw_cleatWeight", this.BeltSidewall.cleatWeight);
                        }
                    }
                }
            // From 1037.2 on, stage 7 reads request the five cleat values of the block above
            // again, now passing their current values. They also add the cleat shape fields,
            // coreBeltmass and nCleats.
            if (o >= 1037.2f)
                {
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        this.BeltSidewall.cleatType = e.Read_int("sw_cleatType", this.BeltSidewall.cleatType);
                        this.BeltSidewall.cleatSpacing = e.Read_float("sw_cleatSpacing", this.BeltSidewall.cleatSpacing);
                        this.BeltSidewall.cleatHeight = e.Read_float("sw_cleatHeight", this.BeltSidewall.cleatHeight);
                        this.BeltSidewall.inflextionPulleyDiam = e.Read_float("sw_inflextionPulleyDiam", this.BeltSidewall.inflextionPulleyDiam);
                        this.BeltSidewall.cleatWeight = e.Read_float("sw_cleatWeight", this.BeltSidewall.cleatWeight);
                        this.BeltSidewall.cleatThickness = e.Read_float("sw_cleatThickness", this.BeltSidewall.cleatThickness);
                        this.BeltSidewall.cleatBaseWidth = e.Read_float("sw_cleatBaseWidth", this.BeltSidewall.cleatBaseWidth);
                        this.BeltSidewall.cleatBaseThickness = e.Read_float("sw_cleatBaseThickness", this.BeltSidewall.cleatBaseThickness);
                        this.BeltSidewall.cleatAngle = e.Read_float("sw_cleatAngle", this.BeltSidewall.cleatAngle);
                        this.BeltSidewall.cleatL1 = e.Read_float("sw_cleatL1", this.BeltSidewall.cleatL1);
                        this.BeltSidewall.cleatL2 = e.Read_float("sw_cleatL2", this.BeltSidewall.cleatL2);


                        this.BeltSidewall.coreBeltmass = e.Read_float("sw_coreBeltmass", this.BeltSidewall.coreBeltmass);
                        this.BeltSidewall.nCleats = e.Read_float("sw_nCleats", this.BeltSidewall.nCleats);

                        }
                    }
                }
            if (o != 0.0f)
                {
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        // Sidewall.Initialize has an empty body, so this call changes no sidewall
                        // field.
                        this.BeltSidewall.Initialize();
                        // This runs after both cleat read blocks, so for any nonzero version a
                        // positive cleat height with no cleat type read gives cleatType 2, the
                        // Simple cleat in the field's legend.
                        if (this.BeltSidewall.cleatHeight > 0 && this.BeltSidewall.cleatType == 0)
                            {
                            this.BeltSidewall.cleatType = 2;
                            }
                        }
                    }
                }
            // From 1037.1 on, stage 7 reading passes request the five transition values and four
            // splice values again, after the 1017.5 block already requested them.
            if (o >= 1037.1f)
                {
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        this.transisitionBasicHeadElevated = e.Read_float("transisitionBasicHeadElevated", this.transisitionBasicHeadElevated);
                        this.transisitionBasicHeadFlat = e.Read_float("transisitionBasicHeadFlat", this.transisitionBasicHeadFlat);
                        this.transisitionBasicTailElevated = e.Read_float("transisitionBasicTailElevated", this.transisitionBasicTailElevated);
                        this.transisitionBasicTailFlat = e.Read_float("transisitionBasicTailFlat", this.transisitionBasicTailFlat);
                        this.transisitionBasicElevation = e.Read_float("transisitionBasicElevation", this.transisitionBasicElevation);
                        this.spliceEdgeGap = e.Read_float("spliceEdgeGap", this.spliceEdgeGap);
                        this.spliceTransitionLength = e.Read_float("spliceTransitionLength", this.spliceTransitionLength);
                        this.spliceBiasLength = e.Read_float("spliceBiasLength", this.spliceBiasLength);
                        this.spliceDistanceBetweenPulleys = e.Read_float("spliceDistanceBetweenPulleys", this.spliceDistanceBetweenPulleys);
                        }
                    }
                }
            // From 1037.5 on, stage 7 reading passes request scraperDragPerMm a second time, after
            // the 1017.5 block.
            if (o >= 1037.5)
                {
                if (e.Stage == 7)
                    {
                    if (e.Read == true)
                        {
                        this.scraperDragPerMm = e.Read_float("scraperDragPerMm", this.scraperDragPerMm);
                        }
                    }
                }

            // This block runs after every read of the five transition values, so for versions from
            // 1049.3 on they always end at zero, whatever the file holds.
            if (o >= 1049.3f)
                {
                    this.transisitionBasicHeadElevated = 0;
                    this.transisitionBasicHeadFlat = 0;
                    this.transisitionBasicTailElevated = 0;
                    this.transisitionBasicTailFlat = 0;
                    this.transisitionBasicElevation = 0;
                }
            }
        }


    /// <summary>
    /// Brake sizing values. readwrite requests ten clamping, pad, disk and torque range keys from
    /// 1037.8 on, in every stage and with no e.Read check.
    /// </summary>
    public class _Brake
        {
        public int type;//0=Spring, 1= Disk
        public bool ceramicLagging;//false, true
        public float frictionFactorDynamic;

        public float brakeSplit;
        public float torquePerPulley;
        public float torquePerBrake;
        public float beltlineForce;
        public int element;
        public int pulleyType;

        public float wrapAngle;
        public float reducerRatio;
        public float brakeToMotorRatio;
        public int nBrakes;

        public string label;
        public string manufature;
        public string model;

        public int nCalipers;
        public float clampingForce;

        public float clampingForceMax;
        public float clampingForceMin;
        public float forceLossPercent;
        public float padWear;
        public float padWidth;
        public float diskDiameter;
        public float diskThickness;

        public float torquePerBrakeMax;
        public float torquePerBrakeMin;

        public void Initialize()
            {
            }

        public void readwrite(BinaryReadWrite e, float o)
            {
            if (e.computing == false)
                {
                this.Initialize();
                }
            // Initialize sets nothing, so for older files these fields keep whatever the object
            // already held.
            if (o >= 1037.8f)
                {
                this.clampingForce = e.Read_float("clampingForce", this.clampingForce);
                this.clampingForceMax = e.Read_float("clampingForceMax", this.clampingForceMax);
                this.clampingForceMin = e.Read_float("clampingForceMin", this.clampingForceMin);
                this.forceLossPercent = e.Read_float("forceLossPercent", this.forceLossPercent);
                this.padWear = e.Read_float("padWear", this.padWear);
                this.padWidth = e.Read_float("padWidth", this.padWidth);
                this.diskDiameter = e.Read_float("diskDiameter", this.diskDiameter);
                this.diskThickness = e.Read_float("diskThickness", this.diskThickness);
                this.torquePerBrakeMax = e.Read_float("torquePerBrakeMax", this.torquePerBrakeMax);
                this.torquePerBrakeMin = e.Read_float("torquePerBrakeMin", this.torquePerBrakeMin);
                }
            }
        }


    }
