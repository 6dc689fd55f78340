using System;
using System.Windows.Forms;
using System.IO;

namespace Fenvolio.Utils
{
    /// <summary>
    /// Class for Launch Constants
    /// </summary>
    public class Constants
    {
        #region File Path Constants

        /// <summary>
        /// UserData File Path
        /// </summary>
        public const string USER_DATA_PATH = "\\UserData\\";

        /// <summary>
        /// Image File Path
        /// </summary>
        public const string IMAGE_FILE_PATH = "\\Images";

        /// <summary>
        /// Library File Path
        /// </summary>
        public const string LIBRARY_FILE_PATH = "\\Library";

        /// <summary>
        /// Library File Images Path
        /// </summary>
        public const string LIBRARY_FILE_IMAGES_PATH = LIBRARY_FILE_PATH + @"\Images";

        /// <summary>
        /// Favorites File Path
        /// </summary>
        public const string FAVORITES_FILE_PATH = "\\Favorites";

        /// <summary>
        /// Upload File Path
        /// </summary>
        public const string UPLOAD_FILE_PATH = "\\Upload";

        /// <summary>
        /// Advt File Path
        /// </summary>
        public const string ADVT_FILE_PATH = "\\Advt";

        /// <summary>
        /// Video File Path
        /// </summary>
        public const string VIDEO_FILE_PATH = "\\Video";

        /// <summary>
        /// Preference File Path
        /// </summary>
        public const string PREFERENCE_FILE_PATH = "\\Preference";

        /// <summary>
        /// Resource File Path for Images
        /// </summary>
        public const string RESOURCE_IMAGES_PATH = "Resources\\";

        /// <summary>
        /// Preference File Name
        /// </summary>
        public const string PREFERENCE_FILE_NAME = "Preference.xml";

        /// <summary>
        /// Auto Update Preference File Name
        /// </summary>
        public const string AUTOUPDATE_PREFERENCE_FILE_NAME = "AutoUpdatePreferences.xml";

        /// <summary>
        /// Video file with no sound.
        /// </summary>
        public const string VIDEO_NO_AUDIO_NAME = "FenvolioVideo.wmv";

        /// <summary>
        /// Video name with sound.
        /// </summary>
        public const string VIDEO_NAME = "Fenvolio.wmv";

        /// <summary>
        /// Temporary File Name
        /// </summary>
        public const string TEMPORARY_FILENAME = "temp_imagelist.txt";

        /// <summary>
        /// Fenvolio ID File Name
        /// </summary>
        public const string ID_FILE_NAME = "qn.id";

        #endregion

        /// <summary>
        /// Constant denoting the message UWM_START
        /// </summary>
        public const string MSG_FENVOLIO_START = "UWM_FENVOLIO_START-{3f5f1d42-2d92-474d-a2a4-1e707c7e2a37}";

        /// <summary>
        /// Constant denoting the message UWM_STOP
        /// </summary>
        public const string MSG_FENVOLIO_STOP = "UWM_FENVOLIO_STOP-{3f5f1d42-2d92-474d-a2a4-1e707c7e2a37}";

        /// <summary>
        /// Constant denoting the message UWM_FENVOLIO_FORCESTOP
        /// </summary>
        public const string MSG_FENVOLIO_FORCESTOP = "UWM_FENVOLIO_FORCESTOP-{3f5f1d42-2d92-474d-a2a4-1e707c7e2a37}";

        /// <summary>
        /// Constant denoting the message UWM_FENVOLIO_QLIP_TO_CURRENT
        /// </summary>
        public const string MSG_FENVOLIO_QLIP_TO_CURRENT = "UWM_FENVOLIO_QLIP_TO_CURRENT-{3f5f1d42-2d92-474d-a2a4-1e707c7e2a37}";

        /// <summary>
        /// Constant denoting the Fenvolio Helper Window Caption
        /// </summary>
        public const string FENVOLIO_HELPER_WINDOW_CAPTION = "Fenvolio Helper Window-{3f5f1d42-2d92-474d-a2a4-1e707c7e2a37}";

        /// <summary>
        /// Constant denoting the Fenvolio Context Menu CLSID
        /// </summary>
        public const string FENVOLIO_CONTEXT_MENU_CLSID = "{2058F192-5308-4c49-83B2-7FC226644924}";

        /// <summary>
        /// Constant denoting the Fenvolio Context Menu GUID
        /// </summary>
        public const string FENVOLIO_CONTEXT_MENU_GUID = "2058F192-5308-4c49-83B2-7FC226644924";

