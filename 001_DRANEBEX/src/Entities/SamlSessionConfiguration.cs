/*
 * Collects the settings for a SAML session as plain get/set properties, with no validation, no
 * computed defaults and no links between properties. Unset values read as null, false, 0 or 0.0.
 */
namespace DRANEBEX.Entities
{
    public class SamlSessionConfiguration
    {
        private string issuer;
        private string clientUrl;
        /// <summary>
        /// The frame flags BrowserFrames and DocInFrame are stored separately from DocFrameReturn
        /// and DocFrameDownload; nothing here requires those strings when a flag is true.
        /// </summary>
        private bool browserFrames;
        private bool docInFrame;
        private string docFrameReturn;
        private bool docEndShow;
        private bool nodeInfoShow;
        /// <summary>
        /// AutoRedirect and RedirectDelay are independent here, so a delay is kept even when
        /// AutoRedirect is false.
        /// </summary>
        private bool autoRedirect;
        /// <summary>
        /// Nothing limits RedirectDelay. It stays 0 unless set, and a negative value is stored as
        /// given.
        /// </summary>
        private int redirectDelay;
        private string urlBack;
        /// <summary>
        /// InboxPageSize defaults to 0 and accepts any int, including zero or a negative value.
        /// </summary>
        private int inboxPageSize;
        private bool inboxShowPageSize;
        private bool showInboxLink;
        /// <summary>
        /// Locale and SignMethodDefault are free-form strings that stay null until set.
        /// </summary>
        private string locale;
        private string signMethodDefault;
        /// <summary>
        /// ZoomPDFViewer is a double that starts at 0.0, and no range is enforced on it.
        /// </summary>
        private double zoomPDFViewer;
        private string docFrameDownload;

        /// <summary>
        /// Issuer, ClientUrl and UrlBack are stored exactly as given, with no check on URL form or
        /// format.
        /// </summary>
        public string Issuer
        {
            get { return issuer; }
            set { issuer = value; }
        }

        public string ClientUrl
        {
            get { return clientUrl; }
            set { clientUrl = value; }
        }

        public bool BrowserFrames
        {
            get { return browserFrames; }
            set { browserFrames = value; }
        }

        public bool DocInFrame
        {
            get { return docInFrame; }
            set { docInFrame = value; }
        }

        public string DocFrameReturn
        {
            get { return docFrameReturn; }
            set { docFrameReturn = value; }
        }

        public bool DocEndShow
        {
            get { return docEndShow; }
            set { docEndShow = value; }
        }

        public bool NodeInfoShow
        {
            get { return nodeInfoShow; }
            set { nodeInfoShow = value; }
        }

        public bool AutoRedirect
        {
            get { return autoRedirect; }
            set { autoRedirect = value; }
        }

        public int RedirectDelay
        {
            get { return redirectDelay; }
            set { redirectDelay = value; }
        }

        public string UrlBack
        {
            get { return urlBack; }
            set { urlBack = value; }
        }

        public int InboxPageSize
        {
            get { return inboxPageSize; }
            set { inboxPageSize = value; }
        }

        public bool InboxShowPageSize
        {
            get { return inboxShowPageSize; }
            set { inboxShowPageSize = value; }
        }

        public bool ShowInboxLink
        {
            get { return showInboxLink; }
            set { showInboxLink = value; }
        }

        public string Locale
        {
            get { return locale; }
            set { locale = value; }
        }

        public string SignMethodDefault
        {
            get { return signMethodDefault; }
            set { signMethodDefault = value; }
        }

        public double ZoomPDFViewer
        {
            get { return zoomPDFViewer; }
            set { zoomPDFViewer = value; }
        }

        public string DocFrameDownload
        {
            get { return docFrameDownload; }
            set { docFrameDownload = value; }
        }

    }
}
