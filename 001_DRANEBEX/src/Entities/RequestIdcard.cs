/*
 * Records one request to the idcard service and what came back. It has the same shape as
 * RequestBus but is keyed by a token id instead of a guid.
 */
using System;
using DRANEBEX.es.quaritia.idcard.incomingService;

namespace DRANEBEX.Entities
{
    /// <summary>
    /// Equality and hashing come from Entity's ID, not from Uuid or Token_id, so two records with
    /// the same token but different IDs are unequal.
    /// </summary>
    public class RequestIdcard : Entity
    {
        private request m_request;
        private string m_responseXml;
        /// <summary>
        /// Token_id takes the slot that RequestBus uses for Guid; DataResponse has properties for
        /// both.
        /// </summary>
        private string m_Token_id;
        /// <summary>
        /// Created and Sent stay at DateTime.MinValue until a caller assigns them.
        /// </summary>
        private DateTime m_Created;
        private DateTime m_Sent;
        private Estados m_Status;
        private string m_resultCode;
        private string m_uuid;

        /// <summary>
        /// Leaves every field at its default: the strings and the request are null, and Status
        /// holds the zero value of Estados.
        /// </summary>
        public RequestIdcard() { }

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

        public virtual string Token_id
        {
            get
            {
                return m_Token_id;
            }
            set
            {
                m_Token_id = value;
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
