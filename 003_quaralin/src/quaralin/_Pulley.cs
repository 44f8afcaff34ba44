/*
 * Holds one pulley's design inputs, shaft and end-disk results, and FEA output, and moves it all
 * through a BinaryReadWrite stream. Initialize gives the pulley-level fields defaults. readwrite
 * walks the pulley fields in one fixed order, then hands off to the FEA output, which recurses
 * into nodes, elements, segments, summary parts, result locations, key nodes and one LoadCaseData
 * per angle. Each nested readwrite receives the same format version and branches on it, so older
 * layouts still line up. readwrite needs ofea and its nested objects to exist already; only the
 * node, element, segment and load-case arrays are rebuilt during the pass.
 */
using System.Linq;
using System.Windows.Forms;

namespace quaralin
{
    /// <summary>
    /// One pulley of a group; the large set of public fields is shared state that readwrite moves
    /// through the stream and the analysis code outside this class fills in.
    /// </summary>
    public class _Pulley
    {
        /// <summary>
        /// Neither the constructor nor Initialize creates this object, so it must be assigned
        /// before readwrite is called; readwrite dereferences it and, through it, its summary
        /// parts, key nodes and result locations.
        /// </summary>
        public FeaOutputClass ofea;
        public int element;
        public int type;                        //Head=1 or Tail=0
        public float wrap;
        public float requiredHubDiameter;
        public float requiredBearingDiameter;
        public float safetyFactor;
        public float safetyFactorAS1430;
        public float tensionT1;
        public float tensionT2;
        public float tensionT1_fea;     //for design type 7
        public float tensionT2_fea;
        public float overhungLoadVert_fea;
        public float overhungLoadHorz_fea;
        public float maxCase;
        public float maxDr;
        public float angularDeflectionAtHub;
        public float angularDeflectionAtBearing;
        public float entryAngle;
        public float exitAngle;
        public float resultantForce;                        //Force below pulley centre           For head: Entry belt to Exit Belt For Tail: Exit Belt to Entry Belt
        public float resultantForceAngle;
        public float resultantTorque;
        public float requiredDiameter;
        public string designType;               //Normal, Undersize
        public float l10Life;
        public string name;
        public float centerX;
        public float centerY;
        public int labelSeries;
        public float shaftDeflectionAtCenter;
        /// <summary>
        /// Per-point shaft results; Initialize gives most of these arrays one element, and
        /// readwrite replaces each with whatever array readFloatArray returns, so their lengths
        /// after loading come from the stream rather than from Initialize.
        /// </summary>
        public float[] safetyFactorActual;
        public float[] shaftDiameter;                   //tshaft
        public float[] reqShaftDiameter;
        public float[] distanceFromCenter;
        public float[] bendingMoment;
        public float[] bendingMomentX;
        public float[] bendingMomentY;
        public float[] bendingKt;
        public float[] bendingKf;
        public float[] bendingStress;
        public float[] torque;
        public float[] torsionalStress;
        public float[] vonMisesStress;
        public float[] bendingMoment2;
        public float[] bendingMomentX2;
        public float[] bendingMomentY2;
        public float[] bendingMomentMaxMt;
        public float[] torqueMaxMt;
        public float[] filletRadius;
        public float[] ShaftAuxA;
        public float[] ShaftAuxB;
        public float[] ShaftAuxC;
        public float[] ShaftAuxD;
        public float[] ShaftAuxE;
        public float[] ShaftAuxF;
        public float[] ShaftAuxG;
        public float[] shaftDeflectionX;
        public float[] shaftDeflectionY;
        public float[] shaftDeflectionOlX;
        public float[] shaftDeflectionOlY;
        public float[] shaftDeflectionSum;
        public float[] shaftDeflectionZ;
        public float[] adjustedFatigueStrength_ShaftPoints;
        public float[] as1403KFactor;
        public float[] as1403Delta;
        public float[] as1403Z;
        public float[] as1403KsFactor;
        public float[] as1403SafetyFactorActual;
        public float[] as1403SafetyFactorActual1;
        public float[] as1403SafetyFactorActual2;
        public float[] as1403ReqDiam;
        public float[] shaftSlopeX;
        public float[] shaftSlopeY;
        public float[] shaftSlopeSum;
        public float[] shaftDeflX;
        public float[] shaftDeflY;
        public float[] shaftDeflSum;
        public int groupLocation;
        public float[] tensionResultantMax_rmu; //0=No Locking 1=AS21773
        public float[] tensionMax_rmu;
        public float endDiskStress;
        public float endDisk_BendingMomentDisk;
        public float endDisk_BendingMomentPercent;
        public float endDisk_BendingMomentShaft;
        public float endDisk_BendingMomentTotal;
        public float endDisk_ThicknessAtMaxStress;
        public float endDisk_ReqdThicknessThin;
        public float endDisk_ReqdThicknessThick;
        public float endDisk_SlopeAtHub;
        public float ld_ResultantTorqueBending;
        public float rimStress;
        public float rimStress180;
        public float rimReqdThickSitzwohl180;
        public int overhungLoadNumber;
        public float structureT1Max;
        public float structureT2Max;
        public float structureT1Min;
        public float structureT2Min;
        public float structureResultantForce;
        public float structureResultantForceMin;
        public float structureHubDef;
        public float structureCentDef;
        public float structureShaftSf;
        /// <summary>
        /// Unlike the per-point shaft arrays, these start empty (length 0) in Initialize.
        /// </summary>
        public float[] bearingReactionX;
        public float[] bearingReactionY;
        public string requiredHousing;
        public string requiredBearing;
        public float facePressure;
        /// <summary>
        /// Leaves every field at its language default: arrays and strings null, numbers zero; call
        /// Initialize, or readwrite with a prepared ofea, before use.
        /// </summary>
        public _Pulley()
        {
        }
        /// <summary>
        /// Puts the pulley-level fields into a usable starting state: design limits get nonzero
        /// defaults, results get zero, and arrays get small placeholder sizes so later code finds
        /// them non-null.
        /// </summary>
        public void Initialize()
        {
            name = "NotUsed";
            centerX = 0;
            centerY = 0;
            labelSeries = 1;
            l10Life = 0;
            designType = "";
            wrap = 45;                                              //wrap angle of belt on pulley
            requiredHubDiameter = 0.03f;                    //minimum hub diameter for structure
            requiredBearingDiameter = 0.02f;                //minimum bearing diameter for structure
            safetyFactor = 5;                                               //minimum safety factor for structure
            safetyFactorAS1430 = 5;
            tensionT1 = 25000;          //to show help messages before running system
            tensionT2 = 10000;          //to show help messages before running system
            tensionT1_fea = 0;
            tensionT2_fea = 0;
            overhungLoadHorz_fea = 0;
            overhungLoadVert_fea = 0;
            maxCase = 0;
            maxDr = 0;
            // Default allowed slopes; the bearing default (0.005) is larger than the hub default
            // (0.003).
            angularDeflectionAtBearing = 0.005f;
            angularDeflectionAtHub = 0.003f;
            entryAngle = 0;
            exitAngle = 0;
            resultantForce = 0;
            resultantForceAngle = 0;
            resultantTorque = 0;
            shaftDeflectionAtCenter = 0;
            requiredDiameter = 0.01f;
            endDiskStress = 0;
            endDisk_BendingMomentDisk = 0;
            // The only nonzero end-disk input default here besides endDisk_ThicknessAtMaxStress;
            // the other end-disk results start at zero.
            endDisk_BendingMomentPercent = 0.8f;
            endDisk_BendingMomentShaft = 0;
            endDisk_BendingMomentTotal = 0;
            endDisk_ThicknessAtMaxStress = 0.02f;
            endDisk_ReqdThicknessThin = 0;
            endDisk_ReqdThicknessThick = 0;
            endDisk_SlopeAtHub = 0;
            ld_ResultantTorqueBending = 0;
            rimStress = 0;
            rimReqdThickSitzwohl180 = 0.03f;
            overhungLoadNumber = 0;
            facePressure = 0;
            requiredHousing = "Inch";       //Inch or Metric
            requiredBearing = "2300";       //for 3200=industrial
            // Zero-length, not null, so code that checks Length finds no reactions rather than
            // failing on null.
            bearingReactionX = new float[0];
            bearingReactionY = new float[0];
            groupLocation = 1;
            // One-element placeholders; the real point count comes later from readwrite or the
            // analysis.
            shaftDiameter = new float[1];
            reqShaftDiameter = new float[1];
            distanceFromCenter = new float[1];
            bendingMoment = new float[1];
            bendingMomentX = new float[1];
            bendingMomentY = new float[1];
            bendingKt = new float[1];
            bendingKf = new float[1];
            bendingStress = new float[1];
            torque = new float[1];
            torsionalStress = new float[1];
            vonMisesStress = new float[1];
            bendingMoment2 = new float[1];
            bendingMomentX2 = new float[1];
            bendingMomentY2 = new float[1];
            bendingMomentMaxMt = new float[1];
            torqueMaxMt = new float[1];
            filletRadius = new float[1];
            safetyFactorActual = new float[1];
            ShaftAuxA = new float[1];
            ShaftAuxB = new float[1];
            ShaftAuxC = new float[1];
            ShaftAuxD = new float[1];
            ShaftAuxE = new float[1];
            shaftDeflectionX = new float[1];
            shaftDeflectionY = new float[1];
            shaftDeflectionOlX = new float[1];
            shaftDeflectionOlY = new float[1];
            shaftDeflectionSum = new float[1];
            shaftDeflectionZ = new float[1];
            shaftSlopeX = new float[1];
            shaftSlopeY = new float[1];
            shaftSlopeSum = new float[1];
            shaftDeflX = new float[1];
            shaftDeflY = new float[1];
            shaftDeflSum = new float[1];
            overhungLoadNumber = 0;
            structureT1Max = 0;
            structureT2Max = 0;
            structureT1Min = 0;
            structureT2Min = 0;
            structureResultantForce = 0;
            structureResultantForceMin = 0;
            structureHubDef = 0;
            structureCentDef = 0;
            // Starts at 50 while the other structure results start at zero.
            structureShaftSf = 50;
            // Two slots here, matching the two cases in the field's own comment, while the other
            // result arrays get one.
            tensionResultantMax_rmu = new float[2];
            tensionMax_rmu = new float[2];
            adjustedFatigueStrength_ShaftPoints = new float[1];
        }

