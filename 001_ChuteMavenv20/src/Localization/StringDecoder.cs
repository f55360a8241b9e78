// The string table of the desktop program (Form1, DEM_Draw_Model): captions, file filters, registry names,
// formats and trace text. The typed DataSets' strings are in StringDecoder.DataSets.cs.
namespace Localization
{
    public static partial class StringDecoder
    {
        // Basics
        public static string Empty() { return ""; }
        /// <summary>
        /// The digit zero as text.
        /// </summary>
        public static string ZERO() { return "0"; }
        /// <summary>
        /// Same text as LocaleText in the DataSet strings, but a separate literal, so the two do
        /// not follow each other.
        /// </summary>
        public static string en_US() { return "en-US"; }
        public static string Separator() { return "-"; }
        /// <summary>
        /// Axis letters for the up direction. Y and Z are the two choices given here.
        /// </summary>
        public static string Format_Y_Up() { return "Y"; }
        public static string Format_Z_Up() { return "Z"; }

        // Registry
        public static string Software() { return "Software"; }
        public static string Company() { return "Maven Software Inc."; }
        public static string REGISTRY_SUB_ROOT() { return "Chute Maven"; }
        public static string LOCAL_MACHINE() { return "Northgate Engineering"; }
        public static string REGISTRY_PICTURE() { return "BackgroundPicture"; }
        public static string REGISTRY_BACK() { return "BackgroundColor"; }
        public static string REGISTRY_ARROW() { return "ArrowColor"; }
        public static string REGISTRY_TEXT() { return "TextColor"; }
        public static string REGISTRY_WIDTH() { return "ArrowThickness"; }

        // Control, form and data set names
        public static string EMPTY_GL_CONTROL() { return "simpleOpenGlControl1"; }
        public static string EMPTY_TOOL_BAR() { return "toolBar1"; }
        public static string FORM_NAME() { return "Form1"; }
        /// <summary>
        /// The version in this title is literal text. AboutForm reads the assembly version instead,
        /// so the two are not tied together.
        /// </summary>
        public static string FORM_TITLE() { return "Chute Maven v2.0"; }
        public static string NEW_TOOL() { return "NewTool"; }
        public static string OPEN_TOOL() { return "OpenTool"; }
        public static string SAVE_TOOL() { return "SaveTool"; }
        public static string VIDEO_TOOL() { return "VideoTool"; }
        public static string PICTURE_TOOL() { return "PictureTool"; }
        public static string FIRST_STEP_TOOL() { return "FirstStepTool"; }
        public static string PREVIOUS_SECOND_STEP() { return "PreviousSecondStepTool"; }
        public static string PREVIOUS_STEP_TOOL() { return "PreviousStepTool"; }
        public static string NEXT_STEP_TOOL() { return "NextStepTool"; }
        public static string NEXT_SECOND_STEP_TOOL() { return "NextSecondStepTool"; }
        public static string LAST_STEP_TOOL() { return "LastStepTool"; }
        public static string GRID_ON_TOOL() { return "GridOnTool"; }
        public static string SPAWN_OFF_TOOL() { return "SpawnOffTool"; }
        public static string RECENTER() { return "RecenterTool"; }
        public static string VIEW_TOP() { return "ViewTopTool"; }
        public static string GO_TOP() { return "GlobalTopTool"; }
        public static string VIEW_BOTTOM() { return "ViewBottomTool"; }
        public static string GO_BOTTOM() { return "GlobalBottomTool"; }
        public static string VIEW_LEFT() { return "ViewLeftTool"; }
        public static string VIEW_RIGHT() { return "ViewRightTool"; }
        public static string VIEW_FRONT() { return "ViewFrontTool"; }
        public static string VIEW_BACK() { return "ViewBackTool"; }
        public static string GO_LONG() { return "GlobalLongTool"; }
        public static string VIEW_ISO() { return "ViewIsoTool"; }
        /// <summary>
        /// Draw mode tool n pairs with image key 24 + n. For example, DrawMode2Tool goes with
        /// IMAGE_KEY_26, which is DrawMode2.bmp.
        /// </summary>
        public static string DRAW_MODE_0_TOOL() { return "DrawMode0Tool"; }
        public static string DRAW_MODE_1_TOOL() { return "DrawMode1Tool"; }
        public static string DRAW_MODE_2_TOOL() { return "DrawMode2Tool"; }
        public static string DRAW_MODE_3_TOOL() { return "DrawMode3Tool"; }
        public static string IMAGE_KEY_24() { return "DrawMode0.bmp"; }
        public static string IMAGE_KEY_25() { return "DrawMode1.bmp"; }
        public static string IMAGE_KEY_26() { return "DrawMode2.bmp"; }
        public static string IMAGE_KEY_27() { return "DrawMode3.bmp"; }
        /// <summary>
        /// Resource key in the form "&lt;control&gt;.&lt;property&gt;". It must match the entry in
        /// the form's resources, or the lookup finds nothing.
        /// </summary>
        public static string REFERENCE_IMAGE() { return "imageList1.ImageStream"; }
        public static string DEMDataSet() { return "DEMDataSet"; }
        public static string DEMParticleDataSet() { return "DEMParticleDataSet"; }
        public static string NewDataSet() { return "NewDataSet"; }

