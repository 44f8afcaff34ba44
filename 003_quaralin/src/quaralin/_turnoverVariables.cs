using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace quaralin
{
    /// <summary>
    /// Variables used in belt stress, bending- residue approach 
    /// </summary>
    /// <created>
    /// 05/01/2009
    /// </created>
    public class _turnoverVariables
    {
        /// <summary>
        /// Every field in this class is public and mutable, with no constructor or checks. Values
        /// start at zero, false or null and stay that way until a caller writes them.
        /// </summary>
        public double thickEff;

        public double TensionFactor;

        public double MomentFactor;

        /// Length of Belt in Turnover
        /// </summary>
        public double length;

        public double ShearFactor;

        /// Belt Tension
        /// </summary>
        public double tension;

        public double Mv;

        public double BendingFactor;

        /// <summary>
        /// Inverse Esum * TH.
        /// Invex * (TH/PI/L) * FT
        /// </summary>
        public double beltModulus;

        public double modulus;

        public double EI;

        /// <summary>
        /// EIinv, Einv, threeInv and the tanTheta fields are plain storage. Nothing here recomputes
        /// them when the fields they appear to pair with change, so update both together.
        /// </summary>
        public double EIinv;

        public double StrainFactor;

        public double beta;

        public double tensionE;

        public double Einv;


        /// vertical sag force (N)
        /// </summary>
        public double Fqv;

        /// horizontal twist force (N)
        /// </summary>
        public double Fqh;

        /// half belt twist moment(N mm)
        /// </summary>
        public double Mh;

        public double MhE;

        public double Rh;

        public double RhE;

        public double Mq1;

        public double Mq2;

        public double FqhRhE;

        public double wbLFv2E;

        public double wb2E;

        public double FvL4E;

        public double wbL2E;

        public double MvE;

        /// length parallel to diameter (mm)
        /// </summary>
        public double Lhbc;

        /// Number of Divisions between segments
        /// </summary>
        public int numDivLhbc;

        /// Pre-Turnover Starting Point
        /// </summary>
        public int nStart;

        /// Turn-Over beginning
        /// </summary>
        public int nMid;

        /// Turn-Over ending
        /// </summary>
        public int nEnd;

        /// distance to roll (mm)
        /// </summary>
        public double L0;
        /// distance from roll 1 to pt b
        /// </summary>
        public double L1;

        /// distance from roll 2 to pt c
        /// </summary>
        public double L2;

        /// distance between rolls 2 and 3
        /// </summary>
        public double L3;

        /// distance from roll 3 
        /// </summary>
        public double L4;

        /// <summary>
        /// The roll flags default to false, so an unset holder reads as having no roll at any of
        /// the three positions.
        /// </summary>
        public bool existRoll1;

        public bool existRoll2;

        public bool existRoll3;

        /// angle pt b/c to contacting roll 1
        /// </summary>
        public double theta1;

        /// angle pt b/c to contacting roll 2
        /// </summary>
        public double theta2;

        public double theta3;

        public double tanTheta1;

        public double tanTheta2;

        public double tanTheta3;

        public double Rv;

        public double Fv18;

        public double Fh18;

        public double Fv28;

        public double Fh28;

        public double Fv38;

        public double Fh38;

        public double MvSum1;

        public double MvSum2;

        public double MvSum3;

        public double MvSum4;

        public double FvSum1;

        public double FvSum2;

        public double FvSum3;

        public double FvSum4;

        /// <summary>
        /// An unset index is 0, which is also a valid first array index, so a missing assignment
        /// raises no error and quietly points at the first element.
        /// </summary>
        public int RollerIndex1;

        public int RollerIndex2;

        public int RollerIndex3;

        public int PointCount;

        public double yL2pTolerance;

        public double threeInv;

        public double IIcoef1;

        public double IZcoef2;

        public double IYcoef2;

        public double twoPiL;

        public double piL;

        public double I0;

        public double I90;

        /// <summary>
        /// True if stresses Converged 
        /// </summary>
        public bool converged;

        /// <summary>
        /// True if allow new solutions 
        /// </summary>
        public bool useNewSolution;

        /// <summary>
        /// True if correct sag 
        /// </summary>
        public bool correctSag;

        /// <summary>
        /// Tolerance 
        /// </summary>
        public double ClearanceLimit;

        /// <summary>
        /// Number of elements 
        /// </summary>
        public int numDiv;

        /// <summary>
        /// These profile arrays stay null until a caller assigns them, and indexing one before that
        /// throws NullReferenceException. Nothing here ties their lengths to numDiv or PointCount.
        /// </summary>
        public double[] SagProfile;

        public double[] AngleProfile;

        public double[] PositionProfile;

        public double[] MomentProfile;

        public double[] ForceProfile;

        public double[] StiffnessProfile;

        public double[] DeflectionProfile;

        public double[] Mz;

        public double[] My;

        public int nTwist;

        /// <summary>
        /// Change in Tension due to Twisting
        /// </summary>
        public double[] dTensionTwist;

        /// <summary>
        /// Width of pulley or roller
        /// </summary>
        public double[] xWidth;

        /// <summary>
        /// Initializes the arrays.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void InitializeArrays(int n)
        {

        }
    }
}
