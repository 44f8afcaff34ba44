/*
 * Holds drive settings for one motor position: counts and nameplate, inertias, slip, start torque,
 * speed and a torque type letter. It also covers reducer ratio and efficiency, VFD limits, V-belt
 * and sheave choices, and tags and commodity codes for motor and reducer, with second copies.
 * Initialize sets defaults, and readwrite moves every field through a BinaryReadWrite in a fixed
 * order. After that transfer, readwrite may replace the four motor tag and code strings with
 * values computed from nameplate, slip, speed and type, depending on
 * UserSelections.Manufacture_and_library_names.
 */
using System;
using System.Windows.Forms;

namespace quaralin
{
    public class _motor
    {
        public int element;
        public float inertiaFluidCouplingMotor;
        public float inertiaFluidCouplingReducer;
        public float inertiaFlywheel;
        public float inertiaMotor;
        public float inertiaTotalMotorFcFwReducer;
        public int nMotors;
        public float nameplate;
        public int pulleyType;
        public int fluidCoupingSize;
        public float motorSlip;
        public float couplingSlip;
        public float startTorque;
        public float startTorqueMinimum;
        public float synchronousRPM;
        public string type;
        public float wrapAngle;
        public float otherMotorEfficiencies;
        public float VfdNameplateLimitPercent;
        public float voltage;
        public int reducerManufature;
        public float reducerRatio;
        public string reducerFrameSize;
        public float reducerStages;
        public float reducerEfficiencyPerStage;  // motor reducer
        public float reducerServiceFactor;
        public float churningPercentLoss;
        public float inertiaReducer;
        public int reducerConfiguration;
        public int reducerOrientation;
        public float VfdLoadCellTension;
        public string equipmentTag;
        public string commodityCode;
        public string equipmentTag2; // hp2 from twin
        public string commodityCode2;
        public string equipmentTagReducer;
        public string commodityCodeReducer;
        public string equipmentTagReducer2; // hp2 from twin
        public string commodityCodeReducer2;

        public int vBeltSelection;
        public int nVBelts;
        public float motorSheaveDiam;
        public float reducerSheaveDiam;
        public float boosterPowerPercent;
        public int dynType;

        public _motor()
        { 
        }

        public void Initialize()
        {
            element = 0;
            inertiaFluidCouplingMotor = 0;
            inertiaFluidCouplingReducer = 0;
            inertiaFlywheel = 0;
            inertiaMotor = 0;
            nMotors = 1;
            nameplate = 100;
            pulleyType = 0;
            fluidCoupingSize = 0;
            motorSlip = 4.5f;
            couplingSlip = 2.25f;
            startTorque = 3300;
            startTorqueMinimum = 2200;
            synchronousRPM = 1785;
            // readwrite maps only the letters "A" to "G" without a dialog, and this default "A"
            // maps to commodityCode2 "20".
            type = "A";
            wrapAngle = 180;
            otherMotorEfficiencies = 98.5f;
            VfdNameplateLimitPercent = 150;
            voltage = 460;

            reducerRatio = 15;
            reducerStages = 2;
            reducerEfficiencyPerStage = 98;
            reducerServiceFactor = 1;
            churningPercentLoss = 0;
            inertiaReducer = 0;
            reducerConfiguration = 0;
            reducerOrientation = 0;
            VfdLoadCellTension = 1800;

            equipmentTag = "-";
            commodityCode = "-";
            equipmentTag2 = "-"; 
            commodityCode2 = "-";
            equipmentTagReducer = "-";
            commodityCodeReducer = "-";
            equipmentTagReducer2 = "-"; 
            commodityCodeReducer2 = "-";

            vBeltSelection = 0;
            nVBelts = 1;
            motorSheaveDiam = -1;
            reducerSheaveDiam= -1;
            boosterPowerPercent = -1;
            dynType = 0;

        }