        /// <summary>
        /// The stream layout is exactly the order of the calls below: pulley scalars, shaft arrays,
        /// end-disk and rim values, structure values, bearing data, then the FEA block. Each call
        /// passes the current value and stores the one returned. Inserting, removing or reordering
        /// a call, or changing a read from float to int, shifts every later field in the stream.
        /// </summary>
        public void readwrite(BinaryReadWrite rw, float version)
        {
            // Every read here runs for every format version; only the nested classes branch on
            // version.
            name = rw.readString(name);
            centerX = rw.readFloat(centerX);
            centerY = rw.readFloat(centerY);
            labelSeries = rw.readInt(labelSeries);
            l10Life = rw.readFloat(l10Life);
            designType = rw.readString(designType);
            wrap = rw.readFloat(wrap);
            requiredHubDiameter = rw.readFloat(requiredHubDiameter);
            requiredBearingDiameter = rw.readFloat(requiredBearingDiameter);
            safetyFactor = rw.readFloat(safetyFactor);
            safetyFactorAS1430 = rw.readFloat(safetyFactorAS1430);
            tensionT1 = rw.readFloat(tensionT1);
            tensionT2 = rw.readFloat(tensionT2);
            tensionT1_fea = rw.readFloat(tensionT1_fea);
            tensionT2_fea = rw.readFloat(tensionT2_fea);
            overhungLoadHorz_fea = rw.readFloat(overhungLoadHorz_fea);
            overhungLoadVert_fea = rw.readFloat(overhungLoadVert_fea);
            maxCase = rw.readFloat(maxCase);
            maxDr = rw.readFloat(maxDr);
            angularDeflectionAtHub = rw.readFloat(angularDeflectionAtHub);
            angularDeflectionAtBearing = rw.readFloat(angularDeflectionAtBearing);
            entryAngle = rw.readFloat(entryAngle);
            exitAngle = rw.readFloat(exitAngle);
            resultantForce = rw.readFloat(resultantForce);
            resultantForceAngle = rw.readFloat(resultantForceAngle);
            resultantTorque = rw.readFloat(resultantTorque);
            shaftDeflectionAtCenter = rw.readFloat(shaftDeflectionAtCenter);
            requiredDiameter = rw.readFloat(requiredDiameter);
            // Array lengths come back from readFloatArray, so the stream, not Initialize, decides
            // how many shaft points there are after this.
            safetyFactorActual = rw.readFloatArray(safetyFactorActual);
            shaftDiameter = rw.readFloatArray(shaftDiameter);
            reqShaftDiameter = rw.readFloatArray(reqShaftDiameter);
            distanceFromCenter = rw.readFloatArray(distanceFromCenter);
            bendingMoment = rw.readFloatArray(bendingMoment);
            bendingMomentX = rw.readFloatArray(bendingMomentX);
            bendingMomentY = rw.readFloatArray(bendingMomentY);
            bendingKt = rw.readFloatArray(bendingKt);
            bendingKf = rw.readFloatArray(bendingKf);
            bendingStress = rw.readFloatArray(bendingStress);
            torque = rw.readFloatArray(torque);
            torsionalStress = rw.readFloatArray(torsionalStress);
            vonMisesStress = rw.readFloatArray(vonMisesStress);
            bendingMoment2 = rw.readFloatArray(bendingMoment2);
            bendingMomentX2 = rw.readFloatArray(bendingMomentX2);
            bendingMomentY2 = rw.readFloatArray(bendingMomentY2);
            bendingMomentMaxMt = rw.readFloatArray(bendingMomentMaxMt);
            torqueMaxMt = rw.readFloatArray(torqueMaxMt);
            filletRadius = rw.readFloatArray(filletRadius);
            ShaftAuxA = rw.readFloatArray(ShaftAuxA);
            ShaftAuxB = rw.readFloatArray(ShaftAuxB);
            ShaftAuxC = rw.readFloatArray(ShaftAuxC);
            ShaftAuxD = rw.readFloatArray(ShaftAuxD);
            ShaftAuxE = rw.readFloatArray(ShaftAuxE);
            shaftDeflectionX = rw.readFloatArray(shaftDeflectionX);
            shaftDeflectionY = rw.readFloatArray(shaftDeflectionY);
            shaftDeflectionOlX = rw.readFloatArray(shaftDeflectionOlX);
            shaftDeflectionOlY = rw.readFloatArray(shaftDeflectionOlY);
            shaftDeflectionSum = rw.readFloatArray(shaftDeflectionSum);
            shaftDeflectionZ = rw.readFloatArray(shaftDeflectionZ);
            adjustedFatigueStrength_ShaftPoints = rw.readFloatArray(adjustedFatigueStrength_ShaftPoints);
            as1403KFactor = rw.readFloatArray(as1403KFactor);
            as1403Delta = rw.readFloatArray(as1403Delta);
            as1403Z = rw.readFloatArray(as1403Z);
            as1403KsFactor = rw.readFloatArray(as1403KsFactor);
            as1403SafetyFactorActual = rw.readFloatArray(as1403SafetyFactorActual);
            as1403SafetyFactorActual1 = rw.readFloatArray(as1403SafetyFactorActual1);
            as1403SafetyFactorActual2 = rw.readFloatArray(as1403SafetyFactorActual2);
            as1403ReqDiam = rw.readFloatArray(as1403ReqDiam);
            shaftSlopeX = rw.readFloatArray(shaftSlopeX);
            shaftSlopeY = rw.readFloatArray(shaftSlopeY);
            shaftSlopeSum = rw.readFloatArray(shaftSlopeSum);
            shaftDeflX = rw.readFloatArray(shaftDeflX);
            shaftDeflY = rw.readFloatArray(shaftDeflY);
            shaftDeflSum = rw.readFloatArray(shaftDeflSum);
            // An int read sits between float arrays; its width must stay an int or every later
            // field misaligns.
            groupLocation = rw.readInt(groupLocation);
            tensionResultantMax_rmu = rw.readFloatArray(tensionResultantMax_rmu);
            tensionMax_rmu = rw.readFloatArray(tensionMax_rmu);
            endDiskStress = rw.readFloat(endDiskStress);
            endDisk_BendingMomentDisk = rw.readFloat(endDisk_BendingMomentDisk);
            endDisk_BendingMomentPercent = rw.readFloat(endDisk_BendingMomentPercent);
            endDisk_BendingMomentShaft = rw.readFloat(endDisk_BendingMomentShaft);
            endDisk_BendingMomentTotal = rw.readFloat(endDisk_BendingMomentTotal);
            endDisk_ThicknessAtMaxStress = rw.readFloat(endDisk_ThicknessAtMaxStress);
            endDisk_ReqdThicknessThin = rw.readFloat(endDisk_ReqdThicknessThin);
            endDisk_ReqdThicknessThick = rw.readFloat(endDisk_ReqdThicknessThick);
            endDisk_SlopeAtHub = rw.readFloat(endDisk_SlopeAtHub);
            ld_ResultantTorqueBending = rw.readFloat(ld_ResultantTorqueBending);
            rimStress = rw.readFloat(rimStress);
            rimStress180 = rw.readFloat(rimStress180);
            rimReqdThickSitzwohl180 = rw.readFloat(rimReqdThickSitzwohl180);
            // Read as an int among floats, so its width matters to the layout.
            overhungLoadNumber = rw.readInt(overhungLoadNumber);
            structureT1Max = rw.readFloat(structureT1Max);
            structureT2Max = rw.readFloat(structureT2Max);
            structureT1Min = rw.readFloat(structureT1Min);
            structureT2Min = rw.readFloat(structureT2Min);
            structureResultantForce = rw.readFloat(structureResultantForce);
            structureResultantForceMin = rw.readFloat(structureResultantForceMin);
            structureHubDef = rw.readFloat(structureHubDef);
            structureCentDef = rw.readFloat(structureCentDef);
            structureShaftSf = rw.readFloat(structureShaftSf);
            bearingReactionX = rw.readFloatArray(bearingReactionX);
            bearingReactionY = rw.readFloatArray(bearingReactionY);
            requiredHousing = rw.readString(requiredHousing);
            requiredBearing = rw.readString(requiredBearing);

            // The last pulley-level value; everything after it in the stream belongs to the FEA
            // output.
            facePressure = rw.readFloat(facePressure);

            // Fails with a null reference if ofea was never assigned; the nested pass also needs
            // its summary parts, key nodes and at least twelve result locations in place.
            ofea.readwrite(rw, version);
            // Mass and volume appear in the stream a second time after the FEA block; these later
            // values replace the ones ofea.readwrite stored.
            ofea.mass_Pulley = rw.readFloat(ofea.mass_Pulley);
            ofea.volume_Pulley = rw.readFloat(ofea.volume_Pulley);
        }

