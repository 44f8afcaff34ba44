using System.Linq;
using System.Windows.Forms;

namespace quaralin
{
    /// <summary>
    /// PURPOSE:      Variables used in belt stress, bending- residue approach
    /// HISTORY:      05/01/2009 
    /// </summary>
    public class _turnoverMaxStress
    {

        /// <summary>
        /// These fields are float, while _turnoverVariables holds double, so copying a value in
        /// keeps only about seven significant digits. For example, 16777217 stored here becomes
        /// 16777216.
        /// </summary>
        public float thickEff;

        /// <summary>
        /// Every value starts at zero and converged starts false, so a holder that was never filled
        /// reads as unconverged with zero stresses and deflections. ForceNorm45 is never derived
        /// here from ForceHorz45 and ForceVert45, so inputs of 3 and 4 give 5 only if a caller
        /// stores it.
        /// </summary>
        public float EdgeStressFactor;

        /// <summary>
        /// Length of Belt in Turnover
        /// </summary>
        public float length;

        public float TwistStressFactor;

        /// <summary>
        /// Belt Tension
        /// </summary>
        public float tension;

        /// <summary>
        /// Inverse Esum * TH.
        /// Invex * (TH/PI/L) * FT
        /// </summary>
        public float beltModulus;

        /// <summary>
        /// length parallel to diameter
        /// </summary>
        public float Lhbc;

        public float BendingStressFactor;

        /// <summary>
        /// Number of elements 
        /// </summary>
        public int numDiv;

        /// <summary>
        /// True if stresses Converged 
        /// </summary>
        public bool converged;

        /// <summary>
        /// Maximum deflection on vertical axis
        /// </summary>
        public float dispMaxVert;

        /// <summary>
        /// Maximum deflection on horizontal axis
        /// </summary>
        public float dispMaxHorz;

        /// <summary>
        /// Minimum stress Belt-Segment
        /// </summary>
        public float Min;

        /// <summary>
        /// Maximum stress 
        /// </summary>
        public float Max;

        /// <summary>
        /// The stress resulting from Tension Load in Belt path
        /// </summary>
        public float Belt;

        /// <summary>
        /// Stress in Belt (Maximum) resulting from Twisting
        /// Y-Sagged
        /// </summary>
        public float Twist;

        /// <summary>
        /// Stress Resulting from Twisting in Belt Segment (Minimum)
        /// Z-Sagged
        /// </summary>
        public float TwistMin;

        /// <summary>
        /// A value representing belt edge at the Outer part of the belt turning
        /// </summary>
        public float TopEdgeMax;

        /// <summary>
        /// A value representing belt edge at the bottom inner path of Belt Turn Over
        /// </summary>
        public float BottomEdgeMax;

        /// <summary>
        /// Minimum Stress Location in the Belt
        /// </summary>
        public float MinLocation;

        /// <summary>
        /// The maximum stress location along the belt in comparison to Min Stress Location
        /// </summary>
        public float MaxLocation;

        /// <summary>
        /// The stress component along the belt segments due to the belt path ordered in Turn Over Form illustrating Vertical force
        /// Induced Mechanical Stress Belt-Segments
        /// </summary>
        public float BendingVert;

        /// <summary>
        /// The stress along the belt path from Bending Horizontal Force
        /// </summary>
        public float BendingHorz;

        /// <summary>
        /// Variable representing the force of the Belt Path on the Horizontal angle
        /// </summary>
        public float ForceHorz45;

        /// <summary>
        /// A variable representing the Belt Path force on Vertical Axis at the angle 45 degree
        /// </summary>
        public float ForceVert45;

        /// <summary>
        /// Norm of the Belt Path, switched to the angle 45 degree, Second turn of belt segment
        /// this is the norm of the force of the Horizontal and Vertical Values
        /// </summary>
        public float ForceNorm45;
    }
}
