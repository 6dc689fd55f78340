/*
 * Holds the application's user-visible text as public static string fields: message box bodies and
 * titles, tooltips, button and menu labels, and form captions. Many fields are built by
 * concatenating PRODUCT_OUTPUT or PRODUCT_NAME. C# runs static field initializers in textual order
 * the first time the type is used, so those two fields come first. Each value is computed once.
 * The fields are not readonly, so any code may reassign them, but strings already built from the
 * product names keep the old text.
 */
using System;
using System.Windows.Forms;

namespace Fenvolio.Utils
{
    /// <summary>
    /// A static holder with no instance state and no methods. The System.Windows.Forms import is
    /// needed for Application.StartupPath, which INVITATION_IMAGE reads.
    /// </summary>
    public class UserInterfaceStrings
    {
        /// Modify this strings
        public static string PRODUCT_OUTPUT = "Qlippit";
        /// <summary>
        /// PRODUCT_OUTPUT and PRODUCT_NAME must stay above every field that uses them. A static
        /// initializer that reads a field declared further down sees null, and string concatenation
        /// turns null into an empty string, so the built messages would silently lose the name.
        /// </summary>
        public static string PRODUCT_NAME = "QlipBoard";

        /// <summary>
        /// The action bar captions are plain literals that depend on no other field, so their
        /// position in the class does not matter.
        /// </summary>
        public static string ACTION_BAR_VOICE = "Voice";
        public static string ACTION_BAR_PREVIEW = "Preview";
        public static string ACTION_BAR_SAVE = "Save";
        public static string ACTION_BAR_SEND = "Send";
        public static string ACTION_BAR_CLEARANNOTATIONS = "Clear Annotations";
        public static string ACTION_BAR_IMPORT = "Import";
        public static string ACTION_BAR_OPEN = "Open";
        public static string ACTION_BAR_NEW = "New";

        /// <summary>
        /// Confirmation prompts put a line break before the question using "\n\r". Each one embeds
        /// PRODUCT_OUTPUT as it was when the type was initialized, so reassigning PRODUCT_OUTPUT
        /// later does not change these texts.
        /// </summary>
        public static string MSG_SLIDESHOW_FENVOLIO = "This will generate Slide Show " + UserInterfaceStrings.PRODUCT_OUTPUT + ".\n\rDo you want to continue?";
        public static string MSG_CLR_ANN = "This will delete all annotations in the current \n\r" + UserInterfaceStrings.PRODUCT_OUTPUT + ". Do you want to continue?";
        /// <summary>
        /// The split across two source lines only joins literals. The visible breaks come from the
        /// "\n\r" pairs inside the text.
        /// </summary>
        public static string MSG_CLR_ANNEXCEPTQLIP = "This will delete all annotations except " +
                                                        "\n\rthe Qlipped images, in the current " + UserInterfaceStrings.PRODUCT_OUTPUT + ".\n\rDo you want to continue?";


 
        public static string MSG_CLR_VOICE = "This will delete recorded voice in the current \n\r" + UserInterfaceStrings.PRODUCT_OUTPUT + ". Do you want to continue?";

