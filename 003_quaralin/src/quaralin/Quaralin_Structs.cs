/*
 * Declares the data records of one model, and each is a bag of public fields. Most records pair an
 * Initialize method that sets defaults with a readwrite method that hands fields, in a fixed
 * order, to a BinaryReadWrite. That same method serves both saving and loading, and i.isRead()
 * tells which. Newer fields sit behind version gates: some use the float version argument, others
 * the integer QuaralinMain.sys.version. Where readwrite indexes arrays that Initialize allocates,
 * Initialize must run first. The vertical-curve element can also be copied, dumped to text, sent
 * to the clipboard and read back one value at a time by name or slot.
 */
using System;
using System.Windows.Forms;
using System.IO;
using TernLib;

namespace quaralin
{
    /// <summary>
    /// Every field is a string, in groups by prefix: stringFormat_, label_/rtf_, and plabel_/prtf_.
    /// The empty constructor assigns none of them, so each one stays null until code outside this
    /// class sets it.
    /// </summary>
    public class _units
    {
        public string stringFormat_mm;
        public string stringFormat_mmD0;
        public string stringFormat_mmD1;
        public string stringFormat_mmD2;
        public string stringFormat_meter;
        public string stringFormat_meterD1;
        public string stringFormat_meterD2;
        public string stringFormat_kgPerMeter;
        public string stringFormat_kgPerMeter2;
        public string stringFormat_kNPerMM;
        public string stringFormat_kNPerMeter;
        public string stringFormat_NperMM;
        public string stringFormat_NperMM2;
        public string stringFormat_Newton;
        public string stringFormat_NewtonBig;
        public string stringFormat_Newton_D1;
        public string stringFormat_kN;
        public string stringFormat_TPH;
        public string stringFormat_mps;
        public string stringFormat_mpsD1;
        public string stringFormat_kgPerM3;
        public string stringFormat_degree;
        public string stringFormat_kg;
        public string stringFormat_kgD0;
        public string stringFormat_ton;
        public string stringFormat_kgm2;
        public string stringFormat_kgmm2;
        public string stringFormat_kw;
        public string stringFormat_RPM;
        public string stringFormat_Nm;
        public string stringFormat_kNm;
        public string stringFormat_SafetyFactor;
        public string stringFormat_minute;
        public string stringFormat_Pa;
        public string stringFormat_MPa;
        public string stringFormat_MPa_psi;
        public string stringFormat_min_inPerin;
        public string label_percent;
        public string label_mm;
        public string label_mm2;
        public string label_m2;
        public string label_mmPerSec;
        public string label_meter;
        public string label_m3;
        public string rtf_m3;
        public string label_kgPerMeter;
        public string label_kgPerMeter2;
        public string label_kNPerMM;
        public string label_kNPerMeter;
        public string label_NperMM;
        public string label_NperMM2;
        public string label_Newton;
        public string label_NewtonPiw;
        public string label_kN;
        public string label_kNpiw;
        public string label_TPH;
        public string label_mps;
        public string label_kgPerM3;
        public string rtf_kgPerM3;
        public string label_degree;
        public string label_C;
        public string label_kg;
        public string label_tons;
        public string label_kgm2;
        public string rtf_kgm2;
        public string label_kw;
        public string label_RPM;
        public string label_Nm;
        public string rtf_Nm;
        public string label_kNm;
        public string rtf_kNm;
        public string label_second;
        public string label_minute;
        public string label_Pa;
        public string label_MPa;
        public string label_MPa_psi;
        public string label_deg;
        public string label_kWs;
        public string rtf_kWs;
        public string label_hour;
        public string label_NperM;
        public string label_min_inPerin;
        public string stringFormat_1Dto2D;
        public string stringFormat_2Dto4D;
        public string stringFormat_0Dto2D;
        public string stringFormat_0Dto1D;
        public string stringFormat_0Dto4D;
        public string stringFormat_0Dto3D;
        public string stringFormat_3Dto2D;
        public string plabel_percent;
        public string plabel_mm;
        public string plabel_mm2;
        public string plabel_m2;
        public string plabel_mmPerSec;
        public string plabel_meter;
        public string plabel_m3;
        public string prtf_m3;
        public string plabel_kgPerMeter;
        public string plabel_kNPerMM;
        public string plabel_kNPerMM_To_kipPerIn;
        public string plabel_kNPerMeter;
        public string plabel_kNPerMeter_To_kipPerIn;
        public string plabel_NperMM;
        public string plabel_NperMM2;
        public string plabel_NperM;
        public string plabel_Newton;
        public string plabel_NewtonPiw;
        public string plabel_kN;
        public string plabel_kNpiw;
        public string plabel_TPH;
        public string plabel_mps;
        public string plabel_kgPerM3;
        public string prtf_kgPerM3;
        public string plabel_degree;
        public string plabel_kg;
        public string plabel_kgm2;
        public string plabel_kgPerm2;
        public string prtf_kgm2;
        public string plabel_kgmm2;
        public string prtf_kgmm2;
        public string plabel_kw;
        public string plabel_rpm;
        public string plabel_Nm;
        public string prtf_Nm;
        public string plabel_kNm;
        public string prtf_kNm;
        public string plabel_second;
        public string plabel_minute;
        public string plabel_hours;
        public string plabel_Pa;
        public string plabel_MPa;
        public string plabel_MPa_psi;
        public string plabel_deg;
        public string plabel_kWs;
        public string plabel_C;
        public string plabel_1000hrs;
        public string plabel_cm4;
        public string prtf_kWs;
        public string plabel_kNsPerM;
        public string prtf_kNsPerM;
        public string plabel_min_inPerin;
        public string prtf_min_inPerin;
        public string plabel_zeroToOne;
        public string plabel_zeroToPoint5;
        public string plabel_tons;
        public _units()
        {
        }

        public string CoverThicknessString(int value)
        {
            return "";
        }

        public string ConvertToThirtySecondsString(float value)
        {
            return "";
        }

        public bool CompareLimts(float a, float b)
        {
            return true;
        }

        public void ImperialImperial()
        {
        }

        public void ImperialMetric()
        {
        }
    }

