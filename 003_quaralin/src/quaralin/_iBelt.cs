/*
 * Declares the fields of _iBelt, a Windows Forms window: a tab control with its pages and labels,
 * many Xceed grids with their column-manager and data rows, individual grid cells, and validation
 * criteria from Xceed.Validation. It also holds a large set of classic ContextMenu and MenuItem
 * objects, two ContextMenuStrip menus with their ToolStripMenuItem entries, two tooltips, a
 * picture box, a check box and three boolean flags. Because _iBelt is declared partial, these
 * fields are members of the whole class wherever else it is declared. None of the reference fields
 * has an initializer, so each is null until it is assigned, and the bool fields start as false.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;
using Xceed.Grid;
using Xceed.Grid.Reporting;
using Xceed.UI;
using Xceed.Editors;
using Xceed.Validation;

namespace quaralin
{
	public partial class _iBelt : System.Windows.Forms.Form
	{
		 
		/// <summary>
		/// As instance fields, these criteria live as long as the form does, so one instance can be
		/// read or changed after it is set up instead of being rebuilt. The two
		/// ConstantValueCriterion fields share a type, so only the objects assigned to them tell
		/// their roles apart; the names do not.
		/// </summary>
		private Xceed.Validation.RangeCriterion rangeCriterion;
		private Xceed.Validation.ConstantValueCriterion minValueCriterion;
		private Xceed.Validation.ConstantValueCriterion maxValueCriterion;
		/// <summary>
		/// These two rows are spelled Xceed.Grid.DataRow in full, while later fields write plain
		/// DataRow. System.Data is not imported, so the plain name can never mean the ADO.NET
		/// System.Data.DataRow. Adding a using directive for System.Data would make every
		/// unqualified DataRow and DataRow-typed field here an ambiguous reference (CS0104) and
		/// stop the build, unless those fields are qualified the way these two are.
		/// </summary>
		private Xceed.Grid.DataRow sourceDataRow;
		/// <summary>
		/// IContainer comes from System.ComponentModel and extends IDisposable. The standard
		/// Container implementation disposes every component added to it when it is itself
		/// disposed. Non-control components such as tooltips and menus do not belong to a parent
		/// control, so they are disposed only if something disposes them, for example a container
		/// they were added to.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label statusLabel;
		private Xceed.Grid.DataRow targetDataRow;
		/// <summary>
		/// A TabPage is shown only after it is added to this control's TabPages collection. The
		/// visible tab order is the order of that collection, not the order of these fields or the
		/// ordinal words in their names. A page that is never added is never displayed.
		/// </summary>
		private TabControl tabControl;
		private TabPage firstTabPage;
		private TabPage secondTabPage;
		private Label secondTabLabel;
		private TabPage thirdTabPage;
		/// <summary>
		/// A grid and the rows declared next to it are independent fields. Placing them side by
		/// side does not attach a row to a grid; that link exists only where it is set up on the
		/// objects themselves. The naming is also not uniform: tenthTabDataRow has no grid field
		/// with a matching name, and fifthTabGrid has no matching DataRow field.
		/// </summary>
		private GridControl primaryGrid;
		private ColumnManagerRow primaryColumnManagerRow;
		private ColumnManagerRow secondaryColumnManagerRow;
		private GridControl secondaryGrid;
		private DataRow secondaryDataRow;
		/// <summary>
		/// ContextMenu and MenuItem are the older Windows Forms menu classes, and they do not mix
		/// with the ContextMenuStrip and ToolStripMenuItem family declared further down. A MenuItem
		/// can sit only in a Menu, meaning a ContextMenu, a MainMenu or another MenuItem's
		/// MenuItems collection. A control shows a ContextMenu through its ContextMenu property but
		/// a ContextMenuStrip through its ContextMenuStrip property.
		/// </summary>
		private ContextMenu primaryContextMenu;
		/// <summary>
		/// The number in a name like menuItem1 says nothing about where the item appears. Its
		/// position comes from its place in the parent's MenuItems collection, which MenuItem.Index
		/// reports. Renumbering or reordering these fields changes no menu.
		/// </summary>
		private MenuItem menuItem1;
		private MenuItem menuItem2;
		private MenuItem menuItem3;
		private MenuItem menuItem4;
		private MenuItem menuItem5;
		private MenuItem menuItem6;
		private MenuItem menuItem7;
		private MenuItem menuItem8;
		private MenuItem menuItem9;
		private MenuItem menuItem10;
		private MenuItem menuItem11;
		private MenuItem menuItem12;
		private MenuItem menuItem13;
		private MenuItem menuItem14;
		private MenuItem menuItem15;
		private TabPage fourthTabPage;
		private GridControl fourthTabGrid;
		private ColumnManagerRow fourthTabColumnManagerRow;
		private DataRow fourthTabDataRow;
		private Label fourthTabLabel;
		private MenuItem menuItem16;
		private MenuItem menuItem17;
		private MenuItem menuItem18;
		private MenuItem menuItem19;
		private MenuItem menuItem20;
		private MenuItem menuItem21;
		private MenuItem menuItem22;
		private MenuItem menuItem23;
		private MenuItem menuItem24;
		private MenuItem menuItem25;
		private MenuItem menuItem26;
		private MenuItem menuItem27;
		private MenuItem menuItem28;
		private MenuItem menuItem29;
		private MenuItem menuItem30;
		private MenuItem menuItem31;
		private MenuItem menuItem32;
		private MenuItem menuItem33;
		private MenuItem menuItem34;
		private MenuItem menuItem35;
		private MenuItem menuItem36;
		private MenuItem menuItem37;
		private MenuItem menuItem38;
		private MenuItem menuItem39;
		private MenuItem menuItem40;
		private MenuItem menuItem41;
		private MenuItem menuItem42;
		private MenuItem menuItem43;
		private MenuItem menuItem44;
		private MenuItem menuItem45;
		private MenuItem menuItem46;
		private MenuItem menuItem47;
		private MenuItem menuItem48;
		private MenuItem menuItem49;
		private MenuItem menuItem50;
		private MenuItem menuItem51;
		private MenuItem menuItem52;
		private MenuItem menuItem53;
		private MenuItem menuItem54;
		private MenuItem menuItem55;
		private MenuItem menuItem56;
		private MenuItem menuItem57;
		private MenuItem menuItem58;
		private MenuItem menuItem59;
		private MenuItem menuItem60;
		private MenuItem menuItem61;
		private MenuItem menuItem62;
		private MenuItem menuItem63;
		private MenuItem menuItem64;
		private MenuItem menuItem65;
		private MenuItem menuItem66;
		private MenuItem menuItem67;
		private MenuItem menuItem68;
		private MenuItem menuItem69;
		private MenuItem menuItem70;
		private MenuItem menuItem71;
		private MenuItem menuItem72;
		private MenuItem menuItem73;
		private MenuItem menuItem74;
		private MenuItem menuItem75;
		private MenuItem menuItem76;
		private MenuItem menuItem77;
		private MenuItem menuItem78;
		private MenuItem menuItem79;
		private MenuItem menuItem80;
		private MenuItem menuItem81;
		private MenuItem menuItem82;
		private MenuItem menuItem83;
		private MenuItem menuItem84;
		private MenuItem menuItem85;
		private MenuItem menuItem86;
		private MenuItem menuItem87;
		private MenuItem menuItem88;
		private MenuItem menuItem89;
		private MenuItem menuItem90;
		private MenuItem menuItem91;
		private MenuItem menuItem92;
		private MenuItem menuItem93;
		private MenuItem menuItem94;
		private MenuItem menuItem95;
		private MenuItem menuItem96;
		private MenuItem menuItem97;
		private MenuItem menuItem98;
		private MenuItem menuItem99;
		private MenuItem menuItem100;
		private MenuItem menuItem101;
		private MenuItem menuItem102;
		private MenuItem menuItem103;
		private MenuItem menuItem104;
		private MenuItem menuItem105;
		private MenuItem menuItem106;
		private MenuItem menuItem107;
		private MenuItem menuItem108;
		private MenuItem menuItem109;
		private MenuItem menuItem110;
		private MenuItem menuItem111;
		private MenuItem menuItem112;
		private MenuItem menuItem113;
		private MenuItem menuItem114;
		private MenuItem menuItem115;
		private MenuItem menuItem116;
		private MenuItem menuItem117;
		private MenuItem menuItem118;
		private MenuItem menuItem119;
		private MenuItem menuItem120;
		private MenuItem menuItem121;
		private MenuItem menuItem122;
		private MenuItem menuItem123;
		private MenuItem menuItem124;
		private MenuItem menuItem125;
		private MenuItem menuItem126;
		private MenuItem menuItem127;
		private MenuItem menuItem128;
		private MenuItem menuItem129;
		private MenuItem menuItem130;
		/// <summary>
		/// Like the numbered items, this is a plain MenuItem. What selecting it does depends only
		/// on the Click handler attached to it, not on its name.
		/// </summary>
		private MenuItem exitMenuItem;
		private Label sydneyLabel;
		private MenuItem menuItem131;
		private MenuItem menuItem132;
		private MenuItem menuItem133;
		private MenuItem menuItem134;
		private MenuItem menuItem135;
		private MenuItem menuItem136;
		private MenuItem menuItem137;
		private MenuItem menuItem138;
		private MenuItem menuItem139;
		private MenuItem menuItem140;
		private MenuItem menuItem141;
		private MenuItem menuItem142;
		/// <summary>
		/// These fields hold references to Cell objects, not row or column positions. Each one
		/// keeps pointing at the cell object it was given, whatever later happens to the grid's
		/// layout.
		/// </summary>
		private Cell firstCell;
		private Cell secondCell;
		private Cell thirdCell;
		private Cell fourthCell;
		private Cell fifthCell;
		private Cell sixthCell;
		private Cell seventhCell;
		private Cell eighthCell;
		private Cell ninthCell;
		private Cell tenthCell;
		/// <summary>
		/// One ToolTip instance can show text for many controls through SetToolTip. Settings such
		/// as delays and whether the tip is active apply to every control that instance serves.
		/// With two instances, two groups of controls can use different settings.
		/// </summary>
		private ToolTip primaryToolTip;
		/// <summary>
		/// This grid has a column-manager row field but no DataRow field with a matching name,
		/// unlike the grid fields declared after it.
		/// </summary>
		private GridControl fifthTabGrid;
		private ColumnManagerRow fifthTabColumnManagerRow;
		private ToolTip secondaryToolTip;
		/// <summary>
		/// Each classic ContextMenu keeps its entries in its own MenuItems collection. The menus
		/// declared from here on are separate objects, even where their items would look alike.
		/// </summary>
		private ContextMenu fifthTabContextMenu;
		private MenuItem menuItem143;
		private MenuItem menuItem144;
		private MenuItem menuItem145;
		private MenuItem menuItem146;
		private MenuItem menuItem147;
		private MenuItem menuItem148;
		private MenuItem menuItem149;
		private MenuItem menuItem150;
		private MenuItem menuItem151;
		private MenuItem menuItem152;
		private MenuItem menuItem153;
		private MenuItem menuItem154;
		private MenuItem menuItem155;
		private MenuItem menuItem156;
		private MenuItem menuItem157;
		private MenuItem menuItem158;
		private MenuItem menuItem159;
		private MenuItem menuItem160;
		private MenuItem menuItem161;
		private MenuItem menuItem162;
		private MenuItem menuItem163;
		private MenuItem menuItem164;
		private MenuItem menuItem165;
		private MenuItem menuItem166;
		private MenuItem menuItem167;
		private MenuItem menuItem168;
		private MenuItem menuItem169;
		private MenuItem menuItem170;
		private MenuItem menuItem171;
		private MenuItem menuItem172;
		private ContextMenu sixthTabContextMenu;
		private MenuItem menuItem173;
		private MenuItem menuItem174;
		private MenuItem menuItem175;
		private MenuItem menuItem176;
		private MenuItem menuItem177;
		private MenuItem menuItem178;
		private MenuItem menuItem179;
		private MenuItem menuItem180;
		private MenuItem menuItem181;
		private MenuItem menuItem182;
		private MenuItem menuItem183;
		private MenuItem menuItem184;
		private MenuItem menuItem185;
		private MenuItem menuItem186;
		private MenuItem menuItem187;
		private ContextMenu seventhTabContextMenu;
		private MenuItem menuItem188;
		private MenuItem menuItem189;
		private MenuItem menuItem190;
		private MenuItem menuItem191;
		private MenuItem menuItem192;
		private MenuItem menuItem193;
		private MenuItem menuItem194;
		private MenuItem menuItem195;
		private MenuItem menuItem196;
		private MenuItem menuItem197;
		private MenuItem menuItem198;
		private MenuItem menuItem199;
		private ContextMenu eighthTabContextMenu;
		private MenuItem menuItem200;
		private MenuItem menuItem201;
		private MenuItem menuItem202;
		private MenuItem menuItem203;
		private MenuItem menuItem204;
		private MenuItem menuItem205;
		private MenuItem menuItem206;
		private MenuItem menuItem207;
		private MenuItem menuItem208;
		private MenuItem menuItem209;
		private MenuItem menuItem210;
		private MenuItem menuItem211;
		private MenuItem menuItem212;
		private MenuItem menuItem213;
		private MenuItem menuItem214;
		private MenuItem menuItem215;
		private MenuItem menuItem216;
		private MenuItem menuItem217;
		private MenuItem menuItem218;
		private MenuItem menuItem219;
		private MenuItem menuItem220;
		private MenuItem menuItem221;
		private MenuItem menuItem222;
		private MenuItem menuItem223;
		private MenuItem menuItem224;
		private MenuItem menuItem225;
		private MenuItem menuItem226;
		private MenuItem menuItem227;
		private MenuItem menuItem228;
		private MenuItem menuItem229;
		private MenuItem menuItem230;
		private GridControl ninthTabGrid;
		private DataRow ninthTabDataRow;
		private ColumnManagerRow ninthTabColumnManagerRow;
		/// <summary>
		/// A CheckBox starts unchecked unless its Checked or CheckState property is set. If
		/// ThreeState is enabled, CheckState can also be Indeterminate, and in that state Checked
		/// still reads true.
		/// </summary>
		private CheckBox enableCheckBox;
		private ContextMenu tenthTabContextMenu;
		private MenuItem menuItem231;
		private MenuItem menuItem232;
		/// <summary>
		/// This row field has no grid field named for the tenth tab, so the name alone does not
		/// show which grid it belongs to.
		/// </summary>
		private DataRow tenthTabDataRow;

		private TabPage eleventhTabPage;
		private GridControl eleventhTabGrid;
		private DataRow eleventhTabDataRow;
		private ColumnManagerRow eleventhTabColumnManagerRow;
		private Label eleventhTabLabel;
		/// <summary>
		/// It holds false from construction until code assigns it, because C# zero-initializes bool
		/// fields. Any check on it before that assignment sees false.
		/// </summary>
		private bool isLoaded;
		private GridControl twelfthTabGrid;
		private DataRow twelfthTabDataRow;
		private ColumnManagerRow twelfthTabColumnManagerRow;
		private MenuItem menuItem233;
		private MenuItem menuItem234;
		private MenuItem menuItem235;
		private MenuItem menuItem236;
		private MenuItem menuItem237;
		private MenuItem menuItem238;
		private MenuItem menuItem239;
		private MenuItem menuItem240;
		private MenuItem menuItem241;
		private MenuItem menuItem242;
		private MenuItem menuItem243;
		private MenuItem menuItem244;
		private MenuItem menuItem245;
		private MenuItem menuItem246;
		private MenuItem menuItem247;
		private MenuItem menuItem248;
		private MenuItem menuItem249;
		private MenuItem menuItem250;
		private MenuItem menuItem251;
		private MenuItem menuItem252;
		private MenuItem menuItem253;
		private MenuItem menuItem254;
		private MenuItem menuItem255;
		private MenuItem menuItem256;
		private MenuItem menuItem257;
		private MenuItem menuItem258;
		private MenuItem menuItem259;
		private MenuItem menuItem260;
		private MenuItem menuItem261;
		private MenuItem menuItem262;
		private MenuItem menuItem263;
		private MenuItem menuItem264;
		private MenuItem menuItem265;
		private MenuItem menuItem266;
		private MenuItem menuItem267;
		private MenuItem menuItem268;
		private MenuItem menuItem269;
		private MenuItem menuItem270;
		/// <summary>
		/// ContextMenuStrip menus hold ToolStripMenuItem entries in their Items collection. A
		/// ToolStripItem has only one owner at a time, so adding an item to a second strip removes
		/// it from the first. Two strip fields therefore need their own item instances if both are
		/// to show the same entry.
		/// </summary>
		private ContextMenuStrip contextMenuStrip;
		private GridControl thirteenthTabGrid;
		private DataRow thirteenthTabDataRow;
		private ColumnManagerRow thirteenthTabColumnManagerRow;

		private PictureBox logoPictureBox;
		/// <summary>
		/// It starts false like the other bool fields. Only explicit assignments change it, because
		/// no property or event wraps this field.
		/// </summary>
		private bool isDirty;
		private MenuItem menuItem271;
		private ContextMenuStrip stripContextMenu;
		/// <summary>
		/// The fully qualified System.Windows.Forms.ToolStripMenuItem written here and the short
		/// ToolStripMenuItem used in later fields name the same type, since the file imports
		/// System.Windows.Forms.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem28;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem30;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem31;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem32;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem33;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem34;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem36;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem37;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem38;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem39;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem40;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem41;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem42;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem43;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem44;
		/// <summary>
		/// This is a classic MenuItem placed among the ToolStripMenuItem fields. Despite its
		/// position here, it can go only in a classic Menu and never in either ContextMenuStrip.
		/// </summary>
		private MenuItem menuItem272;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem45;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem46;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem47;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem48;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem49;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem50;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem51;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem52;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem53;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem54;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem55;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem56;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem57;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem58;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem59;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem60;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem61;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem62;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem63;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem64;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem65;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem66;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem67;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem68;
		private MenuItem menuItem273;
		private MenuItem menuItem274;
		private MenuItem menuItem275;
		private MenuItem menuItem276;
		private MenuItem menuItem277;
		private MenuItem menuItem278;
		private MenuItem menuItem279;
		private MenuItem menuItem280;
		private MenuItem menuItem281;
		private MenuItem menuItem282;
		private MenuItem menuItem283;
		private MenuItem menuItem284;
		private MenuItem menuItem285;
		private MenuItem menuItem286;
		private MenuItem menuItem287;
		private MenuItem menuItem288;
		private MenuItem menuItem289;
		private MenuItem menuItem290;
		private MenuItem menuItem291;
		private MenuItem menuItem292;
		private MenuItem menuItem293;
		private MenuItem menuItem294;
		private MenuItem menuItem295;
		private MenuItem menuItem296;
		private Label captionLabel;
		private MenuItem menuItem297;
		private MenuItem menuItem298;
		private MenuItem menuItem299;
		private MenuItem menuItem300;
		private MenuItem menuItem301;
		private MenuItem menuItem302;
		private MenuItem menuItem303;
		private MenuItem menuItem304;
		private MenuItem menuItem305;
		private MenuItem menuItem306;
		private MenuItem menuItem307;
		private MenuItem menuItem308;
		private MenuItem menuItem309;
		private MenuItem menuItem310;
		private MenuItem menuItem311;
		private MenuItem menuItem312;
		private MenuItem menuItem313;
		private MenuItem menuItem314;
		private MenuItem menuItem315;
		private MenuItem menuItem316;
		private MenuItem menuItem317;
		private MenuItem menuItem318;
		private MenuItem menuItem319;
		private MenuItem menuItem320;
		private MenuItem menuItem321;
		private MenuItem menuItem322;
		private MenuItem menuItem323;
		private MenuItem menuItem324;
		private MenuItem menuItem325;
		private MenuItem menuItem326;
		private MenuItem menuItem327;
		private MenuItem menuItem328;
		private MenuItem menuItem329;
		private MenuItem menuItem330;
		private MenuItem menuItem331;
		private MenuItem menuItem332;
		private MenuItem menuItem333;
		private MenuItem menuItem334;
		/// <summary>
		/// The short form ToolStripMenuItem resolves through the System.Windows.Forms import to the
		/// same type the neighbouring fields spell out in full, so the two spellings are
		/// interchangeable.
		/// </summary>
		private ToolStripMenuItem toolStripMenuItem69;
		private MenuItem menuItem335;
		private MenuItem menuItem336;
		private MenuItem menuItem337;
		private MenuItem menuItem338;
		private ToolStripMenuItem toolStripMenuItem70;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem71;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem72;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem73;
		private MenuItem menuItem339;
		private MenuItem menuItem340;
		private MenuItem menuItem341;
		private MenuItem menuItem342;
		private MenuItem menuItem343;
		private MenuItem menuItem344;
		/// <summary>
		/// System.Windows.Forms.MenuItem written in full is the same type as the unqualified
		/// MenuItem used in most fields. The qualification changes nothing at compile time or at
		/// run time.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem345;
		private System.Windows.Forms.MenuItem menuItem346;
		private System.Windows.Forms.MenuItem menuItem347;
		private System.Windows.Forms.MenuItem menuItem348;
		private System.Windows.Forms.MenuItem menuItem349;
		private System.Windows.Forms.MenuItem menuItem350;
		private System.Windows.Forms.MenuItem menuItem351;
		private System.Windows.Forms.MenuItem menuItem352;
		private System.Windows.Forms.MenuItem menuItem353;
		private System.Windows.Forms.MenuItem menuItem354;
		private System.Windows.Forms.MenuItem menuItem355;
		private System.Windows.Forms.MenuItem menuItem356;
		private System.Windows.Forms.MenuItem menuItem357;
		private System.Windows.Forms.MenuItem menuItem358;
		private System.Windows.Forms.MenuItem menuItem359;
		private System.Windows.Forms.MenuItem menuItem360;
		private System.Windows.Forms.MenuItem menuItem361;
		private System.Windows.Forms.MenuItem menuItem362;
		private System.Windows.Forms.MenuItem menuItem363;
		private System.Windows.Forms.MenuItem menuItem364;
		private System.Windows.Forms.MenuItem menuItem365;
		private System.Windows.Forms.MenuItem menuItem366;
		private System.Windows.Forms.MenuItem menuItem367;
		private System.Windows.Forms.MenuItem menuItem368;
		private System.Windows.Forms.MenuItem menuItem369;
		private System.Windows.Forms.MenuItem menuItem370;
		private System.Windows.Forms.MenuItem menuItem371;
		private System.Windows.Forms.MenuItem menuItem372;
		private System.Windows.Forms.MenuItem menuItem373;
		private System.Windows.Forms.MenuItem menuItem374;
		private System.Windows.Forms.MenuItem menuItem375;
		private System.Windows.Forms.MenuItem menuItem376;
		private System.Windows.Forms.MenuItem menuItem377;
		private System.Windows.Forms.MenuItem menuItem378;
		private System.Windows.Forms.MenuItem menuItem379;
		private System.Windows.Forms.MenuItem menuItem380;
		private System.Windows.Forms.MenuItem menuItem381;
		private System.Windows.Forms.MenuItem menuItem382;
		private System.Windows.Forms.MenuItem menuItem383;
		private System.Windows.Forms.MenuItem menuItem384;
		private System.Windows.Forms.MenuItem menuItem385;
		private System.Windows.Forms.MenuItem menuItem386;
		private System.Windows.Forms.MenuItem menuItem387;
		private System.Windows.Forms.MenuItem menuItem388;
		private System.Windows.Forms.MenuItem menuItem389;
		private System.Windows.Forms.MenuItem menuItem390;
		private System.Windows.Forms.MenuItem menuItem391;
		private System.Windows.Forms.MenuItem menuItem392;
		private System.Windows.Forms.MenuItem menuItem393;
		private System.Windows.Forms.MenuItem menuItem394;
		private System.Windows.Forms.MenuItem menuItem395;
		private System.Windows.Forms.MenuItem menuItem396;
		private System.Windows.Forms.MenuItem menuItem397;
		private System.Windows.Forms.MenuItem menuItem398;
		private System.Windows.Forms.MenuItem menuItem399;
		private System.Windows.Forms.MenuItem menuItem400;
		private System.Windows.Forms.MenuItem menuItem401;
		private System.Windows.Forms.MenuItem menuItem402;
		private System.Windows.Forms.MenuItem menuItem403;
		private System.Windows.Forms.MenuItem menuItem404;
		private System.Windows.Forms.MenuItem menuItem405;
		private System.Windows.Forms.MenuItem menuItem406;
		private System.Windows.Forms.MenuItem menuItem407;
		private System.Windows.Forms.MenuItem menuItem408;
		private System.Windows.Forms.MenuItem menuItem409;
		private System.Windows.Forms.MenuItem menuItem410;
		private System.Windows.Forms.MenuItem menuItem411;
		private System.Windows.Forms.MenuItem menuItem412;
		private System.Windows.Forms.MenuItem menuItem413;
		private System.Windows.Forms.MenuItem menuItem414;
		private System.Windows.Forms.MenuItem menuItem415;
		private System.Windows.Forms.MenuItem menuItem416;
		private System.Windows.Forms.MenuItem menuItem417;
		private System.Windows.Forms.MenuItem menuItem418;
		private System.Windows.Forms.MenuItem menuItem419;
		private System.Windows.Forms.MenuItem menuItem420;
		private System.Windows.Forms.MenuItem menuItem421;
		private System.Windows.Forms.MenuItem menuItem422;
		private System.Windows.Forms.MenuItem menuItem423;
		private System.Windows.Forms.MenuItem menuItem424;
		private System.Windows.Forms.MenuItem menuItem425;
		private System.Windows.Forms.MenuItem menuItem426;
		private System.Windows.Forms.MenuItem menuItem427;
		private System.Windows.Forms.MenuItem menuItem428;
		private System.Windows.Forms.MenuItem menuItem429;
		private System.Windows.Forms.MenuItem menuItem430;
		private System.Windows.Forms.MenuItem menuItem431;
		private System.Windows.Forms.MenuItem menuItem432;
		private System.Windows.Forms.MenuItem menuItem433;
		private System.Windows.Forms.MenuItem menuItem434;
		private System.Windows.Forms.MenuItem menuItem435;
		private System.Windows.Forms.MenuItem menuItem436;
		private MenuItem menuItem437;
		private MenuItem menuItem438;
		private MenuItem menuItem439;
		private MenuItem menuItem440;
		private MenuItem menuItem441;
		private MenuItem menuItem442;
		private MenuItem menuItem443;
		private MenuItem menuItem444;
		private MenuItem menuItem445;
		private MenuItem menuItem446;
		private MenuItem menuItem447;
		private MenuItem menuItem448;
		private MenuItem menuItem449;
		private MenuItem menuItem450;
		private MenuItem menuItem451;
		private MenuItem menuItem452;
		private MenuItem menuItem453;
		private MenuItem menuItem454;
		private MenuItem menuItem455;
		/// <summary>
		/// contextMenu1 and contextMenu2 are ordinary classic context menus. Their names say
		/// nothing about which control shows them; that comes only from the control whose
		/// ContextMenu property refers to them.
		/// </summary>
		private ContextMenu contextMenu1;
		private MenuItem menuItem456;
		private MenuItem menuItem457;
		private MenuItem menuItem458;
		private MenuItem menuItem459;
		private MenuItem menuItem460;
		private MenuItem menuItem461;
		private MenuItem menuItem462;
		private MenuItem menuItem463;
		private MenuItem menuItem464;
		private MenuItem menuItem465;
		private MenuItem menuItem466;
		private MenuItem menuItem467;
		private MenuItem menuItem468;
		private MenuItem menuItem469;
		private MenuItem menuItem470;
		private ContextMenu contextMenu2;
		private MenuItem menuItem471;
		private MenuItem menuItem472;
		private MenuItem menuItem473;
		private MenuItem menuItem474;
		private MenuItem menuItem475;
		private MenuItem menuItem476;
		private MenuItem menuItem477;
		private MenuItem menuItem478;
		private MenuItem menuItem479;
		private MenuItem menuItem480;
		private MenuItem menuItem481;
		private MenuItem menuItem482;
		private MenuItem menuItem483;
		private MenuItem menuItem484;
		/// <summary>
		/// These fields follow the same pattern as the earlier tab pages: a page, its label, and
		/// grids with their own data and column-manager rows. The page appears only once it is in
		/// the tab control's TabPages collection.
		/// </summary>
		private TabPage fourteenthTabPage;
		private Label fourteenthTabLabel;
		private GridControl fourteenthTabGrid;
		private DataRow fourteenthTabDataRow;
		private ColumnManagerRow fourteenthTabColumnManagerRow;
		private GridControl fifteenthTabGrid;
		private DataRow fifteenthTabDataRow;
		private ColumnManagerRow fifteenthTabColumnManagerRow;
		private TabPage sixteenthTabPage;
		private Label sixteenthTabLabel;
		private GridControl sixteenthTabGrid;
		private DataRow sixteenthTabDataRow;
		private ColumnManagerRow sixteenthTabColumnManagerRow;
		/// <summary>
		/// The fully qualified System.Windows.Forms.ContextMenu is the same type as the unqualified
		/// ContextMenu fields above, so this menu takes MenuItem entries like the others.
		/// </summary>
		private System.Windows.Forms.ContextMenu seventeenthTabContextMenu;
		private MenuItem menuItem485;
		private MenuItem menuItem486;
		private MenuItem menuItem487;
		private MenuItem menuItem488;
		private MenuItem menuItem489;
		private MenuItem menuItem490;
		private MenuItem menuItem491;
		private MenuItem menuItem492;
		private MenuItem menuItem493;
		private MenuItem menuItem494;
		private MenuItem menuItem495;
		private MenuItem menuItem496;
		private MenuItem menuItem497;
		private MenuItem menuItem498;
		private MenuItem menuItem499;
		private MenuItem menuItem500;
		private MenuItem menuItem501;
		private MenuItem menuItem502;
		private MenuItem menuItem503;
		private MenuItem menuItem504;
		private MenuItem menuItem505;
		private MenuItem menuItem506;
		private MenuItem menuItem507;
		private MenuItem menuItem508;
		private MenuItem menuItem509;
		private MenuItem menuItem510;
		private MenuItem menuItem511;
		private MenuItem menuItem512;
		private MenuItem menuItem513;
		private MenuItem menuItem514;
		private MenuItem menuItem515;
		private MenuItem menuItem516;
		private MenuItem menuItem517;
		private MenuItem menuItem518;
		private MenuItem menuItem519;
		private MenuItem menuItem520;
		private MenuItem menuItem521;
		private MenuItem menuItem522;
		private MenuItem menuItem523;
		private MenuItem menuItem524;
		private MenuItem menuItem525;
		private MenuItem menuItem526;
		private MenuItem menuItem527;
		private MenuItem menuItem528;
		private MenuItem menuItem529;
		private MenuItem menuItem530;
		private MenuItem menuItem531;
		private MenuItem menuItem532;
		private MenuItem menuItem533;
		private MenuItem menuItem534;
		private MenuItem menuItem535;
		private MenuItem menuItem536;
		private MenuItem menuItem537;
		private MenuItem menuItem538;
		private MenuItem menuItem539;
		private MenuItem menuItem540;
		private MenuItem menuItem541;
		private MenuItem menuItem542;
		private MenuItem menuItem543;
		private MenuItem menuItem544;
		private MenuItem menuItem545;
		private MenuItem menuItem546;
		private MenuItem menuItem547;
		private MenuItem menuItem548;
		private MenuItem menuItem549;
		private MenuItem menuItem550;
		private MenuItem menuItem551;
		private MenuItem menuItem552;
		private MenuItem menuItem553;
		private MenuItem menuItem554;
		private MenuItem menuItem555;
		private MenuItem menuItem556;
		private MenuItem menuItem557;
		private MenuItem menuItem558;
		private MenuItem menuItem559;
		private MenuItem menuItem560;
		private MenuItem menuItem561;
		private MenuItem menuItem562;
		private MenuItem menuItem563;
		private MenuItem menuItem564;
		private MenuItem menuItem565;
		private MenuItem menuItem566;
		private MenuItem menuItem567;
		private MenuItem menuItem568;
		private MenuItem menuItem569;
		private MenuItem menuItem570;
		private MenuItem menuItem571;
		private MenuItem menuItem572;
		private MenuItem menuItem573;
		private MenuItem menuItem574;
		private MenuItem menuItem575;
		private MenuItem menuItem576;
		private MenuItem menuItem577;
		private MenuItem menuItem578;
		private MenuItem menuItem579;
		private MenuItem menuItem580;
		private MenuItem menuItem581;
		private MenuItem menuItem582;
		private MenuItem menuItem583;
		private MenuItem menuItem584;
		private MenuItem menuItem585;
		private MenuItem menuItem586;
		private MenuItem menuItem587;
		private MenuItem menuItem588;
		private MenuItem menuItem589;
		private MenuItem menuItem590;
		private MenuItem menuItem591;
		private MenuItem menuItem592;
		private MenuItem menuItem593;
		private MenuItem menuItem594;
		private MenuItem menuItem595;
		private MenuItem menuItem596;
		private MenuItem menuItem597;
		private MenuItem menuItem598;
		private MenuItem menuItem599;
		private MenuItem menuItem600;
		private MenuItem menuItem601;
		private MenuItem menuItem602;
		private MenuItem menuItem603;
		private MenuItem menuItem604;
		private MenuItem menuItem605;
		private MenuItem menuItem606;
		private MenuItem menuItem607;
		private MenuItem menuItem608;
		private MenuItem menuItem609;
		private MenuItem menuItem610;
		private MenuItem menuItem611;
		private MenuItem menuItem612;
		private MenuItem menuItem613;
		private MenuItem menuItem614;
		private MenuItem menuItem615;
		private MenuItem menuItem616;
		private MenuItem menuItem617;
		private MenuItem menuItem618;
		private MenuItem menuItem619;
		private MenuItem menuItem620;
		private MenuItem menuItem621;
		private MenuItem menuItem622;
		private MenuItem menuItem623;
		private MenuItem menuItem624;
		private MenuItem menuItem625;
		private MenuItem menuItem626;
		private MenuItem menuItem627;
		/// <summary>
		/// These are ToolStripMenuItem fields declared among classic MenuItem fields. Where they
		/// are declared does not decide which menu they belong to; they can only appear in a
		/// ToolStrip-based menu such as a ContextMenuStrip.
		/// </summary>
		private ToolStripMenuItem toolStripMenuItem74;
		private ToolStripMenuItem toolStripMenuItem75;
		private MenuItem menuItem628;
		private MenuItem menuItem629;
		private MenuItem menuItem630;
		private MenuItem menuItem631;
		private MenuItem menuItem632;
		private MenuItem menuItem633;
		private MenuItem menuItem634;
		private MenuItem menuItem635;
		private MenuItem menuItem636;
		private MenuItem menuItem637;
		private MenuItem menuItem638;
		private MenuItem menuItem639;
		private MenuItem menuItem640;
		private MenuItem menuItem641;
		private MenuItem menuItem642;
		private MenuItem menuItem643;
		private MenuItem menuItem644;
		private MenuItem menuItem645;
		private MenuItem menuItem646;

		/// <summary>
		/// This is the only field declared public. Any code holding a reference to the form can
		/// read or overwrite it directly, with no property logic, change notification or validation
		/// in between. Like the other bool fields, it starts as false.
		/// </summary>
		public bool isFocusChanging;

	}
}
