/*
 * Holds the state for material, belt, roll and frame positions as four nested classes, plus static
 * routines that take those objects as parameters. In each class, Initialize sets defaults and
 * allocates fixed-length arrays, and readwrite moves a small subset of fields through a
 * BinaryReadWrite. The same readwrite call serves for both reading and writing because every field
 * is passed by ref. Callers should run Initialize before readwrite, since FramePosition.readwrite
 * indexes arrays that only Initialize allocates. Most computed fields are not persisted, so after
 * a load they keep their Initialize defaults until something sets them.
 */
namespace quaralin
{
    public class MaterialLoading
    {
        /// <summary>
        /// Only seven fields reach the stream: materialType, TPH, matLump, beltSpeed, matAreaInput,
        /// maxMaterialSurchargeAngle and materialDisplacement. Every other field here is runtime
        /// state, and a reload resets it to whatever Initialize gave it.
        /// </summary>
        public class MaterialPosition
        {
            public int materialType;
            public float TPH;
            public float beltSpeed;
            public float matAreaInput;
            public float maxMaterialSurchargeAngle;
            public float materialDisplacement;
            public float materialAreaMultiplier;
            public float surchargeAngle;
            public float matLump;
            public float SurfaceArea;
            public float areaTotalCalculated;
            public float length13;
            public float length78;
            public float length18;
            public float LoadDensity;
            public float LoadMass;
            public float DischargeHeight;
            public float TransferHeight;
            public float SinSurchargeAngle;
            public float thetaR8;
            public float TroughAngle;
            public float ChuteAngle;
            public float materialSurchargeAngleInside;
            public float materialSurchargeAngleOutside;
            public float lumpx;
            public float lumpy;
            public float materialHeight;
            public float pipeMaterialFreeHeight;
            public int rollsDeleted012;
            public int rollsDeleted345;
            /// <summary>
            /// The only non-zero defaults are TPH 3000, materialDisplacement 1,
            /// materialAreaMultiplier 1, surchargeAngle 8 and matLump 1. Every other scalar,
            /// including both int counters, starts at 0.
            /// </summary>
            public void Initialize()
            {
                this.materialType = 0;
                this.TPH = 3000f;
                this.beltSpeed = 0f;
                this.matAreaInput = 0f;
                this.maxMaterialSurchargeAngle = 0f;
                this.materialDisplacement = 1f;
                this.materialAreaMultiplier = 1f;
                this.surchargeAngle = 8f;
                this.matLump = 1f;
                this.SurfaceArea = 0f;
                this.areaTotalCalculated = 0f;
                this.length13 = 0f;
                this.length78 = 0f;
                this.length18 = 0f;
                this.LoadDensity = 0f;
                this.LoadMass = 0f;
                this.DischargeHeight = 0f;
                this.TransferHeight = 0f;
                this.SinSurchargeAngle = 0f;
                this.thetaR8 = 0f;
                this.TroughAngle = 0f;
                this.ChuteAngle = 0f;
                this.materialSurchargeAngleInside = 0f;
                this.materialSurchargeAngleOutside = 0f;
                this.lumpx = 0f;
                this.lumpy = 0f;
                this.materialHeight = 0f;
                this.pipeMaterialFreeHeight = 0f;
                this.rollsDeleted012 = 0;
                this.rollsDeleted345 = 0;
            }
            /// <summary>
            /// The call order is the stream layout, and read and write share it. Moving, adding or
            /// removing a call makes existing streams misalign from that point on unless the change
            /// is gated on version the way the block below is. Example: with version 30600, the
            /// stream holds materialType, TPH, matLump, then the four dropped values, then
            /// beltSpeed onward, eleven values in all. With version 30800 it holds seven.
            /// </summary>
            public void readwrite(BinaryReadWrite rw, float version)
            {
                rw.ReadWrite(ref this.materialType);
                rw.ReadWrite(ref this.TPH);
                rw.ReadWrite(ref this.matLump);
                // Files at version 30722 or lower carry four extra values between matLump and
                // beltSpeed: a float, an int and two bools. They are read into locals and dropped
                // so that beltSpeed lines up. When written, they go out as 0, 0, true, true.
                // 30722 is a whole number well inside float precision, so the test is exact.
                if (version <= 30722)
                {
                    float droppedFloat = 0f;
                    int droppedInt = 0;
                    bool droppedFlag1 = true;
                    bool droppedFlag2 = true;
                    rw.ReadWrite(ref droppedFloat);
                    rw.ReadWrite(ref droppedInt);
                    rw.ReadWrite(ref droppedFlag1);
                    rw.ReadWrite(ref droppedFlag2);
                }
                // beltSpeed and the three fields after it sit after the version-gated block, so
                // their stream position depends on version.
                rw.ReadWrite(ref this.beltSpeed);
                rw.ReadWrite(ref this.matAreaInput);
                rw.ReadWrite(ref this.maxMaterialSurchargeAngle);
                rw.ReadWrite(ref this.materialDisplacement);
            }
        }
        /// <summary>
        /// Per-roll arrays hold 6 entries, while filletR holds 11 and bulge holds 7. The belt
        /// outline arrays hold 301 points and the pipe outline arrays hold 50. Of all these fields,
        /// readwrite persists only displacement, thickness, width, numRolls, centerPoint,
        /// filletRadiusInput and, for newer versions, bankAngleRad.
        /// </summary>
        public class BeltPosition
        {

