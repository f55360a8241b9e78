/*
 * Runs the main window of a Windows Forms viewer that builds a discrete-element model from DXF or
 * XML input, shows the model and stepped output through a Tao OpenGL control, and writes input,
 * restart, picture and video files. Three typed DataSets carry the model: demData holds one
 * parameter row plus belts, injections and layers, demParticleData holds the particles and time
 * steps of the loaded output step, and dxfData holds imported drawing data. Menu and toolbar
 * handlers change these sets or the view state (zpr, upVector, the two draw modes) and then
 * invalidate the GL control, whose Paint handler redraws from them. Display preferences live in
 * the current user's registry. External programs start only after a licence check, and the form
 * closes during Load if the licence gate fails.
 */
namespace Chute_Maven
{
    using System;
    using System.IO;
    using System.Data;
    using System.Text;
    using System.Xml;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Diagnostics;
    using System.Globalization;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using Tao.OpenGl;
    using Tao.Platform.Windows;
    using Localization;

    /// <summary>
    /// Main form: owns the datasets, the view state and every handler; the GL control is anchored
    /// on all four sides, so it follows the form's size.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Step reader for particle output; replaced by a PositionFile or RestartFile when an
        /// output file is opened, and its Time is drawn in titles and written to restart files.
        /// </summary>
        private PositionFile posInfo;
        /// <summary>
        /// Path of the XML model file; SaveXMLDataSet prompts for a name only while this equals
        /// StringDecoder.Empty().
        /// </summary>
        private string fileName;
        /// <summary>
        /// Renderer and scale/title painter; created in setupForm1, so it is null until the form's
        /// OnLoad has run.
        /// </summary>
        private DEM_Draw_Model drawModel;
        /// <summary>
        /// When true, each video frame and picture also gets DrawDemonstration painted over it.
        /// </summary>
        private static readonly bool demonstration_mode;
        private const string MAVEN_COMPANY_CODE = "Brightline Labs";
        private const string QUANODEX_COMPANY_CODE = "Northgate Engineering";
        private const string REGISTRY_ROOT_CODE = "Chute Maven";
        /// <summary>
        /// Reference speed, set by DXF import or the user speed dialog; GetModeInformation uses it
        /// as the scale maximum in mode 2.
        /// </summary>
        private double userSpeed;
        /// <summary>
        /// Reference pressure, set with userSpeed; GetModeInformation uses it as the scale maximum
        /// in mode 5.
        /// </summary>
        private double userPressure;
        /// <summary>
        /// Picture drawn at the bottom-left corner; loaded from userBackgroundPicture, or null when
        /// that path is empty or the file is missing.
        /// </summary>
        private Image userImage;
        private string userBackgroundPicture;
        /// <summary>
        /// Background colour; every GL clear uses its components divided by 255, e.g. R = 255 gives
        /// 1.0, and transparent pictures key on it.
        /// </summary>
        private Color userBackCol;
        private Color userLabelCol;
        private Color userArrowCol;
        /// <summary>
        /// Arrow line width, stored in the registry as text and cast to float when passed to Draw.
        /// </summary>
        private double userArrowThickness;
        /// <summary>
        /// Toolbar draw mode 0 to 3 passed to Draw; separate from drawModel.mode, which the View
        /// menu sets from 0 to 5.
        /// </summary>
        private int drawMode;
        /// <summary>
        /// On-screen zoom/pan/rotate state; its centre and matrix are copied into a fresh
        /// ZoomPanRotate for off-screen pictures and videos.
        /// </summary>
        private ZoomPanRotate zpr;
        /// <summary>
        /// Up-direction code: Z-up at start, Y-up after a DXF import, and editable in the
        /// parameters dialog; passed to every VPoint call and to the belt velocity steps.
        /// </summary>
        private string upVector;
        private SimpleOpenGlControl simpleOpenGlControl1;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem9;
        private MenuItem menuItem11;
        private MenuItem menuItem10;
        private MenuItem menuItem5;
        private MenuItem menuItem13;
        private MenuItem menuItem20;
        private MenuItem menuItem7;
        private MenuItem menuItem8;
        private MenuItem menuItem12;
        private MenuItem menuItem17;
        private MenuItem menuItem15;
        private MenuItem menuItem32;
        private MenuItem menuItem36;
        private MenuItem menuItem29;
        private MenuItem menuItem25;
        private MenuItem menuItem33;
        private MenuItem menuItem38;
        private MenuItem menuItem39;
        private MenuItem menuItem6;
        private MenuItem menuItem27;
        private MenuItem menuItem18;
        private MenuItem menuItem19;
        private MenuItem menuItem24;
        private MenuItem menuItem31;
        private MenuItem menuItem28;
        private MenuItem menuItem23;
        private MenuItem menuItem2;
        private MenuItem menuItem4;
        private Quanodex.DEMDataSet demData;
        private Quanodex.DEMParticleDataSet demParticleData;
        private MenuItem menuItem16;
        private ToolBar toolBar1;
        private ToolBarButton toolBarButton4;
        private ToolBarButton toolBarButton1;
        private ToolBarButton toolBarButton13;
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton14;
        private ToolBarButton toolBarButton3;
        private ToolBarButton toolBarButton15;
        private ToolBarButton toolBarButton5;
        private ToolBarButton toolBarButton16;
        private ToolBarButton toolBarButton6;
        private ToolBarButton toolBarButton17;
        private ToolBarButton toolBarButton7;
        private ImageList imageList1;
        private Quanodex.ACADDXFDataSet dxfData;
        private MenuItem menuItem37;
        private MenuItem menuItem21;
        private MenuItem menuItem30;
        private MenuItem menuItem3;
        private ToolBarButton toolBarButton18;
        private ToolBarButton toolBarButton8;
        private MenuItem menuItem35;
        private MenuItem menuItem26;
        private MenuItem menuItem34;
        private MenuItem menuItem22;
        private ToolBarButton toolBarButton19;
        private ToolBarButton toolBarButton9;
        private ToolBarButton toolBarButton20;
        private ToolBarButton toolBarButton10;
        private ToolBarButton toolBarButton21;
        private ToolBarButton toolBarButton22;
        private ToolBarButton toolBarButton23;
        private ToolBarButton toolBarButton24;
        private ToolBarButton toolBarButton25;
        private ToolBarButton toolBarButton26;
        private MenuItem menuItem14;
        private ToolBarButton toolBarButton32;
        private ToolBarButton toolBarButton33;
        private ToolBarButton toolBarButton34;
        private ToolBarButton toolBarButton35;
        private IContainer components;

        /// <summary>
        /// Construction order matters: InitializeComponent creates the datasets, loadData then adds
        /// the parameter row that every later DEMData[0] access needs, and getRegistry overwrites
        /// the white default background set just before it.
        /// </summary>
        public Form1()
        {
            this.InitializeComponent();
            // The wheel goes to the same handler as mouse moves; WheelControl logs any non-zero
            // Delta and drags only while the control holds capture.
            this.simpleOpenGlControl1.MouseWheel += new MouseEventHandler(this.WheelControl);

            Trace.AutoFlush = true;
            this.userBackCol = Color.White;
            // Enables and reveals the file-dependent menu items right away, overriding the
            // disabled or hidden states set in InitializeComponent.
            this.setFileOpenedStatus();
            this.loadData();
            this.zpr = new ZoomPanRotate();
            this.upVector = StringDecoder.Format_Z_Up();
            this.fileName = StringDecoder.Empty();
            this.drawMode = 0;
            this.demData.DEMData[0].Metric = true;
            this.getRegistry();
            // InitData runs when the Load event fires, which OnLoad triggers through base.OnLoad
            // before setupForm1 runs.
            base.Load += new EventHandler(this.InitData);
        }

        /// <summary>
        /// Loads display preferences from HKCU\Software, creating the per-user company and sub-root
        /// keys if absent; each value comes from the user key, then from the read-only fallback key
        /// when it exists, then from a built-in default.
        /// </summary>
        private void getRegistry()
        {
            RegistryKey softwareKey = Registry.CurrentUser.CreateSubKey(StringDecoder.Software());
            RegistryKey userKey = softwareKey.CreateSubKey(StringDecoder.Company()).CreateSubKey(StringDecoder.REGISTRY_SUB_ROOT());
            // OpenSubKey gives null when this subkey is absent, and the fallback chain then skips
            // straight to the defaults.
            RegistryKey machineCompanyKey = softwareKey.OpenSubKey(StringDecoder.LOCAL_MACHINE(), false);
            RegistryKey machineKey = (machineCompanyKey == null) ? null : machineCompanyKey.OpenSubKey(StringDecoder.REGISTRY_SUB_ROOT(), false);
            this.userBackgroundPicture = getRegistryValue(userKey, machineKey, StringDecoder.REGISTRY_PICTURE(), StringDecoder.Empty());
            // Colours are stored as ARGB integers and rebuilt with Color.FromArgb, so alpha
            // survives the round trip.
            this.userBackCol = Color.FromArgb(getRegistryValue(userKey, machineKey, StringDecoder.REGISTRY_BACK(), Color.White.ToArgb()));
            this.userArrowCol = Color.FromArgb(getRegistryValue(userKey, machineKey, StringDecoder.REGISTRY_ARROW(), Color.Black.ToArgb()));
            this.userLabelCol = Color.FromArgb(getRegistryValue(userKey, machineKey, StringDecoder.REGISTRY_TEXT(), Color.Black.ToArgb()));
            this.userArrowThickness = getRegistryValue(userKey, machineKey, StringDecoder.REGISTRY_WIDTH(), 1.0);
            // The picture loads only when a path is stored and the file still exists; otherwise
            // any earlier image reference is dropped.
            if (this.userBackgroundPicture.Length != 0 && File.Exists(this.userBackgroundPicture))
            {
                this.userImage = Image.FromFile(this.userBackgroundPicture);
            }
            else
            {
                this.userImage = null;
            }
        }

