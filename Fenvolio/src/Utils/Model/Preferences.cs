namespace Fenvolio.Utils.Model
{
    /// <summary>
    /// User preferences; ConfigSectionHandler fills Mode and Features from the preferences section.
    /// </summary>
    public class Preferences
    {
        public string Mode;
        public Features Features;
        public string AvailableVersion;
        public string Environment;
        public string SkinColor;
    }

    /// <summary>
    /// Switches for the editor features read from the preferences section.
    /// </summary>
    public class Features
    {
        public bool Undo;
        public bool DeleteMenu;
        public bool HelpMenu;
        public bool ShareMenu;
    }
}
