/*
 * Describes one pulley design for stress, shaft and end-disk analysis. It covers diameter,
 * lagging, shaft and hub geometry, per-material strength tables, fillets, end-disk and rim shape,
 * bearings and couplings, and belt tension inputs. It also holds mesh settings for the shaft, end
 * disk, stiffeners and rim, plus plot ranges and result points. Initialize creates every array and
 * sets defaults, passing a few lengths through Conversions.ConvertToMillimeters and
 * pulleyType._reduceFloat. readwrite moves all fields through a BinaryReadWrite in declaration
 * order: one-dimensional arrays go element by element and two-dimensional arrays row by row. It
 * relies on Initialize having sized every array first.
 */
using System.Windows.Forms;

namespace quaralin
{
    public class _pulleyType
    {
        public string designType;  // ed: new, ld:copy
        public bool ceramicLagging;
        public float diameter;
        public float lagging;
        /// <summary>
        /// material and the four strength tables (yieldStrength, tensileStrength, fatigueStrength,
        /// adjFatigueStrength) are each nine slots long, and readwrite always transfers exactly
        /// nine entries of each.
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
        public float allowableRimStress;
        public float allowableEndDiskStress;
        public float overhungLoad_DistanceToBearingCenter;
        public float overhungLoadDiameter;
        public float allowableShaftDeflectionSc;
        public float allowableShaftDeflectionFb;
        public float safetyFactorDesign;
        public float[] yieldStrength;
        public float[] tensileStrength;
        public float[] fatigueStrength;
        public float[] adjFatigueStrength;
        public float pulleyDrag;
        public float bearingKFactor;
        public float hubKFactor;
        public float bearingkfFactor_CEMA;
        public float hubkfFactor_CEMA;
        public float filletHub;
        public float filletBearing;
        public float filletExtension;
        public float distanceExtensionFillet;
        public float filletHubSlope;
        public float filletBearingSlope;
        public float filletExtensionSlope;
        public float ld_WidthAtShaft;
        public float ld_WidthAtHub;
        public float ld_OutsideDiameter;
        public float ld_HubPressure;
        public float ld_hubBushingAngle;
        public float ld_TopThickness;
        public float ld_PercentShaftWidth;
        public float ld_ModulusRatio;
        public float cemaDiamSF;
        public float allowableShaftTurndown;
        public string bearingType;
        public float bearingDynCap;
        public string housing;
        public int lockingDevice;
        public float couplingDistToBearingCent;
        public float couplingWidth;
        public float couplingKFactor;
        public float couplingMass;
        //end disk 
        public int ed_Type;
        public float hubWidth;
        public float hubOuterDiameter;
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
        // RIM
        public float rim_Thickness;
        public int rim_nStiffners;
        public float rim_StiffnerThickness;
        public float rim_StiffnerSpacing;
        public float rim_R1;
        public float rim_R2;
        public float rim_StiffnerInnerDiam;
        public float rim_nonWeldGapDist;
        public string laggingPattern;
        public string manufacture;
        public string libraryTab;
        public string libraryName;
        // Tension Calc
        public float beltWidth;
        public int bearingHousingManufacture;
        public float overhungLoadY;
        public float overhungLoadX;
        public float userInputT1;
        public float userInputT2;
        public float delaunaryAngle;
        public int fourierSeriesError;
        public int fourierSeries;
        public float displacementScale;

        // Shaft FEA
        public float shaftBearingElementSize;
        public float shaftBottomElementSize;
        public float shaftTopElementSize;
        public float shaftConstraintLengthRatio;
        public float shaftConstraintHeightRatio;
        public float shaftConstraintModulusRatio;
        public int shaftConstraintLocation;
        public int shaftFilletElementCountR1;
        public float shaftFilletsearchRadiusR1;
        public float shaftFilletSizeRatioR1;
        public int shaftFilletElementCountR2;
        public float shaftFilletsearchRadiusR2;
        public float shaftFilletSizeRatioR2;
        public int shaftFilletElementCountR3;
        public float shaftFilletsearchRadiusR3;
        public float shaftFilletSizeRatioR3;

