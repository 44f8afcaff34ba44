/*
 * Stores minimum and maximum X and Y as four public float fields, each zero until assigned.
 */
using System.Windows.Forms; // Application.DoEvents();

using System.Runtime.InteropServices; // DLLImport


using System.Text.RegularExpressions; // RegEx... Camera loads & saves

using Microsoft.Win32;


namespace quaralin
{
    public class DrawingLimits
    {
        public float MinX;
        public float MinY;
        public float MaxX;
        public float MaxY;
    }
}