            public float bankAngleRad;
            public float displacement;
            public float thickness;           
            public float width;
            public int numRolls;
            public int centerPoint;
            public float dispOffset;
            public float[] beltLengthOnRoll;
            public float[] angle;
            public float[] angleTrue;
            public float[] RollArcLengths;
            public float[] RollSurfaceAngles;
            public float[] RollSpanX;
            public float[] RollSpanY;
            public float[] BeltTensions;
            public float[] BeltSags;
            public float[] materialAreaOnRoll;
            public float[] materialLengthOnRoll;
            public float[] xAvg;
            public float[] yAvg;
            public float xNeutralAxis;
            public float yNeutralAxis;
            public float insideEdgeDistance;
            public float outsideEdgeDistance;
            public float cemaArea;
            public float cemaPercentArea;
            public float totalArea;
            public float totalPercentArea;
            public float filletRadiusInput;
            public float[] filletR;
            public float[] FilletStartX;
            public float[] FilletStartY;
            public float[] xfMid;
            public float[] yfMid;
            public float[] xf1t;
            public float[] yf1t;
            public float[] xf2t;
            public float[] yf2t;
            public float[] xf1b;
            public float[] yf1b;
            public float[] xf2b;
            public float[] yf2b;
            public float[] bulge;
            public float[] extraBelt;
            public float[] beltContactLengthOnRollWithFillet;
            public int numPoints;
            public int nCenterPoint;
            public float[] xbelt;
            public float[] ybelt;
            public float[] rbelt;
            public int[] ipoint;
            public float[] arcDistFromCenter;
            public bool isPipe;
            public bool isPipeReturnSide;
            public int nPipePoints;
            public float pipeOverlapDist;
            public float pipeInnerDiameter;
            public float[] xPipeInside;
            public float[] yPipeInside;
            public float[] xPipeOutside;
            public float[] yPipeOutside;
            /// <summary>
            /// Defaults are numRolls 2, displacement 1, filletRadiusInput 1, pipeInnerDiameter 2
            /// and nPipePoints 50, and everything else is zero or false. Array lengths are fixed
            /// here, so any index into them has to stay below the length set for that array.
            /// </summary>
            public void Initialize()
            {
                this.bankAngleRad = 0f;
                this.displacement = 1f;
                this.thickness = 0f;
                this.width = 0f;
                this.numRolls = 2;
                this.centerPoint = 0;
                this.dispOffset = 0f;
                this.angle = new float[6];
                this.angleTrue = new float[6];
                this.RollArcLengths = new float[6];
                this.RollSurfaceAngles = new float[6];
                this.RollSpanX = new float[6];
                this.RollSpanY = new float[6];
                this.BeltTensions = new float[6];
                this.BeltSags = new float[6];
                this.beltLengthOnRoll = new float[6];
                this.beltContactLengthOnRollWithFillet = new float[6];
                this.materialLengthOnRoll = new float[6];
                this.materialAreaOnRoll = new float[6];
                this.xAvg = new float[6];
                this.yAvg = new float[6];
                this.xNeutralAxis = 0f;
                this.yNeutralAxis = 0f;
                this.insideEdgeDistance = 0f;
                this.outsideEdgeDistance = 0f;
                this.cemaArea = 0f;
                this.cemaPercentArea = 0f;
                this.totalArea = 0f;
                this.totalPercentArea = 0f;
                this.filletRadiusInput = 1f;
                // filletR is sized 11, unlike the other fillet arrays, which are sized 6, so loops
                // over fillet data must use each array's own length.
                this.filletR = new float[11];
                this.FilletStartX = new float[6];
                this.FilletStartY = new float[6];
                this.xfMid = new float[6];
                this.yfMid = new float[6];
                this.xf1t = new float[6];
                this.yf1t = new float[6];
                this.xf2t = new float[6];
                this.yf2t = new float[6];
                this.xf1b = new float[6];
                this.yf1b = new float[6];
                this.xf2b = new float[6];
                this.yf2b = new float[6];
                // bulge has 7 slots, one more than the 6 per-roll arrays around it.
                this.bulge = new float[7];
                this.extraBelt = new float[6];
                this.numPoints = 0;
                this.nCenterPoint = 0;
                // xbelt, ybelt, rbelt, ipoint and arcDistFromCenter share the length 301 and are
                // meant to be indexed together. numPoints starts at 0, before any point is filled.
                this.xbelt = new float[301];
                this.ybelt = new float[301];
                this.rbelt = new float[301];
                this.ipoint = new int[301];
                this.arcDistFromCenter = new float[301];
                this.isPipe = false;
                this.isPipeReturnSide = false;
                // nPipePoints matches the 50-element length of the four pipe arrays below.
                // Changing one without the other makes the count and the array size disagree.
                this.nPipePoints = 50;
                this.pipeOverlapDist = 0f;
                this.pipeInnerDiameter = 2f;
                this.xPipeInside = new float[50];
                this.yPipeInside = new float[50];
                this.xPipeOutside = new float[50];
                this.yPipeOutside = new float[50];
            }     
            /// <summary>
            /// Six values are always transferred, and bankAngleRad is a seventh only when version
            /// is 30614 or higher. For an older stream, bankAngleRad is neither read nor written
            /// and keeps its current value, 0 after Initialize. Example: a stream at version 30700
            /// includes bankAngleRad here and also the four dropped values in MaterialPosition,
            /// because 30700 is both at least 30614 and at most 30722.
            /// </summary>
            public void readwrite(BinaryReadWrite rw, float version)
            {
                rw.ReadWrite(ref this.displacement);
                rw.ReadWrite(ref this.thickness);
                rw.ReadWrite(ref this.width);
                // numRolls is read back as stored, with no check against the 6-element per-roll
                // arrays.
                rw.ReadWrite(ref this.numRolls);
                rw.ReadWrite(ref this.centerPoint);
                rw.ReadWrite(ref this.filletRadiusInput);
                if (version >= 30614)
                {
                    rw.ReadWrite(ref this.bankAngleRad);
                }
            }       
        }
        /// <summary>
        /// Every per-roll array holds 4 entries. _IdlerType declares one member, single, whose
        /// underlying value is 0. readwrite persists beltThickness, numRoll, idler (stored as an
        /// int) and idlerType, and the per-roll arrays are not saved.
        /// </summary>
        public class RollPosition
        {
            public enum _IdlerType
            {
                single
            }