        /// <summary>
        /// Constant denoting the Fenvolio Context Menu Display String
        /// </summary>
        public const string FENVOLIO_CONTEXT_MENU_DISPLAY_STRING = "Import into QlipBoard";

        /// <summary>
        /// Constant denoting the Fenvolio Context Menu Invoke String
        /// </summary>
        public const string FENVOLIO_CONTEXT_MENU_INVOKE_STRING = "ImportContextMenu";


        /// <summary>
        /// Constant for Context Menu Icon 
        /// </summary>
        public const string CONTEXT_MENU_ICON = "Context.ico";

        /// <summary>
        /// Constant for Help frame image
        /// </summary>
        public const string HELPFRAME_IMAGE_NAME = "help_frame.jpg";

        /// <summary>
        /// Constant for Empty frame image which is  included in the installation package
        /// </summary>
        public const string EMPTYFRAME_IMAGE_NAME = "emptyframe.jpg";


        /// <summary>
        /// Constant for argument given while launching Fenvolio from FenvolioLauncher
        /// </summary>
        public const string APP_ARGUMENT_STARTUP = "startup";

        /// <summary>
        /// Constant for argument given while launching Fenvolio from ContextMenuListener
        /// </summary>
        public const string APP_ARGUMENT_CONTEXTMENU = "FenvolioContextMenu";

        /// <summary>
        /// Constant for argument given while launching FenvolioLauncher with TrayListener Flag
        /// </summary>
        public const string TRAY_LISTENER = "TrayListener";

        /// <summary>
        /// Constant for Hook function types
        /// </summary>
        public const uint cHOOK_CBT = 1;

        /// <summary>
        /// The hook types are separate bits (1, 2, 4, 8), so several of them can be held in one
        /// uint and tested with a bitwise AND. For example, CBT | CALLWNDPROC = 3. A new type needs
        /// the next free bit, which is 16, or it will overlap an existing one.
        /// </summary>
        public const uint cHOOK_CALLWNDPROC = 2;

        /// <summary>
        /// MOUSE combined with KEYBOARD gives 12. All four hook types together give 15.
        /// </summary>
        public const uint cHOOK_MOUSE = 4;

        /// <summary>
        /// KEYBOARD is the highest bit in use. If a new type reuses 8, it cannot be told apart from
        /// this one in a combined value.
        /// </summary>
        public const uint cHOOK_KEYBOARD = 8;

        /// <summary>
        /// Constant for Hide Window in function showWindow();
        /// </summary>
        public const int SW_HIDE = 0;

        /// <summary>
        /// Constant for recipient of Window Messages() - SendMessage();
        /// </summary>
        public const int HWND_BROADCAST = 0xffff;

        /// <summary>
        /// Constant for messages send by braodcast 
        /// </summary>
        public const string UWM_DATA_READY_MSG = "UWM_DATA_READY_MSG-{3f5f1d42-2d92-474d-a2a4-1e707c7e2a37}";

        /// <summary>
        /// Constants for Window Activate/Deactivate
        /// </summary>
        public const uint ACTIVATE = 1;
        /// <summary>
        /// ACTIVATE and DEACTIVATE only need to differ from each other. Since they are public
        /// consts, their values are copied into every assembly that uses them at compile time.
        /// Changing one means rebuilding all of those assemblies together.
        /// </summary>
        public const uint DEACTIVATE = 2;

        /// <summary>
        /// Constant for Fenvolio Windows Application Name
        /// </summary>
        public const string APP_NAME = "QlipBoard.exe";

        /// <summary>
        /// Constant for Fenvolio Launcher Windows Application Name
        /// </summary>
        public const string LAUNCHER_APP_NAME = "QlipBoardLauncher.exe";

        /// <summary>
        /// Constant for Fenvolio Launcher Windows Application Process Name
        /// </summary>
        public const string LAUNCHER_PROCESS_NAME = "QlipBoardLauncher";

        /// <summary>
        /// Constant for Fenvolio Windows Application Process Name
        /// </summary>
        public const string FENVOLIO_PROCESS_NAME = "QlipBoard";

        /// <summary>
        /// Constant for ContextMenuListener dll file name
        /// </summary>
        public const string CONTEXTMENU_ASSEMBLY = "ContextMenuListener.dll";