        //End Disk
        public int endDiskElementCountR1; //"hub fillet"
        public int endDiskElementCountR2; //"ext. fillet"
        public int endDiskElementCountR3; //"ext. fillet"
        public int endDiskElementCountR4; //"bearing fillet"
        public int endDiskElementCountR5; //"bearing fillet"
        public float endDiskElementSizeHub;
        public float endDiskElementSizeThickness;

        public float endDiskFilletsearchRadiusR1;
        public float endDiskFilletSizeRatioR1;
        public float endDiskFilletsearchRadiusR2;
        public float endDiskFilletSizeRatioR2;
        public float endDiskFilletsearchRadiusR3;
        public float endDiskFilletSizeRatioR3;
        public float endDiskFilletsearchRadiusR4;
        public float endDiskFilletSizeRatioR4;
        public float endDiskFilletsearchRadiusR5;
        public float endDiskFilletSizeRatioR5;

        //Stiffners
        public int stiffnerElementCountR1;
        public int stiffnerElementCountR2;
        public float stiffnerFilletsearchRadiusR1;
        public float stiffnerFilletSizeRatioR1;
        public float stiffnerFilletsearchRadiusR2;
        public float stiffnerFilletSizeRatioR2;

        //Rim
        public int rimNodes;
        public float rimWeldFactor;
        public float rimRatio;

        // plotting  
        public float ldSpacingMin;
        public float ldSpacingMax;
        public int plottingIndex;
        /// <summary>
        /// plottingMaxMin and autoGridMesh are 2x4, yeildRatioCriteria and goodmanRatioCriteria are
        /// 2x3, and resultPointXY is 2x2. readwrite loops over these exact shapes with literal
        /// bounds, not GetLength, so resizing one in Initialize means changing its loop too.
        /// </summary>
        public float[,] plottingMaxMin;
        public int[,] autoGridMesh;
        public float[,] yeildRatioCriteria;
        public float[,] goodmanRatioCriteria;
        public float[,] resultPointXY;
        /// <summary>
        /// Has two entries, matching the two rows of resultPointXY in count.
        /// </summary>
        public string[] resultPointLable;


        public _pulleyType()
        {
        }