            public float beltThickness;
            public int numRoll;
            public _IdlerType idler;
            public int idlerType;
            public float[] angle;
            public float[] diameter;
            public float[] shaftDiameter;
            public float[] length;
            public float[] blength;
            public float[] RollWeight;
            public float[] guideRollGap;
            public float[] RollInertia;
            public float[] RollSpacing;
            public float[] RollBearingLoad;
            public float[] RollTilt;
            public float[] RollOffsetX;
            public float[] RollOffsetY;
            public float[] RollRadiusInner;
            public float[] RollRadiusOuter;
            public float[] RollMassFactor;
            public float[] RollSupportHeight;
            public float[] RollSupportWidth;
            public float[] RollAxisX;
            public float[] RollAxisY;
            public float[] RollGapLeft;
            public float[] RollGapRight;
            public float[] RollStartAngle;
            public float[] RollEndAngle;
            public float[] RollArcX;
            public float[] RollArcY;
            public float[] RollChordLength;
            public float[] RollSagHeight;
            public float[] RollLoadCapacity;
            public float[] RollLoadFactor;
            public float[] RollShaftLength;
            public float[] RollHubWidth;
            public float[] RollHubDiameter;
            public float[] RollLabelX;
            public float[] RollLabelY;
            /// <summary>
            /// Defaults are beltThickness 1, numRoll 2, idler single and idlerType 3, and every
            /// per-roll array is filled with zeros.
            /// </summary>
            public void Initialize()
            {
                // maxRolls sizes every per-roll array except guideRollGap, which uses a literal 4.
                // Changing maxRolls leaves guideRollGap at length 4.
                int maxRolls = 4;
                this.beltThickness = 1f;
                this.numRoll = 2;
                this.idler = _IdlerType.single;
                this.idlerType = 3;
                this.angle = new float[maxRolls];
                this.diameter = new float[maxRolls];
                this.shaftDiameter = new float[maxRolls];
                this.length = new float[maxRolls];
                this.blength = new float[maxRolls];
                this.RollWeight = new float[maxRolls];
                this.guideRollGap = new float[4];
                this.RollInertia = new float[maxRolls];
                this.RollSpacing = new float[maxRolls];
                this.RollBearingLoad = new float[maxRolls];
                this.RollTilt = new float[maxRolls];
                this.RollOffsetX = new float[maxRolls];
                this.RollOffsetY = new float[maxRolls];
                this.RollRadiusInner = new float[maxRolls];
                this.RollRadiusOuter = new float[maxRolls];
                this.RollMassFactor = new float[maxRolls];
                this.RollSupportHeight = new float[maxRolls];
                this.RollSupportWidth = new float[maxRolls];
                this.RollAxisX = new float[maxRolls];
                this.RollAxisY = new float[maxRolls];
                this.RollGapLeft = new float[maxRolls];
                this.RollGapRight = new float[maxRolls];
                this.RollStartAngle = new float[maxRolls];
                this.RollEndAngle = new float[maxRolls];
                this.RollArcX = new float[maxRolls];
                this.RollArcY = new float[maxRolls];
                this.RollChordLength = new float[maxRolls];
                this.RollSagHeight = new float[maxRolls];
                this.RollLoadCapacity = new float[maxRolls];
                this.RollLoadFactor = new float[maxRolls];
                this.RollShaftLength = new float[maxRolls];
                this.RollHubWidth = new float[maxRolls];
                this.RollHubDiameter = new float[maxRolls];
                this.RollLabelX = new float[maxRolls];
                this.RollLabelY = new float[maxRolls];
            }
            public void readwrite(BinaryReadWrite rw, float version)
            {
                rw.ReadWrite(ref this.beltThickness);
                rw.ReadWrite(ref this.numRoll);
                // The enum goes through an int local so that ReadWrite can handle it as an int. On
                // write the local carries the current value out, and on read the value from the
                // stream is cast back. Casting an int to an enum never throws in C#, so a stored
                // value other than 0 yields an undeclared _IdlerType value.
                int idlerValue = (int)this.idler;
                rw.ReadWrite(ref idlerValue);
                this.idler = (_IdlerType)idlerValue;
                // idlerType is a separate int field with its own default of 3, and it is persisted
                // independently of idler.
                rw.ReadWrite(ref this.idlerType);
            }

        }
        /// <summary>
        /// Initialize allocates every array here except FrameBeamX, FrameBeamY, FrameBraceX and
        /// FrameBraceY, which it leaves null. Only the cover and ground points are persisted.
        /// </summary>
        public class FramePosition
        {

