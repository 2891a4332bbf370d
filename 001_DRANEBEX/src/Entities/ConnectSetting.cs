/*
 * Holds the proxy and target-address settings for a connection as plain get/set properties, with
 * no validation and no derived values. Every field starts null, so a caller reads null for
 * anything it has not assigned.
 */
namespace DRANEBEX.Entities
{
    public class ConnectSetting
    {
        private string _ProxyServer = null;
        private string _ProxyPort = null;
        private string _ProxyUser = null;
        private string _ProxyPass = null;
        private string _ProxyDomain = null;
        private string _ProxyType = null;
        private string _Url = null;

        #region Propierties

        /// <summary>
        /// The properties are virtual, so a subclass can replace this plain field access.
        /// </summary>
        public virtual string ProxyServer
        {
            get
            {
                return _ProxyServer;
            }
            set
            {
                _ProxyServer = value;
            }
        }

        /// <summary>
        /// The port is kept as a string, so nothing here checks that it is numeric or within the
        /// valid port range.
        /// </summary>
        public virtual string ProxyPort
        {
            get
            {
                return _ProxyPort;
            }
            set
            {
                _ProxyPort = value;
            }
        }

        public virtual string ProxyUser
        {
            get
            {
                return _ProxyUser;
            }
            set
            {
                _ProxyUser = value;
            }
        }

        public virtual string ProxyPass
        {
            get
            {
                return _ProxyPass;
            }
            set
            {
                _ProxyPass = value;
            }
        }

        public virtual string ProxyDomain
        {
            get
            {
                return _ProxyDomain;
            }
            set
            {
                _ProxyDomain = value;
            }
        }

        public virtual string ProxyType
        {
            get
            {
                return _ProxyType;
            }
            set
            {
                _ProxyType = value;
            }
        }

        /// <summary>
        /// Url is stored as given; nothing here checks its form or picks among the endpoints that
        /// Config defines.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
            }
        }

        #endregion
    }
}