        /// <summary>
        /// Every array field is allocated here. On an object used before Initialize, all arrays are
        /// null, and readwrite would throw at its first array loop, the one over material.
        /// </summary>
        public void Initialize()
        {

            designType = "ed";
            ceramicLagging = false;
            diameter = 1219;
            lagging = 0;
            material = new int[9];
            for (int i = 0; i < 9; i++)
            {
                material[i] = 0;
            }
            // Of the nine material slots, only 3 and 6 default to 1; the rest stay 0.
            material[3] = 1;
            material[6] = 1;
            keyType = 0;
            bearingCenter = 257;
            hubCenter = 307;
            faceWidth = 400;
            shaftBearingDiameter = 50;
            shaftHubDiameter = 60;
            shaftCenterDiameter = 40;
            distanceHubToBearing = 78;
            distanceBearingFillet = 15;
            distanceHubFillet = 25;
            pulleyAndShaftWeight = 838;
            allowableRimStress = 99999999;
            allowableEndDiskStress = 999999999;
            overhungLoad_DistanceToBearingCenter = 0;
            // ConvertToMillimeters's result goes to pulleyType._reduceFloat with 5 before it is
            // stored. The same two steps set hubOuterDiameter, ed_ThicknessTop and ed_L1 below,
            // while the other lengths here are plain literals.
            overhungLoadDiameter = pulleyType._reduceFloat(Conversions.ConvertToMillimeters(0), 5);
            allowableShaftDeflectionSc = 0.5f;
            allowableShaftDeflectionFb = 3.0f;
            safetyFactorDesign = 2.0f;
            yieldStrength = new float[9];
            for (int i = 0; i < 9; i++)
            {
                yieldStrength[i] = 0;
            }
            // Across all four strength tables, only slots 3, 5 and 6 get nonzero defaults; every
            // other slot stays 0.
            yieldStrength[3] = 483;
            yieldStrength[5] = 841729;
            yieldStrength[6] = 1258;
            tensileStrength = new float[9];
            for (int i = 0; i < 9; i++)
            {
                tensileStrength[i] = 0;
            }
            tensileStrength[3] = 585;
            tensileStrength[5] = 1964034;
            tensileStrength[6] = 1387;
            fatigueStrength = new float[9];
            for (int i = 0; i < 9; i++)
            {
                fatigueStrength[i] = 0;
            }
            fatigueStrength[3] = 207;
            fatigueStrength[5] = 758956;
            fatigueStrength[6] = 620;
            adjFatigueStrength = new float[9];
            for (int i = 0; i < 9; i++)
            {
                adjFatigueStrength[i] = 0;
            }
            adjFatigueStrength[3] = 126;
            adjFatigueStrength[5] = 230287;
            adjFatigueStrength[6] = 378;
            pulleyDrag = 0;
            bearingKFactor = 0;
            hubKFactor = 0;
            bearingkfFactor_CEMA = 4.2f;
            hubkfFactor_CEMA = 5;
            filletHub = 50;
            filletBearing = 0;
            filletExtension = 10;
            distanceExtensionFillet = 15;
            filletHubSlope = 0;
            filletBearingSlope = 0;
            filletExtensionSlope = 0;
            ld_WidthAtShaft = 160;
            ld_WidthAtHub = 115;
            ld_OutsideDiameter = 1100;
            ld_HubPressure = 3.45e+007f;
            ld_hubBushingAngle = 8.5f;
            ld_TopThickness = 0;
            ld_PercentShaftWidth = 0f;
            ld_ModulusRatio = 3.3f;
            cemaDiamSF = 5;
            allowableShaftTurndown = 10;
            bearingType = "Roller";
            bearingDynCap = 0;
            housing = "";
            lockingDevice = 0;
            couplingDistToBearingCent = 0;
            couplingWidth = 0;
            couplingKFactor = 0;
            couplingMass = 0;

            ed_Type = 0;
            hubWidth = 100;
            hubOuterDiameter = pulleyType._reduceFloat(Conversions.ConvertToMillimeters(3.5f), 5);
            ed_Thickness = 25;
            // Copies ed_Thickness as it is at this moment (25). float is a value type, so later
            // changes to ed_Thickness do not carry over to ed_ThicknessMid.
            ed_ThicknessMid = ed_Thickness;
            ed_ThicknessTop = pulleyType._reduceFloat(Conversions.ConvertToMillimeters(0.5f), 5);
            ed_L1 = pulleyType._reduceFloat(Conversions.ConvertToMillimeters(4.284f), 5);
            // The ed_H and ed_R defaults are plain literals and do not go through the conversion
            // helpers used for ed_L1 just above.
            ed_H1 = 2.5f;
            ed_H3 = 0.8125f;
            ed_H4 = 1.2f;
            ed_H5 = 1.2f;
            ed_R1 = 2;
            ed_R2 = 8;
            ed_R3 = 4.25f;
            ed_R4 = 1.5f;
            ed_R5 = 2;

            ed_CenterOffset = 0;

            ed_nonWeldGapDistR1 = 0;
            ed_nonWeldGapDistR4 = 0;
            ed_hasLdStopper = false;

            rim_Thickness = 25;
            rim_nStiffners = 20;
            rim_StiffnerThickness = 9;
            rim_StiffnerSpacing = 25;
            rim_R1 = 13;
            rim_R2 = 13;
            rim_StiffnerInnerDiam = 25;
            rim_nonWeldGapDist = 0;

            laggingPattern = "straight";
            manufacture = "none";
            libraryTab = "none";
            libraryName = "none";
            beltWidth = 0;
            bearingHousingManufacture = 0;
            overhungLoadY = 0;
            overhungLoadX = 0;
            userInputT1 = 5000;
            userInputT2 = 1000;
            delaunaryAngle = 180;
            fourierSeriesError = 0;
            fourierSeries = 11;
            displacementScale = 50;


            // Shaft FEA
            shaftBearingElementSize = 1.3f;
            shaftBottomElementSize = 1.0f;
            shaftTopElementSize = 0.7f;
            shaftConstraintLengthRatio = 1;
            shaftConstraintHeightRatio = 1;
            shaftConstraintModulusRatio = 1;
            shaftConstraintLocation = 3;
            shaftFilletElementCountR1 = 4;
            shaftFilletsearchRadiusR1 = 0.2f;
            shaftFilletSizeRatioR1 = 4;
            shaftFilletElementCountR2 = 4;
            shaftFilletsearchRadiusR2 = 0.2f;
            shaftFilletSizeRatioR2 = 4;
            shaftFilletElementCountR3 = 4;
            shaftFilletsearchRadiusR3 = 0.2f;
            shaftFilletSizeRatioR3 = 4;

            // End Disk 
            endDiskElementCountR1 = 5; //"hub fillet"
            endDiskElementCountR2 = 4; //"ext. fillet"
            endDiskElementCountR3 = 4; //"ext. fillet"
            endDiskElementCountR4 = 3; //"bearing fillet"
            endDiskElementCountR5 = 3; //"bearing fillet"
            endDiskElementSizeHub = 1.1f;
            endDiskElementSizeThickness = 3;

            endDiskFilletsearchRadiusR1 = 0.2f;
            endDiskFilletSizeRatioR1 = 4;
            endDiskFilletsearchRadiusR2 = 0.2f;
            endDiskFilletSizeRatioR2 = 4;
            endDiskFilletsearchRadiusR3 = 0.2f;
            endDiskFilletSizeRatioR3 = 4;
            endDiskFilletsearchRadiusR4 = 0.2f;
            endDiskFilletSizeRatioR4 = 4;
            endDiskFilletsearchRadiusR5 = 0.2f;
            endDiskFilletSizeRatioR5 = 4;

            // Stiffner (only valid for center valley pulley)
            stiffnerElementCountR1 = 3;
            stiffnerElementCountR2 = 3;
            stiffnerFilletsearchRadiusR1 = 0.2f;
            stiffnerFilletSizeRatioR1 = 4;
            stiffnerFilletsearchRadiusR2 = 0.2f;
            stiffnerFilletSizeRatioR2 = 4;

            // Rim
            rimNodes = 20;
            rimWeldFactor = 1.2f;
            rimRatio = 0.4f;

            // Plotting
            ldSpacingMin = 2.0f;
            ldSpacingMax = 6.0f;
            plottingIndex = 1;
            plottingMaxMin = new float[2, 4];
            // Cells are assigned in the same [row, column] order readwrite uses. Reading this
            // block left to right therefore gives plottingMaxMin's stream order: 0, 0.4, 30, 10,
            // then 0, 30, 200, 0.
            plottingMaxMin[0, 0] = 0.0f; plottingMaxMin[0, 1] = 0.4f; plottingMaxMin[0, 2] = 30.0f; plottingMaxMin[0, 3] = 10.0f;
            plottingMaxMin[1, 0] = 0.0f; plottingMaxMin[1, 1] = 30.0f; plottingMaxMin[1, 2] = 200.0f; plottingMaxMin[1, 3] = 0.0f;
            autoGridMesh = new int[2, 4];
            // By the same row-then-column order, autoGridMesh streams as 4, 4, 5, 5, 4, 7, 7, 4 by
            // default.
            autoGridMesh[0, 0] = 4; autoGridMesh[0, 1] = 4; autoGridMesh[0, 2] = 5; autoGridMesh[0, 3] = 5;
            autoGridMesh[1, 0] = 4; autoGridMesh[1, 1] = 7; autoGridMesh[1, 2] = 7; autoGridMesh[1, 3] = 4;

            yeildRatioCriteria = new float[2, 3];
            // Only row 0 and the first cell of row 1 are assigned. The other two cells of row 1
            // keep the zero a new C# array holds, and readwrite still transfers all six cells.
            yeildRatioCriteria[0, 0] = 0.0f; yeildRatioCriteria[0, 1] = 0.33333334f; yeildRatioCriteria[0, 2] = 1.0f;
            yeildRatioCriteria[1, 0] = 0.0f;
            goodmanRatioCriteria = new float[2, 3];
            // goodmanRatioCriteria gets the same defaults as yeildRatioCriteria, cell for cell,
            // including the two unassigned zeros in row 1.
            goodmanRatioCriteria[0, 0] = 0.0f; goodmanRatioCriteria[0, 1] = 0.33333334f; goodmanRatioCriteria[0, 2] = 1.0f;
            goodmanRatioCriteria[1, 0] = 0.0f;

            resultPointXY = new float[2, 2];
            resultPointXY[0, 0] = 0.0f; resultPointXY[0, 1] = 0.0f;
            resultPointXY[1, 0] = 0.0f; resultPointXY[1, 1] = 0.0f;
            resultPointLable = new string[2] { "Max Shear and Bending Stress", "Max Bending Stress at Specified Location" };
        }


