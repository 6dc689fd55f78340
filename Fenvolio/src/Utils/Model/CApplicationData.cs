/*
 * Holds process-wide settings and UI state for the narrator as static members, so no instance is
 * ever needed. The holdings include drawing tool choices, pen and marker styles, recording flags,
 * user data paths, and colours and fonts. Some of these values are read from appSettings once,
 * when the type is first used. Others, mostly the colours, are read again on each getter call.
 * Several setters raise a static event after storing the value, so that listening forms can react
 * to tool, mode, pen, import, narration and update changes. Preference holds the Preferences
 * object that ConfigSectionHandler produces, and getters that depend on it fall back or fail when
 * it is unset.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Fenvolio.Utils.Config;
using Fenvolio.Utils;

namespace Fenvolio.Utils.Model
{
    /// <summary>
    /// Every member is static, so all callers share one copy of this state.
    /// </summary>
    public class CApplicationData
    {
        /// <summary>
        /// Stays null until something assigns Preference. NewVersionAvailable dereferences it
        /// without a check, while ServerURL and SkinColor fall back when it is null.
        /// </summary>
        private static Preferences preference = null;
        private static string[] filesToImport;
        private static Hashtable toolStyles;
        private static string sendMsg;

        private static bool emptyFrameExists = false;
        private static ArrayList toolsImages = new ArrayList();
        private static bool libraryVisibleState = false;
        private static bool favoritesVisibleState = false;
        private static bool libraryItemDrag = false;
        private static bool favoritesItemDrag = false;
        private static bool qlippedImgDrag = false;
        private static bool isEmboss = false;
        private static Hashtable stylesImages = new Hashtable();
        private static ArrayList stylesTextImages = new ArrayList();
        private static ArrayList stylesPenImages = new ArrayList();
        private static ArrayList stylesRectangleImages = new ArrayList();
        private static ArrayList stylesEllipseImages = new ArrayList();
        private static ArrayList colorImages = new ArrayList();
        private static bool isModeAdvanced = false;
        private static Font textTypingFont = new Font("Arial", 24f, FontStyle.Bold);
        private static ArrayList audioStack = new ArrayList();
        /// <summary>
        /// These initializers run once, when the type is first used. Convert.ToInt32 turns a
        /// missing key (null) into 0. A non-numeric value throws inside the type initializer, which
        /// makes every later use of the class fail.
        /// </summary>
        private static int audioNoOfBuffer = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["AudioNoOfBuffer"]);
        private static int audioBufferSize = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["AudioBufferSize"]);
        private static int audioFrequencyRate = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["AudioFrequencyRate"]);
        private static int audioBits = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["AudioBits"]);
        private static int audioNoChannel = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["AudioNosChannel"]);
        /// <summary>
        /// A missing key leaves this field null, because no default is supplied here.
        /// </summary>
        private static string writeAudio = System.Configuration.ConfigurationManager.AppSettings["WriteAudio"];
        private static string writeVideo = System.Configuration.ConfigurationManager.AppSettings["WriteVideo"];
        private static Color penColor = Color.Red;
        /// <summary>
        /// The alpha of 120 stored here never reaches callers, because MarkerColor replaces the
        /// alpha with 80 when it is read.
        /// </summary>
        private static Color markerColor = Color.FromArgb(120, Color.Yellow);
        private static int penWidth = 4;
        /// <summary>
        /// The starting value of 15 is unrelated to the starting pen width of 4. The two become
        /// linked only once PenWidth is assigned.
        /// </summary>
        private static int markerWidth = 15;
        private static int lastFrameDuration = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["LastFrameDuration"]);
        private static int slideShowInterval = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SlideShowInterval"]);


        /// <summary>
        /// NEW Version available label to show 
        /// </summary>  
        public static string NewVersionAvailable
        {
            get
            {
                // Preference must be assigned before this property is read or written, or a
                // NullReferenceException is thrown.
                return Preference.AvailableVersion;
            }
            set
            {
                Preference.AvailableVersion = value;
            }
        }

       

        /// <summary>
        /// Currently drawn editing text label
        /// </summary>
        public static bool EditAnnotaion = false;

        /// <summary>
        /// Editing an already drawn editing text label
        /// </summary>
        public static bool AddAnnotaion = false;

        /// <summary>
        /// Replaying already recorded narration
        /// </summary>
        public static bool ReplayNarration = false;

        /// <summary>
        /// Pausing narration during editing label
        /// </summary>
        public static bool PauseNarration = false;

        /// <summary>
        /// For taking mail id to be sent to user when some sharing liks is made.
        /// </summary>
        public static string bccForSendMail = "";

        /// <summary>
        /// Title of the Fitskit to be shared
        /// </summary>
        public static string Label = "";

        public static bool ticketLoadedFirstTime = false;//to track that whether only one ticket is in process or multiple.

        /// <summary>
        /// Path.GetTempPath ends with a directory separator, so the result is a path under the
        /// user's temp folder, such as "&lt;temp&gt;\Fenvolio\FenvolioData\FenvolioData.zip".
        /// </summary>
        public static string ZipFileNameToExtractForOpen = Path.GetTempPath()+ "Fenvolio\\FenvolioData\\FenvolioData.zip";

        //Configurable image hieghts 
        //These are heights / widths for capturing the screen shot
        /// <summary>
        /// Capture work area image width @ 640 for 4:3 and @ 800 for 16:9
        /// </summary>
        public static int ImageCaptureWidth = 800;

        /// <summary>
        /// Capture work area image height @ 480 for 4:3 and @ 600 for 16:9
        /// </summary>
        public static int ImageCaptureHeight = 600;

        /// <summary>
        /// Semi Capture work area image width 320
        /// </summary>
        public static int ImageWidthForPublic = 320;

        /// <summary>
        /// semi Capture work area image height 240
        /// </summary>
        public static int ImageHeightForPublic = 240;




        /// <summary>
        /// Raised by the CurrentAnnotationType setter, and only while advanced mode is on.
        /// </summary>
        public static event ToolSelectionChangeHandler OnToolSelectionChange;

        /// <summary>
        /// Raised by the CurrentAnnotationType setter on every assignment, whatever the mode.
        /// </summary>
        public static event ToolChangeHandler OnToolChange;



        /// <summary>
        /// Is any frame is present in Playselection form.
        /// used for image captures etc.
        /// </summary>
        public static bool EmptyFrameExists
        {
            get
            {
                return emptyFrameExists;
            }
            set
            {
                emptyFrameExists = value;
            }
        }

        public static bool LibraryVisibleState
        {
            get
            {
                return libraryVisibleState;
            }
            set
            {
                libraryVisibleState = value;
            }
        }

        public static bool FavoritesVisibleState
        {
            get
            {
                return favoritesVisibleState;
            }
            set
            {
                favoritesVisibleState = value;
            }
        }


        public static string ServerURL
        {
            get
            {
                if (Preference != null)
                {
                    // Preference.Environment must be non-null here. Lowercasing makes the match
                    // case-insensitive, so "Production" picks production.server, while any other
                    // value, such as "test", picks staging.server.
                    string serverName = Preference.Environment.ToLower();
                    if (serverName == "production")
                    {
                        return  System.Configuration.ConfigurationManager.AppSettings["production.server"];
                    }
                    else
                    {
                        return System.Configuration.ConfigurationManager.AppSettings["staging.server"];
                    }
                }
                else
                {
                    // With no Preference loaded, the staging server is the default.
                    return System.Configuration.ConfigurationManager.AppSettings["staging.server"];
                }
            }
        }

        public static bool LibraryItemDrag
        {
            get
            {
                return libraryItemDrag;
            }
            set
            {
                libraryItemDrag = value;
            }
        }

        public static bool FavoritesItemDrag
        {
            get
            {
                return favoritesItemDrag;
            }
            set
            {
                favoritesItemDrag = value;
            }
        }

        public static bool QlippedImgDrag
        {
            get
            {
                return qlippedImgDrag;
            }
            set
            {
                qlippedImgDrag = value;
            }
        }

        /// <summary>
        /// The setter swaps the list reference, so code still holding the old list keeps working on
        /// the old contents.
        /// </summary>
        public static ArrayList ToolsImages
        {
            get
            {
                return toolsImages;
            }
            set
            {
                toolsImages = value;
            }
        }

        public static Hashtable ToolStyles
        {
            get
            {
                return toolStyles;
            }
            set
            {
                toolStyles = value;
            }
        }

        public static bool IsEmboss
        {
            get
            {
                return isEmboss;
            }
            set
            {
                isEmboss = value;
            }
        }

        public static Hashtable StylesImages
        {
            get
            {
                return stylesImages;
            }
            set
            {
                stylesImages = value;
            }
        }

        public static ArrayList StylesTextImages
        {
            get
            {
                return stylesTextImages;
            }
            set
            {
                stylesTextImages = value;
            }
        }

        public static ArrayList StylesPenImages
        {
            get
            {
                return stylesPenImages;
            }
            set
            {
                stylesPenImages = value;
            }
        }

        public static ArrayList StylesRectangleImages
        {
            get
            {
                return stylesRectangleImages;
            }
            set
            {
                stylesRectangleImages = value;
            }
        }

        public static ArrayList StylesEllipseImages
        {
            get
            {
                return stylesEllipseImages;
            }
            set
            {
                stylesEllipseImages = value;
            }
        }

        public static ArrayList ColorImages
        {
            get
            {
                return colorImages;
            }
            set
            {
                colorImages = value;
            }
        }

        /// <summary>
        /// Raised by the IsModeAdvanced setter with the new mode value.
        /// </summary>
        public static event ModeChangeEventHandler OnModeChanged;

        /// <summary>
        /// Flag for Advance Mode ,alternate is Basic Mode
        /// </summary>
        public static bool IsModeAdvanced
        {
            get
            {
                return isModeAdvanced;
            }
            set
            {
                isModeAdvanced = value;
                // The event fires on every assignment, even when the value does not change, so
                // handlers must tolerate repeats.
                if (OnModeChanged != null)
                {
                    OnModeChanged(value);
                }
            }
        }

        public static event ContextMenuImportEventHandler OnContextMenuImport;

        public static string[] FilesToImport
        {
            get
            {
                return filesToImport;
            }
            set
            {
                filesToImport = value;
                if (OnContextMenuImport != null)
                {
                    // Handlers receive the same array that was stored, together with a new, empty
                    // EventArgs.
                    OnContextMenuImport(filesToImport, new EventArgs());
                }
            }
        }

        public static Preferences Preference
        {
            get
            {
                return preference;
            }
            set
            {
                // No event is raised, and dependent getters such as ServerURL and SkinColor read
                // the new object on their next call.
                preference = value;

            }
        }

        /// <summary>
        /// Stores Currently loaded font in TextFrameData
        /// </summary>  
        public static Font TextTypingFont
        {
            get
            {
                return textTypingFont;
            }
            set
            {
                textTypingFont = value;
            }
        }

        public static Color SkinColor
        {
            get
            {
                if (preference != null)
                {
                    ColorConverter converter = new ColorConverter();
                    // The string is parsed anew on every read. A value that ColorConverter cannot
                    // parse throws instead of falling back to Silver.
                    return (Color)converter.ConvertFromInvariantString(preference.SkinColor);
                }
                return Color.Silver;
            }
        }
        

        public static  Color TextColor
        {
            get
            {
                // Unlike the audio settings, this key is read on each call, and an absent key
                // yields the White default.
                if (System.Configuration.ConfigurationManager.AppSettings["TextColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["TextColor"]);
                }
                return Color.White;
            }
        }
        public static Color BorderColor
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["BorderColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["BorderColor"]);
                }
                return Color.Gray;
            }
        }


        /// <summary>
        /// Stores Recorded audios during dragging
        /// </summary>  
        public static ArrayList AudioStack
        {
            get
            {
                return audioStack;
            }
            set
            {
                audioStack = value;
            }
        }



        /// <summary>
        /// for capturing audio 1000ms*AudioBits*AudioFreq/8000 sample recorded for each buffer
        /// </summary>
        public static int MagicNumber
        {
            get
            {
                // The value is the bytes of audio per millisecond, computed with integer math. For
                // example, 44100 Hz × 16 bits × 2 channels is 1,411,200, and dividing by 8000
                // truncates 176.4 to 176. The three inputs can change through their setters, so
                // the result can change too.
                return audioFrequencyRate * audioBits * audioNoChannel / 8000;
            }
        }

        public static int AudioNoOfBuffer
        {
            get
            {
                // This property is read-only, so the value stays fixed at what appSettings held
                // when the type was first used.
                return audioNoOfBuffer;
            }

        }

        public static int AudioBufferSize
        {
            get
            {
                return audioBufferSize;
            }

        }

        public static int AudioFrequencyRate
        {
            get
            {
                return audioFrequencyRate;
            }
            // A change here immediately changes MagicNumber.
            set
            {
                audioFrequencyRate = value;
            }
        }

        public static int AudioBits
        {
            get
            {
                return audioBits;
            }
            set
            {
                audioBits = value;
            }
        }

        public static int AudioNosChannel
        {
            get
            {
                return audioNoChannel;
            }
            set
            {
                audioNoChannel = value;
            }
        }


        public static string WriteAudio
        {
            get
            {
                return writeAudio;
            }
            set
            {
                writeAudio = value;
            }
        }

        public static string WriteVideo
        {
            get
            {
                return writeVideo;
            }
            set
            {
                writeVideo = value;
            }
        }



        /// <summary>
        /// Stores Currently loaded Font size in FonrOptionForm
        /// </summary>  
        public static int TextSize
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["TextSize"] != null)
                {
                    // An absent key gives 8, and non-numeric text throws a FormatException.
                    return Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["TextSize"]);
                }
                return 8;
            }
        }
        public static string TextFont
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["TextFont"] != null)
                {
                    return System.Configuration.ConfigurationManager.AppSettings["TextFont"];
                }
                // An absent key gives "Arial".
                return "Arial";
            }
        }


        /// <summary>
        /// Stores Image Upload path of the User
        /// </summary>  
        public static string UserImageDataPath = "";

        /// <summary>
        /// Stores Video Upload path of the User
        /// </summary>  
        public static string UserVideoDataPath = "";

        /// <summary>
        /// Stores Preferences Upload path of the User
        /// </summary>  
        public static string UserPreferenceDataPath = "";

        /// <summary>
        /// Stores Library path of the User
        /// </summary>  
        public static string UserLibraryDataPath = "";

        /// <summary>
        /// Stores Library Images path of the User
        /// </summary>  
        public static string UserLibraryImagesDataPath = "";

        /// <summary>
        /// Stores Favorites path of the User
        /// </summary>  
        public static string UserFavoritesDataPath = "";

        /// <summary>
        /// Stores Upload Folder path of the User
        /// </summary>  
        public static string UserUploadDataPath = "";

        /// <summary>
        /// Stores Advertisement path of the User
        /// </summary>  
        public static string UserAdvtPath = "";

        /// <summary>
        /// Stores Synchronisation between Drawing demon and Recording demon
        /// </summary>  
        public static ManualResetEvent RecordResetEvent = new ManualResetEvent(false);

        /// <summary>
        /// This single list is shared by all callers and is never replaced here, so code that adds
        /// or removes images must coordinate with other users of it.
        /// </summary>
        public static ArrayList RecordedImages = new ArrayList();

        /// <summary>
        /// Starts at 5, and any caller can change it because it is a public field.
        /// </summary>
        public static int FPS = 5;

        public static Control VolumeControl = null;

        // to perform playing of the annotation on the annotation page
        public static String AnnotationType = "";
        private static String currentAnnotationType = "";

        public delegate void ToolSelectionChangeHandler(string tool);
        public delegate void ToolChangeHandler(string tool);
        public delegate void ModeChangeEventHandler(bool advanceMode);
        public delegate void ContextMenuImportEventHandler(string[] fileArr, EventArgs e);
        public delegate void PenColorHandler(Color newColor);
        public delegate void PenWidthHandler(int newWidth);
        /// <summary>
        /// Takes no parameters. It is the signature used by the OnAudioAvailable event.
        /// </summary>
        public delegate void CaptureImage();
        public delegate void UpdatesAvailableHandler();
        public delegate void RecordNarrationHandler();
        public delegate void MuteRecordingHandler();

        /// <summary>
        /// This field is public, so writing it directly skips OnUpdatesAvailable. Only the
        /// UpdatesAvailable setter raises that event.
        /// </summary>
        public static bool updatesAvailable = false;


        private static bool clipperOn = false;

        public static event PenColorHandler OnPenColorChange;

        public static Color PenColor
        {
            get
            {
                return penColor;
            }
            set
            {
                penColor = value;
                // The event fires on every assignment and passes the stored colour.
                if (OnPenColorChange != null)
                {
                    OnPenColorChange(penColor);
                }
            }
        }

        public static Color MarkerColor
        {
            get
            {
                // The marker colour at alpha 80, so the marker stays see-through.
                return Color.FromArgb(80, markerColor);
            }
            set
            {
                markerColor = value;
            }
        }
        // for making sure that the recording will be stopped when 
        // finishing is finished
        public static bool RecordingComplete = false;

        public static event PenWidthHandler OnPenWidthChange;
        public static int PenWidth
        {
            get
            {
                return penWidth;
            }
            set
            {
                penWidth = value;
                // Setting PenWidth always resets the marker width to three times the pen width,
                // for example 4 gives 12. Any MarkerWidth set earlier is overwritten, but no event
                // reports the marker change.
                markerWidth = value * 3;
                if (OnPenWidthChange != null)
                {

                    OnPenWidthChange(penWidth);
                }
            }


        }

        public static int MarkerWidth
        {
            get
            {
                return markerWidth;
            }
            set
            {
                markerWidth = value;
            }
        }

        public static string SendMsg
        {
            get
            {
                return sendMsg;
            }
            set
            {
                sendMsg = value;
            }
        }


        public static string CurrentAnnotationType
        {
            get
            {
                // In advanced mode, the stored tool name is returned as it is.
                if (isModeAdvanced)
                {
                    return currentAnnotationType;
                }
                else
                {
                    // Basic mode shows only these six tools. Any other stored name is reported as
                    // "pen.png", but the field keeps it, so the name returns when advanced mode is
                    // switched back on.
                    if (currentAnnotationType == "pen.png" || currentAnnotationType == "ellipse.png" || currentAnnotationType == "marker.png" || currentAnnotationType == "text.png" || currentAnnotationType == "pointer.png" || currentAnnotationType == "image.png")
                    {
                        return currentAnnotationType;
                    }
                    else
                    {
                        return "pen.png";
                    }
                }
            }
            set
            {
                currentAnnotationType = value;
                // The raw value is passed, not the basic-mode filtered one, so listeners can
                // receive a name that the getter would report as "pen.png".
                if (OnToolChange != null)
                {
                    OnToolChange(currentAnnotationType);
                }
                if (isModeAdvanced)
                {
                    if (OnToolSelectionChange != null)
                    {
                        OnToolSelectionChange(currentAnnotationType);
                    }
                }
            }
        }

        public static event CaptureImage OnAudioAvailable;

        public static bool AudioAvailable
        {
            // This property is write-only and stores nothing. Assigning true raises
            // OnAudioAvailable, and assigning false does nothing.
            set
            {
                if (value)
                {
                    if (OnAudioAvailable != null)
                    {
                        OnAudioAvailable();
                    }
                }
            }
        }

        public static event UpdatesAvailableHandler OnUpdatesAvailable;

        public static bool UpdatesAvailable
        {
            get
            {
                return updatesAvailable;
            }
            set
            {
                updatesAvailable = value;
                // The new value is always stored, but the event fires only on true, so clearing
                // the flag notifies no one.
                if (updatesAvailable)
                {
                    if (OnUpdatesAvailable != null)
                    {
                        OnUpdatesAvailable();
                    }
                }
            }
        }


        public static bool ClipperOn
        {
            get
            {
                return clipperOn;
            }
            set
            {
                clipperOn = value;
            }
        }
        public static event RecordNarrationHandler OnStartRecordNarration;
        public static event RecordNarrationHandler OnStopRecordNarration;
        private static bool recordNarration = false;


        public static bool RecordNarration
        {
            get { return recordNarration; }
            set
            {
                recordNarration = value;
                // Each assignment fires either the start or the stop event, even when the value
                // does not change, so setting false twice raises OnStopRecordNarration twice.
                if (recordNarration)
                {
                    if (OnStartRecordNarration != null)
                    {
                        OnStartRecordNarration();
                    }
                }
                else
                {
                    if (OnStopRecordNarration != null)
                    {
                        OnStopRecordNarration();
                    }
                }
            }
        }

        public static event MuteRecordingHandler OnMuteRecording;
        private static bool muteRecording = false;
        public static bool MuteRecording
        {
            get { return muteRecording; }
            set
            {
                muteRecording = value;
                // The event fires on every assignment and carries no value, so handlers read
                // MuteRecording to learn the new state.
                if (OnMuteRecording != null)
                {
                    OnMuteRecording();
                }
            }
        }

        public static int LastFrameDuration
        {
            // The starting value comes from appSettings at type load (0 if the key is missing).
            // Setters can then replace it for the rest of the process.
            get { return lastFrameDuration; }
            set
            {
                lastFrameDuration = value;

            }
        }

        public static int SlideShowInterval
        {
            get { return slideShowInterval; }
            set
            {
                slideShowInterval = value;

            }
        }


        /// <summary>
        /// Finish Page Back Color
        /// </summary>
        public static Color FinishBackColor
        {
            get
            {
                // Each Finish and Library colour uses this same pattern: if the key exists, parse
                // it on every read, otherwise return a fixed default.
                if (System.Configuration.ConfigurationManager.AppSettings["FinishBackColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["FinishBackColor"]);
                }
                return Color.Silver;
            }
        }

        /// <summary>
        /// Finish Page Box Color(Social Sharing Panel Box Color)
        /// </summary>
        public static Color FinishBoxColor
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["FinishBoxColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["FinishBoxColor"]);
                }
                return Color.White;
            }
        }

        /// <summary>
        /// Finish Page Box Hover Color(Social Sharing Panel Box Hover Color)
        /// </summary>
        public static Color FinishBoxHoverColor
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["FinishBoxHoverColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["FinishBoxHoverColor"]);
                }
                // The hover default is the same White as the box default, so with no configured
                // value, hovering shows no change in colour.
                return Color.White;
            }
        }

        /// <summary>
        /// Finish Page Border Color(Social Sharing Panel Border Color)
        /// </summary>
        public static Color FinishBorderColor
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["FinishBorderColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["FinishBorderColor"]);
                }
                return Color.Gray;
            }
        }

        /// <summary>
        /// Finish Page Text Color
        /// </summary>
        public static Color FinishTextColor
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["FinishTextColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["FinishTextColor"]);
                }
                return Color.White;
            }
        }

        /// <summary>
        /// FInish Page Text Font
        /// </summary>
        public static string FinishTextFont
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["FinishTextFont"] != null)
                {
                    return System.Configuration.ConfigurationManager.AppSettings["FinishTextFont"];
                }
                return "Arial";
            }
        }

        /// <summary>
        /// Finish Page Text Shadow Color
        /// </summary>
        public static Color FinishTextDropShadow
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["FinishTextDropShadow"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["FinishTextDropShadow"]);
                }
                return Color.White;
            }
        }

        /// <summary>
        /// Library Folder Base Back Color
        /// </summary>
        public static Color LibraryBaseBackColor
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["LibraryBaseBackColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["LibraryBaseBackColor"]);
                }
                return Color.Silver;
            }
        }

        /// <summary>
        /// Library Folder Base Box Color
        /// </summary>
        public static Color LibraryBaseBoxColor
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["LibraryBaseBoxColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["LibraryBaseBoxColor"]);
                }
                return Color.White;
            }
        }

        /// <summary>
        /// Library Folder Base Border Color
        /// </summary>
        public static Color LibraryBaseBorderColor
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["LibraryBaseBorderColor"] != null)
                {
                    ColorConverter converter = new ColorConverter();
                    return (Color)converter.ConvertFromInvariantString(System.Configuration.ConfigurationManager.AppSettings["LibraryBaseBorderColor"]);
                }
                return Color.Gray;
            }
        }

        //USed to mark if recent become sys clipboard
        private static bool recentIsSysClipBoard = false;
        public static bool RecentIsSysClipBoard
        {
            get
            {
                return recentIsSysClipBoard;
            }
            set
            {
                recentIsSysClipBoard = value;
            }
        }

        /// <summary>
        /// Starts as true, so the first reads report a connection before anything has set the real
        /// state.
        /// </summary>
        private static bool isInternetAvailable = true;

        public static bool IsInternetAvailable
        {
            get
            {
                return isInternetAvailable;
            }
            set
            {
                isInternetAvailable = value;
            }
        }

        /// <summary>
        /// Rectangle is a struct, so callers must assign this field itself to change the shared
        /// area. Changing a copy they have read leaves this value as it is.
        /// </summary>
        public static Rectangle ClipRectangle = new Rectangle(210, 223, 235, 122);

    }
}