        /// <summary>
        /// FEA results for the pulley: the axisymmetric mesh (nodes, elements, boundary segments),
        /// part-level mass and volume, index ranges for the shaft, end disk, hub and other parts,
        /// twelve result locations, key node lists and one LoadCaseData per angle.
        /// </summary>
        public class FeaOutputClass
        {
            /// <summary>
            /// Sets the number of LoadCases entries and the first dimension of each load case's
            /// ang_ arrays.
            /// </summary>
            public int nAngles;
            public int nNodes;
            public OutputNodeData[] node;
            public int nElements;
            public FeaElements[] element;
            public float[] volume_Parts;
            public float[] mass_Parts;
            public float volume_Pulley;
            public float mass_Pulley;
            public int nSegments;
            public BoundarySegment[] segment;
            public SummaryDataPart shaft;
            public SummaryDataPart endDisk;
            public SummaryDataPart HubSummary;
            public SummaryDataPart ld_Shaft;
            public SummaryDataPart ld_EndDisk;
            public SummaryDataPart constraint;
            public ResultPointLocaiton[] ResultPointLocations;
            public KeyNodes keyNodes;
            public bool isSymetricPulley;
            public int nShaftDiv;
            public int nLdShaftDiv;
            public int nLdHubDiv;
            /// <summary>
            /// Read as a whole bool array; its length is not tied to nAngles by this code.
            /// </summary>
            public bool[] isSolvedLcRun;
            public LoadCaseData[] LoadCases;
            public float[] reportSetting;
            public float[] reportCoverView;

