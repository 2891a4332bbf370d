/*
 * Carries the outcome of a service call: a status, a result code, a token id, a guid and two
 * untyped payloads. ID and ID-based equality are inherited from Entity.
 */
using System;

namespace DRANEBEX.Entities
{
    public class DataResponse : Entity
    {
        private Estados m_estado;
        private string m_resultCode;
        private string m_token_id;
        /// <summary>
        /// Response and ResponseXml are typed object, so callers must cast them to whatever type
        /// was stored, and a wrong cast fails at runtime.
        /// </summary>
        private object m_response;
        private object m_responseXml;
        private string m_guid;

        /// <summary>
        /// Leaves every field at its default: null for the strings and payloads, and the zero value
        /// of Estados for the status.
        /// </summary>
        public DataResponse() { }

        #region Properties

        public virtual Estados Estado
        {
            get
            {
                return m_estado;
            }
            set
            {
                m_estado = value;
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

        public virtual string Token_id
        {
            get
            {
                return m_token_id;
            }
            set
            {
                m_token_id = value;
            }
        }

        public virtual object Response
        {
            get
            {
                return m_response;
            }
            set
            {
                m_response = value;
            }
        }

        public virtual object ResponseXml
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

        #endregion
    }
}
