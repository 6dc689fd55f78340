/*
 * String constants naming the narrator's UI controls and the actions they raise. Actions groups
 * its values by control, as its inline comments mark, and the action-bar entries use a FEATURE_
 * prefix instead of the control's name.
 */
namespace Fenvolio.Narrator.Utils.Constants
{
	public class UIControl
	{
        public const string FRAMEHOLDER = "CtrlFrameHolder";
        public const string ACTIONBAR = "CtrlActionBar";
        public const string CANVASBOARD = "CtrlCanvasBoard";
        public const string LIBRARY = "CtrlLibrary";
    }

    /// <summary>
    /// Each value is its constant's name in PascalCase without underscores, e.g.
    /// FRAMEHOLDER_DELETEFRAME is "FrameHolderDeleteFrame".
    /// </summary>
    public class Actions
    {
        //FrameHolder
        public const string FRAMEHOLDER_DRAGDROP = "FrameHolderDragDrop";
        public const string FRAMEHOLDER_DELETEFRAME = "FrameHolderDeleteFrame";

        //CanvasBoard
        public const string CANVASBOARD_EDIT = "CanvasBoardEdit";
        public const string CANVASBOARD_DRAW = "CanvasBoardDraw";
        public const string CANVASBOARD_MOUSETRACK = "CanvasBoardMouseTrack";
        public const string CANVASBOARD_UNDO = "CanvasBoardUndo";
        public const string CANVASBOARD_REDO = "CanvasBoardRedo";

        //ActionBar
        public const string FEATURE_UNDO = "FeatureUndo";
        public const string FEATURE_DELETE_MENU = "FeatureDeleteMenu";
        public const string FEATURE_HELP_MENU = "FeatureHelpMenu";
        public const string FEATURE_SHARE_MENU = "FeatureShareMenu";
    }
}