        /// <summary>
        /// The rw_ calls come first and define the layout: 20 motor values, 11 reducer and VFD
        /// values, 8 tag and code strings, then 6 V-belt, booster and dynType values.
        /// </summary>
        public void readwrite(BinaryReadWrite e, float o)
        {
            e.rw_int(ref element);
            e.rw_float(ref inertiaFluidCouplingMotor);
            e.rw_float(ref inertiaFluidCouplingReducer);
            e.rw_float(ref inertiaFlywheel);
            e.rw_float(ref inertiaMotor);
            e.rw_float(ref inertiaTotalMotorFcFwReducer);
            e.rw_int(ref nMotors);
            e.rw_float(ref nameplate);
            e.rw_int(ref pulleyType);
            e.rw_int(ref fluidCoupingSize);
            e.rw_float(ref motorSlip);
            e.rw_float(ref couplingSlip);
            e.rw_float(ref startTorque);
            e.rw_float(ref startTorqueMinimum);
            e.rw_float(ref synchronousRPM);
            e.rw_string(ref type);
            e.rw_float(ref wrapAngle);
            e.rw_float(ref otherMotorEfficiencies);
            e.rw_float(ref VfdNameplateLimitPercent);
            e.rw_float(ref voltage);

            e.rw_int(ref reducerManufature);
            e.rw_float(ref reducerRatio);
            e.rw_string(ref reducerFrameSize);
            e.rw_float(ref reducerStages);
            e.rw_float(ref reducerEfficiencyPerStage);
            e.rw_float(ref reducerServiceFactor);
            e.rw_float(ref churningPercentLoss);
            e.rw_float(ref inertiaReducer);
            e.rw_int(ref reducerConfiguration);
            e.rw_int(ref reducerOrientation);
            e.rw_float(ref VfdLoadCellTension);

            e.rw_string(ref equipmentTag);
            e.rw_string(ref commodityCode);
            e.rw_string(ref equipmentTag2);
            e.rw_string(ref commodityCode2);
            e.rw_string(ref equipmentTagReducer);
            e.rw_string(ref commodityCodeReducer);
            e.rw_string(ref equipmentTagReducer2);
            e.rw_string(ref commodityCodeReducer2);

            e.rw_int(ref vBeltSelection);
            e.rw_int(ref nVBelts);
            e.rw_float(ref motorSheaveDiam);
            e.rw_float(ref reducerSheaveDiam);
            e.rw_float(ref boosterPowerPercent);
            e.rw_int(ref dynType);


            // This block runs after every rw_ call, so the strings it sets do not pass through the
            // stream in this call; they replace what is in memory, including tags just brought in.
            // With defaults, nameplate 100 gives equipmentTag "200" and motorSlip 4.5 gives
            // commodityCode "4500". synchronousRPM 1785 gives (1785*2)/60 = 59.5, so equipmentTag2
            // is "59.5". float.ToString follows the current culture, so the decimal separator can
            // differ by machine.
            if (UserSelections.Manufacture_and_library_names == false)
            {
                equipmentTag = (nameplate * 2).ToString();
                commodityCode = (motorSlip * 1000f).ToString();
                equipmentTag2 = ((synchronousRPM * 2f) / 60f).ToString();
                // Letters "A" through "G" map in order to "20" through "26". The match is
                // case-sensitive, so "a" falls through to the default branch.
                switch (type)
                {
                    case "A":
                        commodityCode2 = "20";
                        break;
                    case "B":
                        commodityCode2 = "21";
                        break;
                    case "C":
                        commodityCode2 = "22";
                        break;
                    case "D":
                        commodityCode2 = "23";
                        break;
                    case "E":
                        commodityCode2 = "24";
                        break;
                    case "F":
                        commodityCode2 = "25";
                        break;
                    case "G":
                        commodityCode2 = "26";
                        break;
                    // Any other type, including null, gets "20" and a dialog naming the value.
                    // readwrite does not continue until ShowDialog returns, and the message object
                    // is disposed right after.
                    default:
                        commodityCode2 = "20";
                        Message msg = new Message()
                        {
                            title = "Motor type",
                            message = "The motor type is set to: " + type +
                                    ". Please choose a valid NEMA motor torque Type A, B, C, D, E, F, or G."
                        };
                        msg.ShowDialog();
                        msg.Dispose();
                        break;
                }
            }
        }
    }
}