        public static string MSG_INVALID_FENVOLIONAME = "Please select the folder to save the generated " + UserInterfaceStrings.PRODUCT_OUTPUT + "";
        /// <summary>
        /// MSG_OPEN, MSG_NEW and MSG_PLAYER_EDIT hold identical text but are separate fields, so
        /// editing one prompt leaves the others unchanged.
        /// </summary>
        public static string MSG_OPEN = "This will delete all data in the current " + UserInterfaceStrings.PRODUCT_OUTPUT + ".\n\rDo you want to continue?";
        public static string MSG_NEW = "This will delete all data in the current " + UserInterfaceStrings.PRODUCT_OUTPUT + ".\n\rDo you want to continue?";
        public static string MSG_CLOSE_FENVOLIO = "This will close the current " + UserInterfaceStrings.PRODUCT_OUTPUT + " session,\n\r losing all unsaved changes.\n\rDo you want to continue?";
        public static string MSG_RECORD = "This will delete all annotations in the current " + UserInterfaceStrings.PRODUCT_OUTPUT + ".\n\rDo you want to continue?";
        /// <summary>
        /// $verno$ is a literal token and nothing here replaces it. The prompt shows it verbatim
        /// unless the code that displays the prompt substitutes the version number first.
        /// </summary>
        public static string MSG_UPDATECONFIRM = "An updated version ($verno$) of " + PRODUCT_NAME + " is available.\n\rWould you like to get it now?";
        public static string MSG_PLAYER_EDIT = "This will delete all data in the current " + UserInterfaceStrings.PRODUCT_OUTPUT + ".\n\rDo you want to continue?";
        public static string MSG_OPEN_ERROR = "Not a valid " + UserInterfaceStrings.PRODUCT_OUTPUT + ".";
        public static string MSG_SEND_MAIL = UserInterfaceStrings.PRODUCT_OUTPUT + " is not recorded.";
        public static string MSG_WMV_WRITER = "Error in recording " + UserInterfaceStrings.PRODUCT_OUTPUT + ".\n\rPlease try again. ";
        public static string MSG_PLAYER = UserInterfaceStrings.PRODUCT_OUTPUT + " is not recorded.";
        /// <summary>
        /// The tool, color and style counts are literal text and are not linked to any constant. If
        /// the allowed counts change, these strings need a matching edit.
        /// </summary>
        public static string MSG_LESSTOOLS = "Please select atleast 8 tools from pallet.";
        public static string MSG_MORETOOLS = "Please select only 8 tools from pallet.";
        public static string MSG_LESSCOLORS = "Please select atleast 8 colors from pallet.";
        public static string MSG_MORECOLORS = "Please select only 8 colors from pallet.";
        public static string MSG_LESSSTYLES = "Please select atleast 1 tools from pallet.";
        public static string MSG_MORESTYLES = "Please select only 8 tools from pallet.";
        public static string MSG_SELECTEDSTYLES = "Error! You can not remove the current selected Tool Style.";
        public static string MSG_SELECTEDTOOLS = "Error! You can not remove the current selected Tool.";
        public static string MSG_SELECTEDCOLORS = "Error! You can not remove the current selected Tool Color.";
        /// <summary>
        /// The import progress pieces carry only the spaces shown: PART1 ends in a space, PART2 has
        /// none on either side, and PART3 starts with a comma. Any code joining them must supply
        /// the spaces around "of" and the counts. For example, PART1 + "3 " + PART2 + " 10" + PART3
        /// reads "Importing 3 of 10, please wait...". MSG_EXTRACT_PART1 has no trailing space.
        /// </summary>
        public static string MSG_IMPORT_PART1 = "Importing ";
        public static string MSG_EXTRACT_PART1 = "Extracting";
        public static string MSG_IMPORT_PART2 = "of";
        public static string MSG_IMPORT_PART3 = ", please wait...";
        /// <summary>
        /// The plural is formed by appending a literal "s" to PRODUCT_OUTPUT, so it reads correctly
        /// only for a name whose plural takes a plain s.
        /// </summary>
        public static string MSG_IMPORTWMV_MULTIPLE = "Multiple " + PRODUCT_OUTPUT + "s Selected. You can select only one " + PRODUCT_OUTPUT + " at a time";
        public static string MSG_IMPORT_TOOMANY = "Too many files selected. Please select \n\rfewer files and try again.";
        public static string MSG_OUTLOOK_ERROR = "Microsoft Outlook is not installed on your\n\rmachine.";
        public static string MSG_WMPUIPLUGIN_NOPRINTER = "No printer installed.";
        public static string MSG_WMPUIPLUGIN_NOPLAY = "No movie playing...";
        public static string MSG_WMPUIPLUGIN_DEFAULT = "An error occured while trying to print.";
        public static string MSG_FENVOLIO_UPDATER = PRODUCT_NAME + " is getting updated...";
        public static string MSG_LIBRARY = "Loading Library items, please wait...";
        public static string MSG_LIBRARY_PROCESSING = "Processing Library items, please wait...";
        public static string MSG_CANCEL_RECORD = "This will cancel your current recording.\n\rDo you want to continue?";
        public static string MSG_WRITING = "Writing " + UserInterfaceStrings.PRODUCT_OUTPUT + "...";
        public static string MSG_SAVING = "Saving " + UserInterfaceStrings.PRODUCT_OUTPUT + "...";
        public static string MSG_RESIZING = "Resizing " + PRODUCT_NAME + "...";		
		public static string MSG_FAVORITE_NAME = "Enter the Favorite Name";
		public static string MSG_FAVORITE_CREATION_FAILED = "The favorite could not be created. Please try with another name.";
		public static string MSG_DELETE_FAVORITE = "Are you sure you want to delete the Favorite?";
        /// <summary>
        /// Ends with a line break, so any value appended to it starts on its own line.
        /// </summary>
        public static string MSG_ABOUT = "Serial Number:\r\n";
        public static string MSG_UPLOAD_NOQLIPS = "No Qlippits to be sent.";
        public static string MSG_EMAIL_ERROR1 = "Not a valid E-mail address.";
        public static string MSG_EMAIL_ERROR2 = "Please enter an E-mail address.";
        public static string MSG_USERINFO_ERROR = "Please fill up all the fields.";
        public static string MSG_UPGRADE_ERROR = "Please enter a valid serial key.";
        public static string MSG_UPGRADE = "You are already using a Qlipboard PRO version.";
        /// <summary>
        /// The trailing space separates a value appended after the colon.
        /// </summary>
        public static string MSG_UPLOAD_STARTED_AT = "Started at: ";
        public static string MSG_SENDMAIL = "Your message has been Sent.";
        public static string MSG_ERROR_SIGNATUREFRAME = "Signature Frame does not exist.";
		 public static string MSG_UPGRADE_SUCCESS = "Upgrade Successful!";
		 public static string MSG_AD_URL = "Please enter the advertisement URL.";

