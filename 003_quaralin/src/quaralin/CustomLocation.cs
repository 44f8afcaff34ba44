/*
 * Stores the four float bounds of an X/Y range, plus a Boolean flag that starts false.
 */
using System;

using System.Windows.Forms; // Application.DoEvents();

using System.Runtime.InteropServices; // DLLImport


using System.Text.RegularExpressions; // RegEx... Camera loads & saves

using Microsoft.Win32;


namespace quaralin
{
    public class CustomLocation
    {
        public Boolean useCustomRange = false;

        /// <summary>
        /// All four bounds are zero until assigned, and nothing here keeps each min at or below its
        /// max.
        /// </summary>
        public float RangeMinX;
        public float RangeMinY;
        public float RangeMaxX;
        public float RangeMaxY;
    }
}
