/*
 * Exposes six login-type names as instance string properties. Each starts out equal to its own
 * property name and can be changed per instance, so different instances can carry different
 * values.
 */
namespace DRANEBEX.Entities
{
    public class SamlLoginType
    {
        /// <summary>
        /// These are instance fields, not constants. Changing one affects only that object, and
        /// every new instance starts again from these literals.
        /// </summary>
        private string USER1 = "USER";
        private string NODE1 = "NODE";
        private string INBOX_RECEIVER1 = "INBOX_RECEIVER";
        private string INBOX_AGENT1 = "INBOX_AGENT";
        private string INBOX_AUTHORIZER1 = "INBOX_AUTHORIZER";
        private string DOC_VIEWER1 = "DOC_VIEWER";


        public string USER
        {
            get { return USER1; }
            set { USER1 = value; }
        }

        public string NODE
        {
            get { return NODE1; }
            set { NODE1 = value; }
        }

        public string INBOX_RECEIVER
        {
            get { return INBOX_RECEIVER1; }
            set { INBOX_RECEIVER1 = value; }
        }
        public string INBOX_AGENT
        {
            get { return INBOX_AGENT1; }
            set { INBOX_AGENT1 = value; }
        }

        public string INBOX_AUTHORIZER
        {
            get { return INBOX_AUTHORIZER1; }
            set { INBOX_AUTHORIZER1 = value; }
        }

        public string DOC_VIEWER
        {
            get { return DOC_VIEWER1; }
            set { DOC_VIEWER1 = value; }
        }
    }
}