            /// <summary>
            /// Reads the counts first and then the collections they size, so the counts must stay
            /// ahead of the node, element, segment and load-case blocks in the stream.
            /// </summary>
            public void readwrite(BinaryReadWrite rw, float version)
            {
                // These four counts drive the array sizes below; reading them later would size
                // arrays from stale values.
                nAngles = rw.readInt(nAngles);
                nNodes = rw.readInt(nNodes);
                nElements = rw.readInt(nElements);
                nSegments = rw.readInt(nSegments);
                volume_Pulley = rw.readFloat(volume_Pulley);
                mass_Pulley = rw.readFloat(mass_Pulley);
                volume_Parts = rw.readFloatArray(volume_Parts);
                mass_Parts = rw.readFloatArray(mass_Parts);
                // Reallocates only when the length differs, discarding old nodes; with an equal
                // length the existing objects are reused and overwritten. For example, 500 stored
                // nodes and a 500-slot array keep every object, while 480 slots get a fresh
                // 500-slot array.
                if (node.Length != nNodes) { node = new OutputNodeData[nNodes]; }
                // A freshly allocated array holds nulls, so each slot gets an object before its
                // readwrite runs.
                for (int j = 0; j < nNodes; j++) { if (node[j] == null) { node[j] = new OutputNodeData(); } node[j].readwrite(rw, version); }
                if (element.Length != nElements) { element = new FeaElements[nElements]; }
                for (int j = 0; j < nElements; j++) { if (element[j] == null) { element[j] = new FeaElements(); } element[j].readwrite(rw, version); }
                if (segment.Length != nSegments) { segment = new BoundarySegment[nSegments]; }
                for (int j = 0; j < nSegments; j++) { if (segment[j] == null) { segment[j] = new BoundarySegment(); } segment[j].readwrite(rw, version); }
                // These six parts are not allocated here; each must already exist, and their order
                // fixes the layout.
                shaft.readwrite(rw, version);
                endDisk.readwrite(rw, version);
                HubSummary.readwrite(rw, version);
                ld_Shaft.readwrite(rw, version);
                ld_EndDisk.readwrite(rw, version);
                constraint.readwrite(rw, version);
                // Exactly twelve locations are processed, indexes 0 to 11, so the array must hold
                // at least twelve non-null entries; a longer array's extra entries are left alone.
                ResultPointLocations[0].readwrite(rw, version);
                ResultPointLocations[1].readwrite(rw, version);
                ResultPointLocations[2].readwrite(rw, version);
                ResultPointLocations[3].readwrite(rw, version);
                ResultPointLocations[4].readwrite(rw, version);
                ResultPointLocations[5].readwrite(rw, version);
                ResultPointLocations[6].readwrite(rw, version);
                ResultPointLocations[7].readwrite(rw, version);
                ResultPointLocations[8].readwrite(rw, version);
                ResultPointLocations[9].readwrite(rw, version);
                ResultPointLocations[10].readwrite(rw, version);
                ResultPointLocations[11].readwrite(rw, version);
                // Not allocated here either; a null keyNodes fails at this point.
                keyNodes.readwrite(rw, version);
                isSymetricPulley = rw.readBool(isSymetricPulley);
                // These three divisions are read before LoadCases is built so that new load cases
                // take their shaft and hub array sizes from the stream's values.
                nShaftDiv = rw.readInt(nShaftDiv);
                nLdShaftDiv = rw.readInt(nLdShaftDiv);
                nLdHubDiv = rw.readInt(nLdHubDiv);
                isSolvedLcRun = rw.readBoolArray(isSolvedLcRun);
                // One load case per angle. With nAngles 8 and nNodes 1200, each new entry's seven
                // ang_ arrays are 8 by 1200, 9600 floats each.
                if (LoadCases.Length != nAngles) { LoadCases = new LoadCaseData[nAngles]; }
                // Only null slots get a new LoadCaseData; an existing entry is reused as it
                // stands, so its arrays keep whatever sizes it already had before its readwrite
                // runs.
                for (int j = 0; j < nAngles; j++) { if (LoadCases[j] == null) { LoadCases[j] = new LoadCaseData(nNodes, nAngles, nShaftDiv, nLdShaftDiv, nLdHubDiv, j); } LoadCases[j].readwrite(rw, version); }
                // These two arrays close the FEA block; the two pulley-level reads of mass and
                // volume follow them.
                reportSetting = rw.readFloatArray(reportSetting);
                reportCoverView = rw.readFloatArray(reportCoverView);
            }
        }