        /// <summary>
        /// Stream order: the scalar block with the nine-slot material array in its middle, then the
        /// four strength tables and the bearing, fillet, end-disk, rim and library values. After
        /// those come the tension inputs, the mesh settings for shaft, end disk, stiffeners and
        /// rim, the two spacing limits, plottingIndex, and last the two-dimensional tables and the
        /// two labels.
        /// </summary>
        public void readwrite(BinaryReadWrite e, float o)
        {


            e.rw_string(ref designType);
            e.rw_bool(ref ceramicLagging);
            e.rw_float(ref diameter);
            e.rw_float(ref lagging);
            // material is sent between lagging and keyType, so its nine ints sit inside the
            // leading scalar run rather than next to the strength tables further down.
            for (int i = 0; i < 9; i++) { e.rw_int(ref material[i]); }
            e.rw_int(ref keyType);
            e.rw_float(ref bearingCenter);
            e.rw_float(ref hubCenter);
            e.rw_float(ref faceWidth);
            e.rw_float(ref shaftBearingDiameter);
            e.rw_float(ref shaftHubDiameter);
            e.rw_float(ref shaftCenterDiameter);
            e.rw_float(ref distanceHubToBearing);
            e.rw_float(ref distanceBearingFillet);
            e.rw_float(ref distanceHubFillet);
            e.rw_float(ref pulleyAndShaftWeight);
            e.rw_float(ref allowableRimStress);
            e.rw_float(ref allowableEndDiskStress);
            e.rw_float(ref overhungLoad_DistanceToBearingCenter);
            e.rw_float(ref overhungLoadDiameter);
            e.rw_float(ref allowableShaftDeflectionSc);
            e.rw_float(ref allowableShaftDeflectionFb);
            e.rw_float(ref safetyFactorDesign);

            // Each table goes through whole, slot 0 to 8, before the next starts: all of
            // yieldStrength, then tensileStrength, fatigueStrength and adjFatigueStrength.
            for (int i = 0; i < 9; i++) { e.rw_float(ref yieldStrength[i]); }
            for (int i = 0; i < 9; i++) { e.rw_float(ref tensileStrength[i]); }
            for (int i = 0; i < 9; i++) { e.rw_float(ref fatigueStrength[i]); }
            for (int i = 0; i < 9; i++) { e.rw_float(ref adjFatigueStrength[i]); }

            e.rw_float(ref pulleyDrag);
            e.rw_float(ref bearingKFactor);
            e.rw_float(ref hubKFactor);
            e.rw_float(ref bearingkfFactor_CEMA);
            e.rw_float(ref hubkfFactor_CEMA);
            e.rw_float(ref filletHub);
            e.rw_float(ref filletBearing);
            e.rw_float(ref filletExtension);
            e.rw_float(ref distanceExtensionFillet);
            e.rw_float(ref filletHubSlope);
            e.rw_float(ref filletBearingSlope);
            e.rw_float(ref filletExtensionSlope);
            e.rw_float(ref ld_WidthAtShaft);
            e.rw_float(ref ld_WidthAtHub);
            e.rw_float(ref ld_OutsideDiameter);
            e.rw_float(ref ld_HubPressure);
            e.rw_float(ref ld_hubBushingAngle);
            e.rw_float(ref ld_TopThickness);
            e.rw_float(ref ld_PercentShaftWidth);
            e.rw_float(ref ld_ModulusRatio);
            e.rw_float(ref cemaDiamSF);
            e.rw_float(ref allowableShaftTurndown);
            e.rw_string(ref bearingType);
            e.rw_float(ref bearingDynCap);
            e.rw_string(ref housing);
            e.rw_int(ref lockingDevice);
            e.rw_float(ref couplingDistToBearingCent);
            e.rw_float(ref couplingWidth);
            e.rw_float(ref couplingKFactor);
            e.rw_float(ref couplingMass);

            e.rw_int(ref ed_Type);
            e.rw_float(ref hubWidth);
            e.rw_float(ref hubOuterDiameter);
            e.rw_float(ref ed_Thickness);
            e.rw_float(ref ed_ThicknessMid);
            e.rw_float(ref ed_ThicknessTop);
            e.rw_float(ref ed_L1);
            e.rw_float(ref ed_H1);
            e.rw_float(ref ed_H3);
            e.rw_float(ref ed_H4);
            e.rw_float(ref ed_H5);
            e.rw_float(ref ed_R1);
            e.rw_float(ref ed_R2);
            e.rw_float(ref ed_R3);
            e.rw_float(ref ed_R4);
            e.rw_float(ref ed_R5);
            e.rw_float(ref ed_CenterOffset);

            e.rw_float(ref ed_nonWeldGapDistR1);
            e.rw_float(ref ed_nonWeldGapDistR4);
            e.rw_bool(ref ed_hasLdStopper);

            e.rw_float(ref rim_Thickness);
            e.rw_int(ref rim_nStiffners);
            e.rw_float(ref rim_StiffnerThickness);
            e.rw_float(ref rim_StiffnerSpacing);
            e.rw_float(ref rim_R1);
            e.rw_float(ref rim_R2);
            e.rw_float(ref rim_StiffnerInnerDiam);
            e.rw_float(ref rim_nonWeldGapDist);

            e.rw_string(ref laggingPattern);
            e.rw_string(ref manufacture);
            e.rw_string(ref libraryTab);
            e.rw_string(ref libraryName);
            e.rw_float(ref beltWidth);
            e.rw_int(ref bearingHousingManufacture);
            e.rw_float(ref overhungLoadY);
            e.rw_float(ref overhungLoadX);
            e.rw_float(ref userInputT1);
            e.rw_float(ref userInputT2);
            e.rw_float(ref delaunaryAngle);
            e.rw_int(ref fourierSeriesError);
            e.rw_int(ref fourierSeries);
            e.rw_float(ref displacementScale);

            e.rw_float(ref shaftBearingElementSize);
            e.rw_float(ref shaftBottomElementSize);
            e.rw_float(ref shaftTopElementSize);
            e.rw_float(ref shaftConstraintLengthRatio);
            e.rw_float(ref shaftConstraintHeightRatio);
            e.rw_float(ref shaftConstraintModulusRatio);
            e.rw_int(ref shaftConstraintLocation);
            e.rw_int(ref shaftFilletElementCountR1);
            e.rw_float(ref shaftFilletsearchRadiusR1);
            e.rw_float(ref shaftFilletSizeRatioR1);
            e.rw_int(ref shaftFilletElementCountR2);
            e.rw_float(ref shaftFilletsearchRadiusR2);
            e.rw_float(ref shaftFilletSizeRatioR2);
            e.rw_int(ref shaftFilletElementCountR3);
            e.rw_float(ref shaftFilletsearchRadiusR3);
            e.rw_float(ref shaftFilletSizeRatioR3);

            e.rw_int(ref endDiskElementCountR1); //"hub fillet"
            e.rw_int(ref endDiskElementCountR2); //"ext. fillet"
            e.rw_int(ref endDiskElementCountR3); //"ext. fillet"
            e.rw_int(ref endDiskElementCountR4); //"bearing fillet"
            e.rw_int(ref endDiskElementCountR5); //"bearing fillet"
            e.rw_float(ref endDiskElementSizeHub);
            e.rw_float(ref endDiskElementSizeThickness);

            e.rw_float(ref endDiskFilletsearchRadiusR1);
            e.rw_float(ref endDiskFilletSizeRatioR1);
            e.rw_float(ref endDiskFilletsearchRadiusR2);
            e.rw_float(ref endDiskFilletSizeRatioR2);
            e.rw_float(ref endDiskFilletsearchRadiusR3);
            e.rw_float(ref endDiskFilletSizeRatioR3);
            e.rw_float(ref endDiskFilletsearchRadiusR4);
            e.rw_float(ref endDiskFilletSizeRatioR4);
            e.rw_float(ref endDiskFilletsearchRadiusR5);
            e.rw_float(ref endDiskFilletSizeRatioR5);

            e.rw_int(ref stiffnerElementCountR1);
            e.rw_int(ref stiffnerElementCountR2);
            e.rw_float(ref stiffnerFilletsearchRadiusR1);
            e.rw_float(ref stiffnerFilletSizeRatioR1);
            e.rw_float(ref stiffnerFilletsearchRadiusR2);
            e.rw_float(ref stiffnerFilletSizeRatioR2);

            e.rw_int(ref rimNodes);
            e.rw_float(ref rimWeldFactor);
            e.rw_float(ref rimRatio);

            e.rw_float(ref ldSpacingMin);
            e.rw_float(ref ldSpacingMax);

            e.rw_int(ref plottingIndex);
            // The outer loop runs over rows and the inner one over columns, so the stream holds
            // [0,0] to [0,3] and then [1,0] to [1,3]. Swapping the nesting would transpose the
            // stored order.
            for (int row = 0; row < 2; row++)
            {
                for (int i = 0; i < 4; i++)
                {
                    e.rw_float(ref plottingMaxMin[row, i]);
                }
            }

            for (int row = 0; row < 2; row++)
            {
                for (int i = 0; i < 4; i++)
                {
                    e.rw_int(ref autoGridMesh[row, i]);
                }
            }
            // The inner bound is 3 for both ratio tables and 2 for resultPointXY. Each bound must
            // equal that array's second dimension from Initialize, or the index goes out of range.
            for (int row = 0; row < 2; row++)
            {
                for (int i = 0; i < 3; i++)
                {

                    e.rw_float(ref yeildRatioCriteria[row, i]);
                }
            }
            for (int row = 0; row < 2; row++)
            {
                for (int i = 0; i < 3; i++)
                {
                    e.rw_float(ref goodmanRatioCriteria[row, i]);
                }
            }

            for (int row = 0; row < 2; row++)
            {
                for (int i = 0; i < 2; i++)
                {
                    e.rw_float(ref resultPointXY[row, i]);
                }
            }

            // rw_string gets each label slot by ref, so any string it assigns replaces that
            // default caption in place.
            for (int i = 0; i < 2; i++)
            {
                e.rw_string(ref resultPointLable[i]);
            }
        }
    }
}