        /// <summary>
        /// Writes the five display preferences to the per-user key only; the fallback key read by
        /// getRegistry is never written here.
        /// </summary>
        private void setRegistry()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(StringDecoder.Software()).CreateSubKey(StringDecoder.Company()).CreateSubKey(StringDecoder.REGISTRY_SUB_ROOT());
            key.SetValue(StringDecoder.REGISTRY_PICTURE(), this.userBackgroundPicture);
            key.SetValue(StringDecoder.REGISTRY_BACK(), this.userBackCol.ToArgb());
            key.SetValue(StringDecoder.REGISTRY_ARROW(), this.userArrowCol.ToArgb());
            key.SetValue(StringDecoder.REGISTRY_TEXT(), this.userLabelCol.ToArgb());
            key.SetValue(StringDecoder.REGISTRY_WIDTH(), this.userArrowThickness.ToString());
        }

        /// <summary>
        /// Shared lookup used by all three overloads: the user key wins, the fallback key is tried
        /// when the user value is null and the fallback key exists, and defaultValue is returned
        /// when neither has the name.
        /// </summary>
        private static string getRegistryValue(RegistryKey user, RegistryKey machine, string key, string defaultValue)
        {
            object value = user.GetValue(key) ?? ((machine == null) ? null : machine.GetValue(key));
            if (value != null)
            {
                return value.ToString();
            }
            return defaultValue;
        }

        /// <summary>
        /// Same lookup, converted with Convert.ToInt32; the colour values written by setRegistry
        /// are integers, so they convert directly.
        /// </summary>
        private static int getRegistryValue(RegistryKey user, RegistryKey machine, string key, int defaultValue)
        {
            object value = user.GetValue(key) ?? ((machine == null) ? null : machine.GetValue(key));
            if (value != null)
            {
                return Convert.ToInt32(value);
            }
            return defaultValue;
        }

        private static double getRegistryValue(RegistryKey user, RegistryKey machine, string key, double defaultValue)
        {
            object value = user.GetValue(key) ?? ((machine == null) ? null : machine.GetValue(key));
            if (value != null)
            {
                return Convert.ToDouble(value);
            }
            return defaultValue;
        }

        /// <summary>
        /// The components container owns mainMenu1 and imageList1, so disposing it releases them
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the GL control, the five top menus, the 28-button toolbar and the three datasets,
        /// then wires the handlers. Save, Save As, Write Inputs, Video, Picture and Internal Data
        /// start disabled, and DXF Data, Run Model and three pressure modes start hidden. The
        /// toolbar's button order fixes the indexes that DoToolBarEvent switches on, and image keys
        /// 24 to 27 belong to the four draw-mode buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form1));
            this.simpleOpenGlControl1 = new SimpleOpenGlControl();
            this.mainMenu1 = new MainMenu(this.components);
            this.menuItem6 = new MenuItem();
            this.menuItem1 = new MenuItem();
            this.menuItem7 = new MenuItem();
            this.menuItem8 = new MenuItem();
            this.menuItem30 = new MenuItem();
            this.menuItem3 = new MenuItem();
            this.menuItem9 = new MenuItem();
            this.menuItem10 = new MenuItem();
            this.menuItem5 = new MenuItem();
            this.menuItem12 = new MenuItem();
            this.menuItem11 = new MenuItem();
            this.menuItem13 = new MenuItem();
            this.menuItem14 = new MenuItem();
            this.menuItem15 = new MenuItem();
            this.menuItem20 = new MenuItem();
            this.menuItem16 = new MenuItem();
            this.menuItem17 = new MenuItem();
            this.menuItem21 = new MenuItem();
            this.menuItem27 = new MenuItem();
            this.menuItem31 = new MenuItem();
            this.menuItem32 = new MenuItem();
            this.menuItem18 = new MenuItem();
            this.menuItem28 = new MenuItem();
            this.menuItem35 = new MenuItem();
            this.menuItem36 = new MenuItem();
            this.menuItem37 = new MenuItem();
            this.menuItem19 = new MenuItem();
            this.menuItem23 = new MenuItem();
            this.menuItem29 = new MenuItem();
            this.menuItem26 = new MenuItem();
            this.menuItem25 = new MenuItem();
            this.menuItem33 = new MenuItem();
            this.menuItem34 = new MenuItem();
            this.menuItem38 = new MenuItem();
            this.menuItem39 = new MenuItem();
            this.menuItem22 = new MenuItem();
            this.menuItem24 = new MenuItem();
            this.menuItem4 = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.demData = new Quanodex.DEMDataSet();
            this.demParticleData = new Quanodex.DEMParticleDataSet();
            this.toolBar1 = new ToolBar();
            this.toolBarButton4 = new ToolBarButton();
            this.toolBarButton1 = new ToolBarButton();
            this.toolBarButton13 = new ToolBarButton();
            this.toolBarButton2 = new ToolBarButton();
            this.toolBarButton14 = new ToolBarButton();
            this.toolBarButton3 = new ToolBarButton();
            this.toolBarButton15 = new ToolBarButton();
            this.toolBarButton5 = new ToolBarButton();
            this.toolBarButton16 = new ToolBarButton();
            this.toolBarButton6 = new ToolBarButton();
            this.toolBarButton17 = new ToolBarButton();
            this.toolBarButton7 = new ToolBarButton();
            this.toolBarButton18 = new ToolBarButton();
            this.toolBarButton8 = new ToolBarButton();
            this.toolBarButton19 = new ToolBarButton();
            this.toolBarButton9 = new ToolBarButton();
            this.toolBarButton20 = new ToolBarButton();
            this.toolBarButton10 = new ToolBarButton();
            this.toolBarButton21 = new ToolBarButton();
            this.toolBarButton22 = new ToolBarButton();
            this.toolBarButton23 = new ToolBarButton();
            this.toolBarButton24 = new ToolBarButton();
            this.toolBarButton25 = new ToolBarButton();
            this.toolBarButton26 = new ToolBarButton();
            this.toolBarButton32 = new ToolBarButton();
            this.toolBarButton33 = new ToolBarButton();
            this.toolBarButton34 = new ToolBarButton();
            this.toolBarButton35 = new ToolBarButton();
            this.imageList1 = new ImageList(this.components);
            this.dxfData = new Quanodex.ACADDXFDataSet();
            this.demData.BeginInit();
            this.demParticleData.BeginInit();
            this.dxfData.BeginInit();
            base.SuspendLayout();
            this.simpleOpenGlControl1.AccumBits = 0;
            this.simpleOpenGlControl1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            this.simpleOpenGlControl1.AutoCheckErrors = false;
            this.simpleOpenGlControl1.AutoFinish = false;
            this.simpleOpenGlControl1.AutoMakeCurrent = true;
            this.simpleOpenGlControl1.AutoSwapBuffers = true;
            this.simpleOpenGlControl1.BackColor = Color.Black;
            this.simpleOpenGlControl1.ColorBits = 32;
            this.simpleOpenGlControl1.DepthBits = 16;
            this.simpleOpenGlControl1.Location = new Point(8, 32);
            this.simpleOpenGlControl1.Name = StringDecoder.EMPTY_GL_CONTROL();
            this.simpleOpenGlControl1.Size = new Size(677, 344);
            this.simpleOpenGlControl1.StencilBits = 0;
            this.simpleOpenGlControl1.TabIndex = 0;
            this.simpleOpenGlControl1.MouseDown += new MouseEventHandler(this.MouseDownInGL);
            this.simpleOpenGlControl1.MouseMove += new MouseEventHandler(this.WheelControl);
            this.simpleOpenGlControl1.Scroll += new ScrollEventHandler(this.ScrollControl);
            this.simpleOpenGlControl1.Paint += new PaintEventHandler(this.DrawInOpenGL);
            this.simpleOpenGlControl1.MouseUp += new MouseEventHandler(this.MouseUpInGL);
            this.simpleOpenGlControl1.SizeChanged += new EventHandler(this.ResizeOpenGLControl);
            MenuItem[] items = new MenuItem[] { this.menuItem6, this.menuItem27, this.menuItem18, this.menuItem19, this.menuItem24 };
            this.mainMenu1.MenuItems.AddRange(items);
            this.menuItem6.Index = 0;
            MenuItem[] itemArray2 = new MenuItem[] { this.menuItem1, this.menuItem7, this.menuItem8, this.menuItem30, this.menuItem3, this.menuItem9, this.menuItem10, this.menuItem5, this.menuItem12, this.menuItem11, this.menuItem13, this.menuItem14, this.menuItem15, this.menuItem20, this.menuItem16, this.menuItem17, this.menuItem21 };
            this.menuItem6.MenuItems.AddRange(itemArray2);
            this.menuItem6.Text = StringDecoder.File();
            this.menuItem1.Index = 0;
            this.menuItem1.Text = StringDecoder.New();
            this.menuItem1.Click += new EventHandler(this.DoFileNewMenu);
            this.menuItem7.Index = 1;
            this.menuItem7.Text = StringDecoder.Open();
            this.menuItem7.Click += new EventHandler(this.LoadDataFile);
            this.menuItem8.Enabled = false;
            this.menuItem8.Index = 2;
            this.menuItem8.Text = StringDecoder.Save();
            this.menuItem8.Click += new EventHandler(this.SaveDataFile);
            this.menuItem30.Enabled = false;
            this.menuItem30.Index = 3;
            this.menuItem30.Text = StringDecoder.Save_As();
            this.menuItem30.Click += new EventHandler(this.DoFileSaveAsMenu);
            this.menuItem3.Index = 4;
            this.menuItem3.Text = StringDecoder.Separator();
            this.menuItem9.Index = 5;
            this.menuItem9.Text = StringDecoder.Import_DXF_File();
            this.menuItem9.Click += new EventHandler(this.importDXFMenu);
            this.menuItem10.Index = 6;
            this.menuItem10.Text = StringDecoder.Open_Output_File();
            this.menuItem10.Click += new EventHandler(this.DoFileOpenOutputMenu);
            this.menuItem5.Index = 7;
            this.menuItem5.Text = StringDecoder.Write_Restart_File();
            this.menuItem5.Click += new EventHandler(this.DoFileWriteRestartMenu);
            this.menuItem12.Index = 8;
            this.menuItem12.Text = StringDecoder.Separator();
            this.menuItem11.Enabled = false;
            this.menuItem11.Index = 9;
            this.menuItem11.Text = StringDecoder.Write_DEM_Input_Files();
            this.menuItem11.Click += new EventHandler(this.DoFileWriteDEMInputMenu);
            this.menuItem13.Index = 10;
            this.menuItem13.Text = StringDecoder.Post_Process_Output();
            this.menuItem13.Click += new EventHandler(this.Menu_CreateOutputFile);
            this.menuItem14.Index = 11;
            this.menuItem14.Text = StringDecoder.Run_Model();
            this.menuItem14.Visible = false;
            this.menuItem14.Click += new EventHandler(this.Menu_RunModel);
            this.menuItem15.Index = 12;
            this.menuItem15.Text = StringDecoder.Separator();
            this.menuItem20.Enabled = false;
            this.menuItem20.Index = 13;
            this.menuItem20.Text = StringDecoder.Create_Video();
            this.menuItem20.Click += new EventHandler(this.Menu_VideoWindow);
            this.menuItem16.Enabled = false;
            this.menuItem16.Index = 14;
            this.menuItem16.Text = StringDecoder.Capture_Picture();
            this.menuItem16.Click += new EventHandler(this.DoFileSavePictureMenu);
            this.menuItem17.Index = 15;
            this.menuItem17.Text = StringDecoder.Separator();
            this.menuItem21.Index = 16;
            this.menuItem21.Text = StringDecoder.Exit();
            this.menuItem21.Click += new EventHandler(this.DoFileExit);
            this.menuItem27.Index = 1;
            MenuItem[] itemArray3 = new MenuItem[] { this.menuItem31, this.menuItem32 };
            this.menuItem27.MenuItems.AddRange(itemArray3);
            this.menuItem27.Text = StringDecoder.Settings();
            this.menuItem31.Index = 0;
            this.menuItem31.Text = StringDecoder.Model_Parameters();
            this.menuItem31.Click += new EventHandler(this.DoFileModelParameters);
            this.menuItem32.Index = 1;
            this.menuItem32.Text = StringDecoder.Material_Definitions();
            this.menuItem32.Click += new EventHandler(this.DoFileDefinitionsMenu);
            this.menuItem18.Index = 2;
            MenuItem[] itemArray4 = new MenuItem[] { this.menuItem28, this.menuItem35, this.menuItem36, this.menuItem37 };
            this.menuItem18.MenuItems.AddRange(itemArray4);
            this.menuItem18.Text = StringDecoder.Data();
            this.menuItem28.Index = 0;
            this.menuItem28.Text = StringDecoder.Output_Data();
            this.menuItem28.Click += new EventHandler(this.DoViewOutputDataMenu);
            this.menuItem35.Index = 1;
            this.menuItem35.Text = StringDecoder.Save_Particle_Data();
            this.menuItem35.Click += new EventHandler(this.DoFileSaveParticleDataMenu);
            this.menuItem36.Enabled = false;
            this.menuItem36.Index = 2;
            this.menuItem36.Text = StringDecoder.Internal_Data();
            this.menuItem36.Click += new EventHandler(this.DoViewInternalDataMenu);
            this.menuItem37.Index = 3;
            this.menuItem37.Text = StringDecoder.DXF_Data();
            this.menuItem37.Visible = false;
            this.menuItem37.Click += new EventHandler(this.DoViewDXFDataMenu);
            this.menuItem19.Index = 3;
            MenuItem[] itemArray5 = new MenuItem[] { this.menuItem23, this.menuItem29, this.menuItem26, this.menuItem25, this.menuItem33, this.menuItem34, this.menuItem38, this.menuItem39, this.menuItem22 };
            this.menuItem19.MenuItems.AddRange(itemArray5);
            this.menuItem19.Text = StringDecoder.View();
            this.menuItem23.Checked = true;
            this.menuItem23.Index = 0;
            this.menuItem23.Text = StringDecoder.Particle_Mode();
            this.menuItem23.Click += new EventHandler(this.DoViewParticleModeMenu);
            this.menuItem29.Index = 1;
            this.menuItem29.Text = StringDecoder.Total_Speed_Mode();
            this.menuItem29.Click += new EventHandler(this.DoViewTotalSpeedModeMenu);
            this.menuItem26.Index = 2;
            this.menuItem26.Text = StringDecoder.Particle_Speed_Mode();
            this.menuItem26.Click += new EventHandler(this.DoViewParticleSpeedModeMenu);
            this.menuItem25.Index = 3;
            this.menuItem25.Text = StringDecoder.Total_Pressure_Mode();
            this.menuItem25.Visible = false;
            this.menuItem25.Click += new EventHandler(this.DoViewTotalPressureModeMenu);
            this.menuItem33.Index = 4;
            this.menuItem33.Text = StringDecoder.Particle_Pressure_Mode();
            this.menuItem33.Visible = false;
            this.menuItem33.Click += new EventHandler(this.DoViewParticlePressureModeMenu);
            this.menuItem34.Index = 5;
            this.menuItem34.Text = StringDecoder.User_Pressure_Mode();
            this.menuItem34.Visible = false;
            this.menuItem34.Click += new EventHandler(this.DoViewUserPressureModeMenu);
            this.menuItem38.Index = 6;
            this.menuItem38.Text = StringDecoder.Separator();
            this.menuItem39.Index = 7;
            this.menuItem39.Text = StringDecoder.Colour_Setup();
            this.menuItem39.Click += new EventHandler(this.DoViewColourSetupMenu);
            this.menuItem22.Index = 8;
            this.menuItem22.Text = StringDecoder.User_Speed_Pressure();
            this.menuItem22.Click += new EventHandler(this.DoFileUserSpeedMenu);
            this.menuItem24.Index = 4;
            MenuItem[] itemArray6 = new MenuItem[] { this.menuItem4, this.menuItem2 };
            this.menuItem24.MenuItems.AddRange(itemArray6);
            this.menuItem24.Text = StringDecoder.Help();
            this.menuItem4.Index = 0;
            this.menuItem4.Text = StringDecoder.License();
            this.menuItem4.Click += new EventHandler(this.DoHelpLicense);
            this.menuItem2.Index = 1;
            this.menuItem2.Text = StringDecoder.About();
            this.menuItem2.Click += new EventHandler(this.DoHelpAbout);
            this.demData.DataSetName = StringDecoder.DEMDataSet();
            this.demData.Locale = new CultureInfo(StringDecoder.en_US());
            this.demData.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.demParticleData.DataSetName = StringDecoder.DEMParticleDataSet();
            this.demParticleData.Locale = new CultureInfo(StringDecoder.en_US());
            ToolBarButton[] buttons = new ToolBarButton[] { this.toolBarButton4, this.toolBarButton1, this.toolBarButton13, this.toolBarButton2, this.toolBarButton14, this.toolBarButton3, this.toolBarButton15, this.toolBarButton5, this.toolBarButton16, this.toolBarButton6, this.toolBarButton17, this.toolBarButton7, this.toolBarButton18, this.toolBarButton8, this.toolBarButton19, this.toolBarButton9, this.toolBarButton20, this.toolBarButton10, this.toolBarButton21, this.toolBarButton22, this.toolBarButton23, this.toolBarButton24, this.toolBarButton25, this.toolBarButton26, this.toolBarButton32, this.toolBarButton33, this.toolBarButton34, this.toolBarButton35 };
            this.toolBar1.Buttons.AddRange(buttons);
            this.toolBar1.DropDownArrows = true;
            this.toolBar1.ImageList = this.imageList1;
            this.toolBar1.Location = new Point(0, 0);
            this.toolBar1.Name = StringDecoder.EMPTY_TOOL_BAR();
            this.toolBar1.ShowToolTips = true;
            this.toolBar1.Size = new Size(693, 28);
            this.toolBar1.TabIndex = 1;
            this.toolBar1.ButtonClick += new ToolBarButtonClickEventHandler(this.DoToolBarEvent);
            this.toolBarButton4.ImageIndex = 0;
            this.toolBarButton4.Name = StringDecoder.NEW_TOOL();
            this.toolBarButton4.ToolTipText = StringDecoder.New_Tool_Tip();
            this.toolBarButton1.ImageIndex = 1;
            this.toolBarButton1.Name = StringDecoder.OPEN_TOOL();
            this.toolBarButton1.ToolTipText = StringDecoder.Open_Tool_Tip();
            this.toolBarButton13.ImageIndex = 2;
            this.toolBarButton13.Name = StringDecoder.SAVE_TOOL();
            this.toolBarButton13.ToolTipText = StringDecoder.Save_Tool_Tip();
            this.toolBarButton2.ImageIndex = 3;
            this.toolBarButton2.Name = StringDecoder.VIDEO_TOOL();
            this.toolBarButton2.ToolTipText = StringDecoder.Video();
            this.toolBarButton14.ImageIndex = 4;
            this.toolBarButton14.Name = StringDecoder.PICTURE_TOOL();
            this.toolBarButton14.ToolTipText = StringDecoder.Picture();
            this.toolBarButton3.ImageIndex = 5;
            this.toolBarButton3.Name = StringDecoder.FIRST_STEP_TOOL();
            this.toolBarButton3.ToolTipText = StringDecoder.First_Step();
            this.toolBarButton15.ImageIndex = 6;
            this.toolBarButton15.Name = StringDecoder.PREVIOUS_SECOND_STEP();
            this.toolBarButton15.ToolTipText = StringDecoder.Previous_10();
            this.toolBarButton5.ImageIndex = 7;
            this.toolBarButton5.Name = StringDecoder.PREVIOUS_STEP_TOOL();
            this.toolBarButton5.ToolTipText = StringDecoder.Previous();
            this.toolBarButton16.ImageIndex = 8;
            this.toolBarButton16.Name = StringDecoder.NEXT_STEP_TOOL();
            this.toolBarButton16.ToolTipText = StringDecoder.Next();
            this.toolBarButton6.ImageIndex = 9;
            this.toolBarButton6.Name = StringDecoder.NEXT_SECOND_STEP_TOOL();
            this.toolBarButton6.ToolTipText = StringDecoder.Next_10();
            this.toolBarButton17.ImageIndex = 10;
            this.toolBarButton17.Name = StringDecoder.LAST_STEP_TOOL();
            this.toolBarButton17.ToolTipText = StringDecoder.Last_Step();
            this.toolBarButton7.ImageIndex = 11;
            this.toolBarButton7.Name = StringDecoder.GRID_ON_TOOL();
            this.toolBarButton7.Pushed = true;
            this.toolBarButton7.Style = ToolBarButtonStyle.ToggleButton;
            this.toolBarButton7.ToolTipText = StringDecoder.Show_Grid();
            this.toolBarButton18.ImageIndex = 12;
            this.toolBarButton18.Name = StringDecoder.SPAWN_OFF_TOOL();
            this.toolBarButton18.Pushed = true;
            this.toolBarButton18.Style = ToolBarButtonStyle.ToggleButton;
            this.toolBarButton18.ToolTipText = StringDecoder.Show_When_Initial_Particles_Spawn();
            this.toolBarButton8.ImageIndex = 13;
            this.toolBarButton8.Name = StringDecoder.RECENTER();
            this.toolBarButton8.ToolTipText = StringDecoder.Recenter();
            this.toolBarButton19.ImageIndex = 14;
            this.toolBarButton19.Name = StringDecoder.VIEW_TOP();
            this.toolBarButton19.ToolTipText = StringDecoder.View_Top();
            this.toolBarButton9.ImageIndex = 15;
            this.toolBarButton9.Name = StringDecoder.GO_TOP();
            this.toolBarButton9.ToolTipText = StringDecoder.Global_Top_View();
            this.toolBarButton20.ImageIndex = 16;
            this.toolBarButton20.Name = StringDecoder.VIEW_BOTTOM();
            this.toolBarButton20.ToolTipText = StringDecoder.View_Bottom();
            this.toolBarButton10.ImageIndex = 17;
            this.toolBarButton10.Name = StringDecoder.GO_BOTTOM();
            this.toolBarButton10.ToolTipText = StringDecoder.Global_Bottom_View();
            this.toolBarButton21.ImageIndex = 18;
            this.toolBarButton21.Name = StringDecoder.VIEW_LEFT();
            this.toolBarButton21.ToolTipText = StringDecoder.View_Left();
            this.toolBarButton22.ImageIndex = 19;
            this.toolBarButton22.Name = StringDecoder.VIEW_RIGHT();
            this.toolBarButton22.ToolTipText = StringDecoder.View_Right();
            this.toolBarButton23.ImageIndex = 20;
            this.toolBarButton23.Name = StringDecoder.VIEW_FRONT();
            this.toolBarButton23.ToolTipText = StringDecoder.View_Front();
            this.toolBarButton24.ImageIndex = 21;
            this.toolBarButton24.Name = StringDecoder.VIEW_BACK();
            this.toolBarButton24.ToolTipText = StringDecoder.View_Back();
            this.toolBarButton25.ImageIndex = 22;
            this.toolBarButton25.Name = StringDecoder.GO_LONG();
            this.toolBarButton25.ToolTipText = StringDecoder.Global_Long_View();
            this.toolBarButton26.ImageIndex = 23;
            this.toolBarButton26.Name = StringDecoder.VIEW_ISO();
            this.toolBarButton26.ToolTipText = StringDecoder.View_ISO();
            this.toolBarButton32.ImageIndex = 24;
            this.toolBarButton32.Name = StringDecoder.DRAW_MODE_0_TOOL();
            this.toolBarButton32.Pushed = true;
            this.toolBarButton33.ImageIndex = 25;
            this.toolBarButton33.Name = StringDecoder.DRAW_MODE_1_TOOL();
            this.toolBarButton34.ImageIndex = 26;
            this.toolBarButton34.Name = StringDecoder.DRAW_MODE_2_TOOL();
            this.toolBarButton35.ImageIndex = 27;
            this.toolBarButton35.Name = StringDecoder.DRAW_MODE_3_TOOL();
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject(StringDecoder.REFERENCE_IMAGE());
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(1, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(2, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(3, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(4, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(5, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(6, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(7, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(8, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(9, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(10, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(11, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(12, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(13, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(14, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(15, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(16, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(17, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(18, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(19, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(20, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(21, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(22, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(23, StringDecoder.Empty());
            this.imageList1.Images.SetKeyName(24, StringDecoder.IMAGE_KEY_24());
            this.imageList1.Images.SetKeyName(25, StringDecoder.IMAGE_KEY_25());
            this.imageList1.Images.SetKeyName(26, StringDecoder.IMAGE_KEY_26());
            this.imageList1.Images.SetKeyName(27, StringDecoder.IMAGE_KEY_27());
            this.dxfData.DataSetName = StringDecoder.NewDataSet();
            this.dxfData.Locale = new CultureInfo(StringDecoder.en_US());
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(693, 377);
            base.Controls.Add(this.toolBar1);
            base.Controls.Add(this.simpleOpenGlControl1);
            base.Menu = this.mainMenu1;
            base.Name = StringDecoder.FORM_NAME();
            this.Text = StringDecoder.FORM_TITLE();
            base.Resize += new EventHandler(this.form1_Resize);
            this.demData.EndInit();
            this.demParticleData.EndInit();
            this.dxfData.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment, so the entry point carries
        /// STAThread.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }

        /// <summary>
        /// base.OnLoad raises Load first, so the licence gate in InitData runs before the GL
        /// context, renderer and step reader exist.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.setupForm1();
        }

        /// <summary>
        /// InitializeContexts must run before any GL call; OnResize(null) then runs the form's
        /// resize handling, which includes form1_Resize fitting the projection to the control.
        /// </summary>
        private void setupForm1()
        {
            this.simpleOpenGlControl1.InitializeContexts();
            this.drawModel = new DEM_Draw_Model();
            this.posInfo = new PositionFile();
            this.OnResize(null);
        }

        /// <summary>
        /// File &gt; New resets the model through the same path as the New toolbar button.
        /// </summary>
        private void DoFileNewMenu(object sender, EventArgs e)
        {
            this.Form1_Close();
        }

        /// <summary>
        /// Asks only when DEMData has rows; a No answer leaves everything as it is, while Yes
        /// clears the file name, disables Save and reloads the default model.
        /// </summary>
        private void Form1_Close()
        {
            if ((this.demData.DEMData.Count > 0) && (MessageBox.Show(StringDecoder.To_Close_Warning(), StringDecoder.TO_CLOSE_WARNING(), MessageBoxButtons.YesNo) == DialogResult.No))
            {
                return;
            }
            this.fileName = StringDecoder.Empty();
            this.menuItem8.Enabled = false;
            this.loadData();
            this.simpleOpenGlControl1.Invalidate();
            this.setFileOpenedStatus();
        }

        /// <summary>
        /// Clears all three datasets and adds the single parameter row with default settings; later
        /// code reads and writes DEMData[0] directly, so this row has to exist.
        /// </summary>
        private void loadData()
        {
            this.demParticleData.Clear();
            this.demData.Clear();
            this.dxfData.Clear();
            Quanodex.DEMDataSet.DEMDataRow row = this.demData.DEMData.NewDEMDataRow();
            row.demdataid = StringDecoder.ZERO();
            this.demData.DEMData.AddDEMDataRow(row);
            this.demData.DEMData[0].CriticalTimeStep = 0.05;
            this.demData.DEMData[0].CoefficientOfRestitution = 0.2;
            this.demData.DEMData[0].FrictionCoefficient = 0.3;
            this.demData.DEMData[0].HistoryInterval = 0.1;
            this.demData.DEMData[0].MaximumPenetration = 0.05;
            this.demData.DEMData[0].SimulationTime = 10.0;
            this.demData.DEMData[0].AnimationInterval = 15.0;
            this.demData.DEMData[0].RestartInFile = false;
            this.demData.DEMData[0].RestartInFileName = StringDecoder.DEFAULT_RESTART_FILE();
            this.demData.DEMData[0].ModelTitle = StringDecoder.DEFAULT_MODEL_TITLE();
            this.demData.DEMData[0].CommentInternal = StringDecoder.DEFAULT_INTERNAL_COMMENTS();
            this.demData.DEMData[0].CommentExternal = StringDecoder.DEFAULT_EXTERNAL_COMMENTS();
            this.demData.DEMData[0].Metric = true;
        }

        /// <summary>
        /// When drawing layers are already loaded, the user must confirm before dxfData is cleared;
        /// a cancelled file dialog leaves the cleared data in place.
        /// </summary>
        private void importDXFMenu(object sender, EventArgs e)
        {
            if (this.dxfData.Layers.Count > 0)
            {
                if (MessageBox.Show(StringDecoder.Open_New_File_Warning(), StringDecoder.OPEN_NEW_FILE(), MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                this.dxfData.Clear();
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = StringDecoder.ACAD_DXF_FILE_TYPES();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only names ending in one of the two DXF suffixes are imported, compared
                // case-sensitively; other names are dropped without a message.
                if (dialog.FileName.EndsWith(StringDecoder.FORMATTED_DXF_FILE()) || dialog.FileName.EndsWith(StringDecoder.DXF_FILE()))
                {
                    this.ImportDXFFile(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// The import order matters: the model is reset, read and converted, then centred to obtain
        /// a radius, and the radius picks the unit system before properties and velocities are
        /// applied.
        /// </summary>
        private void ImportDXFFile(string fileName)
        {
            this.loadData();
            AutoCAD_DXF.ReadDXFFile(fileName, this.dxfData);
            AutoCAD_DXF.PopulateDEMDataSetFromDXFDataSet(this.dxfData, this.demData);
            double rad;
            this.drawModel.CenterModel(this.demData, out rad);
            this.zpr.Center(this.drawModel.Center.x, this.drawModel.Center.y, this.drawModel.Center.z, rad);
            // The view switches to Y-up before the belt velocities run, because
            // ApplyBeltVelocities takes the up vector.
            this.upVector = StringDecoder.Format_Y_Up();
            this.zpr.VPoint(StringDecoder.VIEW_POINT_LEFT(), this.upVector);
            // Larger drawings are treated as metric: a radius of 2000 sets Metric to true, while
            // 800 sets it to false.
            if (rad > 1500.0)
            {
                this.demData.DEMData[0].Metric = true;
            }
            else
            {
                this.demData.DEMData[0].Metric = false;
            }
            // Fills userSpeed and userPressure by reference, so the user-defined scale maxima are
            // reset on every import.
            AutoCAD_DXF.SetInitialProperties(this.demData, ref this.userSpeed, ref this.userPressure);
            AutoCAD_DXF.Summerize3DFaces(this.demData);
            AutoCAD_DXF.ApplyBeltVelocities(this.demData, this.upVector);
            AutoCAD_DXF.ApplyPulleyVelocities(this.demData);
            this.zpr.zprReshapeNew(this.simpleOpenGlControl1.Width, this.simpleOpenGlControl1.Height);
            this.simpleOpenGlControl1.Invalidate();
        }

        /// <summary>
        /// Runs unit conversion, the third belt-velocity variant and pulley velocities on demData,
        /// then writes the input files; a cancelled dialog skips all of these.
        /// </summary>
        private void DoFileWriteDEMInputMenu(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = StringDecoder.OUTPUT_TO_DEM_INPUTS();
            dialog.Filter = StringDecoder.DEM_FILE_TYPES();
            dialog.AddExtension = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                OutputDEMFiles.ApplyUnitConversions(this.demData, this.upVector);
                AutoCAD_DXF.ApplyBeltVelocities3(this.demData, this.upVector);
                AutoCAD_DXF.ApplyPulleyVelocities(this.demData);
                OutputDEMFiles.OutputFiles(dialog.FileName, this.demData);
                // On Yes, the post-processor is started on the chosen file's root, e.g.
                // C:\runs\chute.dem gives C:\runs\chute.
                if (MessageBox.Show(StringDecoder.Create_Two_Additional_Files_Warning(), StringDecoder.CREATE_TWO(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.SaveFormattedDXFFile(GetFileRoot(dialog.FileName));
                }
            }
        }

        /// <summary>
        /// Empties the particle set before reading, so a failed load does not leave the previous
        /// step on screen.
        /// </summary>
        private void DoFileOpenOutputMenu(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = StringDecoder.Open_XYZ_Text_File();
            dialog.Filter = StringDecoder.XYZ_FILES();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.demParticleData.Clear();
                // Names ending in the TXT suffix are read as position files using the model's unit
                // flag; every other name is read as a restart file, which the posInfo field also
                // accepts.
                if (dialog.FileName.EndsWith(StringDecoder.TXT()))
                {
                    this.posInfo = new PositionFile(this.demParticleData, dialog.FileName, this.demData.DEMData[0].Metric);
                }
                else
                {
                    this.posInfo = new RestartFile(this.demParticleData, dialog.FileName);
                }
                // The last step is loaded first, so the scene opens at the end of the run.
                this.posInfo.LoadLastStep(this.demParticleData);
                this.simpleOpenGlControl1.Invalidate();
            }
        }

        /// <summary>
        /// The ShowDialog result is ignored; a cancelled dialog leaves FileName empty, and that
        /// empty name is what skips the write.
        /// </summary>
        private void DoFileWriteRestartMenu(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = StringDecoder.XYZ_RESTART_FILE_FORMAT();
            dialog.Title = StringDecoder.WRITE_XYZ_WRITE_FORMAT();
            dialog.ShowDialog();
            if (dialog.FileName != StringDecoder.Empty())
            {
                Quanodex.DEMRestartDataSet restartData = new Quanodex.DEMRestartDataSet();
                // Copies each particle into a restart row with particleid set to its index; the
                // old velocity and old spin are seeded with the current values.
                for (int i = 0; i < this.demParticleData.Particles.Count; i++)
                {
                    Quanodex.DEMRestartDataSet.ParticlesRow row = restartData.Particles.NewParticlesRow();
                    row.particleid = i;
                    row.rad = this.demParticleData.Particles[i].rad;
                    row.rho = this.demParticleData.Particles[i].rho;
                    row.x = this.demParticleData.Particles[i].x;
                    row.y = this.demParticleData.Particles[i].y;
                    row.z = this.demParticleData.Particles[i].z;
                    row.Vx = row.Voldx = this.demParticleData.Particles[i].Vx;
                    row.Vy = row.Voldy = this.demParticleData.Particles[i].Vy;
                    row.Vz = row.Voldz = this.demParticleData.Particles[i].Vz;
                    row.Omegax = row.Omegaoldx = this.demParticleData.Particles[i].omegax;
                    row.Omegay = row.Omegaoldy = this.demParticleData.Particles[i].omegay;
                    row.Omegaz = row.Omegaoldz = this.demParticleData.Particles[i].omegaz;
                    row.Fx = this.demParticleData.Particles[i].Fx;
                    row.Fy = this.demParticleData.Particles[i].Fy;
                    row.Fz = this.demParticleData.Particles[i].Fz;
                    row.restrained = this.demParticleData.Particles[i].restrained;
                    restartData.Particles.AddParticlesRow(row);
                }
                // Numbers are written with en-US formatting, so the decimal separator stays the
                // same whatever the user's locale is.
                CultureInfo provider = new CultureInfo(StringDecoder.en_US());
                StreamWriter writer = new StreamWriter(dialog.FileName, false);
                writer.WriteLine(StringDecoder.REGENERATED_RESTART_FILE());
                writer.WriteLine(StringDecoder.FORMAT_TIME_EQUAL_F3(), this.posInfo.Time);
                writer.WriteLine(StringDecoder.NUMBER_PARTICLES_EQUAL_D(), this.demParticleData.Particles.Count);
                // Each particle gets one line: id, radius and density, then the restrained flag as
                // 1 or 0, position, velocity, old velocity, spin, old spin, and finally force,
                // which ends the line.
                for (int j = 0; j < this.demParticleData.Particles.Count; j++)
                {
                    Quanodex.DEMRestartDataSet.ParticlesRow particle = restartData.Particles[j];
                    writer.Write(StringDecoder.FORMAT_PARTICLE_DATA(), new object[] { particle.particleid, particle.rad.ToString(provider), particle.rho.ToString(provider) });
                    writer.Write(StringDecoder.FORMAT_RESTRAINED_D(), particle.restrained ? 1 : 0);
                    writer.Write(StringDecoder.FORMAT_PARTICLE_DATA(), new object[] { particle.x.ToString(provider), particle.y.ToString(provider), particle.z.ToString(provider) });
                    writer.Write(StringDecoder.FORMAT_PARTICLE_DATA(), new object[] { particle.Vx.ToString(provider), particle.Vy.ToString(provider), particle.Vz.ToString(provider) });
                    writer.Write(StringDecoder.FORMAT_PARTICLE_DATA(), new object[] { particle.Voldx.ToString(provider), particle.Voldy.ToString(provider), particle.Voldz.ToString(provider) });
                    writer.Write(StringDecoder.FORMAT_PARTICLE_DATA(), new object[] { particle.Omegax.ToString(provider), particle.Omegay.ToString(provider), particle.Omegaz.ToString(provider) });
                    writer.Write(StringDecoder.FORMAT_PARTICLE_DATA(), new object[] { particle.Omegaoldx.ToString(provider), particle.Omegaoldy.ToString(provider), particle.Omegaoldz.ToString(provider) });
                    writer.WriteLine(StringDecoder.FORMAT_PARTICLE_DATA_LINE(), new object[] { particle.Fx.ToString(provider), particle.Fy.ToString(provider), particle.Fz.ToString(provider) });
                }
                writer.Close();
            }
        }

        /// <summary>
        /// Runs the post-processor on the root of an existing input file without writing anything
        /// first.
        /// </summary>
        private void Menu_CreateOutputFile(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = StringDecoder.DEM_FILE_TO_EXECUTE();
            dialog.Filter = StringDecoder.DEM_FILE_TYPES();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.SaveFormattedDXFFile(GetFileRoot(dialog.FileName));
            }
        }

        /// <summary>
        /// The post-processor is looked up in the application's startup folder; it starts only when
        /// RunExternalProcess passed the licence check and filled in StartInfo.
        /// </summary>
        private void SaveFormattedDXFFile(string fileName)
        {
            string filename = Path.Combine(Application.StartupPath, StringDecoder.POST_PROCESS_EXE());
            Process process = new Process();
            if (this.RunExternalProcess(process, filename, fileName))
            {
                process.Start();
            }
        }

        /// <summary>
        /// Starts the solver on the chosen file's root; its name is not joined to the startup
        /// folder, so it is resolved like any bare executable name.
        /// </summary>
        private void Menu_RunModel(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = StringDecoder.DEM_FILE_TO_EXECUTE();
            dialog.Filter = StringDecoder.DEM_FILE_TYPES();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Process process = new Process();
                if (this.RunExternalProcess(process, StringDecoder.DEM_EXE(), GetFileRoot(dialog.FileName)))
                {
                    process.Start();
                }
            }
        }

        /// <summary>
        /// Prepares but does not start the process; the caller starts it when this returns true. A
        /// failed trial licence shows its message and returns false with StartInfo untouched.
        /// UseShellExecute must be false for EnvironmentVariables to be passed, and the variable
        /// holds a token signed over the same root the program receives as its argument.
        /// </summary>
        private bool RunExternalProcess(Process process, string exe, string destinationFile)
        {
            Licensing.LicenseResult result = Licensing.LicenseManager.CreateTrialLicense();
            if (!result.IsSuccess())
            {
                MessageBox.Show(StringDecoder.License_Error() + result.Message(), StringDecoder.LICENSE_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            process.StartInfo.FileName = exe;
            process.StartInfo.Arguments = BuildExtraFlags(destinationFile);
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.EnvironmentVariables[StringDecoder.MAXIMUM_COMPUTATIONAL_POINTS()] = Licensing.LicenseManager.BuildSignedToken(destinationFile);
            return true;
        }

        /// <summary>
        /// Removes the extension but keeps the folder: C:\runs\chute.dem gives C:\runs\chute.
        /// </summary>
        private static string GetFileRoot(string root)
        {
            return Path.Combine(Path.GetDirectoryName(root), Path.GetFileNameWithoutExtension(root));
        }

        /// <summary>
        /// Wraps the root in the QUOTE_QUOTE marker and replaces any copy of that marker inside the
        /// root with QUOTED_QUOTE before wrapping.
        /// </summary>
        private static string BuildExtraFlags(string root)
        {
            return (StringDecoder.QUOTE_QUOTE() + root.Replace(StringDecoder.QUOTE_QUOTE(), StringDecoder.QUOTED_QUOTE()) + StringDecoder.QUOTE_QUOTE());
        }

        private void Menu_VideoWindow(object sender, EventArgs e)
        {
            this.CreateAVideo();
        }

        private void LoadDataFile(object sender, EventArgs e)
        {
            this.LoadXMLDataSet();
        }

        /// <summary>
        /// Replaces demData with the XML file's contents, recentres the view on the loaded model
        /// and makes it the Save target; the menu state is refreshed even when the dialog is
        /// cancelled.
        /// </summary>
        private void LoadXMLDataSet()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = StringDecoder.Open();
            dialog.Filter = StringDecoder.XML_FILE_TYPES();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.demData.Clear();
                this.demData.ReadXml(dialog.FileName);
                double rad;
                this.drawModel.CenterModel(this.demData, out rad);
                this.zpr.Center(this.drawModel.Center.x, this.drawModel.Center.y, this.drawModel.Center.z, rad);
                this.zpr.zprReshapeNew(this.simpleOpenGlControl1.Width, this.simpleOpenGlControl1.Height);
                this.fileName = dialog.FileName;
                this.menuItem8.Enabled = true;
                this.simpleOpenGlControl1.Invalidate();
            }
            this.setFileOpenedStatus();
        }

        private void SaveDataFile(object sender, EventArgs e)
        {
            this.SaveXMLDataSet();
        }

        /// <summary>
        /// Uses the remembered file name, or asks for one and returns if cancelled; FileMode.Create
        /// overwrites an existing file, and the XML is written as UTF-16.
        /// </summary>
        private void SaveXMLDataSet()
        {
            XmlTextWriter writer;
            if (this.fileName == StringDecoder.Empty())
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = StringDecoder.Save();
                dialog.Filter = StringDecoder.XML_FILE_TYPES();
                if (dialog.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                this.fileName = dialog.FileName;
            }
            FileStream stream1 = new FileStream(this.fileName, FileMode.Create);
            writer = new XmlTextWriter(stream1, Encoding.Unicode);
            this.demData.WriteXml(writer);
            stream1.Close();
            this.menuItem8.Enabled = true;
            this.setFileOpenedStatus();
        }

        /// <summary>
        /// Copies parameter row 0 and the up vector into the dialog and copies them back only on
        /// OK; CriticalTimeStep maps to CriticalTimeStepFactor and AnimationInterval to
        /// OutputTimeInterval.
        /// </summary>
        private void DoFileModelParameters(object sender, EventArgs e)
        {
            DEMModelParameters parameters = new DEMModelParameters();
            parameters.SimulationTime = this.demData.DEMData[0].SimulationTime;
            parameters.Metric = this.demData.DEMData[0].Metric;
            parameters.OutputTimeInterval = this.demData.DEMData[0].AnimationInterval;
            parameters.CoefficientOfRestitution = this.demData.DEMData[0].CoefficientOfRestitution;
            parameters.CriticalTimeStepFactor = this.demData.DEMData[0].CriticalTimeStep;
            parameters.CoefficientOfFriction = this.demData.DEMData[0].FrictionCoefficient;
            parameters.MaximumPenetration = this.demData.DEMData[0].MaximumPenetration;
            parameters.RestartIn = this.demData.DEMData[0].RestartInFile;
            parameters.RestartInFile = this.demData.DEMData[0].RestartInFileName;
            parameters.ModelTitle = this.demData.DEMData[0].ModelTitle;
            parameters.InternalComments = this.demData.DEMData[0].CommentInternal;
            parameters.ExternalComments = this.demData.DEMData[0].CommentExternal;
            parameters.Up = this.upVector;
            if (parameters.ShowDialog() == DialogResult.OK)
            {
                this.demData.DEMData[0].SimulationTime = parameters.SimulationTime;
                this.demData.DEMData[0].Metric = parameters.Metric;
                this.demData.DEMData[0].AnimationInterval = parameters.OutputTimeInterval;
                this.demData.DEMData[0].CoefficientOfRestitution = parameters.CoefficientOfRestitution;
                this.demData.DEMData[0].CriticalTimeStep = parameters.CriticalTimeStepFactor;
                this.demData.DEMData[0].FrictionCoefficient = parameters.CoefficientOfFriction;
                this.demData.DEMData[0].MaximumPenetration = parameters.MaximumPenetration;
                this.demData.DEMData[0].RestartInFile = parameters.RestartIn;
                this.demData.DEMData[0].RestartInFileName = parameters.RestartInFile;
                this.demData.DEMData[0].ModelTitle = parameters.ModelTitle;
                this.demData.DEMData[0].CommentInternal = parameters.InternalComments;
                this.demData.DEMData[0].CommentExternal = parameters.ExternalComments;
                this.upVector = parameters.Up;
            }
        }

        /// <summary>
        /// The grid cannot add belt rows; on OK the belt and injection tables are replaced by the
        /// form's rows, and layer edits are copied across by layerid.
        /// </summary>
        private void DoFileDefinitionsMenu(object sender, EventArgs e)
        {
            BeltDataForm form = new BeltDataForm(this.demData.DEMData[0].Metric);
            form.formdata = this.demData;
            form.demDataSet1.Belt.DefaultView.AllowNew = false;
            if (form.ShowDialog() == DialogResult.OK)
            {
                int num;
                this.demData.Belt.Clear();
                for (num = 0; num < form.formdata.Belt.Count; num++)
                {
                    this.demData.Belt.ImportRow(form.formdata.Belt[num]);
                }
                this.demData.Injection.Clear();
                for (num = 0; num < form.formdata.Injection.Count; num++)
                {
                    this.demData.Injection.ImportRow(form.formdata.Injection[num]);
                }
                for (num = 0; num < form.formdata.Layers.Count; num++)
                {
                    // Each layer in the form must have a row with the same layerid in demData,
                    // since the found row is used without a null check.
                    Quanodex.DEMDataSet.LayersRow row = this.demData.Layers.FindBylayerid(form.formdata.Layers[num].layerid);
                    row.timeon = form.formdata.Layers[num].timeon;
                    row.timeoff = form.formdata.Layers[num].timeoff;
                    row.friction = form.formdata.Layers[num].friction;
                    row.On = form.formdata.Layers[num].On;
                    // The layer's new time window and friction are pushed down to each of its flat
                    // and arc boundary rows, so those rows always match their layer after this
                    // dialog.
                    Quanodex.DEMDataSet.FlatBoundariesRow[] flatBoundariesRows = row.GetFlatBoundariesRows();
                    for (int i = 0; i < flatBoundariesRows.Length; i++)
                    {
                        flatBoundariesRows[i].timeon = row.timeon;
                        flatBoundariesRows[i].timeoff = row.timeoff;
                        flatBoundariesRows[i].friction = row.friction;
                    }
                    Quanodex.DEMDataSet.ArcBoundaryRow[] arcBoundaryRows = row.GetArcBoundaryRows();
                    for (int j = 0; j < arcBoundaryRows.Length; j++)
                    {
                        arcBoundaryRows[j].timeon = row.timeon;
                        arcBoundaryRows[j].timeoff = row.timeoff;
                        arcBoundaryRows[j].friction = row.friction;
                    }
                }
                this.simpleOpenGlControl1.Invalidate();
            }
        }

        private void DoViewOutputDataMenu(object sender, EventArgs e)
        {
            new DEMOutputForm { data = this.demParticleData }.ShowDialog();
        }

        private void DoViewInternalDataMenu(object sender, EventArgs e)
        {
            new InternalDataForm { data = this.demData }.ShowDialog();
        }

        /// <summary>
        /// The six View handlers check one item, uncheck the other five and set drawModel.mode;
        /// modes 0 to 5 match the cases in GetModeInformation.
        /// </summary>
        private void DoViewParticleModeMenu(object sender, EventArgs e)
        {
            this.menuItem23.Checked = true;
            this.menuItem29.Checked = false;
            this.menuItem26.Checked = false;
            this.menuItem25.Checked = false;
            this.menuItem33.Checked = false;
            this.menuItem34.Checked = false;
            this.drawModel.mode = 0;
            this.simpleOpenGlControl1.Invalidate();
        }

        private void DoViewTotalSpeedModeMenu(object sender, EventArgs e)
        {
            this.menuItem23.Checked = false;
            this.menuItem29.Checked = true;
            this.menuItem26.Checked = false;
            this.menuItem25.Checked = false;
            this.menuItem33.Checked = false;
            this.menuItem34.Checked = false;
            this.drawModel.mode = 1;
            this.simpleOpenGlControl1.Invalidate();
        }

        private void DoViewParticleSpeedModeMenu(object sender, EventArgs e)
        {
            this.menuItem23.Checked = false;
            this.menuItem29.Checked = false;
            this.menuItem26.Checked = true;
            this.menuItem25.Checked = false;
            this.menuItem33.Checked = false;
            this.menuItem34.Checked = false;
            this.drawModel.mode = 2;
            this.simpleOpenGlControl1.Invalidate();
        }

        private void DoViewTotalPressureModeMenu(object sender, EventArgs e)
        {
            this.menuItem23.Checked = false;
            this.menuItem29.Checked = false;
            this.menuItem26.Checked = false;
            this.menuItem25.Checked = true;
            this.menuItem33.Checked = false;
            this.menuItem34.Checked = false;
            this.drawModel.mode = 3;
            this.simpleOpenGlControl1.Invalidate();
        }

        private void DoViewParticlePressureModeMenu(object sender, EventArgs e)
        {
            this.menuItem23.Checked = false;
            this.menuItem29.Checked = false;
            this.menuItem26.Checked = false;
            this.menuItem25.Checked = false;
            this.menuItem33.Checked = true;
            this.menuItem34.Checked = false;
            this.drawModel.mode = 4;
            this.simpleOpenGlControl1.Invalidate();
        }

        private void DoViewUserPressureModeMenu(object sender, EventArgs e)
        {
            this.menuItem23.Checked = false;
            this.menuItem29.Checked = false;
            this.menuItem26.Checked = false;
            this.menuItem25.Checked = false;
            this.menuItem33.Checked = false;
            this.menuItem34.Checked = true;
            this.drawModel.mode = 5;
            this.simpleOpenGlControl1.Invalidate();
        }

        /// <summary>
        /// On OK the choices are written to the registry and then read straight back, which also
        /// reloads userImage from the new picture path.
        /// </summary>
        private void DoViewColourSetupMenu(object sender, EventArgs e)
        {
            ColorSelectionsForm form = new ColorSelectionsForm();
            form.BackGroundColor = this.userBackCol;
            form.TextColor = this.userLabelCol;
            form.ArrowColor = this.userArrowCol;
            form.UserImage = this.userBackgroundPicture;
            form.LineThickness = this.userArrowThickness;
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.userBackCol = form.BackGroundColor;
                this.userLabelCol = form.TextColor;
                this.userArrowCol = form.ArrowColor;
                this.userBackgroundPicture = form.UserImage;
                this.userArrowThickness = form.LineThickness;
                this.setRegistry();
                this.getRegistry();
                this.simpleOpenGlControl1.Invalidate();
            }
        }

        private void DoHelpAbout(object sender, EventArgs e)
        {
            new AboutForm().ShowDialog();
        }

        private void DoHelpLicense(object sender, EventArgs e)
        {
            using (Licensing.ActivationForm license = new Licensing.ActivationForm())
            {
                license.ShowDialog(this);
            }
        }

        /// <summary>
        /// Closes the form when the licence gate reports failure; this runs during Load, before
        /// setupForm1.
        /// </summary>
        private void InitData(object sender, EventArgs e)
        {
            if (!Licensing.LicenseGate.EnsureLicensed(this))
            {
                base.Close();
            }
        }

        /// <summary>
        /// Renders the chosen frame range off screen into an AVI. Sizes are rounded down to
        /// multiples of four: a height of 345 becomes 344, and a width of 677 from the dialog
        /// becomes 676. The off-screen context uses the on-screen centre and matrix. The first
        /// frame sets up the stream, each later frame is loaded, drawn, overlaid and appended, and
        /// every GDI and WGL handle is released in reverse order at the end.
        /// </summary>
        private void CreateAVideo()
        {
            int videoHeight = (this.simpleOpenGlControl1.Height / 4) * 4;
            int width = this.simpleOpenGlControl1.Width;
            int startFrame = 0;
            int endFrame = 0;
            if (this.posInfo != null)
            {
                // Without a step reader the range stays 0 to 0, which gives a single frame.
                endFrame = this.posInfo.NSteps - 1;
            }
            uint framesPerSecond = 15;
            bool rotate = false;
            VideoForm form = new VideoForm();
            Trace.WriteLine(StringDecoder.GET_ANIMATION_PARAMETERS());
            Trace.Indent();
            form.VideoHeight = videoHeight;
            form.VideoWidth = width;
            form.StartFrame = startFrame;
            form.EndFrame = endFrame;
            form.FrameRate = framesPerSecond;
            form.Rotate = rotate;
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                Trace.AutoFlush = true;
                Trace.WriteLine(StringDecoder.SAVING_ANIMATION_PARAMETERS());
                videoHeight = form.VideoHeight;
                width = form.VideoWidth;
                width = (width / 4) * 4;
                startFrame = form.StartFrame;
                endFrame = form.EndFrame;
                framesPerSecond = (uint) form.FrameRate;
                rotate = form.Rotate;
                form.Dispose();
                Trace.Unindent();
                Trace.WriteLine(StringDecoder.SAVED_ANIMATION_PARAMETERS());
                SaveFileDialog dialog = new SaveFileDialog();
                Trace.WriteLine(StringDecoder.GET_ANIMATION_FILENAME());
                Trace.Indent();
                dialog.Filter = StringDecoder.AVI_FORMAT();
                dialog.Title = StringDecoder.OUPUT_ANIMATION_FILE();
                dialog.ShowDialog();
                string fileToCreate = dialog.FileName;
                dialog.Dispose();
                Trace.Unindent();
                Trace.WriteLine(StringDecoder.SAVED_ANIMATION_FILENAME());
                if (fileToCreate != StringDecoder.Empty())
                {
                    double xc;
                    double yc;
                    double zc;
                    double rad;
                    this.zpr.GetCenter(out xc, out yc, out zc, out rad);
                    double[] m = this.zpr.ReturnMatrix();
                    Trace.WriteLine(StringDecoder.INITIALIZE_OFF_SCREEN_DRAWING());
                    Trace.Indent();
                    // A 24-bit bitmap supplies the device context that OpenGL renders into, so the
                    // video size need not match the window.
                    Bitmap image = new Bitmap(width, videoHeight, PixelFormat.Format24bppRgb);
                    Trace.WriteLine(StringDecoder.CREATE_GRAPHICS_OBJECT());
                    Trace.Indent();
                    Graphics graphics = Graphics.FromImage(image);
                    Trace.WriteLine(StringDecoder.GET_DEVICE_CONTEXT());
                    Trace.Indent();
                    IntPtr hdc = graphics.GetHdc();
                    // Each failure while setting up the off-screen context shows a message and
                    // ends the whole process with exit code -1.
                    if (hdc == IntPtr.Zero)
                    {
                        MessageBox.Show(StringDecoder.Getting_Device_Context_Error(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    Gdi.PIXELFORMATDESCRIPTOR pixelFormat = OpenGLCapture.GetPixelFormat();
                    int pixelFormatIndex = Gdi.ChoosePixelFormat(hdc, ref pixelFormat);
                    if (pixelFormatIndex == 0)
                    {
                        MessageBox.Show(StringDecoder.Getting_Video_Driver_Index_Error(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    if (!Gdi.SetPixelFormat(hdc, pixelFormatIndex, ref pixelFormat))
                    {
                        MessageBox.Show(StringDecoder.Setting_Pixel_Format_Error() + pixelFormatIndex + StringDecoder.Video_Setup_Ending(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    Trace.WriteLine(StringDecoder.CREATE_RENDER_CONTEXT());
                    Trace.Indent();
                    IntPtr hrc = Wgl.wglCreateContext(hdc);
                    if (hrc == IntPtr.Zero)
                    {
                        MessageBox.Show(StringDecoder.Error_Creating_Video_Rendering_Context(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    if (!Wgl.wglMakeCurrent(hdc, hrc))
                    {
                        MessageBox.Show(StringDecoder.Error_Occured_Making_Rendering_Context(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    // A separate ZoomPanRotate carries the saved centre, radius and matrix, with
                    // its projection sized to the video.
                    ZoomPanRotate offscreenZpr = new ZoomPanRotate();
                    offscreenZpr.Center(xc, yc, zc, rad);
                    offscreenZpr.zprReshapeNew(width, videoHeight);
                    offscreenZpr.SetMatrix(m);
                    this.posInfo.LoadStep(this.demParticleData, startFrame);
                    // The first frame is drawn and captured on its own, because AddVideoStream
                    // takes that bitmap to create the stream.
                    Gl.glClearColor((float) (this.userBackCol.R / 255.0), (float) (this.userBackCol.G / 255.0), (float) (this.userBackCol.B / 255.0), (float) (this.userBackCol.A / 255.0));
                    Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
                    this.drawModel.Draw(this.demData, this.demParticleData, width, videoHeight, this.toolBarButton7.Pushed, this.toolBarButton18.Pushed, this.posInfo.Time, this.userSpeed, this.userPressure, this.userArrowCol, (float) this.userArrowThickness, this.drawMode);
                    Bitmap bitmap2 = OpenGLCapture.GetImage();
                    Graphics graphics2 = Graphics.FromImage(bitmap2);
                    double minValue;
                    double maxValue;
                    string title;
                    this.GetModeInformation(this.demParticleData, this.drawModel.mode, out minValue, out maxValue, out title, this.userSpeed, this.userPressure, this.demData.DEMData[0].Metric);
                    // Units code 2 is passed to DrawScale for metric models and 0 otherwise.
                    int dimensionUnits = 0;
                    if (this.demData.DEMData[0].Metric)
                    {
                        dimensionUnits = 2;
                    }
                    if (this.userImage != null)
                    {
                        // The user picture sits 10 pixels from the left and bottom edges at its
                        // own size.
                        graphics2.DrawImage(this.userImage, 10, (videoHeight - 10) - this.userImage.Height, this.userImage.Width, this.userImage.Height);
                    }
                    this.drawModel.DrawScale(graphics2, width, videoHeight, title, minValue, maxValue, dimensionUnits, 12, this.userLabelCol);
                    this.drawModel.DrawTitles(graphics2, width, videoHeight, this.posInfo.Time, this.demData.DEMData[0].ModelTitle, 12, this.userLabelCol);
                    if (demonstration_mode)
                    {
                        this.drawModel.DrawDemonstration(graphics2, width, videoHeight);
                    }
                    Trace.WriteLine(StringDecoder.CREATE_AVI_MANAGER());
                    Trace.Indent();
                    AviFile.AviManager aviManager = new AviFile.AviManager(fileToCreate, false);
                    Trace.WriteLine(StringDecoder.ADD_VIDEO_STREAM());
                    Trace.Indent();
                    AviFile.VideoStream videoStream;
                    try
                    {
                        videoStream = aviManager.AddVideoStream(true, framesPerSecond, bitmap2);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                        graphics2.Dispose();
                        bitmap2.Dispose();
                        aviManager.Close();
                        Trace.Unindent();
                        Trace.WriteLine(StringDecoder.END_RENDER_ML());
                        image.Dispose();
                        Trace.Unindent();
                        Trace.WriteLine(StringDecoder.END_RENDER_DC());
                        graphics.ReleaseHdc(hdc);
                        Trace.Unindent();
                        Trace.WriteLine(StringDecoder.END_CREATE_RENDER_CONTEXT());
                        graphics.Dispose();
                        Trace.Unindent();
                        Trace.WriteLine(StringDecoder.END_DELETE_OFF_SCREEN_GRAPHICS());
                        Trace.WriteLine(StringDecoder.END_VIDEO_CREATION());
                        Trace.Unindent();
                        return;
                    }

                    graphics2.Dispose();
                    bitmap2.Dispose();
                    CaptureProgress progress = new CaptureProgress();
                    progress.Show();
                    for (int i = startFrame + 1; i <= endFrame; i++)
                    {
                        // Progress is the fraction of the range done: with frames 0 to 50, frame
                        // 25 gives 0.5; with a single frame this loop never runs, so the division
                        // is never reached.
                        progress.Percentage = (double) (i - startFrame) / (endFrame - startFrame);
                        progress.Refresh();
                        // Cancelling sets i to endFrame, so the loop's increment ends it before
                        // another frame is drawn.
                        if (progress.CancelCapturePressed)
                        {
                            i = endFrame;
                        }
                        else
                        {
                            this.posInfo.LoadStep(this.demParticleData, i);
                            // The off-screen context is made current again before each frame is
                            // drawn.
                            if (!Wgl.wglMakeCurrent(hdc, hrc))
                            {
                                MessageBox.Show(StringDecoder.Error_Occured_Making_Rendering_Context(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                Environment.Exit(-1);
                            }
                            // Calls Rotate on the form's zpr with 360 divided by the frame count,
                            // e.g. frames 0 to 35 give 10 degrees per frame.
                            if (rotate)
                            {
                                double angle = 360.0 / (endFrame - startFrame + 1);
                                this.zpr.Rotate(angle);
                            }
                            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
                            this.drawModel.Draw(this.demData, this.demParticleData, width, videoHeight, this.toolBarButton7.Pushed, this.toolBarButton18.Pushed, this.posInfo.Time, this.userSpeed, this.userPressure, this.userArrowCol, (float) this.userArrowThickness, this.drawMode);
                            bitmap2 = OpenGLCapture.GetImage();
                            graphics2 = Graphics.FromImage(bitmap2);
                            this.GetModeInformation(this.demParticleData, this.drawModel.mode, out minValue, out maxValue, out title, this.userSpeed, this.userPressure, this.demData.DEMData[0].Metric);
                            if (this.userImage != null)
                            {
                                graphics2.DrawImage(this.userImage, 10, (videoHeight - 10) - this.userImage.Height, this.userImage.Width, this.userImage.Height);
                            }
                            this.drawModel.DrawScale(graphics2, width, videoHeight, title, minValue, maxValue, dimensionUnits, 12, this.userLabelCol);
                            this.drawModel.DrawTitles(graphics2, width, videoHeight, this.posInfo.Time, this.demData.DEMData[0].ModelTitle, 12, this.userLabelCol);
                            if (demonstration_mode)
                            {
                                this.drawModel.DrawDemonstration(graphics2, width, videoHeight);
                            }
                            // A frame that fails to append is only logged to the console, and the
                            // loop carries on with the next one.
                            try
                            {
                                videoStream.AddFrame(bitmap2);
                            }
                            catch (Exception exception2)
                            {
                                Console.WriteLine(exception2.ToString());
                            }
                            graphics2.Dispose();
                            bitmap2.Dispose();
                        }
                    }
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.CLOSE_VIDEO());
                    aviManager.Close();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_RENDER_ML());
                    progress.Dispose();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_DIALOG_BOX());
                    image.Dispose();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_RENDER_DC());
                    graphics.ReleaseHdc(hdc);
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_CREATE_RENDER_CONTEXT());
                    graphics.Dispose();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_DELETE_OFF_SCREEN_GRAPHICS());
                    Trace.WriteLine(StringDecoder.END_VIDEO_CREATION());
                    Trace.Unindent();
                }
            }
            else
            {
                form.Dispose();
                Trace.Unindent();
                Trace.WriteLine(StringDecoder.SAVED_ANIMATION_PARAMETERS());
            }
        }

        /// <summary>
        /// Picks the colour-scale title and range for a draw mode. With no time steps it returns
        /// the unknown title and 0 to 5. Modes 0 to 2 are speeds, converted for display: a maximum
        /// of 2500 becomes 2.5 when metric (divided by 1000) and 12500 otherwise (times 60, divided
        /// by 12). Modes 3 to 5 are pressures and are not converted. Modes 1, 2, 4 and 5 use 1.0
        /// when there are no particles, and an unknown mode keeps the defaults.
        /// </summary>
        private void GetModeInformation(Quanodex.DEMParticleDataSet data, int mode, out double min, out double max, out string title, double userSpeed, double userPressure, bool metric)
        {
            title = StringDecoder.Unknown_Dimensions();
            min = 0.0;
            max = 5.0;
            if (data.TimeStep.Count == 0)
            {
                return;
            }
            switch (mode)
            {
                case 0:
                    title = metric ? StringDecoder.Metric_Speed_Dimensions() : StringDecoder.English_Speed_Dimensions();
                    min = 0.0;
                    max = data.TimeStep[0].maxspeed;
                    // Mode 0 takes the largest maxspeed over every time step.
                    for (int i = 0; i < data.TimeStep.Count; i++)
                    {
                        if (max < data.TimeStep[i].maxspeed)
                        {
                            max = data.TimeStep[i].maxspeed;
                        }
                    }
                    if (!metric)
                    {
                        min = (min * 60.0) / 12.0;
                        max = (max * 60.0) / 12.0;
                        return;
                    }
                    min /= 1000.0;
                    max /= 1000.0;
                    break;

                case 1:
                    title = metric ? StringDecoder.Metric_Particle_Speed_Dimensions() : StringDecoder.English_Particle_Speed_Dimensions();
                    min = 0.0;
                    // Mode 1 uses the maxspeed of the step that the first particle's timestepid
                    // points to; that id is used as an index into TimeStep.
                    max = (data.Particles.Count == 0) ? 1.0 : data.TimeStep[data.Particles[0].timestepid].maxspeed;
                    if (!metric)
                    {
                        min = (min * 60.0) / 12.0;
                        max = (max * 60.0) / 12.0;
                        return;
                    }
                    min /= 1000.0;
                    max /= 1000.0;
                    break;

                case 2:
                    title = metric ? StringDecoder.Metric_Showing_Particle_Speed() : StringDecoder.English_Showing_Particle_Speed();
                    min = 0.0;
                    max = (data.Particles.Count == 0) ? 1.0 : userSpeed;
                    if (!metric)
                    {
                        min = (min * 60.0) / 12.0;
                        max = (max * 60.0) / 12.0;
                        return;
                    }
                    min /= 1000.0;
                    max /= 1000.0;
                    break;

                case 3:
                    title = metric ? StringDecoder.Metric_Pressure_Dimensions() : StringDecoder.English_Pressure_Dimensions();
                    min = 0.0;
                    // Mode 3 keeps the smallest minpressure over all steps in max.
                    max = data.TimeStep[0].minpressure;
                    for (int j = 0; j < data.TimeStep.Count; j++)
                    {
                        if (max > data.TimeStep[j].minpressure)
                        {
                            max = data.TimeStep[j].minpressure;
                        }
                    }
                    break;

                case 4:
                    title = metric ? StringDecoder.Metric_Particle_Pressure_Dimensions() : StringDecoder.English_Particle_Pressure_Dimensions();
                    min = 0.0;
                    // Mode 4 reads minpressure from the first particle's step, indexed by
                    // timestepid like mode 1.
                    max = (data.Particles.Count == 0) ? 1.0 : data.TimeStep[data.Particles[0].timestepid].minpressure;
                    break;

                case 5:
                    title = metric ? StringDecoder.Metric_Showing_Particle_Pressure() : StringDecoder.English_Showing_Particle_Pressure();
                    min = 0.0;
                    max = (data.Particles.Count == 0) ? 1.0 : userPressure;
                    break;
            }
        }

        /// <summary>
        /// Renders the current step off screen into a still image. The size is given in inches
        /// times dots per inch, and the default matches the window at 90 dpi: a 344-pixel-high
        /// control gives about 3.82 inches. Pixel sizes are truncated by the int cast, e.g. 4.0
        /// inches at 150 dpi gives 600. The steps are: set up the off-screen context, draw,
        /// capture, add overlays, then optionally rotate and key out the background before saving.
        /// </summary>
        private void CapturePicture()
        {
            bool transparent = false;
            bool rotate = false;
            double imageHeight = this.simpleOpenGlControl1.Height / 90.0;
            double imageWidth = this.simpleOpenGlControl1.Width / 90.0;
            int resolution = 90;
            CaptureSetup setup = new CaptureSetup();
            Trace.WriteLine(StringDecoder.GET_PICTURE_PARAMETERS());
            Trace.Indent();
            setup.Transparent = transparent;
            setup.Rotate90 = rotate;
            setup.ImageHeight = imageHeight;
            setup.ImageWidth = imageWidth;
            setup.Resolution = resolution;
            setup.ShowDialog();
            if (setup.DialogResult == DialogResult.OK)
            {
                imageHeight = setup.ImageHeight;
                imageWidth = setup.ImageWidth;
                resolution = setup.Resolution;
                rotate = setup.Rotate90;
                transparent = setup.Transparent;
                setup.Dispose();
                Trace.Unindent();
                Trace.WriteLine(StringDecoder.SAVING_PICTURE_PARAMETERS());
                SaveFileDialog dialog = new SaveFileDialog();
                Trace.WriteLine(StringDecoder.GET_ANIMATION_FILENAME());
                Trace.Indent();
                dialog.Filter = StringDecoder.Graphics_Formats();
                dialog.Title = StringDecoder.OUPUT_PICTURE_FILE();
                dialog.ShowDialog();
                int filterIndex = dialog.FilterIndex;
                string fileToCreate = dialog.FileName;
                dialog.Dispose();
                Trace.Unindent();
                Trace.WriteLine(StringDecoder.SAVED_ANIMATION_FILENAME());
                // The else branch below runs when no file name was chosen.
                if (fileToCreate != StringDecoder.Empty())
                {
                    double xc;
                    double yc;
                    double zc;
                    double rad;
                    this.zpr.GetCenter(out xc, out yc, out zc, out rad);
                    double[] m = this.zpr.ReturnMatrix();
                    // The dialog's FilterIndex counts from 1 and picks from this array, so the
                    // entries of Graphics_Formats must stay in the order PNG, JPEG, BMP, GIF,
                    // TIFF.
                    ImageFormat[] formats = new ImageFormat[5];
                    formats[0] = ImageFormat.Png;
                    formats[1] = ImageFormat.Jpeg;
                    formats[2] = ImageFormat.Bmp;
                    formats[3] = ImageFormat.Gif;
                    formats[4] = ImageFormat.Tiff;
                    Trace.WriteLine(StringDecoder.INITIALIZE_OFF_SCREEN_DRAWING());
                    Trace.Indent();
                    Bitmap image = new Bitmap((int) (imageWidth * resolution), (int) (imageHeight * resolution), PixelFormat.Format24bppRgb);
                    Trace.WriteLine(StringDecoder.CREATE_GRAPHICS_OBJECT());
                    Trace.Indent();
                    Graphics graphics = Graphics.FromImage(image);
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.GET_STILL_PICTURE_DEVICE_CONTEXT());
                    IntPtr hdc = graphics.GetHdc();
                    if (hdc == IntPtr.Zero)
                    {
                        MessageBox.Show(StringDecoder.Getting_Device_Context_Error(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    Gdi.PIXELFORMATDESCRIPTOR pixelFormat = OpenGLCapture.GetPixelFormat();
                    int pixelFormatIndex = Gdi.ChoosePixelFormat(hdc, ref pixelFormat);
                    if (pixelFormatIndex == 0)
                    {
                        MessageBox.Show(StringDecoder.Getting_Video_Driver_Index_Error(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    if (!Gdi.SetPixelFormat(hdc, pixelFormatIndex, ref pixelFormat))
                    {
                        MessageBox.Show(StringDecoder.Setting_Pixel_Format_Error() + pixelFormatIndex + StringDecoder.Video_Setup_Ending(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    IntPtr hrc = Wgl.wglCreateContext(hdc);
                    if (hrc == IntPtr.Zero)
                    {
                        MessageBox.Show(StringDecoder.Error_Creating_Video_Rendering_Context(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    if (!Wgl.wglMakeCurrent(hdc, hrc))
                    {
                        MessageBox.Show(StringDecoder.Error_Occured_Making_Rendering_Context(), StringDecoder.OPENGL_ERROR(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Environment.Exit(-1);
                    }
                    ZoomPanRotate offscreenZpr = new ZoomPanRotate();
                    offscreenZpr.Center(xc, yc, zc, rad);
                    offscreenZpr.zprReshapeNew((int) (imageWidth * resolution), (int) (imageHeight * resolution));
                    offscreenZpr.SetMatrix(m);
                    Gl.glClearColor((float) (this.userBackCol.R / 255.0), (float) (this.userBackCol.G / 255.0), (float) (this.userBackCol.B / 255.0), (float) (this.userBackCol.A / 255.0));
                    Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
                    this.drawModel.Draw(this.demData, this.demParticleData, (int) (imageWidth * resolution), (int) (imageHeight * resolution), this.toolBarButton7.Pushed, this.toolBarButton18.Pushed, this.posInfo.Time, this.userSpeed, this.userPressure, this.userArrowCol, (float) this.userArrowThickness, this.drawMode);
                    Trace.WriteLine(StringDecoder.DRAW_PARTICLES());
                    Trace.Indent();
                    Bitmap bitmap2 = OpenGLCapture.GetImage();
                    Trace.WriteLine(StringDecoder.SET_DPI());
                    Trace.Indent();
                    // Stores the chosen dpi in the image metadata; the pixel count is already
                    // fixed by the off-screen size.
                    bitmap2.SetResolution(resolution, resolution);
                    Graphics graphics2 = Graphics.FromImage(bitmap2);
                    double minValue;
                    double maxValue;
                    string title;
                    this.GetModeInformation(this.demParticleData, this.drawModel.mode, out minValue, out maxValue, out title, this.userSpeed, this.userPressure, this.demData.DEMData[0].Metric);
                    int dimensionUnits = 0;
                    if (this.demData.DEMData[0].Metric)
                    {
                        dimensionUnits = 2;
                    }
                    Font font = new Font(StringDecoder.Fixed_Font_Name(), 12f, FontStyle.Bold);
                    SizeF titleSize = graphics2.MeasureString(StringDecoder.Left_Title(), font);
                    // Scales the 12-point title so the measured reference title is about 1/1.1 of
                    // the image width: a width of 600 and a measured width of 200 give (600 / 220)
                    // × 12 = 32.7, truncated to 32.
                    int titleFontSize = (int) (((imageWidth * resolution) / (titleSize.Width * 1.1)) * 12.0);
                    if (this.userImage != null)
                    {
                        graphics2.DrawImage(this.userImage, 10, ((int) (imageHeight * resolution)) - 10 - this.userImage.Height, this.userImage.Width, this.userImage.Height);
                    }

                    this.drawModel.DrawScale(graphics2, (int) (imageWidth * resolution), (int) (imageHeight * resolution), title, minValue, maxValue, dimensionUnits, titleFontSize, this.userLabelCol);

                    this.drawModel.DrawTitles(graphics2, (int) (imageWidth * resolution), (int) (imageHeight * resolution), this.posInfo.Time, this.demData.DEMData[0].ModelTitle, titleFontSize, this.userLabelCol);
                    if (demonstration_mode)
                    {
                        this.drawModel.DrawDemonstration(graphics2, (int) (imageWidth * resolution), (int) (imageHeight * resolution));
                    }
                    // Rotation happens after the scale and titles are drawn, so they turn along
                    // with the scene.
                    if (rotate)
                    {
                        bitmap2.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    }
                    if (transparent)
                    {
                        // Every pixel equal to the background colour becomes transparent,
                        // including model pixels that happen to share that colour.
                        bitmap2.MakeTransparent(this.userBackCol);
                    }
                    Trace.WriteLine(StringDecoder.SAVE_IMAGE());
                    bitmap2.Save(fileToCreate, formats[filterIndex - 1]);
                    graphics2.Dispose();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_DRAW_PARTICLES());
                    bitmap2.Dispose();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_PICTURE_BITMAP());
                    graphics.ReleaseHdc(hdc);
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_CREATE_RENDER_CONTEXT());
                    graphics.Dispose();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_PICTURE_GRAPHICS());
                    image.Dispose();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.END_PICTURE_CREATION());
                }
                else
                {
                    setup.Dispose();
                    Trace.Unindent();
                    Trace.WriteLine(StringDecoder.SAVING_PICTURE_PARAMETERS());
                }
            }
        }

        private void DoFileSavePictureMenu(object sender, EventArgs e)
        {
            this.CapturePicture();
        }

        /// <summary>
        /// Enables Picture, Video, Write Inputs, Save As and Internal Data, and shows DXF Data and
        /// the three pressure modes; Save is handled separately through menuItem8.
        /// </summary>
        private void setFileOpenedStatus()
        {
            this.menuItem16.Enabled = true;
            this.menuItem20.Enabled = true;
            this.menuItem11.Enabled = true;
            this.menuItem30.Enabled = true;
            this.menuItem36.Enabled = true;
            this.menuItem37.Visible = true;
            this.menuItem25.Visible = true;
            this.menuItem33.Visible = true;
            this.menuItem34.Visible = true;
        }

        /// <summary>
        /// Clears with the background colour, then draws the picture, scale and titles through GDI,
        /// renders the model with manual buffer swapping, swaps, and draws the same overlays again
        /// after the swap.
        /// </summary>
        private void DrawInOpenGL(object sender, PaintEventArgs e)
        {
            Gl.glClearColor((float) (this.userBackCol.R / 255.0), (float) (this.userBackCol.G / 255.0), (float) (this.userBackCol.B / 255.0), (float) (this.userBackCol.A / 255.0));
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
            Gl.glFlush();
            string title = StringDecoder.English_Particle_Speed_Dimensions();
            double min = 0.0;
            double max;
            int dimensionUnits = 0;
            // The units code is 2 only when a parameter row exists and is metric.
            if ((this.demData.DEMData.Count > 0) && this.demData.DEMData[0].Metric)
            {
                dimensionUnits = 2;
            }
            this.GetModeInformation(this.demParticleData, this.drawModel.mode, out min, out max, out title, this.userSpeed, this.userPressure, this.demData.DEMData[0].Metric);
            if (this.userImage != null)
            {
                e.Graphics.DrawImage(this.userImage, 10, (this.simpleOpenGlControl1.Height - 10) - this.userImage.Height, this.userImage.Width, this.userImage.Height);
            }
            this.drawModel.DrawScale(e.Graphics, this.simpleOpenGlControl1.Width, this.simpleOpenGlControl1.Height, title, min, max, dimensionUnits, 12, this.userLabelCol);
            this.drawModel.DrawTitles(e.Graphics, this.simpleOpenGlControl1.Width, this.simpleOpenGlControl1.Height, this.posInfo.Time, this.demData.DEMData[0].ModelTitle, 12, this.userLabelCol);
            // Automatic swapping is turned off so that the explicit SwapBuffers below is the only
            // swap for this paint.
            this.simpleOpenGlControl1.AutoSwapBuffers = false;
            this.drawModel.Draw(this.demData, this.demParticleData, this.simpleOpenGlControl1.Width, this.simpleOpenGlControl1.Height, this.toolBarButton7.Pushed, this.toolBarButton18.Pushed, this.posInfo.Time, this.userSpeed, this.userPressure, this.userArrowCol, (float) this.userArrowThickness, this.drawMode);
            this.simpleOpenGlControl1.SwapBuffers();
            if (this.userImage != null)
            {
                e.Graphics.DrawImage(this.userImage, 10, (this.simpleOpenGlControl1.Height - 10) - this.userImage.Height, this.userImage.Width, this.userImage.Height);
            }
            this.drawModel.DrawScale(e.Graphics, this.simpleOpenGlControl1.Width, this.simpleOpenGlControl1.Height, title, min, max, dimensionUnits, 12, this.userLabelCol);
            this.drawModel.DrawTitles(e.Graphics, this.simpleOpenGlControl1.Width, this.simpleOpenGlControl1.Height, this.posInfo.Time, this.demData.DEMData[0].ModelTitle, 12, this.userLabelCol);
        }

        /// <summary>
        /// Refits the zoom/pan/rotate projection to the GL control's current size.
        /// </summary>
        private void form1_Resize(object sender, EventArgs e)
        {
            this.zpr.zprReshapeNew(this.simpleOpenGlControl1.Width, this.simpleOpenGlControl1.Height);
        }

        /// <summary>
        /// Ends the drag in zpr and releases the capture that MouseDownInGL took.
        /// </summary>
        private void MouseUpInGL(object sender, MouseEventArgs e)
        {
            this.zpr.MouseUp(e.Button, e.X, e.Y);
            this.simpleOpenGlControl1.Capture = false;
            base.OnMouseUp(e);
        }

        private void MouseWheelInGL(object sender, MouseEventArgs e)
        {
            Trace.WriteLine(StringDecoder.EXPERIMENTAL_EVENT() + e.Delta);
        }

        private void ScrollControl(object sender, ScrollEventArgs e)
        {
            Trace.WriteLine(StringDecoder.EXPERIMENTAL_EVENT() + e.NewValue);
        }

        /// <summary>
        /// Handles both mouse moves and wheel events; it drags the view only while the control has
        /// capture, and repaints when zpr.MouseMove reports a change.
        /// </summary>
        private void WheelControl(object sender, MouseEventArgs e)
        {
            if (e.Delta != 0)
            {
                Trace.WriteLine(StringDecoder.EXPERIMENTAL_MOUSE_WHEEL_EVENT() + e.Delta);
            }
            if (this.simpleOpenGlControl1.Capture)
            {
                if (this.zpr.MouseMove(e.X, e.Y))
                {
                    this.Refresh();
                }
                double[] modelview = new double[16];
                Gl.glGetDoublev(Gl.GL_MODELVIEW_MATRIX, modelview);
                base.OnMouseMove(e);
            }
        }

        /// <summary>
        /// Starts a zpr drag and captures the mouse, so moves keep arriving even outside the
        /// control until the button is released.
        /// </summary>
        private void MouseDownInGL(object sender, MouseEventArgs e)
        {
            Trace.WriteLine(StringDecoder.ZPR_MOUSE_DOWN_CALL());
            this.zpr.MouseDown(e.Button, e.X, e.Y);
            this.simpleOpenGlControl1.Capture = true;
        }

        /// <summary>
        /// Dispatches on the button's position in toolBar1, so the case numbers follow the order of
        /// the buttons array in InitializeComponent.
        /// </summary>
        private void DoToolBarEvent(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (this.toolBar1.Buttons.IndexOf(e.Button))
            {
                case 0:
                    this.Form1_Close();
                    return;

                case 1:
                    this.LoadXMLDataSet();
                    return;

                case 2:
                    this.SaveXMLDataSet();
                    return;

                case 3:
                    this.CreateAVideo();
                    return;

                case 4:
                    this.CapturePicture();
                    return;

                case 5:
                    // Cases 5 to 10 step the loaded output and repaint; posInfo decides what
                    // first, previous, next and last mean.
                    this.posInfo.LoadFirstStep(this.demParticleData);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 6:
                    this.posInfo.LoadPreviousSecondStep(this.demParticleData);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 7:
                    this.posInfo.LoadPreviousStep(this.demParticleData);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 8:
                    this.posInfo.LoadNextStep(this.demParticleData);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 9:
                    this.posInfo.LoadNextSecondStep(this.demParticleData);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 10:
                    this.posInfo.LoadLastStep(this.demParticleData);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                // The grid and spawn toggles need only a repaint, since Draw reads their Pushed
                // state each time.
                case 11:
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 12:
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 13:
                    this.Recenter();
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                // Each view button recentres first and then applies its viewpoint with the current
                // up vector.
                case 14:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_TOP(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 15:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_GLOBAL_TOP(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 16:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_BOTTOM(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 17:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_GLOBAL_BOTTOM(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 18:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_LEFT(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 19:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_RIGHT(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 20:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_FRONT(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 21:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_BACK(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 22:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_GLOBAL_LONG(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 23:
                    this.Recenter();
                    this.zpr.VPoint(StringDecoder.VIEW_POINT_ISO(), this.upVector);
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                // Cases 24 to 27 act as a radio group: they set drawMode to 0 to 3 and leave only
                // the matching button pushed.
                case 24:
                    this.drawMode = 0;
                    this.toolBarButton32.Pushed = true;
                    this.toolBarButton33.Pushed = false;
                    this.toolBarButton34.Pushed = false;
                    this.toolBarButton35.Pushed = false;
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 25:
                    this.drawMode = 1;
                    this.toolBarButton32.Pushed = false;
                    this.toolBarButton33.Pushed = true;
                    this.toolBarButton34.Pushed = false;
                    this.toolBarButton35.Pushed = false;
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 26:
                    this.drawMode = 2;
                    this.toolBarButton32.Pushed = false;
                    this.toolBarButton33.Pushed = false;
                    this.toolBarButton34.Pushed = true;
                    this.toolBarButton35.Pushed = false;
                    this.simpleOpenGlControl1.Invalidate();
                    return;

                case 27:
                    this.drawMode = 3;
                    this.toolBarButton32.Pushed = false;
                    this.toolBarButton33.Pushed = false;
                    this.toolBarButton34.Pushed = false;
                    this.toolBarButton35.Pushed = true;
                    this.simpleOpenGlControl1.Invalidate();
                    return;
            }
        }

        private void Recenter()
        {
            this.zpr.ReCenter();
        }

        private void DoViewDXFDataMenu(object sender, EventArgs e)
        {
            new InternalDataForm { data = this.dxfData }.ShowDialog();
        }

        private void ResizeOpenGLControl(object sender, EventArgs e)
        {
        }

        private void DoFileExit(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Sets the file name first, so SaveXMLDataSet writes straight to it without a second
        /// dialog.
        /// </summary>
        private void DoFileSaveAsMenu(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = StringDecoder.Save();
            dialog.Filter = StringDecoder.ACAD_DXF_TYPE();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.fileName = dialog.FileName;
                this.SaveXMLDataSet();
            }
            this.setFileOpenedStatus();
        }

        /// <summary>
        /// Writes the particle dataset as UTF-16 XML, overwriting any existing file.
        /// </summary>
        private void DoFileSaveParticleDataMenu(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = StringDecoder.SAVE_PARTICLE_DATA_TITLE();
            dialog.Filter = StringDecoder.PARTICLE_DATA_FILTER();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileStream stream1 = new FileStream(dialog.FileName, FileMode.Create);
                XmlTextWriter writer = new XmlTextWriter(stream1, Encoding.Unicode);
                this.demParticleData.WriteXml(writer);
                stream1.Close();
            }
        }

        /// <summary>
        /// The dialog gets the model's unit flag; on OK the new speed and pressure replace the
        /// scale maxima used by modes 2 and 5.
        /// </summary>
        private void DoFileUserSpeedMenu(object sender, EventArgs e)
        {
            SetUserSpeedPressure pressure = new SetUserSpeedPressure(this.demData.DEMData[0].Metric);
            pressure.Speed = this.userSpeed;
            pressure.Pressure = this.userPressure;
            if (pressure.ShowDialog() == DialogResult.OK)
            {
                this.userSpeed = pressure.Speed;
                this.userPressure = pressure.Pressure;
                base.Invalidate();
            }
        }
    }
}