    /// <summary>
    /// Fixed array bounds and starting counts, as compile-time constants. Because they are const,
    /// their values are built into any code that uses them, so changing one means rebuilding that
    /// code too.
    /// </summary>
    public class maxArraySize
    {
        public const int idlerTypes = 8;

        public const int rolls = 6;

        public const int motors = 10;

        /// <summary>
        /// id_motor.Initialize compares this constant with 0 before it creates FluidCouplingCurves
        /// objects. With the value 1, that branch does not run.
        /// </summary>
        public const int motorsInitial = 1;

        public const int brakes = 10;

        public const int backstops = 10;

        public const int brakesInitial = 0;

        public const int pulleys = 50;

        public const int pulleyGroupImages = 5;

        public const int pulleysInitial = 2;

        public const int pulleyTypes = 10;

        public const int feeders = 10;

        /// <summary>
        /// Sizes for the element, curve-group and plot arrays come in pairs: a capacity here and a
        /// separate starting count, such as elements 1000 and elementsInitial 1.
        /// </summary>
        public const int elements = 1000;

        public const int elementsInitial = 1;

        public const int elementsHc = 100;

        public const int elementsHcInitial = 0;

        public const int elementsVc = 1000;

        public const int elementsVcInitial = 0;

        public const int curveVGroups = 500;

        public const int curveVGroupsInitial = 0;

        public const int curveHGroups = 650;

        public const int curveHGroupsInitial = 0;

        /// <summary>
        /// The 48-entry arrays in _designCriteriaTable use a literal 48, not a constant from this
        /// class.
        /// </summary>
        public const int designCriteriaTables = 3;

        public const int frictionCases = 2;

        public const int loadCaseRuns = 20;

        public const int loadCaseTypes = 49;

        public const int materialTypes = 5;

        public const int plotPoint = 1000;

        public const int plotPointInitial = 0;

        public const int turnovers = 2;

        public const int transitions = 10;

        public const int dynamicRigidRuns = 9;

        public const int dynamicSummaryRuns = 6;

        public const int dynamicControls = 10;

        public const int dynamicControlsInitial = 0;

        public const int dynamicRuns = 19;

        public const int cases = 60;

        public const int horzCurveTensionPoints = 10;

    }

    /// <summary>
    /// No method exists here, so each field starts at its C# default (0, null or DateTime.MinValue)
    /// until outside code assigns it.
    /// </summary>
    public class _system
    {
        public int version;

        public int softwareKeyID;

        public int harwardKeyID;

        public DateTime maintenanceDate;

        public string company;

        public string workingDir;

        public int paxCounter;

        public int paxVerson;

    }

    public class id_backstop
    {
        public bool applyBackStop;
        /// <summary>
        /// A new backstop starts with the flag cleared.
        /// </summary>
        public void Initialize()
        {
            applyBackStop = false;
        }
 
        /// <summary>
        /// The record has a single Boolean with no version gate, so every file layout carries
        /// exactly this one value for it.
        /// </summary>
        public void readwrite(BinaryReadWrite i, float version)
        {
            i.Boolean(applyBackStop);
        }
    }

    /// <summary>
    /// Brake settings: ramp and hold timings, torque limits, and digital and proportional caliper
    /// data. Later fields were added behind rising integer version gates.
    /// </summary>
    public class id_brake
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

        public float motorTqToApplyConstantTorque;

        public float motorTqToApplyRampTorque;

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
        /// Sets every field except controlBrake, which keeps its prior value (0 on a new object).
        /// Defaults such as 5.0001f and 10.00001f are set exactly as written.
        /// </summary>
        public void Initialize()
        {
            rampType = 0;
            onTime = 0f;
            rampTime = 5.0001f;
            rampTimeRegen = 5.0001f;
            holdTime = 0f;
            lagTime = 0f;
            lagTime = 1000f;
            initalTorque = 10f;
            applicationTime = 10f;
            controlBand = 0f;
            slewRate = 0f;
            maxTorque = 123f;
            onSpeed = -99999f;
            brakesOnWhenMotorOff = true;
            motorTqToApplyConstantTorque = 10.00001f;
            motorTqToApplyRampTorque = 10.00001f;
            nDigitalCalipers = 0;
            nProportionalCalipers = 0;
            digitalLagTime = 0.01f;
            digitalActuationTime = 0.01f;
            torqueFor1DigitalCaliper = 0f;
            torqueForAdditionalDigitalCaliper = 0f;
            digitalTorqueRatio = 1f;
            digitalReleaseTime = 1000f;
        }

