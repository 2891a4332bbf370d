/*
 * Records one request to the bus service together with what came back: the outgoing request
 * object, the raw response XML, a guid and a uuid, creation and send times, a status and a result
 * code.
 */
using System;
using DRANEBEX.es.quaritia.bus.incomingService;

namespace DRANEBEX.Entities
{
    public class RequestBus : Entity
    {
        private request m_request;
        private string m_responseXml;
        private string m_guid;
        /// <summary>
        /// Created and Sent stay at DateTime.MinValue until a caller assigns them.
        /// </summary>
        private DateTime m_Created;
        private DateTime m_Sent;
        /// <summary>
        /// Status, ResultCode and Uuid are set independently; nothing here ties a status to the
        /// timestamps or to the result code.
        /// </summary>
        private Estados m_Status;
        private string m_resultCode;
        private string m_uuid;

        /// <summary>
        /// Leaves all fields at their defaults, so the request and the response XML are null until
        /// set.
        /// </summary>
        public RequestBus() { }

        #region Properties

        public virtual request Request
        {
            get
            {
                return m_request;
            }
            set
            {
                m_request = value;
            }
        }

        public virtual string ResponseXml
        {
            get
            {
                return m_responseXml;
            }
            set
            {
                m_responseXml = value;
            }
        }

        public virtual string Guid
        {
            get
            {
                return m_guid;
            }
            set
            {
                m_guid = value;
            }
        }

        public virtual DateTime Created
        {
            get
            {
                return m_Created;
            }
            set
            {
                m_Created = value;
            }
        }

        public virtual DateTime Sent
        {
            get
            {
                return m_Sent;
            }
            set
            {
                m_Sent = value;
            }
        }

        public virtual Estados Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                m_Status = value;
            }
        }
       
        public virtual string ResultCode
        {
            get
            {
                return m_resultCode;
            }
            set
            {
                m_resultCode = value;
            }
        }

        public virtual string Uuid
        {
            get
            {
                return m_uuid;
            }
            set
            {
                m_uuid = value;
            }
        }
        #endregion
    }
}
