/*
 * Base class that gives each entity an integer ID and makes equality depend on that ID alone.
 */
using System;
using System.ComponentModel;

namespace DRANEBEX.Entities
{
    public abstract class Entity
    {
        private int m_ID;

        #region Propiedades Principales

        [Description("Identificador")]
        [DisplayName("Id")]
        [Category("General")]
        [Browsable(true)]
        public virtual int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        #endregion

        /// <summary>
        /// Two entities are equal only when their IDs match and are nonzero, so an entity with ID 0
        /// equals nothing, itself included.
        /// </summary>
        public override bool Equals(object obj)
        {
            Entity castedObject = obj as Entity;
            if (castedObject == null)
            {
                return false;
            }
            if (this.ID.Equals(castedObject.ID))
            {
                return !this.ID.Equals(0);
            }
            return false;
        }

        /// <summary>
        /// The hash is built from the ID alone, so entities that compare equal share a hash code.
        /// </summary>
        public override int GetHashCode()
        {
            return (unchecked(852278368 * -1521134295) + m_ID.GetHashCode()) * -1521134295 + this.ID.GetHashCode();
        }
    }
}