        /// <summary>
        /// Results for one load case: per-node and per-element stress extremes, per-angle 3D
        /// fields, shaft and hub line results, slope and deflection maxima, averages, and point
        /// results for the shaft, end disk, extra and custom locations.
        /// </summary>
        public class LoadCaseData
        {
            public float[] node_vonMises_Max;
            public float[] node_vonMises_Alt;
            public float[] node_vonMises_Mean;
            public float[] disp_U_atMaxDeflection;
            public float[] disp_V_atMaxDeflection;
            public float[] disp_W_atMaxDeflection;
            public float[] node_bending_Max;
            public float[] node_bending_Alt;
            public float[] node_radial_Max;
            public float[] node_radial_Alt;
            public float[] node_hoop_Max;
            public float[] node_hoop_Alt;
            public float[] node_ld_radialDisp;
            public float[] node_ld_radialStressNodal;
            public float[] node_ld_hoopStressNodal;
            public float[] node_ld_vmStressNodal;
            public float[] elem_vonMises_Max;
            public float[] elem_vonMises_Alt;
            public float[] elem_vonMises_Mean;
            public float[] elem_bending_Max;
            public float[] elem_bending_Alt;
            public float[] elem_radial_Max;
            public float[] elem_radial_Alt;
            public float[] elem_hoop_Max;
            public float[] elem_hoop_Alt;
            /// <summary>
            /// Decides during readwrite whether the seven ang_ arrays are present in the stream at
            /// all.
            /// </summary>
            public bool nodeData3dSaveInFile;
            public bool nodeData3dSolved;
            /// <summary>
            /// Indexed [angle, node]; sized angles by nodes in InitializeArrays.
            /// </summary>
            public float[,] ang_vonMises;
            public float[,] ang_radial;
            public float[,] ang_hoop;
            public float[,] ang_axial;
            public float[,] ang_uDisp;
            public float[,] ang_vDisp;
            public float[,] ang_wDisp;
            public float[] shaft_AxialLoc;
            public float[] shaft_MaximumMoment;
            public float[] shaft_Torque;
            public float[] ldShaft_AxialLoc; //from-up until-down
            public float[] ldShaft_RadialStress; 
            public float[] ldShaft_HoopStress; 
            public float[] ldShaft_VonMisesStress;  //von mises plus bending stresses plus torsion factor
            public float[] ldHub_AxialLoc; 
            public float[] ldHub_RadialStress;      
            public float[] ldHub_HoopStress;         
            public float[] ldHub_VonMisesStress;
            public string loadCaseTitle;
            public float tensionT1;
            public float tensionT2;
            public float overhung_Horz;
            public float overhung_Vert;
            public int angleSlopeHubMax;
            public int angleSlopeBrgMax;
            public int angleDeflectionShaftCenterMax;
            public int angleDeflectionShaftEndMax;
            public float hubMaxSlope;
            public float brgMaxSlope;
            public float shaftCenterDeflMax;
            public float shaftEndDeflMax;
            public float ld_BendingMomentFea;
            public float ld_HubAvgRadialStress;
            public float ld_HubAvgHoopStress;
            public float ld_HubAvgVmStress;
            public float ld_HubAvgHoopYieldRatio;
            public float ld_HubAvgVmYieldRatio;
            public float ld_ShaftAvgRadialStress;
            public float ld_ShaftAvgHoopStress;
            public float ld_ShaftAvgVmStress;
            public float ld_ShaftAvgVmYieldRatio;
            public float ld_FlexionAngle;
            public float shaft_AvgBendingMomentAtCenter;
            public float shaft_AvgTorqueAtEnd;
            public float[] bendingMoment;
            public float[] bendingMomentX;
            public float[] bendingMomentY;
            public float[] shaftTorqueTheory;
            public float[] bendingMoment2;
            public float[] bendingMomentX2;
            public float[] bendingMomentY2;
            /// <summary>
            /// These four lists start at zero length, and readwrite loops over their current
            /// lengths, so it reads no records into them until other code enlarges them.
            /// </summary>
            public ResultsPointData[] shaft;
            public ResultsPointData[] endDisk;
            public ResultsPointData[] ExtraPoints;
            public ResultsPointData[] custom;
            //average stress around shaft
            public float[] avge_vonMises_Max;
            public float[] avge_vonMises_Alt;
            public float[] avge_vonMises_Mean;
            public float[] avge_bending_Max;
            public float[] avge_bending_Alt;
            public float[] avge_radial_Max;
            public float[] avge_radial_Alt;
            public float[] avge_hoop_Max;
            public float[] avge_hoop_Alt;

            /// <summary>
            /// Sizes every array from the counts so that readwrite can run straight after
            /// construction.
            /// </summary>
            public LoadCaseData(int nodes, int angles, int shaftElements, int ldShaftElements, int ldHubElements, int loadcase)
            {
                // Runs first because it also sets the point lists and bending arrays to empty,
                // which the shaft and line-result setups leave alone.
                InitializeArrays(nodes, angles, loadcase);
                InitializeArraysShaft(shaftElements);
                InitializeArraysLdShaft(ldShaftElements);
                InitializeArraysLdHub(ldHubElements);
            }

            /// <summary>
            /// Per-angle averages get angles slots, per-node arrays get nodes slots, and the ang_
            /// arrays get angles times nodes; the point lists and bending-moment arrays start
            /// empty.
            /// </summary>
            public void InitializeArrays(int nodes, int angles, int loadcase)
            {
                avge_vonMises_Max = new float[angles];
                avge_vonMises_Alt = new float[angles];
                avge_vonMises_Mean = new float[angles];
                avge_bending_Max = new float[angles];
                avge_bending_Alt = new float[angles];
                avge_radial_Max = new float[angles];
                avge_radial_Alt = new float[angles];
                avge_hoop_Max = new float[angles];
                avge_hoop_Alt = new float[angles];
                node_vonMises_Max = new float[nodes];
                node_vonMises_Alt = new float[nodes];
                node_vonMises_Mean = new float[nodes];
                disp_U_atMaxDeflection = new float[nodes];
                disp_V_atMaxDeflection = new float[nodes];
                disp_W_atMaxDeflection = new float[nodes];
                node_bending_Max = new float[nodes];
                node_bending_Alt = new float[nodes];
                node_radial_Max = new float[nodes];
                node_radial_Alt = new float[nodes];
                node_hoop_Max = new float[nodes];
                node_hoop_Alt = new float[nodes];
                ang_vonMises = new float[angles, nodes];
                ang_radial = new float[angles, nodes];
                ang_hoop = new float[angles, nodes];
                ang_axial = new float[angles, nodes];
                ang_uDisp = new float[angles, nodes];
                ang_vDisp = new float[angles, nodes];
                ang_wDisp = new float[angles, nodes];
                node_ld_radialDisp = new float[nodes];
                node_ld_radialStressNodal = new float[nodes];
                node_ld_hoopStressNodal = new float[nodes];
                node_ld_vmStressNodal = new float[nodes];
                // Empty rather than null, so the readwrite loops over these lengths run zero times
                // instead of failing.
                shaft = new ResultsPointData[0];
                endDisk = new ResultsPointData[0];
                ExtraPoints = new ResultsPointData[0];
                custom = new ResultsPointData[0];
                bendingMoment = new float[0];
                bendingMomentX = new float[0];
                bendingMomentY = new float[0];
                shaftTorqueTheory = new float[0];
                bendingMoment2 = new float[0];
                bendingMomentX2 = new float[0];
                bendingMomentY2 = new float[0];
            }

            /// <summary>
            /// The element arrays and the shaft line arrays all share the shaftElements count.
            /// </summary>
            public void InitializeArraysShaft(int shaftElements)
            {
                elem_vonMises_Max = new float[shaftElements];
                elem_vonMises_Alt = new float[shaftElements];
                elem_vonMises_Mean = new float[shaftElements];
                elem_bending_Max = new float[shaftElements];
                elem_bending_Alt = new float[shaftElements];
                elem_radial_Max = new float[shaftElements];
                elem_radial_Alt = new float[shaftElements];
                elem_hoop_Max = new float[shaftElements];
                elem_hoop_Alt = new float[shaftElements];
                shaft_AxialLoc = new float[shaftElements];
                shaft_MaximumMoment = new float[shaftElements];
                shaft_Torque = new float[shaftElements];
            }

            /// <summary>
            /// All four line arrays for this region get the same length.
            /// </summary>
            public void InitializeArraysLdShaft(int elements)
            {
                ldShaft_AxialLoc = new float[elements];
                ldShaft_RadialStress = new float[elements];
                ldShaft_HoopStress = new float[elements];
                ldShaft_VonMisesStress = new float[elements];
            }

            /// <summary>
            /// All four line arrays for this region get the same length.
            /// </summary>
            public void InitializeArraysLdHub(int elements)
            {
                ldHub_AxialLoc = new float[elements];
                ldHub_RadialStress = new float[elements];
                ldHub_HoopStress = new float[elements];
                ldHub_VonMisesStress = new float[elements];
            }

