/*
 * Gathers program-wide constants and shared static tables in one place: unit conversion factors,
 * integer codes for option choices, palette colours, fonts and pick-list strings. Nothing here
 * calls anything; other classes read these members by name. The codes are plain int constants
 * grouped in small classes rather than enums, so the compiler will accept a code of one kind where
 * another kind is expected. The static fields that are not const, such as the row indexes and the
 * material tables, are mutable state shared by every reader and start at 0 or null until something
 * assigns them.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Data.OleDb;
using Xceed.Grid;

namespace quaralin
{
    public class SharedConstants
    {
        /// <summary>
        /// Const values are copied into each caller at compile time, so changing one here only
        /// reaches assemblies that are rebuilt.
        /// </summary>
        public const float revision = 7.22f;
        /// <summary>
        /// The version in this title is literal text and is not built from revision, so the two
        /// must be edited together.
        /// </summary>
        public const string guiTitle = "Sidewinder - v7.22";
        public const float revisionWeb = 7.22f;

        public const float Gravity = 9.80665f;
        /// <summary>
        /// Factors come in reciprocal pairs: mmToin is 1/25.4 = 0.03937008, so 2 in × 25.4 = 50.8
        /// mm and 50.8 × 0.03937008 ≈ 2 in.
        /// </summary>
        public const float inTomm = 25.4f;
        public const float LbfToNewton = 4.4482217f;
        public const float KwToHp = 1.3410221f; 
        public const float mmToin = 0.03937008f; 
        /// <summary>
        /// HpToKw is the reciprocal of KwToHp: 1 / 1.3410221 ≈ 0.7457.
        /// </summary>
        public const float HpToKw = 0.7456998f; 
        public const float NTolbs = 0.22480895f;
        public const float Pi = (float)Math.PI;
        public const float HalfPi = Pi / 2.0F;
        public const float TwoPi = (float)(Math.PI * 2.0);
        /// <summary>
        /// Angle factors are computed in double and then cast to float, so they carry float
        /// precision only.
        /// </summary>
        public const float DegToRad = (float)(Math.PI / 180.0);
        public const float RadToDeg = (float)(180.0 / Math.PI);

        public const float FeetToMeter = 0.3048f;
        public const float mToft = 3.28084f;
        /// <summary>
        /// Derived as 0.3048 m per foot / 60 s per minute = 0.00508, and MsToFpm is its reciprocal:
        /// 1 / 0.00508 ≈ 196.85.
        /// </summary>
        public const float fpmToms = 0.00508f;
        public const float MsToFpm = 196.85039f;
        /// <summary>
        /// Equals LbfToNewton / FeetToMeter: 4.4482217 / 0.3048 ≈ 14.5939; the per-inch factor
        /// below divides by 0.0254 instead, giving ≈ 175.127.
        /// </summary>
        public const float LbPerFtToNPerM = 14.593903f;
        public const float N_mTolbs_ft = 0.06852177f;
        public const float LbPerInToNPerM = 175.12683f;
        public const float N_mTolbs_in = 0.0057101473f;
        public const float LbfFtToNm = 1.355818f;
        public const float NmTolbsft = 0.7375621f;

        public const float lbfTokg = 0.45359236f;
        public const float KgToLbf = 2.2046227f;
        /// <summary>
        /// Equals 0.45359236 / 0.3048 ≈ 1.48816, and kg_mTolbs_ft is its reciprocal.
        /// </summary>
        public const float lbs_ftTokg_m = 1.488164f;
        public const float kg_mTolbs_ft = 0.671969f;
        public const float lbs_ft2Tokg_m2 = 4.8824277f;
        public const float kg_m2Tolbs_ft2 = 0.20481615f;
        public const float lbs_ft3Tokg_m3 = 16.018463f;
        public const float kg_m3Tolbs_ft3 = 0.06242796f;
        public const float StToPiw = 5.7101474f;
        public const float piwTost = 0.17512684f;
        /// <summary>
        /// 292.63965 equals 0.45359237 × 645.16, the number of square millimetres in a square inch;
        /// the kg·m² factor is that value divided by 1,000,000, and each reverse factor is its
        /// reciprocal.
        /// </summary>
        public const float lbsin2Tokgmm2 = 292.63965f;
        public const float kgmm2Tolbsin2 = 0.003417172f;
        public const float lbsin2Tokgm2 = 0.00029263966f;
        public const float kgm2Tolbsin2 = 3417.1719f;
        //Belt Takeup
        public const int takeupGravity = 0;
        /// <summary>
        /// Takeup and belt codes are indexes starting at 0; any code that stores or compares them
        /// depends on these exact numbers.
        /// </summary>
        public const int takeupFixed = 1;
        public const int takeupWinchAutomatic = 2;
        public const int takeupWinchHydraulic = 3;
        //Belt
        public const int beltAuto = 0;
        public const int beltFabric = 1;
        public const int beltSteel = 2;
        //COLOR LIST
        public static Color[] colorList = { Color.Black, Color.RoyalBlue, Color.FromArgb(24, 131, 71),
        Color.FromArgb(255, 119, 128), Color.FromArgb(252, 69, 3), Color.FromArgb(213, 172, 5), Color.FromArgb(1, 252, 252) , Color.FromArgb(250, 6, 252)};

        /// <summary>
        /// colorList has eight entries (indexes 0–7) and colorList2 has seven; the arrays are
        /// public and not readonly, so a replaced element is seen by every reader.
        /// </summary>
        public static Color[] colorList2 = { Color.Black, Color.FromArgb(110,0,255), Color.FromArgb(255,14,255), Color.Teal,
        Color.FromArgb(0,0,0), Color.Chocolate, Color.Chocolate };

        //PULLEY INPUT LINES
        public const int pulleyLineInputs = 116;
        /// <summary>
        /// These row indexes all start at 0 until they are assigned, so reading one before that
        /// points at row 0.
        /// </summary>
        public static int row_Ceramic;
        public static int row_LaggingThickness;
        public static int row_laggingPattern;
        public static int row_ShaftMat;
        public static int row_KeyType;
        public static int row_LockingDevice;
        public static int row_BearingMan;
        public static int row_PlummerBlock;
        public static int row_BearningSeries;
        public static int row_EndDiskMat;
        public static int row_EndDisk;
        public static int row_EndOffset;
        public static int row_EndDiskStopper;
        public static int row_RimMat;
        public static int row_VOHLoad;
        public static int row_HOHLoad;
        public static int row_manufacture;
        public static int row_PulleyDrag;
        public static int row_LibraryTab;
        public static int row_LibraryName;

        /// <summary>
        /// Holds twenty colours; several repeat, and later named colours reuse some of these RGB
        /// values.
        /// </summary>
        public static Color[] SeriesColor = {Color.Blue , Color.FromArgb(255,0,255), Color.Black ,Color.Chocolate, Color.Brown, 
            Color.DarkGray,Color.DarkGray,Color.LightGray,Color.Blue, Color.FromArgb(255,0,255),Color.Black,Color.Chocolate,Color.FromArgb(248,214,170),
                Color.FromArgb(242,220,219), Color.FromArgb(229,222,241), Color.FromArgb(225,239,239), Color.FromArgb(219,238,214),Color.FromArgb(255,242,204),Color.FromArgb(217,217,217),
                Color.FromArgb(183,222,231)};

        /// <summary>
        /// Holds 45 names, 37 of them steels, followed by aluminium alloys and "5001"; any stored
        /// selection index depends on this order.
        /// </summary>
        public static string[] shaftMaterial = { "1018", "1020 Steel", "1026 Steel", "1030 Steel", "1035 Steel",
            "1040 Steel", "1045 Steel", "1050 Steel", "1055 Steel", "1060 Steel", "1070 Steel", "1080 Steel", "1090 Steel",
            "1095 Steel", "1140 Steel", "1144 Steel", "1146 Steel", "1513 Steel", "1541 Steel", "4130 Steel", "4135 Steel", 
            "4140 Steel", "4145 Steel", "4150 Steel", "4337 Steel", "4340 Steel", "5046 Steel", "5120 Steel", "5140 Steel", 
            "5150 Steel", "5160 Steel", "5340 Steel", "6150 Steel", "8620 Steel", "8640 Steel", "8645 Steel", "8650 Steel",
            "Aluminum 6061", "Aluminum 7075", "Aluminum 2014", "Aluminum 2024", "Aluminum 1100", "Aluminum 3003", "Aluminum 5052", "5001"};

        public static string[] bearingManufature = { "Mounted bearings (PTM, PTM-x)",
                                                    "Split housing",
                                                    "Tapered sleeves in countersunk holes (H220A..H224A)",
                                                    "Bearing fit on shaft with end disk ring type DS (H224B)" };

        public static string[] lockingDevice = { "Tapered sleeves in countersunk holes (H220A..H224A)",
                                                    "Standard shaft end with standard counterbore (B220..B224)",
                                                    "Countersunk holes in solid shaft ends with standard" };

        /// <summary>
        /// Holds each index 0–2 of the three-entry lockingDevice array once, in reverse order.
        /// </summary>
        public static int[] lockingDeviceOrder = { 2, 1, 0 };

        //COLORS
        public static Color colorCase = Color.FromArgb(213, 172, 5);
        /// <summary>
        /// colorCase matches colorList[5] and colorAll matches colorList[7], while the light
        /// variants and colorSelection match SeriesColor entries 12–14.
        /// </summary>
        public static Color colorCaseLight = Color.FromArgb(242, 220, 219);
        public static Color colorAll = Color.FromArgb(250, 6, 252);
        public static Color colorAllLight = Color.FromArgb(229, 222, 241);
        public static Color inputCellGridColor = Color.FromArgb(0, 205, 255);
        public static Color inputCellColumManagerColor = Color.FromArgb(255, 255, 0);
        public static Color colorSelection = Color.FromArgb(248, 214, 170);

        /// <summary>
        /// These material arrays are null and the count is 0 until some code fills them, so
        /// indexing them first throws a NullReferenceException.
        /// </summary>
        public static string[] materialName;
        public static float[] materialDensity;
        public static float[] materialSurcharge;
        public static float[] materialLumpSize;
        public static int nMaterialsInList;



        /// <summary>
        /// Holds eleven rubber type names, indexed 0–10.
        /// </summary>
        public static string[] bottomRubberType = { "None (pipe only)", "None (pipe with rubber)", "Simple", "Special 1 (Tapered)(T)", "Special 2 (Rectangular)(R)",
                "Special 3 (Hexagonal)(H)", "Special 4 (Double Hexagonal)(HD)", "Special 5 (Double Pitch Hexagonal) (HDP)",
                "Special 6 - Simple +Bonding (Simple + Bond)", "Special 7-Special(Tapper)+Bonding (T+Bond)",
                "Special 8-Special(Hexagonal)+Bonding (H+Bond)" };
        /// <summary>
        /// Load codes run without gaps from 0 to 48; the C-series simply continues the numbering
        /// after 38, giving 49 codes in all.
        /// </summary>
        public const int LoadCodeEM = 0;
        public const int LoadCodeFL = 1;
        public const int LoadCodeIO = 2;
        public const int LoadCodeIF = 3;
        public const int LoadCodeI1 = 4;
        public const int LoadCodeI2 = 5;
        public const int LoadCodeDO = 6;
        public const int LoadCodeDF = 7;
        public const int LoadCodeD1 = 8;
        public const int LoadCodeD2 = 9;
        public const int LoadCodeRF = 10;
        public const int LoadCodeRI = 11;
        public const int LoadCodeRD = 12;
        public const int LoadCodeRC = 13;
        public const int LoadCodeR1 = 14;
        public const int LoadCodeR2 = 15;
        public const int LoadCodeER = 16;
        public const int LoadCodeFR = 17;
        public const int LoadCodeIR = 18;
        public const int LoadCodeOR = 19;
        public const int LoadCodeDR = 20;
        public const int LoadCodeLX = 21;
        public const int LoadCodeUN = 22;
        public const int LoadCodeDI = 23;
        public const int LoadCodeID = 24;
        public const int LoadCodeMI = 25;
        public const int LoadCodeMD = 26;
        public const int LoadCodeLN = 27;
        public const int LoadCodeUX = 28;
        public const int LoadCodeOT = 29;
        public const int LoadCodeBM = 30;
        public const int LoadCodeBX = 31;
        public const int LoadCodeBD = 32;
        public const int LoadCodeBT = 33;
        public const int LoadCodeBB = 34;
        public const int LoadCodeBI = 35;
        public const int LoadCodeX8 = 36;
        public const int LoadCodeX9 = 37;
        public const int LoadCodeX0 = 38;

        public const int LoadCodeC1 = 39;
        public const int LoadCodeC2 = 40;
        public const int LoadCodeC3 = 41;
        public const int LoadCodeC4 = 42;
        public const int LoadCodeC5 = 43;
        public const int LoadCodeC6 = 44;
        public const int LoadCodeC7 = 45;
        public const int LoadCodeC8 = 46;
        public const int LoadCodeC9 = 47;
        public const int LoadCodeC0 = 48;

        #region Fonts

        //Fonts
        public static Font fontLabels = new Font("Arial", 9, FontStyle.Regular);
        /// <summary>
        /// Each font is created once, when the class is first used, and is shared; disposing one
        /// leaves every holder with a disposed Font. fontLabels and fontLabels9pt are separate
        /// objects with the same settings.
        /// </summary>
        public static Font fontLabelsLarge = new Font("Arial", 30, FontStyle.Regular);

        public static Font fontLabels6pt = new Font("Arial", 6, FontStyle.Regular);
        public static Font fontLabels7pt = new Font("Arial", 7, FontStyle.Regular);
        public static Font fontLabels8pt = new Font("Arial", 8, FontStyle.Regular);
        public static Font fontLabels9pt = new Font("Arial", 9, FontStyle.Regular);
        public static Font fontLabels10pt = new Font("Arial", 10, FontStyle.Regular);
        public static Font fontLabels11pt = new Font("Arial", 11, FontStyle.Regular);
        public static Font fontLabels12pt = new Font("Arial", 12, FontStyle.Regular);
        public static Font fontLabels14pt = new Font("Arial", 14, FontStyle.Regular);
        public static Font fontLabels20pt = new Font("Arial", 20, FontStyle.Regular);

        public static Font fontGridLabels = new Font("Arial", 10, FontStyle.Regular);
        public static Font fontGridLabelsSmall = new Font("Arial", 9, FontStyle.Regular);
        public static Font fontGridLabelsSmall7 = new Font("Arial", 7, FontStyle.Regular);
        public static Font fontGridEdit = new Font("Arial", 10, FontStyle.Regular);
        public static Font fontGridEditSmall = new Font("Arial", 9, FontStyle.Regular);
        public static Font fontGridFixSmall = new Font("Arial", 9, FontStyle.Regular);

        public static Font fontNormal6pt = new Font("Arial", 6, FontStyle.Regular);
        public static Font fontNormal7pt = new Font("Arial", 7, FontStyle.Regular);
        public static Font fontNormal8pt = new Font("Arial", 8, FontStyle.Regular);
        public static Font fontNormal9pt = new Font("Arial", 9, FontStyle.Regular);
        public static Font fontNormal10pt = new Font("Arial", 10, FontStyle.Regular);
        public static Font fontNormal11pt = new Font("Arial", 11, FontStyle.Regular);
        public static Font fontNormal12pt = new Font("Arial", 12, FontStyle.Regular);
        public static Font fontNormal14pt = new Font("Arial", 14, FontStyle.Regular);
        public static Font fontNormal20pt = new Font("Arial", 20, FontStyle.Regular);

        public static Font fontPulleyReport = new Font("Arial", 10, FontStyle.Regular);
        public static Font fontPulleyReport2 = new Font("Arial", 9, FontStyle.Regular);

        #endregion

        //LOAD CASES INPUTS (Gridform)
        public const int firstCpLoadColumn = 19;

        //INPUTS
        //Bearing Manufacturer:
        public const int bearingBall = 0;
        /// <summary>
        /// Bearing codes are 0–2 and describe only this constant group; they are not indexes into
        /// bearingManufature.
        /// </summary>
        public const int bearingRoller = 1;
        public const int bearingCEMA = 2;

        //Data type for creation of objects
        public const int typestring = 0;
        /// <summary>
        /// Four type codes, 0–3, that name a value's type.
        /// </summary>
        public const int typeint = 1;
        public const int typefloat = 2;
        public const int typeobject = 3;

        //Big Float
        public const float bigFloat = (float)1E10;

        //tooltip delay
        public const int toolTipAutoPopDelay = 25000;
        /// <summary>
        /// ToolTip delays are in milliseconds, so the auto-pop delay is 25 s and the others are
        /// half a second.
        /// </summary>
        public const int toolTipInitialDelay = 500;
        public const int toolTipReshowDelay = 500;
        public const int toolTipAutomaticDelay = 500;
        public const bool toolTipShowAlways = true;

        /// <summary>
        /// Region codes run 0–4; only the first has a different naming prefix.
        /// </summary>
        public const int RegionUsa = 0, wr_southAmerica = 1, wr_europe = 2, wr_australia = 3, wr_africa = 4;

        //FEEDERS
        public const int feeder_Arnold = 0, feeder_Reisner = 1, feeder_Bruff = 2, feeder_Johanson = 3, feeder_Roberts = 4, feeder_Cema = 5, feeder_Custom = 6;

        //Window ID
        public const int window_iProject = 0;
        public const int window_iGeneral = 1;
        public const int window_iElemenet = 2;
        public const int window_oMain = 3;
        /// <summary>
        /// Window IDs are not contiguous: 0–3, then 18 and 20, so they cannot serve as a dense
        /// array index without gaps.
        /// </summary>
        public const int window_pFea = 18;
        public const int window_other = 20;

        /// <summary>
        /// Matching a grid input against this value needs the same float literal, because the
        /// comparison is exact.
        /// </summary>
        public const float gridInputNull = -987.65125f;

    }

    public class pipeRollPos
    {
        /// <summary>
        /// Six roll positions numbered 0–5.
        /// </summary>
        public const int bottom = 0, bottomRight = 1, topRigth = 2, TopCenter = 3, topLeft = 4, bottomLeft = 5;

    }

    public class SimulationState
    {
        /// <summary>
        /// Thirteen simulation states, 0–12: steady state, then groups for summary, rigid and
        /// dynamic results.
        /// </summary>
        public const int steadyState = 0, summaryNormalDynamic = 1, sumaryOStop = 2, sumaryEStop = 3, sumaryStart = 4, sumaryAbnormal = 5,
                            rigidOStop = 6, rigidEStop = 7, rigidStart = 8,
                            dynamicOStop = 9, dynamicEStop = 10, dynamicStart = 11, dynamicAbortedStart = 12;

    }



    public class transitionType
    {
        //Transitions
        public const int cema = 0, OtherVendorA = 1, OtherVendorB = 2, beckley = 3, pipe = 4, contitech = 5, quaralin = 6;
    }

    public class elmType
    {
        /// <summary>
        /// Twenty element codes, 0–19; combined parts such as MotorBrakeBackStop have their own
        /// code rather than being built by combining bits.
        /// </summary>
        public const int Carry = 0, Transition = 1, Transition2 = 2, FeedForward = 3, FeedBackward = 4, Pulley = 5,
            Takeup = 6, Motor = 7, Brake = 8, MotorBrake = 9, PulleyBackStop = 10, MotorBackStop = 11,
            BrakeBackStop = 12, MotorBrakeBackStop = 13, Turnover1 = 14, Turnover2 = 15, Return = 16, SkirtBoards = 17,
            MotorTakeup = 18, boosterStation = 19;
    }

    public class ldType
    {
        /// <summary>
        /// Seven locking device codes, 0–6; ldType values are separate from the order kept in
        /// lockingDeviceOrder.
        /// </summary>
        public const int XtHub = 0, wide3Ring = 1, narrow3Ring = 2, narrow2Ring = 3, bikon2006 = 4, wide4Ring = 5, solid = 6;

    }

    public class KeyType
    {
        //Key Type
        public const int auto = 0, none = 1, profile = 2, sled = 3, LDNF = 4, deadshaft = 5;
    }

    public class EndDiskType
    {
        //End Disk Type
        public const int auto = 0, weldedHub = 1, integralHub = 2, singleProfile = 3, doubleProfile = 4, TTop = 5, notched = 6, custom = 7;

    }

    public class shaftLocation
    {
        /// <summary>
        /// Seven shaft positions, 0–6, in which each fillet code directly follows its base
        /// location.
        /// </summary>
        public const int center = 0, centerFillet = 1, Hub = 2, hubFillet = 3, bearing = 4, bearingFillet = 5, overhungLoad = 6;
    }

    public class OperationalStop
    {
        //Operational Stop
        public const int motor = 0, drift = 1, brakeConstant = 2, brakeProportional = 3;
    }

}