		 public static string MSG_BLOG_POST_SUCCESS = "Your Qlippit has been posted successfully to your Blog.";
         public static string MSG_BLOG_POST_ERROR = "Could not post your qlippit to blog. Please try again!";
         public static string MSG_BLOG_LOGIN_ERROR = "Wrong User Name or Password.";
         public static string MSG_SELECT_BLOG = "Please select blog to publish into.";

         public static string MSG_SELECT_NO_QLLIPIT = "You have not created any Qlippits yet.";
         public static string MSG_SELECT_NO_INTERNET = "Internet is not available. Try again later.";
         public static string MSG_SELECT_NO_SERVER = "Unable to connect to server. Please try again!";

        /// <summary>
        /// Title fields prefix an action to PRODUCT_NAME. If PRODUCT_NAME were "X", TITLE_CLR_ANN
        /// would be "Delete - X". Several titles share text, such as TITLE_OPEN and
        /// TITLE_OPEN_ERROR, or the three pallet error titles. They stay separate so each dialog
        /// can be retitled on its own.
        /// </summary>
        public static string TITLE_CLR_ANN = "Delete - " + PRODUCT_NAME;
        public static string TITLE_OPEN = "Open - " + PRODUCT_NAME;
        public static string TITLE_SAVE = "Save - " + PRODUCT_NAME;
		public static string TITLE_NEW = "New - " + PRODUCT_NAME;
        public static string TITLE_EXIT = "Exit - " + PRODUCT_NAME;
        public static string TITLE_RECORD = "Record - " + PRODUCT_NAME;
        public static string TITLE_UPDATECONFIRM = "Update - " + PRODUCT_NAME;
        public static string TITLE_PLAYER_EDIT = "Reply - " + PRODUCT_NAME;
        public static string TITLE_OPEN_ERROR = "Open - " + PRODUCT_NAME;
        public static string TITLE_SEND_MAIL = "Send Mail - " + PRODUCT_NAME;
        public static string TITLE_WMV_WRITER = "Record - " + PRODUCT_NAME;
        public static string TITLE_PLAYER = "Preview - " + PRODUCT_NAME;
        public static string TITLE_TOOLSPALLET = "Tools Pallet - " + PRODUCT_NAME;
        public static string TITLE_COLORSPALLET = "Colors Pallet - " + PRODUCT_NAME;
        public static string TITLE_TOOLSPALLETERROR = "Error - " + PRODUCT_NAME;
        public static string TITLE_STYLESPALLET = "Styles Pallet - " + PRODUCT_NAME;
        public static string TITLE_STYLESPALLETERROR = "Error - " + PRODUCT_NAME;
        public static string TITLE_COLORSPALLETERROR = "Error - " + PRODUCT_NAME;
        public static string TITLE_IMPORT = "Import - " + PRODUCT_NAME;
		public static string TITLE_LIBRARY = "Library - " + PRODUCT_NAME;
        