        /// <summary>
        /// Constant for FenvolioHelper Application Process Name
        /// </summary>
        public const string FENVOLIOHELPER_PROCESS_NAME = "QlipBoardHelper";

        /// <summary>
        /// Constant for Fenvolio Application Configuration Section - appSettings
        /// </summary>
        public const string APP_CONFIG_SECTION = "appSettings";

        #region AppSetting Keys

        /// <summary>
        /// Constant for AppSetting key - CaptureImageOfEntireDesktop 
        /// If it is set to false, activewindow image is captured.
        /// </summary>
        public const string ENTIRE_DESKTOP_IMAGE_CAPTURE = "CaptureImageOfEntireDesktop";

        //--- Image Uploading related Constants ---//

        /// <summary>
        /// Constant for retrieving ImageUploadURI 
        /// </summary>
        public const string IMAGE_UPLOAD_URI = "ImageUploadURI";

        /// <summary>
        /// Constant for retrieving ImageUploadThreadDuration 
        /// </summary>
        public const string IMAGE_UPLOAD_THREAD_DURATION = "ImageUploadThreadDuration";

        /// <summary>
        /// Constant for retrieving the ImageUploadEnabled flag 
        /// </summary>
        public const string IMAGE_UPLOAD_ENABLED = "ImageUploadEnabled";

        /// <summary>
        /// Constant for retrieving ImageUploadPath
        /// </summary>
        public const string IMAGE_UPLOAD_PATH = "ImageUploadPath";

        //--- Image Saving Related Constants ---//

        /// <summary>
        /// Constant to retrive whether image saving should happen asynchronously
        /// </summary>
        public const string IMAGE_SAVING_ASYNC = "ImageSavingAsync";

        /// <summary>
        /// Constant for retrieving ImageSaveThreadDuration
        /// </summary>
        public const string IMAGE_SAVE_THREAD_DURATION = "ImageSaveThreadDuration";

        /// <summary>
        /// Constant for retrieving MaxImagesPerAttempt
        /// </summary>
        public const string IMAGE_SAVE_COUNT = "MaxImagesPerAttempt";

        /// <summary>
        /// Constant for retrieving ImageFormat
        /// </summary>
        public const string IMAGE_SAVE_FORMAT = "ImageFormat";

        /// <summary>
        /// Constant for retrieving ImageEncryptionEnabled
        /// </summary>
        public const string IMAGE_ENCRYPTION_ENABLED = "ImageEncryptionEnabled";

        //--- Common to both AVI and Image Saving related Constants ---//

        /// <summary>
        /// Constant for retrieving ImageForControlEnabled
        /// </summary>
        public const string IMAGE_FOR_CONTROL_ENABLED = "ImageForControlEnabled";

        /// <summary>
        /// Constant for retrieving MaxQueuedImageSize
        /// </summary>
        public const string IMAGE_QUEUE_SIZE = "MaxQueuedImageSize";

        //--- AVI Capture and Saving related Constants ---//

        /// <summary>
        /// Constant for retrieving AVICaptureEnabled 
        /// </summary>
        public const string AVI_CAPTURE_ENABLED = "AVICaptureEnabled";

        /// <summary>
        /// Constant for retrieving MaxFramesPerAVI 
        /// </summary>
        public const string MAX_FRAMES_PER_AVI = "MaxFramesPerAVI";

        /// <summary>
        /// Constant for retrieving AVISaveThreadDuration
        /// </summary>
        public const string AVI_SAVE_THREAD_DURATION = "AVISaveThreadDuration";

        /// <summary>
        /// Constant for retrieving UploadImageCount
        /// </summary>
        public const string UPLOAD_IMAGE_COUNT = "UploadImageCount";

        /// <summary>
        /// Constant for retrieving ImageUploadMode
        /// </summary>
        public const string IMAGE_UPLOAD_MODE = "ImageUploadMode";

        /// <summary>
        /// Constant for Image upload mode - Periodic
        /// </summary>
        public const string IMAGE_UPLOAD_MODE_PERIODIC = "Periodic";

        /// <summary>
        /// Constant for Image upload mode - Scheduled
        /// </summary>
        public const string IMAGE_UPLOAD_MODE_SCHEDULED = "Scheduled";

        /// <summary>
        /// Constant for Image upload mode - Idle
        /// </summary>
        public const string IMAGE_UPLOAD_MODE_IDLE = "Idle";

