/*
 * Holds one blog post's title, description, file names, status, login name, password and blog id
 * as plain public strings.
 */
using System.Windows.Forms;
using log4net;

namespace Fenvolio.Utils
{
    public class BlogPostInfo
    {        
        public string Title;
        public string Description;
        public string FileName;
        public string HashedFileName;
        public string PostStatus;
        public string UserName;
        public string Password;
        public string BlogId;
    }
}