        /// <summary>
        /// Unlike its neighbours, this title uses PRODUCT_OUTPUT, pluralised with a literal "s".
        /// </summary>
        public static string TITLE_IMPORTWMV_MULTIPLE = "Multiple " + PRODUCT_OUTPUT + "s Selected!";
        public static string TITLE_IMPORT_IMAGES = "Import - " + PRODUCT_NAME;
        public static string TITLE_OUTLOOK_ERROR = "Send Error - " + PRODUCT_NAME;
        /// <summary>
        /// The three "Oops!" titles are identical, separate fields.
        /// </summary>
        public static string TITLE_WMPUIPLUGIN_NOPRINTER = "Oops!";
        public static string TITLE_WMPUIPLUGIN_NOPLAY = "Oops!";
        public static string TITLE_WMPUIPLUGIN_DEFAULT = "Oops!";
        public static string TITLE_WAIT_SCREEN = "Record - " + PRODUCT_NAME;
        public static string TITLE_RESIZE_SCREEN = "Resize - " + PRODUCT_NAME;
        public static string TITLE_FENVOLIO_UPDATER = "Update - " + PRODUCT_NAME;
        public static string TITLE_CANCEL_RECORD = "Cancel Recording - " + PRODUCT_NAME;       
		public static string TITLE_FAVORITE_NAME = "Enter the Favorite Name";
		public static string TITLE_FAVORITE_CREATION_FAILED = "Favorite Creation Failed";
		public static string TITLE_DELETE_FAVORITE = "Delete Favorite?";
        
        /// <summary>
        /// From here the titles put the product name after the action without a dash.
        /// TITLE_UPGRADE_ERROR places PRODUCT_NAME in the middle: for "X" it reads "Upgrade X -
        /// Error".
        /// </summary>
        public static string TITLE_ABOUT = "About " + PRODUCT_NAME;
        public static string TITLE_UPGRADE = "Upgrade " + PRODUCT_NAME;
        public static string TITLE_PREF = "Preferences";
        public static string TITLE_SEND = "Send " + PRODUCT_OUTPUT;
        public static string TITLE_POST = "Post " + PRODUCT_OUTPUT;
        public static string TITLE_POST_ERROR = "Post - Error";
        public static string TITLE_SEND_ERROR = "Send - Error";
        public static string TITLE_USER_INFO = "Your Information";
        public static string TITLE_PREF_ERROR = "Preferences - Error";
        public static string TITLE_UPGRADE_ERROR = "Upgrade " + PRODUCT_NAME + " - Error";
				
        /// <summary>
        /// These tooltips only describe the keys. No key handling is defined in this class.
        /// </summary>
        public static string TOOLTIP_LISTVIEW = "Press Delete to remove frame";
        public static string TOOLTIP_LISTVIEWFIRST = "Home |<";
        public static string TOOLTIP_LISTVIEWLAST = "End >|";
        public static string TOOLTIP_LISTVIEWBACK = "Left arrow key (<-)";
        public static string TOOLTIP_LISTVIEWNEXT = "Right arrow key (->)";

        //Play recording Buttons
        public static string TOOLTIP_MUTE = "Click to mute microphone";
        public static string TOOLTIP_UNMUTE = "Click to unmute microphone";
        public static string TOOLTIP_PLAY = "Play";
        public static string TOOLTIP_PAUSE = "Pause recording";
        public static string TOOLTIP_RESUME = "Resume Recording";
        public static string TOOLTIP_RECORD = "Talk, Highlight, Annotate your message";

        //Tools
        public static string TOOLTIP_PREVIEW = "Watch the " + UserInterfaceStrings.PRODUCT_OUTPUT + " you just made";
        public static string TOOLTIP_NEW = "New";
        public static string TOOLTIP_DRAW = "Draw";
        public static string TOOLTIP_REWIND = "Clear Annotations";
        public static string TOOLTIP_SAVE = "Save";
        public static string TOOLTIP_SEND = "Send";
        public static string TOOLTIP_STOP = "Stop recording";
        public static string TOOLTIP_WMV_DRAGDROP = "Click here to stick the current " + UserInterfaceStrings.PRODUCT_OUTPUT + " as a file to your mouse pointer. Then move mouse pointer to any location where you want to place the file and click";
        public static string TOOLTIP_ELLIPSE = "Click here to draw an ellipse on the image below. Click at any point where you want the ellipse to be centered";