        /// <summary>
        /// Constant for retrieving ImageIdleUploadDuration
        /// </summary>
        public const string IMAGE_UPLOAD_IDLE_DURATION = "ImageIdleUploadDuration";

        /// <summary>
        /// Constant for retrieving ImageScheduledStart
        /// </summary>
        public const string IMAGE_UPLOAD_SCHEDULED_START = "ImageScheduledStart";

        /// <summary>
        /// Constant for retrieving ImageScheduledEnd
        /// </summary>
        public const string IMAGE_UPLOAD_SCHEDULED_END = "ImageScheduledEnd";

        /// <summary>
        /// Constant for retrieving ImageUploadThreadInterrupt
        /// </summary>
        public const string IMAGE_UPLOAD_THREAD_INTERRUPT = "ImageUploadThreadInterrupt";

        /// <summary>
        /// Constant for the Exception Policy
        /// </summary>
        public const string EXCEPTION_POLICY = "Exception Policy";

        /// <summary>
        /// Constant for the Product Name - Fenvolio
        /// </summary>
        public const string PRODUCT_NAME = "Fenvolio";

        /// <summary>
        /// Constant for Uninstaller
        /// </summary>
        public const string UNINSTALLER_EXE = "Uninstall.exe";

        /// <summary>
        /// Constant for tray icon display configuration
        /// </summary>
        public const string SHOW_TRAY_ICON = "ShowTrayIcon";
     
        /// <summary>
        /// Constant for DesktopConfigService Url Key
        /// </summary>
        public const string DESKTOP_CONFIG_SERVICE = "DesktopConfigService";

        #endregion

        #region Annotation related constants

        /// <summary>
        /// Constant for Anchor Constant
        /// </summary>
        public const string ANCHOR_ANNOTATION = "anchor";

        /// <summary>
        /// Constant for Rectangle annotation
        /// </summary>
        public const string RECTANGLE_ANNOTATION = "rectangle";

        /// <summary>
        /// Constant for Ellipse annotation
        /// </summary>
        public const string ELLIPSE_ANNOTATION = "ellipse";

        /// <summary>
        /// Constant for default Rectangle/Ellipse size
        /// </summary>
        public const int DEFAULT_RECT_ELLIPSE_SIZE = 20;

        /// <summary>
        /// Constant for Text Tool Property
        /// </summary>
        public const string TOOL_TEXT = "text.png";

        /// <summary>
        /// Constant for Zoom Tool Property
        /// </summary>
        public const string TOOL_ZOOM = "zoom.png";

        /// <summary>
        /// Constant for Rectangel Tool Property
        /// </summary>
        public const string TOOL_RECTANGLE = "rectangle.png";

        /// <summary>
        /// Constant for mouse tracker mouse cursor
        /// </summary>
        public const string TOOL_MOUSETRACKER = "MouseCursor.png";
        
        /// <summary>
        /// Constant for Ellipse Tool Property
        /// </summary>
        public const string TOOL_ELLIPSE = "ellipse.png";

        /// <summary>
        /// Constant for Pen Tool Property
        /// </summary>
        public const string TOOL_PEN = "pen.png";

        /// <summary>
        /// Constant for Marker Tool Property
        /// </summary>
        public const string TOOL_MARKER = "marker.png";

        /// <summary>
        /// Constant - Pointer
        /// </summary>
        public const string TOOL_POINTER = "pointer.png";

        /// <summary>
        /// Constant - Image
        /// </summary>
        public const string TOOL_IMAGE = "image.png";

        /// <summary>
        /// Constant for WaterMark logo name
        /// </summary>
        public const string WATERMARK_LOGO = "WaterMarkLogo";

        /// <summary>
        /// Constant for TrackMouse Config
        /// </summary>
        public const string TRACKMOUSE = "TrackMouse";

        /// <summary>
        /// Constant for MinDelayWriteTime Config
        /// </summary>
        public const string MIN_DELAY_WRITE_TIME = "MinDelayWriteTime";
      
        #endregion

        #region UI Mode - Common or Advance

        /// <summary>
        /// Constant for APP Mode Advance
        /// </summary>
        public const string UI_MODE_ADVANCE = "advance";


        /// <summary>
        /// Constant for APP Mode Simple
        /// </summary>
        public const string UI_MODE_SIMPLE = "simple";

        #endregion

        #region Banner Advertisement URL and Image

        /// <summary>
        /// Constant for Advt URL
        /// </summary>
        public const string BANNER_URL = "BannerURL";


