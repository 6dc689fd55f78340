namespace Fenvolio.Utils.Model
{
    /// <summary>
    /// Selects which list a FenvolioUploadStructure carries.
    /// </summary>
    public enum UploadInfoType
    {
        INFOTYPE_FENVOLIO,
        INFOTYPE_QLIPBOARD_SESSION,
        INFOTYPE_QLIPBOARD_HISTORY,
        INFOTYPE_QLIPBOARD_SETTING,
        INFOTYPE_QLIPBOARD_INSTALL_TYPE
    }
}