            /// <summary>
            /// Reads the per-node and per-element arrays, the optional 3D block, the line results,
            /// the scalar maxima and averages, then the point results and averages. Later blocks
            /// are gated by format version: end-disk and extra points appear after version 3,
            /// custom points after version 4, and the trailing line block after version 13.
            /// </summary>
            public void readwrite(BinaryReadWrite rw, float version)
            {
                node_vonMises_Max = rw.readFloatArray(node_vonMises_Max);
                node_vonMises_Alt = rw.readFloatArray(node_vonMises_Alt);
                node_vonMises_Mean = rw.readFloatArray(node_vonMises_Mean);
                disp_U_atMaxDeflection = rw.readFloatArray(disp_U_atMaxDeflection);
                disp_V_atMaxDeflection = rw.readFloatArray(disp_V_atMaxDeflection);
                disp_W_atMaxDeflection = rw.readFloatArray(disp_W_atMaxDeflection);
                node_bending_Max = rw.readFloatArray(node_bending_Max);
                node_bending_Alt = rw.readFloatArray(node_bending_Alt);
                node_radial_Max = rw.readFloatArray(node_radial_Max);
                node_radial_Alt = rw.readFloatArray(node_radial_Alt);
                node_hoop_Max = rw.readFloatArray(node_hoop_Max);
                node_hoop_Alt = rw.readFloatArray(node_hoop_Alt);
                node_ld_radialDisp = rw.readFloatArray(node_ld_radialDisp);
                node_ld_radialStressNodal = rw.readFloatArray(node_ld_radialStressNodal);
                node_ld_hoopStressNodal = rw.readFloatArray(node_ld_hoopStressNodal);
                node_ld_vmStressNodal = rw.readFloatArray(node_ld_vmStressNodal);
                elem_vonMises_Max = rw.readFloatArray(elem_vonMises_Max);
                elem_vonMises_Alt = rw.readFloatArray(elem_vonMises_Alt);
                elem_vonMises_Mean = rw.readFloatArray(elem_vonMises_Mean);
                elem_bending_Max = rw.readFloatArray(elem_bending_Max);
                elem_bending_Alt = rw.readFloatArray(elem_bending_Alt);
                elem_radial_Max = rw.readFloatArray(elem_radial_Max);
                elem_radial_Alt = rw.readFloatArray(elem_radial_Alt);
                elem_hoop_Max = rw.readFloatArray(elem_hoop_Max);
                elem_hoop_Alt = rw.readFloatArray(elem_hoop_Alt);
                // Both flags precede the 3D block so that the first one can decide whether that
                // block is read.
                nodeData3dSaveInFile = rw.readBool(nodeData3dSaveInFile);
                nodeData3dSolved = rw.readBool(nodeData3dSolved);
                // When the flag is false the stream holds no 3D data, and the ang_ arrays keep
                // their current contents, which are zeros for a freshly built load case.
                if (nodeData3dSaveInFile==true)
                {
                    ang_vonMises = rw.readFloatArray(ang_vonMises);
                    ang_radial = rw.readFloatArray(ang_radial);
                    ang_hoop = rw.readFloatArray(ang_hoop);
                    ang_axial = rw.readFloatArray(ang_axial);
                    ang_uDisp = rw.readFloatArray(ang_uDisp);
                    ang_vDisp = rw.readFloatArray(ang_vDisp);
                    ang_wDisp = rw.readFloatArray(ang_wDisp);
                }
                // Read whatever the 3D flag was, so this block always follows the flags or the 3D
                // data.
                shaft_AxialLoc = rw.readFloatArray(shaft_AxialLoc);
                shaft_MaximumMoment = rw.readFloatArray(shaft_MaximumMoment);
                shaft_Torque = rw.readFloatArray(shaft_Torque);
                ldShaft_AxialLoc = rw.readFloatArray(ldShaft_AxialLoc);
                ldShaft_RadialStress = rw.readFloatArray(ldShaft_RadialStress);
                ldShaft_HoopStress = rw.readFloatArray(ldShaft_HoopStress);
                ldShaft_VonMisesStress = rw.readFloatArray(ldShaft_VonMisesStress);
                ldHub_AxialLoc = rw.readFloatArray(ldHub_AxialLoc);
                ldHub_RadialStress = rw.readFloatArray(ldHub_RadialStress);
                ldHub_HoopStress = rw.readFloatArray(ldHub_HoopStress);
                ldHub_VonMisesStress = rw.readFloatArray(ldHub_VonMisesStress);
                // The title sits between the line arrays and the load-case scalars; a string here
                // means later fields depend on its stored length.
                loadCaseTitle = rw.readString(loadCaseTitle);
                tensionT1 = rw.readFloat(tensionT1);
                tensionT2 = rw.readFloat(tensionT2);
                overhung_Horz = rw.readFloat(overhung_Horz);
                overhung_Vert = rw.readFloat(overhung_Vert);
                // These four are ints, unlike the float maxima after them.
                angleSlopeHubMax = rw.readInt(angleSlopeHubMax);
                angleSlopeBrgMax = rw.readInt(angleSlopeBrgMax);
                angleDeflectionShaftCenterMax = rw.readInt(angleDeflectionShaftCenterMax);
                angleDeflectionShaftEndMax = rw.readInt(angleDeflectionShaftEndMax);
                hubMaxSlope = rw.readFloat(hubMaxSlope);
                brgMaxSlope = rw.readFloat(brgMaxSlope);
                shaftCenterDeflMax = rw.readFloat(shaftCenterDeflMax);
                shaftEndDeflMax = rw.readFloat(shaftEndDeflMax);
                ld_BendingMomentFea = rw.readFloat(ld_BendingMomentFea);
                ld_HubAvgRadialStress = rw.readFloat(ld_HubAvgRadialStress);
                ld_HubAvgHoopStress = rw.readFloat(ld_HubAvgHoopStress);
                ld_HubAvgVmStress = rw.readFloat(ld_HubAvgVmStress);
                ld_HubAvgHoopYieldRatio = rw.readFloat(ld_HubAvgHoopYieldRatio);
                ld_HubAvgVmYieldRatio = rw.readFloat(ld_HubAvgVmYieldRatio);
                ld_ShaftAvgRadialStress = rw.readFloat(ld_ShaftAvgRadialStress);
                ld_ShaftAvgHoopStress = rw.readFloat(ld_ShaftAvgHoopStress);
                ld_ShaftAvgVmStress = rw.readFloat(ld_ShaftAvgVmStress);
                ld_ShaftAvgVmYieldRatio = rw.readFloat(ld_ShaftAvgVmYieldRatio);
                ld_FlexionAngle = rw.readFloat(ld_FlexionAngle);
                shaft_AvgBendingMomentAtCenter = rw.readFloat(shaft_AvgBendingMomentAtCenter);
                shaft_AvgTorqueAtEnd = rw.readFloat(shaft_AvgTorqueAtEnd);
                bendingMoment = rw.readFloatArray(bendingMoment);
                bendingMomentX = rw.readFloatArray(bendingMomentX);
                bendingMomentY = rw.readFloatArray(bendingMomentY);
                shaftTorqueTheory = rw.readFloatArray(shaftTorqueTheory);
                bendingMoment2 = rw.readFloatArray(bendingMoment2);
                bendingMomentX2 = rw.readFloatArray(bendingMomentX2);
                bendingMomentY2 = rw.readFloatArray(bendingMomentY2);
                // The count comes from shaft.Length, not from the stream, so the number of records
                // read is whatever the array already holds.
                for (int i = 0; i < shaft.Length; i++) { if (shaft[i] == null) { shaft[i] = new ResultsPointData(); } shaft[i].readwrite(rw, version); }
                // Streams from version 3 or lower carry no end-disk or extra-point records.
                if (version <= 3) { }
                else
                {
                    for (int i = 0; i < endDisk.Length; i++) { if (endDisk[i] == null) { endDisk[i] = new ResultsPointData(); } endDisk[i].readwrite(rw, version); }
                    for (int i = 0; i < ExtraPoints.Length; i++) { if (ExtraPoints[i] == null) { ExtraPoints[i] = new ResultsPointData(); } ExtraPoints[i].readwrite(rw, version); }
                }
                if (shaft.Length == 0)
                { shaft = new ResultsPointData[0]; }
                else for (int i = 0; i < shaft.Length; i++) { if (shaft[i] == null) { shaft[i] = new ResultsPointData(); } shaft[i].readwrite(rw, version); }
                // Streams from version 4 or lower carry no custom-point records.
                if (version <= 4) { }
                else
                {
                    for (int i = 0; i < custom.Length; i++) { if (custom[i] == null) { custom[i] = new ResultsPointData(); } custom[i].readwrite(rw, version); }
                }
                // Nine per-angle averages, one array for each of the node_ Max, Alt and Mean
                // arrays for von Mises, bending, radial and hoop stress.
                avge_vonMises_Max = rw.readFloatArray(avge_vonMises_Max);
                avge_vonMises_Alt = rw.readFloatArray(avge_vonMises_Alt);
                avge_vonMises_Mean = rw.readFloatArray(avge_vonMises_Mean);
                avge_bending_Max = rw.readFloatArray(avge_bending_Max);
                avge_bending_Alt = rw.readFloatArray(avge_bending_Alt);
                avge_radial_Max = rw.readFloatArray(avge_radial_Max);
                avge_radial_Alt = rw.readFloatArray(avge_radial_Alt);
                avge_hoop_Max = rw.readFloatArray(avge_hoop_Max);
                avge_hoop_Alt = rw.readFloatArray(avge_hoop_Alt);
                // Streams from version 13 or lower end the load case here.
                if (version <= 13) { }
                else
                {
                    ldShaft_AxialLoc = rw.readFloatArray(ldShaft_AxialLoc);
                    ldShaft_RadialStress = rw.readFloatArray(ldShaft_RadialStress);
                    ldShaft_HoopStress = rw.readFloatArray(ldShaft_HoopStress);
                    ldShaft_VonMisesStress = rw.readFloatArray(ldShaft_VonMisesStress);
                    ldHub_AxialLoc = rw.readFloatArray(ldHub_AxialLoc);
                    ldHub_RadialStress = rw.readFloatArray(ldHub_RadialStress);
                    ldHub_HoopStress = rw.readFloatArray(ldHub_HoopStress);
                    ldHub_VonMisesStress = rw.readFloatArray(ldHub_VonMisesStress);
                }
            }
        }