        /// <summary>
        /// Constant for Banner Image
        /// </summary>
        public const string BANNER_IMAGE = "BannerImage";

        #endregion

        #region Preferences

        /// <summary>
        /// Constant for predefined user preference root element in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_ROOT = "UserPreferences";

        /// <summary>
        /// Constant for predefined user preference mode element in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_MODE = "Mode";

        /// <summary>
        /// Constant for predefined user preference root element for tools styles in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_DEFAULTTOOLSTYLES = "DefaultToolStyles";

        /// <summary>
        /// Constant for predefined user preference root element in the preferences 
        /// configuration file for tools.
        /// </summary>
        public const string PREFERENCE_TOOLSMENU = "ToolsMenu";

        /// <summary>
        /// Constant for predefined user preference tools element in the preferences
        /// configuration file. 
        /// </summary>
        public const string PREFERENCE_TOOLS = "Tools";

        /// <summary>
        /// Constant for predefined user preference toolstyles element in the 
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_TOOLSTYLES = "ToolStyles";

        /// <summary>
        /// Constant for predefined user preference style element in the configuration
        /// file.
        /// </summary>
        public const string PREFERENCE_STYLE = "Style";

        /// <summary>
        /// Constant for predefined user preference tool styles element for colors in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_COLORS = "Colors";        

        /// <summary>
        /// Constant for predefined user preference menu item element in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_MENUITEM = "MenuItem";

        /// <summary>
        /// Constant for predefined user preference menu items name attribute element in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_MENUITEM_NAME = "name";

        /// <summary>
        /// Constant for predefined user preference menu items position attribute element in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_MENUITEM_POSITION = "position";

        /// <summary>
        /// Constant for predefined user preference style name attribute element in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_STYLE_NAME = "name";

        /// <summary>
        /// Constant for predefined user preference in case of features. 
        /// </summary>
        public const string PREFERENCE_FEATURES = "Features";

        /// <summary>
        /// Constant for predefined user preference feature Undo in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_FEATURE_UNDO = "Undo";

        /// <summary>
        /// Constant for predefined user preference feature Delete menu in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_FEATURE_DELETEMENU = "DeleteMenu";

        /// <summary>
        /// Constant for predefined user preference feature Help menu in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_FEATURE_HELPMENU = "HelpMenu";

        /// <summary>
        /// Constant for predefined user preference feature share menu in the preferences
        /// configuration file.
        /// </summary>
        public const string PREFERENCE_FEATURE_SHAREMENU = "ShareMenu";

        #endregion

        /// <summary>
        /// Constant for Annotation Complete Message - Used to represent the action of the window
        /// annotation shell.
        /// </summary>
        public const int ANNOTATION_COMPLETE = 32001;

        /// <summary>
        /// Constants used for calculating size of the widow when it does not fit in the screen.
        /// </summary>
        public const float SCALE_RATIO = 1.13f;

        /// <summary>
        /// Constant for UI element - Empty Frame
        /// </summary>
        public const string UI_ELEMENT = "Empty Frame";

        /// <summary>
        /// Constant for IPC Data ID - Advertise a Narrator instance is ACTIVE
        /// </summary>     
        public const int MSG_DATA_ID_ADVERTISE_ACTIVE_NARRATOR = 1;

        /// <summary>
        /// Constant for IPC Data ID - Fenvolio imported an image file from ContextMenu
        /// </summary>
        public const int MSG_DATA_ID_CONTEXT_MENU_IMPORT = 2;

        /// <summary>
        /// Constant for IPC Data ID - A newly launched narrator instance informs about its version number to the already running narrator instance
        /// </summary>
        public const int MSG_DATA_ID_NARRATOR_VERSION_NO = 3;

        /// <summary>
        /// Constant for IPC Data ID - Narrator Instance quitting
        /// </summary>
        public const int MSG_DATA_ID_NARRATOR_INSTANCE_QUITTING = 10;

        /// <summary>
        /// Constant for IPC Data ID - Screen Capture from Floater
        /// </summary>
        public const int MSG_DATA_ID_SC_FROM_FLOATER = 4;

        /// <summary>
        /// Constant for IPC Data ID - Screen Capture Qlipped Image
        /// </summary>
        public const int MSG_DATA_ID_SC_NEW_FRAME_FROM_QLIPPED_IMG = 5;

