/*
 * Holds bearing and housing data for pulleys as arrays of figures and names, and defines a Windows
 * Forms window for solver output with a calculation panel, a stop button and an output text box.
 * The window's constructor runs InitializeComponent, and its Dispose override releases the
 * designer's components container before handing off to the base Form.
 */
using System;
using System.Windows.Forms;

namespace quaralin
{
    public class PulleyInfo
    {
        public float[] BearingDiameter;
        public string[] b_bearing;
        public float[] BearingDynamicLoad;  // dynamic load rating
        public float[] BearingStaticLoad;  // static load rating
        public float[] BearingFatigueLoad; // fatigue load limit
        public float[] b_mass;
        public float[] HousingDiameter;
        public string[] h_bearing;
        public string[] h_houseing;
        public float[] h_width;
        public float[] h_length;
        public float[] h_height;
        public float[] h_mass;

        public void SetData()
        {
        }
    }

    public class SolverOutput : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer container for components; it can be null, which is why Dispose checks it before
        /// use.
        /// </summary>
        private System.ComponentModel.IContainer components;


        #region Grid Load Designer
        public System.Windows.Forms.Panel panel_Calc;
        #endregion

        #region solver
        public System.Windows.Forms.Button buttonStopSolution;
        public System.Windows.Forms.TextBox textBox_output;
        #endregion

        public SolverOutput()
        {

            InitializeComponent();
        }

        public void AddLineMsgBox(string msg)
        {
        }

        public void threadSetTabPage(System.Windows.Forms.TabControl tabControl, int tabNum)
        {
        }
        public void buttonSet(Button btn, bool enable)
        {
        }

        public void threadWrite(string msg, System.Windows.Forms.TextBox box)
        {
        }

        public void msgWrite(string msg)
        {
        }

        private void button_Calculate_Click(object sender, EventArgs e)
        {
        }

        #region Windows Form Designer generated code




        /// <summary>

        /// Clean up any resources being used.

        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not from the finalizer,
            // where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so the base Form frees its own resources.
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
        }

        #endregion
    }
}
