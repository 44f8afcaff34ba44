using System.Windows.Forms; // Application.DoEvents();

using System.Runtime.InteropServices; // DLLImport


using System.Text.RegularExpressions; // RegEx... Camera loads & saves

using Microsoft.Win32;


namespace quaralin
{
    public class Camera
    {
        /// <summary>
        /// No unit or range is enforced here, and a new Camera holds 0.
        /// </summary>
        public float RotationAboutX;
    }
}
