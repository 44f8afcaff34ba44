/*
 * Declares an empty static class named ConstantBuffers in the quaralin namespace; it has no
 * members.
 */
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.IO;
using SharpDX.Direct3D11;
using SharpDX.Mathematics.Interop;

namespace quaralin
{
    public static class ConstantBuffers
    {

    }
}