        /// <summary>
        /// Constant for IPC Data ID - Screen Capture from Qlipped Image to current screen
        /// </summary>
        public const int MSG_DATA_ID_SC_QLIPPED_IMG_TO_SCREEN = 6;

        /// <summary>
        /// Constant for IPC Data ID - Quit Narrator
        /// </summary>
        public const int MSG_DATA_ID_QUIT = 7;

        /// <summary>
        /// Constant for IPC Data ID - Auto Updates available
        /// </summary>
        public const int MSG_DATA_ID_UPDATES_AVAILABLE = 8;

        /// <summary>
        /// Constant for IPC Data ID - SkinColor Changed
        /// </summary>
        public const int MSG_DATA_ID_SKINCOLOR_CHANGED = 11;

        /// <summary>
        /// Constant for IPC Data ID - Capture the screen.
        /// </summary>
        public const int MSG_DATA_ID_CAPTURE_SCREEN = 12;

        /// <summary>
        /// Constant for IPC Data ID - Helper Window is active
        /// </summary>
        public const int MSG_DATA_ID_HELPER_ACTIVE = 13;

        /// <summary>
        /// Constant for IPC Data ID - Messagebox settings Active Or Not
        /// </summary>
        public const int MSG_DATA_ID_MSGBOXPREF_CHANGED = 14;

        /// <summary>
        /// Constant for IPC Data ID - ShowOnStart setting Active Or Not
        /// </summary>
        public const int MSG_DATA_ID_SHOWONSTARTPREF_CHANGED = 15;

        /// <summary>
        /// Constant for IPC Data ID - Email Setting changed
        /// </summary>
        public const int MSG_DATA_ID_EMAILPREF_CHANGED = 16;

        /// <summary>
        /// Constant for IPC Data ID - Installation Type - Pro, Free, Enterprise
        /// </summary>
        public const int MSG_DATA_ID_TYPE_CHANGED = 17;

        /// <summary>
        /// Constant for IPC Data ID - AD URL
        /// </summary>
        public const int MSG_DATA_ID_AD_URL = 18;

        /// <summary>
        /// Constant for IPC Data ID - AD Filename
        /// </summary>
        public const int MSG_DATA_ID_AD_FILENAME = 19;

        /// <summary>
        /// Constant for IPC Data ID - Clipped image to server setting changed
        /// </summary>
        public const int MSG_DATA_ID_CLIPPEDIMAGETOSERVERPREF_CHANGED = 20;

        #region Fenvolio History Library Operations

        /// <summary>
        /// Constant for Favorites Operation Add to Favorite
        /// </summary>
        public const string OPR_ADD_NEW_FAV = "AddNewFavorite";

        /// <summary>
        /// Constant for Favorites Operation Rename Favorite
        /// </summary>
        public const string OPR_RENAME_FAV = "RenameFavorite";

        #endregion

        /// <summary>
        /// Constants for AutoUpdater Config Preferences
        /// </summary>
        public const string AUTOUPDATE_PREFS_TAG_DOWNLOAD = "download";

        /// <summary>
        /// The download and update tags are names looked up in saved auto-update preference data.
        /// Changing their text means entries written under the old name are no longer found.
        /// </summary>
        public const string AUTOUPDATE_PREFS_TAG_UPDATE = "update";

        /// <summary>
        /// Constant for Fenvolio File Descriptor Database
        /// </summary>
        public const string FENVOLIO_DB_FILE_INFO = "FenvolioInformation.db";

        /// <summary>
        /// Constant for Fenvolio Upload Database
        /// </summary>
        public const string FENVOLIO_DB_FILE_UPLOAD = "FenvolioUpload.db";

        /// <summary>
        /// Constants for SkinColor 
        /// </summary>
        public const string SKINCOLOR_YELLOW_GREEN = "204,255,0";
        /// <summary>
        /// Each skin colour is three comma-separated decimal components from 0 to 255, in red,
        /// green, blue order, with no spaces. For example, 255,153,204 is full red, 153 green and
        /// 204 blue. Any code that parses these expects exactly three parts.
        /// </summary>
        public const string SKINCOLOR_PINK = "255,153,204";
        /// <summary>
        /// This triple matches the initial value of SKINCOLOR_SELECTED, so light brown is the
        /// colour in effect until that field is assigned.
        /// </summary>
        public const string SKINCOLOR_LIGHT_BROWN = "232,217,184";
        public const string SKINCOLOR_YELLOW_ORANGE = "255,204,0";
        public const string SKINCOLOR_LIGHT_YELLOW = "255,255,153";
        public const string SKINCOLOR_LIGHT_GREEN = "178,255,178";
        public const string SKINCOLOR_LIGHT_ORANGE = "255,204,153";
        public const string SKINCOLOR_LIME_GREEN = "0,255,0";
        public const string SKINCOLOR_LIGHT_PURPLE = "204,178,255";
        /// <summary>
        /// This is the only member here that is static rather than const, so it can be reassigned
        /// at run time, and readers see the current value rather than one fixed when they were
        /// built. Each process holds its own copy, so a change made in one process does not reach
        /// another by itself. It starts as the same triple as SKINCOLOR_LIGHT_BROWN.
        /// </summary>
        public static string SKINCOLOR_SELECTED = "232,217,184";