        // Menu captions
        public static string File() { return "&File"; }
        public static string New() { return "&New"; }
        public static string Open() { return "Open"; }
        public static string Save() { return "Save"; }
        public static string Save_As() { return "Save As..."; }
        public static string Import_DXF_File() { return "Import DXF File..."; }
        public static string Open_Output_File() { return "Open Output File..."; }
        public static string Write_Restart_File() { return "Write Restart File..."; }
        public static string Write_DEM_Input_Files() { return "Write DEM Input Files..."; }
        public static string Post_Process_Output() { return "Post Process Output..."; }
        public static string Run_Model() { return "Run Model..."; }
        public static string Create_Video() { return "Create Video..."; }
        public static string Capture_Picture() { return "Capture Picture..."; }
        public static string Exit() { return "E&xit"; }
        public static string Settings() { return "&Settings"; }
        public static string Model_Parameters() { return "Model Parameters..."; }
        public static string Material_Definitions() { return "Material Definitions..."; }
        public static string Data() { return "&Data"; }
        public static string Output_Data() { return "Output Data..."; }
        public static string Save_Particle_Data() { return "Save Particle Data..."; }
        public static string Internal_Data() { return "Internal Data..."; }
        public static string DXF_Data() { return "DXF Data..."; }
        public static string View() { return "&View"; }
        public static string Particle_Mode() { return "Particle Mode"; }
        public static string Total_Speed_Mode() { return "Total Speed Mode"; }
        public static string Particle_Speed_Mode() { return "Particle Speed Mode"; }
        public static string Total_Pressure_Mode() { return "Total Pressure Mode"; }
        public static string Particle_Pressure_Mode() { return "Particle Pressure Mode"; }
        public static string User_Pressure_Mode() { return "User Pressure Mode"; }
        public static string Colour_Setup() { return "Colour Setup..."; }
        public static string User_Speed_Pressure() { return "User Speed/Pressure..."; }
        public static string Help() { return "&Help"; }
        public static string License() { return "License..."; }
        public static string About() { return "About..."; }

        // Tool tips
        public static string New_Tool_Tip() { return "New"; }
        public static string Open_Tool_Tip() { return "Open"; }
        public static string Save_Tool_Tip() { return "Save"; }
        public static string Video() { return "Create Video"; }
        public static string Picture() { return "Capture Picture"; }
        public static string First_Step() { return "First Step"; }
        public static string Previous_10() { return "Back 15 Steps"; }
        public static string Previous() { return "Previous Step"; }
        public static string Next() { return "Next Step"; }
        public static string Next_10() { return "Forward 15 Steps"; }
        public static string Last_Step() { return "Last Step"; }
        public static string Show_Grid() { return "Show Particles"; }
        public static string Show_When_Initial_Particles_Spawn() { return "Show Inactive Boundaries"; }
        public static string Recenter() { return "Recenter"; }
        public static string View_Top() { return "View Top"; }
        public static string Global_Top_View() { return "Global Top View"; }
        public static string View_Bottom() { return "View Bottom"; }
        public static string Global_Bottom_View() { return "Global Bottom View"; }
        public static string View_Left() { return "View Left"; }
        public static string View_Right() { return "View Right"; }
        public static string View_Front() { return "View Front"; }
        public static string View_Back() { return "View Back"; }
        public static string Global_Long_View() { return "Global Long View"; }
        public static string View_ISO() { return "Isometric View"; }