            public float[] FrameBeamX;
            public float[] FrameBeamY;
            public float topIdlerFrame;
            public float bottomStringer;
            public float[,] stringerX;
            public float[,] stringerY;
            public float[,] legX;
            public float[,] legY;
            public float[,] cementX;
            public float[,] cementY;
            public float[] coverX;
            public float[] coverY;
            public float[] groundX;
            public float[] groundY;
            public float[,] FrameBraceX;
            public float[,] FrameBraceY;

            /// <summary>
            /// stringerX, stringerY, legX and legY are 4 by 4, cementX and cementY are 10 by 4, and
            /// the cover and ground arrays hold two points each.
            /// </summary>
            public void Initialize()
            {
                this.topIdlerFrame = 0f;
                this.bottomStringer = 0f;
                this.stringerX = new float[4, 4];
                this.stringerY = new float[4, 4];
                this.legX = new float[4, 4];
                this.legY = new float[4, 4];
                this.cementX = new float[10, 4];
                this.cementY = new float[10, 4];
                this.coverX = new float[2];
                this.coverY = new float[2];
                this.groundX = new float[2];
                this.groundY = new float[2];
            }
            /// <summary>
            /// The loop interleaves the four arrays point by point, giving the stream order
            /// coverX[0], coverY[0], groundX[0], groundY[0], coverX[1], coverY[1], groundX[1],
            /// groundY[1]. It indexes the arrays directly, so calling it before Initialize throws a
            /// NullReferenceException. The element count of 2 is fixed and does not depend on
            /// version.
            /// </summary>
            public void readwrite(BinaryReadWrite rw, float version)
            {
                for (int i = 0; i < 2; i++)
                {
                    rw.ReadWrite(ref this.coverX[i]);
                    rw.ReadWrite(ref this.coverY[i]);
                    rw.ReadWrite(ref this.groundX[i]);
                    rw.ReadWrite(ref this.groundY[i]);
                }
            }
        }
        public static void NeutralPosition(float speed, float sched, int sizeType, int pickType, float cemaFS, float TPH, MaterialLoading.RollPosition rollPos, MaterialLoading.MaterialPosition materialPos, MaterialLoading.BeltPosition beltPos)
        {
        }
        public static void ZeroDisplacementPosition(float speed, float sched, float beltDisplacement, int sizeType, int pickType, float cemaFS, float TPH, MaterialLoading.RollPosition rollPos, MaterialLoading.MaterialPosition materialPos, MaterialLoading.BeltPosition beltPos)
        {
        }
        public static void DisplacedPosition(int sizeType, int pickType, float cemaFS, float TPH, float displacement, float beltDisplacement, MaterialLoading.RollPosition rollPos, MaterialLoading.MaterialPosition materialPos, MaterialLoading.BeltPosition beltPos, MaterialLoading.MaterialPosition materialPosND, MaterialLoading.BeltPosition beltPosND)
        {
        }
        public static void AllPosition(float beltSpeed, float masChnSched, int sizeType, int pickType, float cemaFS, float TPH, float cemaDisplacementFactor, float beltDisplacement, float bankAngle, MaterialLoading.RollPosition rollPos, MaterialLoading.MaterialPosition materialPos, MaterialLoading.BeltPosition beltPos, MaterialLoading.MaterialPosition materialPosND, MaterialLoading.BeltPosition beltPosND, MaterialLoading.MaterialPosition materialPosD, MaterialLoading.BeltPosition beltPosD)
        {
        }
        public static float GetSlopeHypLength(float sideAngleRad, ref float slopeLength)
        {
            return 0f;
        }
        public static float MaterialAreaCalculate(float speed, float beltWidth, float sched)
        {
            return 0f;
        }
        public static float MaterialAreaCalculate(int materialType, float LumpSize)
        {
            return 0f;
        }
        public static void MakeDXF(string filenameDXF, MaterialLoading.RollPosition rollPos, MaterialLoading.MaterialPosition materialPosCW, MaterialLoading.BeltPosition beltPosCW, MaterialLoading.MaterialPosition materialPosND, MaterialLoading.BeltPosition beltPosND, MaterialLoading.MaterialPosition materialPosD, MaterialLoading.BeltPosition beltPosD)
        {
        }
        public static void MakeDXF(string filenameDXF, MaterialLoading.RollPosition rollPos, MaterialLoading.MaterialPosition materialPos, MaterialLoading.BeltPosition beltPos, MaterialLoading.FramePosition framePos, bool drawFrame)
        {
        }
        public static void MakeIdlerDXF(DxfDocument DXFfile1, MaterialLoading.RollPosition rollPos, MaterialLoading.MaterialPosition materialPos, MaterialLoading.BeltPosition beltPos, MaterialLoading.FramePosition framePos, bool drawFrame, bool drawMaterial)
        {
        }
        public static void MaterialLableDXF_mtext(DxfDocument DXFfile1, MaterialLoading.MaterialPosition materialPos123, MaterialLoading.BeltPosition beltPos123, MaterialLoading.RollPosition rollPos123, float stringerX0, float stringerX5, float legY2, float coverHeight)
        {
        }
        public static void MaterialLableDXF(DxfDocument DXFfile1, MaterialLoading.MaterialPosition materialPos123, MaterialLoading.BeltPosition beltPos123, MaterialLoading.RollPosition rollPos123, float stringerX0, float stringerX5, float legY2, float coverHeight)
        {
        }
        public static float GetPipeHeight(float pipeDiameter, float pipeOverlap, float beltWidth, ref float beltDrop)
        {
            return 0f;
        }
        public static float PipeArea(float overlapAngle, float overlapDist, float beltWidth)
        {
            return 0f;
        }
        public static void SetMpPipe(MaterialLoading.MaterialPosition materialPos123, float speed, float beltWidth, float CemaFS)
        {
        }
        public static void IdlerFramePosition(MaterialLoading.RollPosition rollPos, ref MaterialLoading.FramePosition FramePosition123)
        {
        }
    }
}