	    //Sheet Toolbar
		public static string TOOLTIP_HELP = "Click here for web and local help"; //toolStripDropDownButtonHelp
		public static string TOOLTIP_ERASER = "Erase Annotations"; //toolStripButtonClearAnn
		public static string TOOLTIP_CANCEL = "Cancel"; //toolStripButtonExit
		public static string TOOLTIP_SHARE = "Save or Send the " + UserInterfaceStrings.PRODUCT_OUTPUT; //toolStripDropDownButtonSave
        public static string TOOLTIP_DELETE = "Delete voice, all drawings or text or all frames";
        public static string TOOLTIP_LIBRARY = "Library and favorites";
		public static string TOOLTIP_POINTER = "Move, copy, edit or delete objects."; //toolStripToggleButtonMouseMover
		public static string TOOLTIP_TEXT = "Type in text. Great to label or title"; //toolStripToggleButtonText
		public static string TOOLTIP_HIGHLIGHTER = "Highlight anything. Great for documents and web pages"; //toolStripToggleButtonHighlighter
		public static string TOOLTIP_PEN = "Draw and point. Great to use in pictures!"; //toolStripToggleButtonDraw
		public static string TOOLTIP_OPEN = "Open";
		public static string TOOLTIP_IMPORT = "Bring in images from files or folders";

        public static string TOOLTIP_SIMPLE_MODE = "Click to view Simple Mode";
        public static string TOOLTIP_ADVANCED_MODE = "Click to view Advanced Mode";

		/// <summary>
		/// Breaks lines with "\n" alone, not the "\n\r" used by the message prompts. It ends with a
		/// colon and a space, so an invitation code appended to it follows on the same line.
		/// </summary>
		public static string WMV_INVITATION_TEXT = PRODUCT_NAME + " is free, fun, easy, secure and completely private.\n Download " + PRODUCT_NAME + " at www.fenvolio.example.\n Enter invitation code: ";
        /// <summary>
        /// Builds an HTML paragraph holding an img tag. The src is a file: URL pointing into the
        /// Resources folder beside the executable, and the width and height attributes fix the
        /// displayed size at 800 by 600. Application.StartupPath is read once during type
        /// initialization, so the path stays fixed for the process, and nothing here checks that
        /// the file exists.
        /// </summary>
        public static string INVITATION_IMAGE = "<p><img border=\"0\" src=\"file:" + Application.StartupPath + "\\Resources\\InvitationFrame_light_brown.jpg\" width=\"800\" height=\"600\"></p>";
		public static string EMAIL_BODY_TEXT = "The attachment is a Qlippit - a new form of personal communication that, with one click, lets you seamlessly send a voice message containing pictures, text and drawings. You may need to turn on your speakers. To reply by making your own Qlippits, get QlipBoard for free at http://www.product-site.example.";
		/// <summary>
		/// $LINK$ is a literal token at the start of the text and stays verbatim unless the sending
		/// code replaces it. EMAIL_BODY_TEXT has no such token.
		/// </summary>
		public static string EMAIL_BODY_TEXT_FREE = "$LINK$ \n\nThis link is a Qlippit - a new form of personal communication that, with one click, lets you seamlessly send a voice message containing pictures, text and drawings. You may need to turn on your speakers. To reply by making your own Qlippits, get QlipBoard for free at http://www.product-site.example.";

	    /// <summary>
	    /// Each button label starts with two "\r\n" pairs, which put two empty lines above the
	    /// caption. Further "\r\n" pairs inside the caption split it across lines.
	    /// </summary>
	    public static string LABEL_PREVIEW = "\r\n\r\nWatch the Qlippit\r\n you just made";
	    public static string LABEL_NEW = "\r\n\r\nCreate a new \r\nQlippit";
	    public static string LABEL_SEND = "\r\n\r\nE-mail currently \r\nrecorded Qlippit";
        public static string LABEL_SAVEAS = "\r\n\r\nSave this\r\nQlippit and\r\nrecord again";
        public static string LABEL_POST = "\r\n\r\nPost to \r\nPhotobucket,\r\nYouTube & More";
        public static string LABEL_IMPORTIMAGES = "\r\n\r\nImport images/\r\nQlippits into \r\ncurrent Qlippit";
        public static string LABEL_LIBRARY = "\r\n\r\nImport images\r\nfrom library";
        public static string LABEL_QLIP = "\r\n\r\nClip screen\r\nareas";
        /// <summary>
        /// Ends with a line break, so a location appended after it shows on the next line.
        /// </summary>
        public static string LABEL_SAVED = "Qlippit has been saved to following location: \n\r";
        public static string LABEL_SAVEDNOQLIPPIT = "";