        // View points (ZoomPanRotate.VPoint)
        public static string VIEW_POINT_TOP() { return "TOP"; }
        public static string VIEW_POINT_BOTTOM() { return "BOTTOM"; }
        public static string VIEW_POINT_LEFT() { return "LEFT"; }
        public static string VIEW_POINT_RIGHT() { return "RIGHT"; }
        public static string VIEW_POINT_FRONT() { return "FRONT"; }
        public static string VIEW_POINT_BACK() { return "BACK"; }
        public static string VIEW_POINT_ISO() { return "ISO"; }
        public static string VIEW_POINT_GLOBAL_TOP() { return "GLOBAL_TOP"; }
        public static string VIEW_POINT_GLOBAL_BOTTOM() { return "GLOBAL_BOTTOM"; }
        public static string VIEW_POINT_GLOBAL_LONG() { return "GLOBAL_LONG"; }

        // Message boxes
        public static string To_Close_Warning() { return "Close the current model? Unsaved changes will be lost."; }
        public static string TO_CLOSE_WARNING() { return "Close Model"; }
        public static string Open_New_File_Warning() { return "A DXF file is already loaded. Clear it and import a new one?"; }
        public static string OPEN_NEW_FILE() { return "Open New File"; }
        public static string Create_Two_Additional_Files_Warning() { return "Also create the two additional (post-processed and formatted DXF) files?"; }
        public static string CREATE_TWO() { return "Create Additional Files"; }
        /// <summary>
        /// Ends in ": " so the failure detail can be appended.
        /// </summary>
        public static string License_Error() { return "License check failed: "; }
        public static string LICENSE_ERROR() { return "License Error"; }
        public static string OPENGL_ERROR() { return "OpenGL Error"; }
        public static string Getting_Device_Context_Error() { return "Unable to get a device context for off-screen drawing."; }
        public static string Getting_Video_Driver_Index_Error() { return "Unable to find a suitable pixel format."; }
        /// <summary>
        /// Ends in a space so a value can follow, and Video_Setup_Ending closes the sentence. With
        /// 7, the result is "Unable to set pixel format 7."
        /// </summary>
        public static string Setting_Pixel_Format_Error() { return "Unable to set pixel format "; }
        public static string Video_Setup_Ending() { return "."; }
        public static string Error_Creating_Video_Rendering_Context() { return "Unable to create the OpenGL rendering context."; }
        public static string Error_Occured_Making_Rendering_Context() { return "Unable to make the rendering context current."; }