        /// <summary>
        /// Constant for AutoUpdater Log FileName
        /// </summary>
        public const string AUTOUPDATER_LOG_FILENAME = "AutoUpdater.log";

        /// <summary>
        /// Constants - Images shown while undock operation.
        /// </summary>
        public const string INVITATIONFRAME_LIGHT_BROWN = "InvitationFrame_light_brown.jpg";

        /// <summary>
        /// Constant - Specifies Selected Face Plate Color        
        /// </summary>
        public const string SETTING_FACEPLATE_COLOR = "COLOR";

        /// <summary>
        ///  Constants for Installation Type - Used in MessageBox preferences window
        /// </summary>
        public const string INSTALLATION_TYPE_FREE = "0";
        /// <summary>
        /// Installation types are kept as text, so any comparison must use the exact string. For
        /// example, "01" or " 1" will not match PRO.
        /// </summary>
        public const string INSTALLATION_TYPE_PRO  = "1";
        public const string INSTALLATION_TYPE_ENT  = "2";
        /// <summary>
        /// NONE uses 9 rather than the next number after ENT. This keeps it apart from the real
        /// types 0 to 2, so more types can be added without colliding with it.
        /// </summary>
        public const string INSTALLATION_TYPE_NONE = "9";

        /// <summary>
        /// Constants
        /// </summary>
        public const int CF_TEXT         = 1;
        /// <summary>
        /// The CF_ values are the predefined Windows clipboard format numbers. Windows fixes them,
        /// so they must never be renumbered. The gaps, such as 4, 5 and 7 to 12, belong to standard
        /// formats that are not listed here.
        /// </summary>
        public const int CF_BITMAP       = 2;
        /// <summary>
        /// CF_BITMAP is clipboard data held as a bitmap handle, not as raw bytes.
        /// </summary>
        public const int CF_METAFILEPICT = 3;
        public const int CF_TIFF         = 6;
        /// <summary>
        /// CF_UNICODETEXT is UTF-16 text, while CF_TEXT (1) is 8-bit text in the system code page.
        /// </summary>
        public const int CF_UNICODETEXT  = 13;
        /// <summary>
        /// CF_ENHMETAFILE is the enhanced metafile format, which is separate from the older
        /// CF_METAFILEPICT (3).
        /// </summary>
        public const int CF_ENHMETAFILE  = 14;

        /// <summary>
        /// Constant - Text Box Character width and height
        /// </summary>
        public const int TEXTBOX_CHAR_WIDTH  = 28;
        /// <summary>
        /// The height is 1.5 times the width (42 / 28). A box sized by multiplying these values for
        /// 10 characters on 2 lines comes to 280 by 84.
        /// </summary>
        public const int TEXTBOX_CHAR_HEIGHT = 42;

        /// <summary>
        /// Constants - Mail status saved in Database
        /// </summary>
        public const string MAIL_STATUS_PENDING = "PENDING";
        /// <summary>
        /// Mail status values are saved in the database as text, so existing rows keep whatever
        /// spelling was used when they were written. Renaming any of these strings stops those rows
        /// from matching.
        /// </summary>
        public const string MAIL_STATUS_FAILED = "FAILED";
        /// <summary>
        /// COMPLETED and FAILED are matched only by their exact text. A status read from the
        /// database that differs in any character matches none of these constants.
        /// </summary>
        public const string MAIL_STATUS_COMPLETED = "COMPLETED";
        /// <summary>
        /// UPLOADING is listed last, but the order of these constants carries no meaning. Only the
        /// string values are stored.
        /// </summary>
        public const string MAIL_STATUS_UPLOADING = "UPLOADING";
    }
}
