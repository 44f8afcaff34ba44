/*
 * Holds the program's shared state in static fields on one class: a layout number, the input and
 * output data objects, the child forms, window size values and a few path strings. The static
 * constructor fills these once, before any member is first used, so every caller reaches the same
 * single instance of each form and data object. The layout methods with bodies attach one of those
 * forms to a parent window as an MDI child and show it. The MCS layout also takes the main form as
 * its parent, loads the form's data and then labels it. Because the forms are built up front and
 * reused, a layout call shows the existing form rather than creating a new one.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;

namespace quaralin
{
    /// <summary>
    /// Every member is static and all state lives in the static fields, so creating an instance
    /// gives no separate copy of anything.
    /// </summary>
    public class AppState
    {
        public static int layoutActive;

        /// <summary>
        /// Input-side data objects; the static constructor creates each one once, and every caller
        /// shares that same instance.
        /// </summary>
        public static _iSize         iSize;
        public static _iProject      iProject;        
        public static _iMaterialTakeup iMaterialTakeup;
        public static _iBelt         iBelt; 
        public static _iIdler        iIdler;
        public static _iMotor        iMotor;
        /// <summary>
        /// Output-side data object, created alongside the inputs in the static constructor.
        /// </summary>
        public static _oGeneral      oGeneral;        
        public static _iElement      iElement;      
        public static _iElementControls iElementControls;      
        public static _oProfile      oProfile;  
        public static _iElementContainer iElementContainer;  
               
        /// <summary>
        /// Created in the static constructor like the objects above, so it is never null after type
        /// initialization.
        /// </summary>
        public static iLayouts       iElementLayout;
        /// <summary>
        /// Parent window for the playback and cut-and-fill forms. It starts as null, so it must be
        /// set to an MDI container form before LayoutPlayBack or LayoutCutFill runs; assigning a
        /// form that is not an MDI container as MdiParent throws ArgumentException.
        /// </summary>
        public static Form           guiFormPointer;
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it do not throw
        /// before it is assigned.
        /// </summary>
        public static String         exePath;

        /// <summary>
        /// Like exePath, it starts as an empty string, not null.
        /// </summary>
        public static String         userFileSavePath;
        /// <summary>
        /// The forms and plot objects below are each built once in the static constructor, and the
        /// layout methods show these same instances.
        /// </summary>
        public static _oDynamicPlayback oDynamicsPlayback;
        public static _materialLoadingPlot materialLoadingPlot;
        public static _oMain         oMain;
        public static _oReport       oReport;
        public static HorizontalCurvePlotForm HcPlot;
        public static _oTurnover     oTurnover;
        public static _oStockPile    stockpile;
        public static _helpForm      helpForm;
        public static _oLoadOnOff    loadOnOff;
        public static _OverhungLoad  overhungLoad;
        public static McsForm        McsWindow;
        public static SMHForm        sMhForm;
        public static CutFill        icutFill;
        public static PulleyFeaForm  PfeaWindow;
     
        /// <summary>
        /// The static constructor never assigns guiWidth or guiHeight, so they keep the default 0,
        /// while currentWindow starts at -1.
        /// </summary>
        public static int            guiWidth, guiHeight, currentWindow;

        public static _oRtfView      oRtfView;
        public static String         tempFilename;
        /// <summary>
        /// Unlike oRtfView, which is created up front, this field starts as null, so code that
        /// reads it must allow for that case.
        /// </summary>
        public static _oRtfView      currentRtfForm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppState()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DoNothing()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResizeWindows()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetInitalWindowProperties(Form form)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BSI_Idlers(int value)
        {  



        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Load_bsi(String name)
        {
 



        
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Load_an2(String name)
        {
       
        
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String OpenFile(bool saveBackup, String extension, bool toDo)
        {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String SaveFileAs(bool alwaysEasyProfile)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveFile(bool alwaysEasyProfile)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MakeBackupFile()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadWriteInI(bool a)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool FileAccessOk(string file, string type)
        {
            return true;
        }        

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PutDataCurrentWindow()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PutUnitsCurrentWindow()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveCurrentWindows()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void HideWindows(int whatToHide)
        {
        }

        #region WindowsLayouting

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutAResize()
        {            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutBResize()
        {           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutA()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutB()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutC()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadDataLayoutC()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutD()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResizeDynamics()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutPlayBack()
        {
            // MdiParent is set before Show so the form opens inside guiFormPointer's window
            // instead of as a separate top-level window.
            oDynamicsPlayback.MdiParent = guiFormPointer;
            // Show is non-modal and returns at once. It reuses the single instance from the static
            // constructor, so that form must not have been disposed by an earlier close.
            oDynamicsPlayback.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutReport()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutOutputMainResize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutOutputMain()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutHcPlot()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutHcSize()
        {           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutTurnover()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowStockpile()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutStockPile()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutPFEA()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutHelpForm()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutOverhungLoad()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutMcs(MainForm mainForm)
        {
            // mainForm serves as both the stored pointer and the MDI parent, so for this window
            // the parent comes from the argument and not from guiFormPointer.
            McsWindow.mainFormPointer = mainForm;
            McsWindow.MdiParent = mainForm;
            McsWindow.Show();
            // GetData runs only after the form is parented and visible, and the label step below
            // follows it.
            McsWindow.GetData();
            // The label counts come from the last case opened; with none there is nothing to label.
            if (McsWindow.totalFiles > 0)
                McsWindow.Labels();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutLoadOnOff()
        {
        }       

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutCutFill()
        {
            // As in LayoutPlayBack, the parent is assigned before Show so the form opens as a
            // child of guiFormPointer.
            icutFill.MdiParent = guiFormPointer;
            icutFill.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LayoutRtfView_NoEdit(String fileToOpen)
        {
        }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void LayoutRtfView_Show()
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void LayoutRtfView_Print()
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void LayoutRtfView_MakePrint(String InfoFromMainForm)
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void LayoutRtfView_ForEdit(String InfoFromMainForm)
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public static void RtfEdit_OLD(string fileName)
      {

      }

        [MethodImpl(MethodImplOptions.NoInlining)]
      public static void RtfEdit(string fileName)
      {
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateUnits()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void NewFileEasyProfile()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void OpenStartupFile()
        {
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String ConvertS(int a, StreamReader reader)
        {
            return null;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String ConvertSLineOne(int a, StreamReader reader, ref float age)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float ConvertF(int a, StreamReader reader)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ConvertI(int a, StreamReader reader)
        {
            return 0;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetLibraryFolder()
        {
            return null;
        }

        /// <summary>
        /// Runs once, before the first access to any AppState member. The fields are set in the
        /// order written, so the data objects exist before any form is constructed. If any
        /// constructor here throws, every later use of AppState throws TypeInitializationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static AppState()
        {
            layoutActive = 0;
            // The data objects come first; the forms created further down are the ones the layout
            // methods later parent and show.
            iSize = new _iSize();
            iProject = new _iProject();
            iMaterialTakeup = new _iMaterialTakeup();
            iBelt = new _iBelt();
            iIdler = new _iIdler();
            iMotor = new _iMotor();
            oGeneral = new _oGeneral();
            iElement = new _iElement();
            iElementControls = new _iElementControls();
            oProfile = new _oProfile();
            iElementContainer = new _iElementContainer();
            iElementLayout = new iLayouts();
            // Set explicitly to null; whatever sets up the main window must assign it before any
            // layout that uses it as an MDI parent.
            guiFormPointer = null;
            exePath = string.Empty;
            userFileSavePath = string.Empty;
            oDynamicsPlayback = new _oDynamicPlayback();
            materialLoadingPlot = new _materialLoadingPlot();
            oMain = new _oMain();
            oReport = new _oReport();
            // From here on, each form is constructed once. Closing a form created here does not
            // recreate it, because the static constructor never runs again.
            HcPlot = new HorizontalCurvePlotForm();
            oTurnover = new _oTurnover();
            stockpile = new _oStockPile();
            helpForm = new _helpForm();
            loadOnOff = new _oLoadOnOff();
            overhungLoad = new _OverhungLoad();
            // Built without a parent; LayoutMcs supplies both its main-form pointer and its MDI
            // parent when it is shown.
            McsWindow = new McsForm();
            sMhForm = new SMHForm();
            icutFill = new CutFill();
            PfeaWindow = new PulleyFeaForm();
            // Starts at -1 rather than the default 0 that guiWidth and guiHeight keep.
            currentWindow = -1;
            oRtfView = new _oRtfView();
            // Left null while oRtfView is created above, so these two fields differ until
            // something assigns currentRtfForm.
            currentRtfForm = null;
        }
    }
}