        // Files, filters and dialog titles
        public static string ACAD_DXF_FILE_TYPES() { return "AutoCAD DXF files (*.dxf)|*.dxf|All files (*.*)|*.*"; }
        public static string DXF_FILE() { return ".dxf"; }
        public static string FORMATTED_DXF_FILE() { return ".DXF"; }
        public static string XML_FILE_TYPES() { return "XML files (*.xml)|*.xml"; }
        public static string ACAD_DXF_TYPE() { return "XML files (*.xml)|*.xml"; }
        public static string DEM_FILE_TYPES() { return "DEM input files (*.din)|*.din"; }
        public static string OUTPUT_TO_DEM_INPUTS() { return "Write DEM Input Files"; }
        public static string DEM_FILE_TO_EXECUTE() { return "Select DEM Input File"; }
        public static string DEM_EXE() { return "DEMMaven.exe"; }
        public static string POST_PROCESS_EXE() { return "DEMPostProcess.exe"; }
        public static string MAXIMUM_COMPUTATIONAL_POINTS() { return "CHUTEMAVEN_SOLVER_TOKEN"; }
        /// <summary>
        /// A quote and its backslash-escaped form. Replacing one with the other turns a"b into
        /// a\"b, which the usual Windows command-line parsing reads back as a literal quote.
        /// </summary>
        public static string QUOTE_QUOTE() { return "\""; }
        public static string QUOTED_QUOTE() { return "\\\""; }
        public static string Open_XYZ_Text_File() { return "Open Output File"; }
        public static string XYZ_FILES() { return "DEM output files (*.out)|*.out|Restart files (*.txt)|*.txt"; }
        public static string TXT() { return ".out"; }
        public static string XYZ_RESTART_FILE_FORMAT() { return "Restart files (*.txt)|*.txt"; }
        public static string WRITE_XYZ_WRITE_FORMAT() { return "Write Restart File"; }
        public static string DEFAULT_RESTART_FILE() { return "restart.txt"; }
        public static string DEFAULT_MODEL_TITLE() { return "Chute Maven Model"; }
        public static string DEFAULT_INTERNAL_COMMENTS() { return ""; }
        public static string DEFAULT_EXTERNAL_COMMENTS() { return ""; }
        public static string SAVE_PARTICLE_DATA_TITLE() { return "Save Particle Data"; }
        public static string PARTICLE_DATA_FILTER() { return "XML files (*.xml)|*.xml"; }
        public static string AVI_FORMAT() { return "AVI files (*.avi)|*.avi"; }
        public static string OUPUT_ANIMATION_FILE() { return "Output Animation File"; }
        /// <summary>
        /// There are five pairs, so FilterIndex runs from 1 (PNG) to 5 (TIFF). The index is
        /// 1-based.
        /// </summary>
        public static string Graphics_Formats() { return "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp|GIF (*.gif)|*.gif|TIFF (*.tif)|*.tif"; }
        public static string OUPUT_PICTURE_FILE() { return "Output Picture File"; }

        // Restart file
        public static string REGENERATED_RESTART_FILE() { return "Regenerated restart file"; }
        /// <summary>
        /// F3 gives three decimals, using the separator of the culture passed to string.Format.
        /// Under en-US, 1.5 gives "time = 1.500".
        /// </summary>
        public static string FORMAT_TIME_EQUAL_F3() { return "time = {0:F3}"; }
        /// <summary>
        /// D needs an integer argument, and a double here throws a FormatException. The value 12
        /// gives "number of particles = 12".
        /// </summary>
        public static string NUMBER_PARTICLES_EQUAL_D() { return "number of particles = {0:D}"; }
        /// <summary>
        /// The trailing space lets further fields follow on the same line.
        /// FORMAT_PARTICLE_DATA_LINE has no trailing space, so it suits the last group.
        /// </summary>
        public static string FORMAT_PARTICLE_DATA() { return "{0} {1} {2} "; }
        public static string FORMAT_RESTRAINED_D() { return "{0:D} "; }
        public static string FORMAT_PARTICLE_DATA_LINE() { return "{0} {1} {2}"; }

        // Colour scale titles
        public static string Unknown_Dimensions() { return "Unknown"; }
        public static string Metric_Speed_Dimensions() { return "Speed (m/s)"; }
        public static string English_Speed_Dimensions() { return "Speed (ft/min)"; }
        public static string Metric_Particle_Speed_Dimensions() { return "Particle Speed (m/s)"; }
        public static string English_Particle_Speed_Dimensions() { return "Particle Speed (ft/min)"; }
        public static string Metric_Showing_Particle_Speed() { return "User Speed (m/s)"; }
        public static string English_Showing_Particle_Speed() { return "User Speed (ft/min)"; }
        public static string Metric_Pressure_Dimensions() { return "Pressure (kPa)"; }
        public static string English_Pressure_Dimensions() { return "Pressure (psi)"; }
        public static string Metric_Particle_Pressure_Dimensions() { return "Particle Pressure (kPa)"; }
        public static string English_Particle_Pressure_Dimensions() { return "Particle Pressure (psi)"; }
        public static string Metric_Showing_Particle_Pressure() { return "User Pressure (kPa)"; }
        public static string English_Showing_Particle_Pressure() { return "User Pressure (psi)"; }

