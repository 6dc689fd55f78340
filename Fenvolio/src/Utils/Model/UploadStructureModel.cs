/*
 * Defines the XML shape of an upload record. FenvolioUploadStructure is the root and writes
 * FenvolioNarratorID and Type elements plus up to five arrays, whose ArrayList items are written
 * as attribute-only elements of the item classes. The UploadInfoType constructor creates just one
 * of those lists. XmlSerializer skips a list that is still null, so only the created one appears.
 * ToXml turns the object into a single-line string without declaration or namespace attributes,
 * and Dispose clears and drops every list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.IO;


namespace Fenvolio.Utils.Model
{

    /// <summary>
    /// Each property becomes an XML attribute of an item element named Fenvolio inside the
    /// FenvolioGenerated array. The numeric attributes are always written, as 0 when unset. A string
    /// attribute is left out while it is null. Date is a plain string, so its format is whatever
    /// the caller supplies.
    /// </summary>
    public class Fenvolio
    {
        private string qnid;
        [XmlAttribute("QNID")]
        public string QNID
        {
            get { return qnid; }
            set { qnid = value; }
        }

        private string date;
        [XmlAttribute("Date")]
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        /// <summary>
        /// Size is a long, so values beyond the int range serialize whole, while the other numbers
        /// are ints.
        /// </summary>
        private long size;
        [XmlAttribute("Size")]
        public long Size
        {
            get { return size; }
            set { size = value; }
        }
        private int duration;
        [XmlAttribute("Duration")]
        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        private int voice;
        [XmlAttribute("Voice")]
        public int Voice
        {
            get { return voice; }
            set { voice = value; }
        }
        private int animation;
        [XmlAttribute("Animation")]
        public int Animation
        {
            get { return animation; }
            set { animation = value; }
        }

        /// <summary>
        /// Saved is an int, so it is written as a number, not as true or false.
        /// </summary>
        private int saved;
        [XmlAttribute("Saved")]
        public int Saved
        {
            get { return saved; }
            set { saved = value; }
        }

        private string qid;
        [XmlAttribute("QID")]
        public string QID
        {
            get { return qid; }
            set { qid = value; }
        }

    }

    /// <summary>
    /// Written as attributes of FenvolioHistory items; all values are strings and none is parsed or
    /// checked here.
    /// </summary>
    public class FenvolioHistory
    {
        private string qnid;
        [XmlAttribute("QNID")]
        public string QNID
        {
            get { return qnid; }
            set { qnid = value; }
        }

        private string date;
        [XmlAttribute("Date")]
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private string version;
        [XmlAttribute("Version")]
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        private string type;
        [XmlAttribute("Type")]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
    }

    /// <summary>
    /// One item per setting name and value. Nothing here stops two items from sharing a QNID or a
    /// SettingName.
    /// </summary>
    public class FenvolioSetting
    {
        private string qnid;
        [XmlAttribute("QNID")]
        public string QNID
        {
            get { return qnid; }
            set { qnid = value; }
        }

        private string settingname;
        [XmlAttribute("SettingName")]
        public string SettingName
        {
            get { return settingname; }
            set { settingname = value; }
        }
        private string settingvalue;
        [XmlAttribute("SettingValue")]
        public string SettingValue
        {
            get { return settingvalue; }
            set { settingvalue = value; }
        }
    }
    /// <summary>
    /// All five values are strings, so Duration is neither computed from Start and End nor checked
    /// against them here.
    /// </summary>
    public class NarratorSession
    {
        private string date;
        [XmlAttribute("Date")]
        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        private string start;
        [XmlAttribute("Start")]
        public string Start
        {
            get { return start; }
            set { start = value; }
        }
        private string end;
        [XmlAttribute("End")]
        public string End
        {
            get { return end; }
            set { end = value; }
        }
        private string duration;
        [XmlAttribute("Duration")]
        public string Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        private string qnid;
        [XmlAttribute("QNID")]
        public string QNID
        {
            get { return qnid; }
            set { qnid = value; }
        }
    }

    /// <summary>
    /// Pairs a QNID with an install type string, written as two attributes.
    /// </summary>
    public class QlipBoardInstallType
    {
        private string qnid;
        [XmlAttribute("QNID")]
        public string QNID
        {
            get { return qnid; }
            set { qnid = value; }
        }
        private string installtype;
        [XmlAttribute("InstallType")]
        public string InstallType
        {
            get { return installtype; }
            set { installtype = value; }
        }
    }

    /// <summary>
    /// Fixes the root element name independently of the class name.
    /// </summary>
    [XmlRoot("FenvolioUploadStructure")]
    public class FenvolioUploadStructure
    {
        private string qnID = "";
        /// <summary>
        /// The property QN_ID appears in the XML as the FenvolioNarratorID element.
        /// </summary>
        [XmlElement("FenvolioNarratorID")]
        public string QN_ID
        {
            get { return qnID; }
            set { qnID = value; }
        }

        /// <summary>
        /// Type defaults to "Installed" and is written with that value unless changed. If set to
        /// null, the element is left out.
        /// </summary>
        private string type = "Installed";
        [XmlElement("Type")]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// XmlArrayItem tells the serializer the list holds Fenvolio objects, written as Fenvolio
        /// elements inside FenvolioGenerated. An object of any other type in this ArrayList makes
        /// Serialize throw InvalidOperationException.
        /// </summary>
        private ArrayList fenvolioGeneratedList = null;
        [XmlArrayItem(Type = typeof(Fenvolio))]
        public ArrayList FenvolioGenerated
        {
            get
            {
                return fenvolioGeneratedList;
            }
            set
            {
                fenvolioGeneratedList = value;
            }
        }

        /// <summary>
        /// The array is named after the property, ActiveNarratorSession, and each item is a
        /// NarratorSession element.
        /// </summary>
        private ArrayList narratorSessionList = null;
        [XmlArrayItem(Type = typeof(NarratorSession))]
        public ArrayList ActiveNarratorSession
        {
            get
            {
                return narratorSessionList;
            }
            set
            {
                narratorSessionList = value;
            }
        }

        /// <summary>
        /// Items are written as FenvolioHistory elements inside FenvolioHistoryList.
        /// </summary>
        private ArrayList fenvolioHistoryList = null;
        [XmlArrayItem(Type = typeof(FenvolioHistory))]
        public ArrayList FenvolioHistoryList
        {
            get
            {
                return fenvolioHistoryList;
            }
            set
            {
                fenvolioHistoryList = value;
            }
        }

        /// <summary>
        /// Items are written as FenvolioSetting elements inside FenvolioSettings.
        /// </summary>
        private ArrayList fenvolioSettingsList = null;
        [XmlArrayItem(Type = typeof(FenvolioSetting))]
        public ArrayList FenvolioSettings
        {
            get
            {
                return fenvolioSettingsList;
            }
            set
            {
                fenvolioSettingsList = value;
            }
        }

        /// <summary>
        /// Items are written as QlipBoardInstallType elements inside QlipBoardInstallTypeList.
        /// </summary>
        private ArrayList qlipBoardInstallTypeList = null;
        [XmlArrayItem(Type = typeof(QlipBoardInstallType))]
        public ArrayList QlipBoardInstallTypeList
        {
            get
            {
                return qlipBoardInstallTypeList;
            }
            set
            {
                qlipBoardInstallTypeList = value;
            }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. This one leaves all five lists
        /// null, so only FenvolioNarratorID and Type are written.
        /// </summary>
        public FenvolioUploadStructure()
        { }
        /// <summary>
        /// Exactly one list is created per known type, and any other value creates none. Example:
        /// INFOTYPE_QLIPBOARD_SESSION creates only the session list, which serializes as an empty
        /// ActiveNarratorSession element until items are added.
        /// </summary>
        public FenvolioUploadStructure(UploadInfoType InfoType)
        {
            if (InfoType == UploadInfoType.INFOTYPE_FENVOLIO)
            {
                fenvolioGeneratedList = new ArrayList();
            }
            else if(InfoType == UploadInfoType.INFOTYPE_QLIPBOARD_SESSION)
            {
                narratorSessionList = new ArrayList();
            }
            else if (InfoType == UploadInfoType.INFOTYPE_QLIPBOARD_HISTORY)
            {
                fenvolioHistoryList = new ArrayList();
            }
            else if (InfoType == UploadInfoType.INFOTYPE_QLIPBOARD_SETTING)
            {
                fenvolioSettingsList = new ArrayList();
            }
            else if (InfoType == UploadInfoType.INFOTYPE_QLIPBOARD_INSTALL_TYPE)
            {
                qlipBoardInstallTypeList = new ArrayList();
            }
        }

        public string ToXml()
        {
            string strRetVal = "";
            XmlSerializer serializer = new XmlSerializer(this.GetType());

            // StringWriter reports UTF-16, which is why the declaration removed below names
            // utf-16.
            using (System.IO.StringWriter sw = new System.IO.StringWriter())
            {
                serializer.Serialize(sw, this);
                strRetVal = sw.ToString();
            }
            // Order matters. With the usual xmlns:xsi then xmlns:xsd order, removing xsd first
            // leaves the xsi attribute with a space on each side, which the next line matches
            // exactly. Example: <FenvolioUploadStructure xmlns:xsi="..." xmlns:xsd="..."> becomes
            // <FenvolioUploadStructure>.
            strRetVal = strRetVal.Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");
            strRetVal = strRetVal.Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "");
            // Trim drops the whitespace left where the declaration was.
            strRetVal = strRetVal.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>", "").Trim();
            // Removes the line breaks between elements, but the serializer's indentation spaces
            // stay between tags.
            strRetVal = strRetVal.Replace("\r\n", "");

            return strRetVal;
        }

        /// <summary>
        /// This is not IDisposable, so a using block will not call it. Clearing empties the very
        /// list a caller handed to a setter, not a copy. Afterwards ToXml writes only
        /// FenvolioNarratorID and Type.
        /// </summary>
        public void Dispose()
        {
            // Each list is cleared, then set to null, so a second call finds nothing to do.
            if (fenvolioGeneratedList != null)
            {
                fenvolioGeneratedList.Clear();
                fenvolioGeneratedList = null;
            }

            if (narratorSessionList != null)
            {
                narratorSessionList.Clear();
                narratorSessionList = null;
            }

            if (fenvolioHistoryList != null)
            {
                fenvolioHistoryList.Clear();
                fenvolioHistoryList = null;
            }

            if (fenvolioSettingsList != null)
            {
                fenvolioSettingsList.Clear();
                fenvolioSettingsList = null;
            }

            if (qlipBoardInstallTypeList != null)
            {
                qlipBoardInstallTypeList.Clear();
                qlipBoardInstallTypeList = null;
            }
        }
    }
}