	    public static string LABEL_SAVENEW = "\r\n\r\nSave this\r\nQlippit and start\r\na new Qlippit";
	    public static string LABEL_CANCEL = "\r\n\r\nCancel this\r\nrecording, delete\r\nall annotations";
	    public static string LABEL_DELETEALL = "\r\n\r\nDelete all frames\r\nin Qlippit and\r\nstart new recording";
        public static string LABEL_DELETEANN = "\r\n\r\nDelete all \r\ndrawings and\r\nQlipped images";
        public static string LABEL_DELETEDRAWINGS = "\r\n\r\nDelete all \r\ndrawings";
        public static string LABEL_DELETEVOICE = "\r\n\r\nDelete voice only.\r\nRetain all images,\r\ndrawings, text";
	    
        public static string LABEL_WEBHELP = "\r\n\r\nHelp at www.\r\nproduct-site.example";
	    public static string LABEL_LOCALHELP = "\r\n\r\nHow tos for\r\nQlipBoard";
	    public static string LABEL_PREF = "\r\n\r\nSet your colors\r\nand other\r\npreferences";
	    public static string LABEL_ABOUT = "\r\n\r\nAbout this\r\nQlipBoard";
	    public static string LABEL_UPGRADE = "\r\n\r\nUpgrade to\r\nPRO";
	    public static string LABEL_PHOTOBUCKET = "Post to PhotoBucket";
	    public static string LABEL_BLOGGER = "Post to Blogger";
	    public static string LABEL_YOUTUBE = "Post to YouTube";

	    /// <summary>
	    /// These tooltip texts only describe window and capture actions. The actions themselves are
	    /// not implemented in this class.
	    /// </summary>
	    public static string QUE_TOOLTIP_CLOSE = "Close";
	    public static string QUE_TOOLTIP_MAXIMIZE = "Maximize";
	    public static string QUE_TOOLTIP_RESTORE = "Restore";
	    public static string QUE_TOOLTIP_MULTI_SHOT = "Grab images until cancelled";
	    public static string QUE_TOOLTIP_SINGLE_SHOT = "Grab this image and close";
		
		public static string LABEL_FIRSTNAME = "Your First Name:";
		public static string LABEL_LASTNAME = "Your Last Name:";
		public static string LABEL_EMAIL_ID = "Your Email address:";
        /// <summary>
        /// The leading space lets this be appended directly after other text: "Name" becomes "Name
        /// (No Net)".
        /// </summary>
        public static string LABEL_MAIL_FAILED_STATUS = " (No Net)";
        public static string LABEL_STARTQB = "Start QlipBoard on Startup";
        public static string LABEL_FACEPLATECOLOR = "Faceplate Color:";
        public static string LABEL_SELECTCOLOR = "Select color from the selection below:";
        public static string LABEL_SIGNATUREFRAME = "Select your Signature Frame:";
        public static string LABEL_UPLOAD_CLIPPEDIMAGES = "Upload qlipped images to server";

        /// <summary>
        /// Each profile caption ends with a colon. None of them embeds a product name.
        /// </summary>
        public static string LABEL_AGE = "Age:";
        public static string LABEL_GENDER = "Gender:";
        public static string LABEL_INTERESTS = "Interests:";
        public static string LABEL_LOCATION = "Location:";
        public static string LABEL_ZIP = "Zip Code:";

        /// <summary>
        /// The "(optional)" wording is display text only. No validation of the post title or
        /// description happens here.
        /// </summary>
        public static string LABEL_BLOG_LIST = "Select Blog to Publish Into";
        public static string LABEL_POST_TITLE = "Enter Post Title (optional)";
        public static string LABEL_POST_DESC = "Enter Post Description (optional)";
        public static string LABEL_USERNAME = "Enter User Name:";
        public static string LABEL_PASSWORD = "Enter Password:";
        public static string LABEL_BTN_LOGIN = "Login";
        public static string LABEL_BTN_POST = "Publish Post";
        public static string LABEL_BTN_SAVE = "Save to Draft";
    }
}