        /// <summary>
        /// A boundary edge of the mesh between two node indexes, with flags for drawing and
        /// skipping it.
        /// </summary>
        public class BoundarySegment
        {
            public int StartNode;
            public int EndNode;
            public bool edge;
            public bool skipSegment;
            public bool plotSegment;

            public void readwrite(BinaryReadWrite rw, float version)
            {
                // Streams from version 5 or lower hold node indexes in the short form; later ones
                // use int. Either way the value lands in an int field.
                if (version <= 5)
                {
                    StartNode = rw.readShort(StartNode);
                    EndNode = rw.readShort(EndNode);
                    edge = rw.readBool(edge);
                    skipSegment = rw.readBool(skipSegment);
                    plotSegment = rw.readBool(plotSegment);
                }
                else
                {
                    StartNode = rw.readInt(StartNode);
                    EndNode = rw.readInt(EndNode);
                    edge = rw.readBool(edge);
                    skipSegment = rw.readBool(skipSegment);
                    plotSegment = rw.readBool(plotSegment);
                }
            }
        }

        /// <summary>
        /// One mesh node: its 2D position, the part it belongs to and the elements that use it.
        /// </summary>
        public class OutputNodeData
        {
            public float X;
            public float Y;
            public int partId;
            public int[] elementList;

            public void readwrite(BinaryReadWrite rw, float version)
            {
                X = rw.readFloat(X);
                Y = rw.readFloat(Y);
                partId = rw.readInt(partId);
                // The element list length comes from the stream, so nodes can be shared by
                // different numbers of elements.
                elementList = rw.readIntArray(elementList);
            }
        }

        /// <summary>
        /// A three-node mesh element given by node indexes, plus a flag for drawing it.
        /// </summary>
        public class FeaElements
        {
            public int Node1;
            public int Node2;
            public int Node3;
            public bool plotElement;
            
            public void readwrite(BinaryReadWrite rw, float version)
            {
                // Same split as BoundarySegment: short-form indexes up to version 5, int
                // afterwards.
                if (version <= 5)
                {
                    Node1 = rw.readShort(Node1);
                    Node2 = rw.readShort(Node2);
                    Node3 = rw.readShort(Node3);
                    plotElement = rw.readBool(plotElement);
                }
                else
                {
                    Node1 = rw.readInt(Node1);
                    Node2 = rw.readInt(Node2);
                    Node3 = rw.readInt(Node3);
                    plotElement = rw.readBool(plotElement);
                }
            }
        }

        /// <summary>
        /// Marks one part of the mesh as element and segment index ranges, plus an element count
        /// read on its own rather than derived from the range.
        /// </summary>
        public class SummaryDataPart
        {
            public int first_Element;
            public int last_Element;
            public int nElements;
            public int first_Segment;
            public int last_Segment;
            
            public void readwrite(BinaryReadWrite rw, float version)
            {
                first_Element = rw.readInt(first_Element);
                last_Element = rw.readInt(last_Element);
                nElements = rw.readInt(nElements);
                first_Segment = rw.readInt(first_Segment);
                last_Segment = rw.readInt(last_Segment);
            }
        }
        
