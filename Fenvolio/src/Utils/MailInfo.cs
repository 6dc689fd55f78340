/*
 * Carries one outgoing mail's addresses, subject and body, plus file and ad references and ids, as
 * plain string properties with no checks. Every backing field starts as an empty string, so a
 * getter returns "" rather than null until a setter runs. A setter accepts null, after which the
 * getter returns null.
 */
using System.Linq;

namespace Fenvolio.Utils
{
    public class MailInfo
    {
         //mail from
        private string mailFrom = "";

        //mail to
        private string mailTo = "";

        //cc email 
        private string mailCc = "";

        //subject
        private string mailSubject = "";

        //mail body
        private string mailBody = "";

        //file id
        private string fileID = "";

        //qlippit file path
        private string qlippitFilePath = "";

        //status
        private string status = "";

        //ad file
        private string advtFilePath = "";

        //ad url
        private string advtUrl = "";

        //QID
        private string qID = "";

        
        /// <summary>
        /// Each setter stores the value exactly as given; no trimming or format check happens.
        /// </summary>
        public string MailFrom
        {
            get { return this.mailFrom ; }
            set { this.mailFrom = value ; }
        }

        /// <summary>
        /// MailTo and MailCc hold whatever text is set. Nothing here splits or validates multiple
        /// addresses.
        /// </summary>
        public string MailTo
        {
            get { return this.mailTo ; }
            set { this.mailTo = value ; }
        }

        public string MailCc
        {
            get { return this.mailCc ; }
            set { this.mailCc = value ; }
        }

        public string MailSubject
        {
            get { return this.mailSubject ; }
            set { this.mailSubject = value ; }
        }

        public string MailBody
        {
            get { return this.mailBody ; }
            set { this.mailBody = value ; }
        }

        public string FileID
        {
            get { return this.fileID ; }
            set { this.fileID = value ; }
        }

        /// <summary>
        /// QlippitFilePath and AdvtFilePath are kept as given, and nothing here checks that the
        /// files exist.
        /// </summary>
        public string QlippitFilePath
        {
            get { return this.qlippitFilePath ; }
            set { this.qlippitFilePath = value ; }
        }

        public string Status
        {
            get { return this.status ; }
            set { this.status = value ; }
        }

        public string AdvtFilePath
        {
            get { return this.advtFilePath ; }
            set { this.advtFilePath = value ; }
        }

        public string AdvtUrl
        {
            get { return this.advtUrl ; }
            set { this.advtUrl = value ; }
        }

        /// <summary>
        /// QID and FileID are independent values, and neither is generated here.
        /// </summary>
        public string QID
        {
            get { return this.qID ; }
            set { this.qID = value ; }
        }  
    }
}
