using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace quaralin
{
    /// <summary>
    /// PURPOSE:      Class for returning Vful3 displacement interpolate data. 
    /// HISTORY:      05/01/2009 
    /// </summary>
    public class Q8Interpolate
    {
        /// Holds Lhbc interpolated values corresponding to interval between roll R1 and R2
        /// </summary>
        public double g1Fv1;

        /// <summary>
        /// All coefficient fields start at zero and are public. Callers own every write and the
        /// order in which the three groups are filled.
        /// </summary>
        public double g1Fv2;

        /// Holds Lhbc interpolated values corresponding to interval between roll R1, R2 and R3,
        /// </summary>
        public double g1Fv3;

        public double g2Fv1;

        public double g2Fv2;

        public double g2Fv3;

        public double g3Fv1;

        public double g3Fv2;

        public double g3Fv3;

        public double g1r1;

        public double g1r2;

        public double g1r3;

        public double g2r1;

        public double g2r2;

        public double g2r3;

        public double g3r1;

        public double g3r2;

        public double g3r3;

        /// <summary>
        /// The sums are not recomputed here from g1r1..g3r3. A caller that changes any term must
        /// update the matching sum; for example, terms 1, 2 and 3 need a sum of 6.
        /// </summary>
        public double sumG1r;

        public double sumG2r;

        public double sumG3r;

        /// <summary>
        /// Copy3to1
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Copy3to1()
        {
        }

        /// <summary>
        /// Copy3to2
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Copy3to2()
        {
        }

        /// <summary>
        /// Copy2to1
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Copy2to1()
        {
        }

        /// <summary>
        /// Copy2to3
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Copy2to3()
        {
        }

        /// <summary>
        /// Guess3
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Guess3(double a, double b, double c)
        {
        }
    }

}