        /// <summary>
        /// The order of calls is the binary layout, so it must be the same for save and load. On a
        /// write, every gate condition is true through !i.isRead(), so all fields are emitted. On a
        /// read, a field is taken from the file only when the file's version reaches its threshold;
        /// otherwise the else branch supplies a value. New fields appear only after the ones before
        /// them, so an older file simply holds fewer values.
        /// </summary>
        public void readwrite(BinaryReadWrite i, float version)
        {
            i.Int(rampType);
            i.Float(onTime);
            i.Float(rampTime);
            // Files below float version 1.4 have no separate regen ramp time, so it copies
            // rampTime. For example, a file with rampTime 5 loads with rampTimeRegen 5.
            if (version >= 1.4f || !i.isRead())
            {
                i.Float(rampTimeRegen);
            }
            else
            {
                rampTimeRegen = rampTime;
            }
            i.Float(holdTime);
            i.Float(lagTime);
            // This gate uses the integer QuaralinMain.sys.version, not the version argument. The two
            // numbering schemes are different and must not be swapped.
            if (QuaralinMain.sys.version >= 525 || !i.isRead())
            {
                i.Float(digitalLagTime);
            }
            else
            {
                // An older file gets the digital lag equal to the ordinary lag just read. Since
                // lagTime is read first, the copy sees the loaded value and not the Initialize
                // default.
                digitalLagTime = lagTime;
            }
            i.Float(initalTorque);
            i.Float(applicationTime);
            i.Float(controlBand);
            i.Float(slewRate);
            i.Float(maxTorque);
            i.Float(onSpeed);
            i.Boolean(brakesOnWhenMotorOff);
            i.Float(motorTqToApplyConstantTorque);
            i.Float(motorTqToApplyRampTorque);
            // Tracing a file at sys.version 563: both caliper counts are read, but every 564 block
            // below falls back. That gives actuation time 0, both caliper torques 0, torque ratio
            // 1, release time 1000 and controlBrake 0. A file at 562 also gets both counts set to
            // 0.
            if (QuaralinMain.sys.version >= 563 || !i.isRead())
            {
                i.Int(nDigitalCalipers);
            }
            else
            {
                nDigitalCalipers = 0;
            }
            if (QuaralinMain.sys.version >= 563 || !i.isRead())
            {
                i.Int(nProportionalCalipers);
            }
            else
            {
                nProportionalCalipers = 0;
            }
            // The five fields at 564 each carry their own copy of the same condition. A read
            // therefore takes all five from the file or none.
            if (QuaralinMain.sys.version >= 564 || !i.isRead())
            {
                i.Float(digitalActuationTime);
            }
            else
            {
                digitalActuationTime = 0f;
            }
            if (QuaralinMain.sys.version >= 564 || !i.isRead())
            {
                i.Float(torqueFor1DigitalCaliper);
            }
            else
            {
                torqueFor1DigitalCaliper = 0f;
            }
            if (QuaralinMain.sys.version >= 564 || !i.isRead())
            {
                i.Float(torqueForAdditionalDigitalCaliper);
            }
            else
            {
                torqueForAdditionalDigitalCaliper = 0f;
            }
            if (QuaralinMain.sys.version >= 564 || !i.isRead())
            {
                i.Float(digitalTorqueRatio);
            }
            else
            {
                digitalTorqueRatio = 1f;
            }
            if (QuaralinMain.sys.version >= 564 || !i.isRead())
            {
                i.Float(digitalReleaseTime);
            }
            else
            {
                digitalReleaseTime = 1000f;
            }
            // controlBrake has the highest threshold, 565, so it is the last value in the brake
            // layout.
            if (QuaralinMain.sys.version >= 565 || !i.isRead())
            {
                i.Int(controlBrake);
            }
            else
            {
                controlBrake = 0;
            }
        }
    
    }

    /// <summary>
    /// Motor control settings: stop, hold and start timing, a slip-torque curve, two soft-start
    /// ramps, fluid coupling data, and the wrm_ resistor-step data kept in parallel arrays.
    /// </summary>
    public class id_motor
    {
        public float offTime;

        public float offSpeed;

        public float offTorque;

        public float onSpeed;

        public float stopStartTime;

        public float stopStartTimeMtr2;

        public float stopRampTime;

        public int stopRampType;

        public int controlMotor;

        public float controlBand;

        public float slewRate;

        public float targetSpeed;

        public float derivativeCalcTime;

        public float derivativeControlBand;

        public float holdRampTime;

        public float holdTime;

        public float holdSpeed;

        public float hsLinearT1;

        public float hsLinearT2;

        public float startTime;

        public float startRampTime;

        public float startRegenRampTime;

        public float maxTorque;

        public int startRampType;

        public bool isRegenerative;

        public float loadCellSetPoint;

        public int nPointForSlipTorqueCurve;

        public float[,] squirrelCageSlipTorqueCurve;

        public int nPointForSquirrelCageSoftStart;

        public float[,] squirrelCageSoftStartRamp;

        public int nPointForSquirrelCageSoftStart2;

        public float[,] squirrelCageSoftStartRamp2;

        public float softStartRamp2TriggerSpeed;

        public float softStartRamp2TriggerTime;

        public int nFluidCouplingCurves;

        public od_motor.FluidCouplingCurves[] fluidCouplingCurves;

        public float fluidCouplingDensity;

        public float fluidCouplingDiameter;

        public float fc_MaxFill;

        public float fc_MinFill;

        public float fc_FillRate;

        public float fc_DrainMinSwitchTime;

        public float wrm_resistancePermanent;

        public float wrm_slipNP;

        public float wrm_torqueMax;

        public float wrm_aRatio;

        public int wrm_nResistorSteps;

        public float wrm_2ndMotorDelayTime;

        public float[] wrm_ResistorValues;

        public float[] wrm_ResistorDeltaTime;

        public float[] wrm_ResistorDeltaTime2;

        public float wrm_regenSwithTorque;

        public float wrm_regenStepTime;

        public float wrm_voltage;

        public void Initialize()
        {
            // Each curve is a [2, n] array. The first index picks one of two rows, and the column
            // count is the point count set just before it. In this curve, row 0 rises 0, 50, 75,
            // 97 across the four columns while row 1 falls 1.3, 1, 0.9, 0.3.
            nPointForSlipTorqueCurve = 4;
            squirrelCageSlipTorqueCurve = new float[2, nPointForSlipTorqueCurve];
            squirrelCageSlipTorqueCurve[0, 0] = 0f;
            squirrelCageSlipTorqueCurve[0, 1] = 50f;
            squirrelCageSlipTorqueCurve[0, 2] = 75f;
            squirrelCageSlipTorqueCurve[0, 3] = 97f;
            squirrelCageSlipTorqueCurve[1, 0] = 1.3f;
            squirrelCageSlipTorqueCurve[1, 1] = 1f;
            squirrelCageSlipTorqueCurve[1, 2] = 0.9f;
            squirrelCageSlipTorqueCurve[1, 3] = 0.3f;
            // Five columns. Row 0 repeats 0 for the first three points before 40 and 98, while row
            // 1 goes 20, 20, 100, 100, 0.
            nPointForSquirrelCageSoftStart = 5;
            squirrelCageSoftStartRamp = new float[2, nPointForSquirrelCageSoftStart];
            squirrelCageSoftStartRamp[0, 0] = 0f;
            squirrelCageSoftStartRamp[0, 1] = 0f;
            squirrelCageSoftStartRamp[0, 2] = 0f;
            squirrelCageSoftStartRamp[0, 3] = 40f;
            squirrelCageSoftStartRamp[0, 4] = 98f;
            squirrelCageSoftStartRamp[1, 0] = 20f;
            squirrelCageSoftStartRamp[1, 1] = 20f;
            squirrelCageSoftStartRamp[1, 2] = 100f;
            squirrelCageSoftStartRamp[1, 3] = 100f;
            squirrelCageSoftStartRamp[1, 4] = 0f;
            // The second ramp starts from the same shape as the first. It differs only at [0, 4]
            // (998 instead of 98) and at [1, 3] (50 instead of 100).
            nPointForSquirrelCageSoftStart2 = 5;
            squirrelCageSoftStartRamp2 = new float[2, nPointForSquirrelCageSoftStart];
            squirrelCageSoftStartRamp2[0, 0] = 0f;
            squirrelCageSoftStartRamp2[0, 1] = 0f;
            squirrelCageSoftStartRamp2[0, 2] = 0f;
            squirrelCageSoftStartRamp2[0, 3] = 40f;
            squirrelCageSoftStartRamp2[0, 4] = 998f;
            squirrelCageSoftStartRamp2[1, 0] = 20f;
            squirrelCageSoftStartRamp2[1, 1] = 20f;
            squirrelCageSoftStartRamp2[1, 2] = 100f;
            squirrelCageSoftStartRamp2[1, 3] = 50f;
            squirrelCageSoftStartRamp2[1, 4] = 0f;
            softStartRamp2TriggerSpeed = 0f;
            softStartRamp2TriggerTime = 999999f;
            offTorque = 0f;
            offTime = 0f;
            onSpeed = 0f;
            offSpeed = 0f;
            loadCellSetPoint = 0f;
            hsLinearT1 = 0f;
            hsLinearT2 = 0f;
            nFluidCouplingCurves = 0;
            // The array has five slots while nFluidCouplingCurves starts at 0.
            fluidCouplingCurves = new od_motor.FluidCouplingCurves[5];
            // Objects are created only when maxArraySize.motorsInitial is 0. With that constant at
            // 1, all five slots stay null after Initialize.
            if (maxArraySize.motorsInitial == 0)
            {
                for (int i = 0; i < 5; i++)
                {
                    fluidCouplingCurves[i] = new od_motor.FluidCouplingCurves();
                }
            }
            fluidCouplingDensity = 2f;
            fluidCouplingDiameter = 97f;
            fc_MaxFill = 0f;
            fc_MinFill = 0f;
            fc_FillRate = 0f;
            fc_DrainMinSwitchTime = 5f;
            wrm_voltage = 2300f;
            wrm_resistancePermanent = 0f;
            wrm_slipNP = 10f;
            wrm_torqueMax = 0f;
            wrm_aRatio = 0f;
            // The three wrm_ arrays are sized from wrm_nResistorSteps, which is 6, so changing
            // that count here resizes all three together. The loop sets each entry to 0.
            wrm_nResistorSteps = 6;
            wrm_2ndMotorDelayTime = -1f;
            wrm_ResistorValues = new float[wrm_nResistorSteps];
            wrm_ResistorDeltaTime = new float[wrm_nResistorSteps];
            wrm_ResistorDeltaTime2 = new float[wrm_nResistorSteps];
            for (int j = 0; j < wrm_nResistorSteps; j++)
            {
                wrm_ResistorValues[j] = 0f;
                wrm_ResistorDeltaTime[j] = 0f;
                wrm_ResistorDeltaTime2[j] = 0f;
            }
            wrm_regenSwithTorque = 0f;
            wrm_regenStepTime = 0.1f;
        }

        /// <summary>
        /// Creates a new RetLoader on each call and hands each field, paired with a string key, to
        /// its GetHelp. The float, int and bool fields are passed by value, so GetHelp cannot
        /// assign back into them. The array fields pass references to the arrays this object holds.
        /// </summary>
        public void readwrite(BinaryReadWrite i, float version)
        {
            QuaralinMain.RetLoader QuaraLinLoader = new QuaralinMain.RetLoader();
            QuaraLinLoader.GetHelp(offTime, "454");
            QuaraLinLoader.GetHelp(offTorque, "455");
            QuaraLinLoader.GetHelp(offSpeed, "456");
            QuaraLinLoader.GetHelp(onSpeed, "457");
            QuaraLinLoader.GetHelp(stopStartTime, "458");
            QuaraLinLoader.GetHelp(stopRampTime, "459");
            QuaraLinLoader.GetHelp(stopRampType, "460");
            QuaraLinLoader.GetHelp(controlMotor, "461");
            QuaraLinLoader.GetHelp(controlBand, "462");
            QuaraLinLoader.GetHelp(slewRate, "463");
            QuaraLinLoader.GetHelp(targetSpeed, "464");
            QuaraLinLoader.GetHelp(derivativeCalcTime, "465");
            QuaraLinLoader.GetHelp(derivativeControlBand, "466");
            QuaraLinLoader.GetHelp(holdRampTime, "467");
            QuaraLinLoader.GetHelp(holdSpeed, "468");
            QuaraLinLoader.GetHelp(startTime, "469");
            QuaraLinLoader.GetHelp(startRampTime, "470");
            QuaraLinLoader.GetHelp(startRegenRampTime, "471");
            QuaraLinLoader.GetHelp(maxTorque, "472");
            QuaraLinLoader.GetHelp(startRampType, "473");
            QuaraLinLoader.GetHelp(isRegenerative, "474");
            QuaraLinLoader.GetHelp(wrm_regenSwithTorque, "475");
            QuaraLinLoader.GetHelp(wrm_voltage, "476");
            QuaraLinLoader.GetHelp(nPointForSlipTorqueCurve, "477");
            QuaraLinLoader.GetHelp(squirrelCageSlipTorqueCurve, "478");
            QuaraLinLoader.GetHelp(wrm_resistancePermanent, "479");
            QuaraLinLoader.GetHelp(nPointForSquirrelCageSoftStart, "480");
            QuaraLinLoader.GetHelp(squirrelCageSoftStartRamp, "481");
            QuaraLinLoader.GetHelp(nPointForSquirrelCageSoftStart2, "490");
            QuaraLinLoader.GetHelp(squirrelCageSoftStartRamp2, "491");
            QuaraLinLoader.GetHelp(softStartRamp2TriggerSpeed, "492");
            QuaraLinLoader.GetHelp(softStartRamp2TriggerTime, "493");
            QuaraLinLoader.GetHelp(squirrelCageSoftStartRamp2, "481");
            QuaraLinLoader.GetHelp(wrm_nResistorSteps, "482");
            QuaraLinLoader.GetHelp(wrm_ResistorValues, "483");
            QuaraLinLoader.GetHelp(wrm_ResistorDeltaTime, "484");
            QuaraLinLoader.GetHelp(wrm_slipNP, "485");
            QuaraLinLoader.GetHelp(wrm_torqueMax, "486");
            QuaraLinLoader.GetHelp(nFluidCouplingCurves, "487");
            QuaraLinLoader.GetHelp(fluidCouplingCurves, "488");
            QuaraLinLoader.GetHelp(wrm_ResistorDeltaTime2, "489");
            QuaraLinLoader.GetHelp(holdTime, "476");
            QuaraLinLoader.GetHelp(fluidCouplingDensity, "489");
            QuaraLinLoader.GetHelp(fluidCouplingDiameter, "490");
            QuaraLinLoader.GetHelp(fc_MaxFill, "491");
            QuaraLinLoader.GetHelp(fc_MinFill, "492");
            QuaraLinLoader.GetHelp(fc_FillRate, "493");
            QuaraLinLoader.GetHelp(fc_DrainMinSwitchTime, "494");
            QuaraLinLoader.GetHelp(hsLinearT1, "495");
            QuaraLinLoader.GetHelp(hsLinearT2, "496");
            QuaraLinLoader.GetHelp(wrm_aRatio, "497");
            QuaraLinLoader.GetHelp(stopStartTimeMtr2, "498");
            QuaraLinLoader.GetHelp(wrm_2ndMotorDelayTime, "499");
            QuaraLinLoader.GetHelp(wrm_regenStepTime, "500");
        }
        
    }

    /// <summary>
    /// Take-up settings: displacement and tension values, capstan timing and type data, and up to
    /// three winch points kept in parallel 3-entry arrays.
    /// </summary>
    public class id_takeup
    {
        public float displacement;

        public float hysteresis;

        public float tension;

        public int type;

        public float capstanOnTime;

        public float capstanOffTime;

        public float capstanLagTime;

        public float capstanActuationTime;

        public float capstanReleaseActuationTime;

        public float capstanBeltTensionBand;

        public int capstanTuType;

        public float capstanGravityTuMass;

        public float capstanTakeUpDashpot;

        public int winchNumPoints;

        public float winchSlewRate;

        public float winchBand;

        public int winchTargetTensionIsAutomatic;

        public float[] winchTime;

        public float[] winchTarget;

        public bool[] winchIsFixed;

        /// <summary>
        /// Leaves tension, type, capstanOnTime, capstanOffTime, capstanLagTime,
        /// capstanActuationTime, capstanReleaseActuationTime, winchSlewRate and winchBand
        /// unchanged. It allocates the three winch arrays, which readwrite indexes on the
        /// file-version path and on every write, so Initialize must run before readwrite.
        /// </summary>
        public void Initialize()
        {
            displacement = 0f;
            hysteresis = 0f;
            capstanBeltTensionBand = 0f;
            capstanTuType = 0;
            capstanGravityTuMass = 0.1f;
            capstanTakeUpDashpot = 0f;
            winchNumPoints = 0;
            winchTargetTensionIsAutomatic = 0;
            winchTime = new float[3];
            winchTarget = new float[3];
            winchIsFixed = new bool[3];
            for (int i = 0; i < 3; i++)
            {
                winchTime[i] = 0f;
                winchTarget[i] = 0f;
                winchIsFixed[i] = false;
            }
        }
 
        /// <summary>
        /// Eight values come first with no gate. Then come capstanReleaseActuationTime (integer
        /// gate), capstanBeltTensionBand, and two blocks that share the float gate 2.92.
        /// </summary>
        public void readwrite(BinaryReadWrite i, float version)
        {
            i.Float(displacement);
            i.Float(hysteresis);
            i.Float(tension);
            i.Int(type);
            i.Float(capstanOnTime);
            i.Float(capstanOffTime);
            i.Float(capstanLagTime);
            i.Float(capstanActuationTime);
            // Files older than 949 reuse the actuation time for release. Like the other
            // whole-number versions, 949 is one of QuaralinMain.sys.version.
            if (QuaralinMain.sys.version >= 949 || !i.isRead())
            {
                i.Float(capstanReleaseActuationTime);
            }
            else
            {
                // The copy uses the actuation time just read, so an old file with actuation time 2
                // loads with release time 2.
                capstanReleaseActuationTime = capstanActuationTime;
            }
            i.Float(capstanBeltTensionBand);
            // The three take-up type fields are read or written together.
            if (version >= 2.92f || !i.isRead())
            {
                i.Int(capstanTuType);
                i.Float(capstanGravityTuMass);
                i.Float(capstanTakeUpDashpot);
            }
            else
            {
                // These fallbacks are the same three values Initialize sets.
                capstanTuType = 0;
                capstanGravityTuMass = 0.1f;
                capstanTakeUpDashpot = 0f;
            }
            // On the gated path it passes three pairs, flag then time, for j = 0, 1 and 2. Reading
            // a file at version 2.9 instead takes the else branch, which puts new zeroed 3-entry
            // arrays in place of any the object held.
            if (version >= 2.92f || !i.isRead())
            {
                i.Int(winchNumPoints);
                i.Int(winchTargetTensionIsAutomatic);
                i.Float(winchSlewRate);
                i.Float(winchBand);
                for (int j = 0; j < 3; j++)
                {
                    i.Boolean(winchIsFixed[j]);
                    i.Float(winchTime[j]);
                }
            }
            else
            {
                winchNumPoints = 0;
                winchTargetTensionIsAutomatic = 0;
                winchTime = new float[3];
                winchTarget = new float[3];
                winchIsFixed = new bool[3];
                for (int j = 0; j < 3; j++)
                {
                    winchTime[j] = 0f;
                    winchTarget[j] = 0f;
                    winchIsFixed[j] = false;
                }
            }
        }
    
    }

    /// <summary>
    /// Geometry record for a horizontal curve element: PI coordinates and angles, chord, radius and
    /// centre, straight and arc lengths, and station and spiral values.
    /// </summary>
    public class _elementHc
    {
        public float radius;

        public float startAngle;

        public float endAngle;

        public float chordX;

        public float chordY;

        public float piX1;

        public float piY1;

        public float piX2;

        public float piY2;

        public float piAngle1;

        public float piAngle2;

        public float radiusCenterX;

        public float radiusCenterY;

        public float straightlength;

        public float arclength;

        public float startStation;

        public float stationX;

        public float stationY;

        public float tangentLength;

        public float deflectionAngle;

        public float spiralLength;

        public float curveOffset;

        /// <summary>
        /// Sets all 22 fields to 0.
        /// </summary>
        public void Initialize()
        {
            piX1 = 0f;
            piY1 = 0f;
            startAngle = 0f;
            piX2 = 0f;
            piY2 = 0f;
            endAngle = 0f;
            piAngle1 = 0f;
            piAngle2 = 0f;
            chordX = 0f;
            chordY = 0f;
            radius = 0f;
            stationX = 0f;
            radiusCenterX = 0f;
            radiusCenterY = 0f;
            stationY = 0f;
            tangentLength = 0f;
            deflectionAngle = 0f;
            spiralLength = 0f;
            curveOffset = 0f;
            straightlength = 0f;
            arclength = 0f;
            startStation = 0f;
        }
 
        /// <summary>
        /// Seventeen floats with no version gates, in an order unlike the declarations: the PI
        /// points and angles come first. stationY, tangentLength, deflectionAngle, spiralLength and
        /// curveOffset are not passed to i, so they are not part of this binary layout.
        /// </summary>
        public void readwrite(BinaryReadWrite i, float version)
        {
            i.Float(piX1);
            i.Float(piY1);
            i.Float(startAngle);
            i.Float(piX2);
            i.Float(piY2);
            i.Float(endAngle);
            i.Float(piAngle1);
            i.Float(piAngle2);
            i.Float(chordX);
            i.Float(chordY);
            i.Float(radius);
            i.Float(stationX);
            i.Float(radiusCenterX);
            i.Float(radiusCenterY);
            i.Float(straightlength);
            i.Float(arclength);
            i.Float(startStation);
        }
    }

    /// <summary>
    /// Vertical curve element: the same geometry fields as _elementHc, plus loading, accessory,
    /// type and pulley codes, a pulley wrap, and two text tags. It can be copied, saved, written as
    /// text, put on the clipboard, and queried by name or slot.
    /// </summary>
    public class _elementVc
    {
        public float radius;

        public float startAngle;

        public float endAngle;

        public float chordX;

        public float chordY;

        public float piX1;

        public float piY1;

        public float piX2;

        public float piY2;

        public float piAngle1;

        public float piAngle2;

        public float radiusCenterX;

        public float radiusCenterY;

        public float straightlength;

        public float arclength;

        public float startStation;

        public int feederLoading;

        public int accessoryType;

        public int type;

        public int pulleyType;

        public float pulleyWrap;

        public string equipmentTag;

        public string commodityCode;

        /// <summary>
        /// Sets only these six fields, so the geometry floats keep whatever values they had and
        /// commodityCode is not touched. pulleyType starts at -1 while the other int codes start at
        /// 0.
        /// </summary>
        public void Initialize()
        {
            feederLoading = 0;
            accessoryType = 0;
            type = 0;
            pulleyType = -1;
            pulleyWrap = 0f;
            equipmentTag = "";
        }
        /// <summary>
        /// With keepPosition true, this element keeps its own piX1, piY1, piX2 and piY2 and takes
        /// everything else from source. For example, an element at PI (10, 20) stays at (10, 20)
        /// but takes the source's radius and angles. commodityCode is not copied in either case.
        /// </summary>
        public void Copy(_elementVc source, bool keepPosition)
        {
            if (!keepPosition)
            {
                piX1 = source.piX1;
                piY1 = source.piY1;
                piX2 = source.piX2;
                piY2 = source.piY2;
            }
            startAngle = source.startAngle;
            endAngle = source.endAngle;
            piAngle1 = source.piAngle1;
            piAngle2 = source.piAngle2;
            chordX = source.chordX;
            chordY = source.chordY;
            radius = source.radius;
            chordX = source.chordX;
            radiusCenterX = source.radiusCenterX;
            radiusCenterY = source.radiusCenterY;
            straightlength = source.straightlength;
            arclength = source.arclength;
            startStation = source.startStation;
            feederLoading = source.feederLoading;
            accessoryType = source.accessoryType;
            type = source.type;
            pulleyType = source.pulleyType;
            pulleyWrap = source.pulleyWrap;
            equipmentTag = source.equipmentTag;
        }
        /// <summary>
        /// The geometry floats and the four int codes pass with no gate, and their order is the
        /// layout the reader expects. The pulley wrap and equipment tag follow behind their gates.
        /// </summary>
        public void readwrite(BinaryReadWrite i, float version)
        {
            i.Float(piX1);
            i.Float(piY1);
            i.Float(startAngle);
            i.Float(piX2);
            i.Float(piY2);
            i.Float(endAngle);
            i.Float(piAngle1);
            i.Float(piAngle2);
            i.Float(chordX);
            i.Float(chordY);
            i.Float(radius);
            i.Float(chordX);
            i.Float(radiusCenterX);
            i.Float(radiusCenterY);
            i.Float(straightlength);
            i.Float(arclength);
            i.Float(startStation);
            i.Int(feederLoading);
            i.Int(accessoryType);
            i.Int(type);
            i.Int(pulleyType);
            // This gate uses QuaralinMain.sys.version (475), while the equipment tag below uses the
            // version argument (3). Older files get a pulley wrap of 0.
            if (QuaralinMain.sys.version >= 475 || !i.isRead())
            {
                i.Float(pulleyWrap);
            }
            else
            {
                pulleyWrap = 0f;
            }
            // This gate has no else branch. Reading a file below version 3 leaves equipmentTag as
            // it was before the call, for example what Initialize or Copy put there.
            if (version >= 3f || !i.isRead())
            {
                i.String(equipmentTag);
            }
            i.Float(pulleyWrap);
        }

        /// <summary>
        /// Writes 20 values, one per line, starting with radius. This order differs from the binary
        /// layout, and pulleyWrap and equipmentTag are left out. StreamWriter formats each float
        /// with its own format provider, so the decimal separator follows that culture.
        /// </summary>
        public void writeText(StreamWriter w)
        {
            w.WriteLine(radius);
            w.WriteLine(startAngle);
            w.WriteLine(endAngle);
            w.WriteLine(chordX);
            w.WriteLine(chordY);
            w.WriteLine(piX1);
            w.WriteLine(piY1);
            w.WriteLine(piX2);
            w.WriteLine(piY2);
            w.WriteLine(piAngle1);
            w.WriteLine(piAngle2);
            w.WriteLine(radiusCenterX);
            w.WriteLine(radiusCenterY);
            w.WriteLine(straightlength);
            w.WriteLine(arclength);
            w.WriteLine(startStation);
            w.WriteLine(feederLoading);
            w.WriteLine(accessoryType);
            w.WriteLine(type);
            w.WriteLine(pulleyType);
        }

        /// <summary>
        /// The parameters do not map to fields in sequence. param4 goes to radius, param5 to
        /// piAngle1, param6 and param7 to piX2 and piY2, param8 to piAngle2, and bank to chordX.
        /// type, pulleyType, pulleyWrap and both tags are left unchanged.
        /// </summary>
        public void SetVCElement(float param0, float param1, float param2, float param3, float param4, float param5, float param6, float param7, float param8, float bank, float param10, float param11, float param12, float param13, float param14, float param15, int feederLoading, float param17, int accessory)
        {
            piX1 = param0;
            piY1 = param1;
            piX2 = param6;
            piY2 = param7;
            startAngle = param2;
            endAngle = param3;
            piAngle1 = param5;
            piAngle2 = param8;
            chordX = bank;
            chordY = param10;
            radius = param4;
            radiusCenterX = param11;
            radiusCenterY = param12;
            straightlength = param13;
            arclength = param14;
            startStation = param15;
            this.feederLoading = feederLoading;
            this.accessoryType = accessory;
        }

        /// <summary>
        /// Makes 22 calls under the tag "Xvc3", starting with EquipmentTag and ending with
        /// feederLoading. text and noCopies are passed by ref into every call, so whatever one call
        /// leaves in them is what the next call receives.
        /// </summary>
        public void CopyClip(bool clipboard, ref string text, ref int noCopies)
        {
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "EquipmentTag", equipmentTag, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "radius", radius, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "startAngle", startAngle, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "endAngle", endAngle, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "chordX", chordX, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "chordY", chordY, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "piX1", piX1, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "piY1", piY1, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "piX2", piX2, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "piY2", piY2, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "piAngle1", piAngle1, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "piAngle2", piAngle2, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "radiusCenterX", radiusCenterX, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "radiusCenterY", radiusCenterY, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "straightlength", straightlength, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "arclength", arclength, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "startStation", startStation, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "pulleyType", pulleyType, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "accessoryType", accessoryType, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "type", type, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "pulleyWrap", pulleyWrap, ref noCopies);
            QuaralinMain.Clipboard_XML_Append(clipboard, ref text, "Xvc3", "feederLoading", feederLoading, ref noCopies);
        }

        /// <summary>
        /// Returns 0 and leaves slot unchanged when s is not "Xvc3". Otherwise a matching name sets
        /// the slot number. If no name matches, slot keeps its incoming value and the switch
        /// dispatches on that.
        /// </summary>
        public float GetValue(string s, ref int slot)
        {
            float result = 0f;
            if (s == "Xvc3")
            {
                if (QuaralinMain.IsEqual(s, "radius")) slot = 1;
                else if (QuaralinMain.IsEqual(s, "startAngle")) slot = 2;
                else if (QuaralinMain.IsEqual(s, "endAngle")) slot = 3;
                else if (QuaralinMain.IsEqual(s, "chordX")) slot = 4;
                else if (QuaralinMain.IsEqual(s, "chordY")) slot = 5;
                else if (QuaralinMain.IsEqual(s, "piX1")) slot = 6;
                else if (QuaralinMain.IsEqual(s, "piY1")) slot = 7;
                else if (QuaralinMain.IsEqual(s, "piX2")) slot = 8;
                else if (QuaralinMain.IsEqual(s, "piY2")) slot = 9;
                else if (QuaralinMain.IsEqual(s, "piAngle1")) slot = 10;
                else if (QuaralinMain.IsEqual(s, "piAngle2")) slot = 11;
                else if (QuaralinMain.IsEqual(s, "radiusCenterX")) slot = 12;
                else if (QuaralinMain.IsEqual(s, "radiusCenterY")) slot = 13;
                else if (QuaralinMain.IsEqual(s, "straightlength")) slot = 14;
                else if (QuaralinMain.IsEqual(s, "arclength")) slot = 15;
                else if (QuaralinMain.IsEqual(s, "startStation")) slot = 16;
                else if (QuaralinMain.IsEqual(s, "pulleyWrap")) slot = 17;
                // Slots 1 to 17 follow the order of the names above. For example, slot 14 returns
                // straightlength and slot 17 returns pulleyWrap. Any other slot leaves result at
                // 0.
                switch (slot)
                {
                    case 1:
                        {
                            result = this.radius;
                            break;
                        }
                    case 2:
                        {
                            result = this.startAngle;
                            break;
                        }
                    case 3:
                        {
                            result = this.endAngle;
                            break;
                        }
                    case 4:
                        {
                            result = this.chordX;
                            break;
                        }
                    case 5:
                        {
                            result = this.chordY;
                            break;
                        }
                    case 6:
                        {
                            result = this.piX1;
                            break;
                        }
                    case 7:
                        {
                            result = this.piY1;
                            break;
                        }
                    case 8:
                        {
                            result = this.piX2;
                            break;
                        }
                    case 9:
                        {
                            result = this.piY2;
                            break;
                        }
                    case 10:
                        {
                            result = this.piAngle1;
                            break;
                        }
                    case 11:
                        {
                            result = this.piAngle2;
                            break;
                        }
                    case 12:
                        {
                            result = this.radiusCenterX;
                            break;
                        }
                    case 13:
                        {
                            result = this.radiusCenterY;
                            break;
                        }
                    case 14:
                        {
                            result = this.straightlength;
                            break;
                        }
                    case 15:
                        {
                            result = this.arclength;
                            break;
                        }
                    case 16:
                        {
                            result = this.startStation;
                            break;
                        }
                    case 17:
                        {
                            result = this.pulleyWrap;
                            break;
                        }
                    default:
                        break;
                }
                return result;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Integer counterpart of GetValue, with its own numbering. Here slot 1 means
        /// feederLoading, not radius. When s is not "Xvc3" it returns 0 and leaves slot unchanged.
        /// </summary>
        public int GetValueInt(string s, ref int slot)
        {
            int result = 0;
            if (s == "Xvc3")
            {
                if (QuaralinMain.IsEqual(s, "feederLoading")) slot = 1;
                else if (QuaralinMain.IsEqual(s, "accessoryType")) slot = 2;
                else if (QuaralinMain.IsEqual(s, "type")) slot = 3;
                else if (QuaralinMain.IsEqual(s, "pulleyType")) slot = 4;
                // Slots 1 to 4 return feederLoading, accessoryType, type and pulleyType. Any other
                // slot returns 0.
                switch (slot)
                {
                    case 1:
                        {
                            result = this.feederLoading;
                            break;
                        }
                    case 2:
                        {
                            result = this.accessoryType;
                            break;
                        }
                    case 3:
                        {
                            result = this.type;
                            break;
                        }
                    case 4:
                        {
                            result = this.pulleyType;
                            break;
                        }
                    default:
                        break;
                }
                return result;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// String counterpart, with a single slot. Slot 1 returns equipmentTag, and every other
        /// case returns null, including when s is not "Xvc3".
        /// </summary>
        public string GetValueString(string s, ref int slot)
        {
            string result = null;
            if (s == "Xvc3")
            {
                if (QuaralinMain.IsEqual(s, "EquipmentTag")) slot = 1;
                switch (slot)
                {
                    case 1:
                        {
                            result = this.equipmentTag;
                            break;
                        }
                    default:
                        break;
                }
                return result;
            }
            else
            {
                return result;
            }
        }
    }
    /// <summary>
    /// Surface grid data: point counts, grid extents and spacing in X, Y and Z, a height grid with
    /// axis value arrays, and plot window and contour settings.
    /// </summary>
    public class _surfaceProfile
    {
        public const int size = 2;

        public int surfacePoints;

        public int gridX;

        public float gridXMax;

        public float gridXMin;

        public float gridSpacingX;

        public int gridY;

        public float gridYMax;

        public float gridYMin;

        public float gridSpacingY;

        public float gridZMax;

        public float gridZMin;

        public float[,] gridHeights;

        public int ConveyorPoints;

        public double[] gridXValues;

        public double[] gridYValues;

        public float[] gridZValues;

        public float plotGridXMin;

        public float plotGridXMax;

        public float plotGridYMin;

        public float plotGridYMax;

        public float plotGridZMin;

        public float plotGridZMax;

        public float plotContourInterval;

        public int pointsToSkip;

        /// <summary>
        /// Sets the scalars only. gridHeights, gridXValues, gridYValues and gridZValues are not
        /// allocated here and stay null until something else assigns them.
        /// </summary>
        public void Initialize()
        {
            surfacePoints = 0;
            gridX = 0;
            gridXMax = 0f;
            gridXMin = 0f;
            gridSpacingX = 0f;
            gridY = 0;
            gridYMax = 0f;
            gridYMin = 0f;
            gridSpacingY = 0f;
            gridZMax = 0f;
            gridZMin = 0f;
            ConveyorPoints = 0;
            // The plot window defaults are fractions between 0 and 1: X from 0.005 to 0.9 and Y
            // from 0.01 to 0.95. The Z limits and contour interval start at 0.
            plotGridXMin = 0.005f;
            plotGridXMax = 0.9f;
            plotGridYMin = 0.01f;
            plotGridYMax = 0.95f;
            plotGridZMin = 0f;
            plotGridZMax = 0f;
            plotContourInterval = 0f;
            pointsToSkip = 10;
        }

        /// <summary>
        /// Four ints (surfacePoints, gridX, gridY, ConveyorPoints) and thirteen floats, with no
        /// version gates. The grid spacings, pointsToSkip and the four arrays are not part of this
        /// layout.
        /// </summary>
        public void readwrite(BinaryReadWrite i, float version)
        {
            i.Int(surfacePoints);
            i.Int(gridX);
            i.Float(gridXMax);
            i.Float(gridXMin);
            i.Int(gridY);
            i.Float(gridYMax);
            i.Float(gridYMin);
            i.Float(gridZMax);
            i.Float(gridZMin);
            i.Int(ConveyorPoints);
            // In the file, each plot maximum comes before its minimum, the reverse of the order
            // Initialize uses. Keep this order when adding values so existing files still line up.
            i.Float(plotGridXMax);
            i.Float(plotGridXMin);
            i.Float(plotGridYMax);
            i.Float(plotGridYMin);
            i.Float(plotGridZMax);
            i.Float(plotGridZMin);
            i.Float(plotContourInterval);
        }
    }
    /// <summary>
    /// One table of limits: a single power maximum and two parallel 48-entry arrays indexed
    /// together.
    /// </summary>
    public class _designCriteriaTable
    {
        public float powerMaxAllowable;

        public float[] sagMaxAllowable;

        public float[] safetyFactorAllowable;
        /// <summary>
        /// Allocates both arrays with 48 zeros. readwrite indexes them, so Initialize must run
        /// first.
        /// </summary>
        public void Initialize()
        {
            powerMaxAllowable = 250f;
            sagMaxAllowable = new float[48];
            safetyFactorAllowable = new float[48];
        }

        /// <summary>
        /// Lays out 97 floats: the power maximum, then 48 pairs with sag before safety factor for
        /// each index. Entry j of the two arrays therefore sits side by side, at positions 2j+1 and
        /// 2j+2 after the first value.
        /// </summary>
        public void readwrite(BinaryReadWrite i, float version)
        {
            i.Float(powerMaxAllowable);
            for (int j = 0; j < 48; j++)
            {
                i.Float(sagMaxAllowable[j]);
                i.Float(safetyFactorAllowable[j]);
            }
        }
    }   
}