        // Picture sizing
        public static string Fixed_Font_Name() { return "Courier New"; }
        public static string Left_Title() { return "Chute Maven - Discrete Element Simulation"; }

        // Trace text
        public static string GET_ANIMATION_PARAMETERS() { return "Getting animation parameters"; }
        public static string SAVING_ANIMATION_PARAMETERS() { return "Saving animation parameters"; }
        public static string SAVED_ANIMATION_PARAMETERS() { return "Saved animation parameters"; }
        public static string GET_ANIMATION_FILENAME() { return "Getting output file name"; }
        public static string SAVED_ANIMATION_FILENAME() { return "Got output file name"; }
        public static string INITIALIZE_OFF_SCREEN_DRAWING() { return "Initializing off-screen drawing"; }
        public static string CREATE_GRAPHICS_OBJECT() { return "Creating graphics object"; }
        public static string GET_DEVICE_CONTEXT() { return "Getting device context"; }
        public static string CREATE_RENDER_CONTEXT() { return "Creating rendering context"; }
        public static string CREATE_AVI_MANAGER() { return "Creating AVI manager"; }
        public static string ADD_VIDEO_STREAM() { return "Adding video stream"; }
        public static string CLOSE_VIDEO() { return "Closing video"; }
        public static string END_RENDER_ML() { return "Released rendering context"; }
        public static string END_RENDER_DC() { return "Released device context"; }
        public static string END_CREATE_RENDER_CONTEXT() { return "Deleted rendering context"; }
        public static string END_DELETE_OFF_SCREEN_GRAPHICS() { return "Deleted off-screen graphics"; }
        public static string END_VIDEO_CREATION() { return "Video creation finished"; }
        public static string END_DIALOG_BOX() { return "Closed progress dialog"; }
        public static string GET_PICTURE_PARAMETERS() { return "Getting picture parameters"; }
        public static string SAVING_PICTURE_PARAMETERS() { return "Saving picture parameters"; }
        public static string GET_STILL_PICTURE_DEVICE_CONTEXT() { return "Getting still picture device context"; }
        public static string DRAW_PARTICLES() { return "Drawing particles"; }
        public static string SET_DPI() { return "Setting resolution"; }
        public static string SAVE_IMAGE() { return "Saving image"; }
        public static string END_DRAW_PARTICLES() { return "Finished drawing particles"; }
        public static string END_PICTURE_BITMAP() { return "Released picture bitmap"; }
        public static string END_PICTURE_GRAPHICS() { return "Released picture graphics"; }
        public static string END_PICTURE_CREATION() { return "Picture creation finished"; }
        /// <summary>
        /// Both end in ": " so the event detail can follow.
        /// </summary>
        public static string EXPERIMENTAL_EVENT() { return "Experimental event: "; }
        public static string EXPERIMENTAL_MOUSE_WHEEL_EVENT() { return "Mouse wheel event: "; }
        public static string ZPR_MOUSE_DOWN_CALL() { return "ZoomPanRotate mouse down"; }

        // DEM_Draw_Model overlays
        public static string Overlay_Font_Name() { return "Arial"; }
        public static string Demonstration_Watermark() { return "DEMONSTRATION VERSION"; }
        public static string Line_Height_Sample() { return "Time"; }
        public static string Bottom_Caption() { return "Chute Maven"; }
        /// <summary>
        /// The text is built as prefix, then the value formatted with Time_Format, then the suffix.
        /// The value 3.5 gives "Time: 3.50 s".
        /// </summary>
        public static string Time_Prefix() { return "Time: "; }
        public static string Time_Format() { return "F2"; }
        public static string Time_Suffix() { return " s"; }
        /// <summary>
        /// F without a digit count uses the culture's NumberDecimalDigits, which is 2 under en-US.
        /// The value 0.5 gives "0.50".
        /// </summary>
        public static string Scale_Number_Format() { return "F"; }
    }
}