        /// <summary>
        /// Point result: Goodman and yield ratios, maximum and alternating von Mises stress, and an
        /// error value.
        /// </summary>
        public class ResultsPointData
        {
            public float goodmanRatio;
            public float yeildRatio;
            public float maxVonMises;
            public float altVonMises;
            public float error;

            public void readwrite(BinaryReadWrite rw, float version)
            {
                // From version 2 the record is five floats in the order shown.
                if (version >= 2)
                {
                    goodmanRatio = rw.readFloat(goodmanRatio);
                    yeildRatio = rw.readFloat(yeildRatio);
                    maxVonMises = rw.readFloat(maxVonMises);
                    altVonMises = rw.readFloat(altVonMises);
                    error = rw.readFloat(error);
                }
                else
                {
                    goodmanRatio = rw.readFloat(goodmanRatio);
                    yeildRatio = rw.readFloat(yeildRatio);
                    maxVonMises = rw.readFloat(maxVonMises);
                    altVonMises = rw.readFloat(altVonMises);
                    // Version 1 records carry two more floats before the error value; they are
                    // read and dropped, so a record is seven floats and error still comes from the
                    // last one.
                    rw.readFloat(0);
                    rw.readFloat(0);
                    error = rw.readFloat(error);
                }
                
            }
        }

        /// <summary>
        /// Geometry, material, label and camera settings for one result location.
        /// </summary>
        public class ResultPointLocaiton
        {
            public float ProfileValueA;
            public float ProfileValueB;
            public float radius;
            public float dL;
            public float filletsearchRadius;
            public float filletSizeRatio;
            public float ProfileValueC;
            public float ProfileValueD;
            public float ProfileValueE;
            public float ProfileValueF;
            public string material;
            public int materialIndex;
            public string lable;
            public float left;
            public float right;
            public float ProfileValueG;
            public float ProfileValueH;
            public float cameraX;
            public float cameraY;
            public float cameraZ;

            public void readwrite(BinaryReadWrite rw, float version)
            {
                // Streams older than version 3 hold only the camera coordinates for a location;
                // all profile, material and label fields keep their current values.
                if (version >= 3)
                {
                    ProfileValueA = rw.readFloat(ProfileValueA);
                    ProfileValueB = rw.readFloat(ProfileValueB);
                    radius = rw.readFloat(radius);
                    dL = rw.readFloat(dL);
                    filletsearchRadius = rw.readFloat(filletsearchRadius);
                    filletSizeRatio = rw.readFloat(filletSizeRatio);
                    ProfileValueC = rw.readFloat(ProfileValueC);
                    ProfileValueD = rw.readFloat(ProfileValueD);
                    ProfileValueE = rw.readFloat(ProfileValueE);
                    ProfileValueF = rw.readFloat(ProfileValueF);
                    material = rw.readString(material);
                    lable = rw.readString(lable);
                    left = rw.readFloat(left);
                    right = rw.readFloat(right);
                    ProfileValueG = rw.readFloat(ProfileValueG);
                    ProfileValueH = rw.readFloat(ProfileValueH);
                }
                // Camera coordinates are present in every version.
                cameraX = rw.readFloat(cameraX);
                cameraY = rw.readFloat(cameraY);
                cameraZ = rw.readFloat(cameraZ);
                // materialIndex comes last in the record, after the camera, and only from version
                // 13; for older streams it keeps its current value.
                if (version >= 13)
                {
                    materialIndex = rw.readInt(materialIndex);
                }
            }
        }

        /// <summary>
        /// Named node-index lists marking places in the mesh used as key nodes, plus two float
        /// coordinates.
        /// </summary>
        public class KeyNodes
        {
            public int[] shaftEndTopLeft;
            public float shaftEndLeft_Axial;
            public float shaftEndLeft_Radial;
            public int[] shaftEndOverhungNodes;
            public int[] ShaftSideNodesA;
            public int[] ShaftSideNodesB;
            public int[] symmetryNodes;
            public int[] beltWidth;
            public int[] bearing;
            public int[] bearingShaftBottom;
            public int[] rimToEndDisk;
            public int[] shaftToLd;
            public int[] LdToLd;
            public int[] EndDiskToLd;
            public int[] couplingNode;
            public int[] bearing2;
            public int[] bearing2ShaftBottom;
            public int[] rimToEndDisk2;
            public int[] shaftToLd2;
            public int[] LdToLd2;
            public int[] EndDiskToLd2;
            public int[] couplingNode2;
            public int[] constraint;
            public int[] shaftSlopeAtHub;
            public int[] shaftSlopeAtBearing;
            public int[] shaftCenter;
            public int[] shaftEnd;
            public int[] shaftRadius0;

            /// <summary>
            /// Each list's length comes from the stream; the 27 reads run in fixed order, and
            /// changing that order shifts every later field.
            /// </summary>
            public void readwrite(BinaryReadWrite rw, float version)
            {
                shaftEndTopLeft = rw.readIntArray(shaftEndTopLeft);
                shaftEndLeft_Axial = rw.readFloat(shaftEndLeft_Axial);
                shaftEndLeft_Radial = rw.readFloat(shaftEndLeft_Radial);
                shaftEndOverhungNodes = rw.readIntArray(shaftEndOverhungNodes);
                ShaftSideNodesA = rw.readIntArray(ShaftSideNodesA);
                ShaftSideNodesB = rw.readIntArray(ShaftSideNodesB);
                symmetryNodes = rw.readIntArray(symmetryNodes);
                beltWidth = rw.readIntArray(beltWidth);
                bearing = rw.readIntArray(bearing);
                bearingShaftBottom = rw.readIntArray(bearingShaftBottom);
                rimToEndDisk = rw.readIntArray(rimToEndDisk);
                shaftToLd = rw.readIntArray(shaftToLd);
                LdToLd = rw.readIntArray(LdToLd);
                EndDiskToLd = rw.readIntArray(EndDiskToLd);
                couplingNode = rw.readIntArray(couplingNode);
                bearing2 = rw.readIntArray(bearing2);
                bearing2ShaftBottom = rw.readIntArray(bearing2ShaftBottom);
                rimToEndDisk2 = rw.readIntArray(rimToEndDisk2);
                shaftToLd2 = rw.readIntArray(shaftToLd2);
                LdToLd2 = rw.readIntArray(LdToLd2);
                EndDiskToLd2 = rw.readIntArray(EndDiskToLd2);
                couplingNode2 = rw.readIntArray(couplingNode2);
                constraint = rw.readIntArray(constraint);
                shaftSlopeAtHub = rw.readIntArray(shaftSlopeAtHub);
                shaftSlopeAtBearing = rw.readIntArray(shaftSlopeAtBearing);
                shaftCenter = rw.readIntArray(shaftCenter);
                shaftEnd = rw.readIntArray(shaftEnd);
                shaftRadius0 = rw.readIntArray(shaftRadius0);
            }
        }
    }
}
