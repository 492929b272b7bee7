/*
 * Holds one settlement record linked from Prefiks: a code, a name, a print name, a status and
 * nullable activation and deactivation dates. Id is the only field used by Equals and GetHashCode,
 * so a record keeps its identity while its other values change.
 */
using System;

namespace VALLABEX.TORSABEX.OAS.Business
{
    /// <summary>
    /// Населенный пункт
    /// </summary>
    [Serializable]
    public class VillageTown
    {
        #region Поля

        protected long id;
        /// <summary>
        /// The dates are nullable, so an unset date is null rather than DateTime.MinValue.
        /// </summary>
        protected System.Nullable<System.DateTime> vtActivateDate;

        protected long vtCode;

        protected System.Nullable<System.DateTime> vtDeactivateDate;

        protected string vtName;

        protected string vtPrintName;

        protected string vtStatus;

        #endregion Поля

        #region Конструкторы

        public VillageTown()
        {
        }

        /// <summary>
        /// Sets Id through the virtual property, and the other members keep their defaults.
        /// </summary>
        public VillageTown(long Id)
        {
            this.Id = Id;
        }

        #endregion Конструкторы

        #region Свойства

        public virtual long Id
        {
            get { return id; }
            set { id = value; }
        }

        public virtual DateTime? VtActivateDate
        {
            get { return vtActivateDate; }
            set { vtActivateDate = value; }
        }

        public virtual long VtCode
        {
            get { return vtCode; }
            set { vtCode = value; }
        }

        public virtual DateTime? VtDeactivateDate
        {
            get { return vtDeactivateDate; }
            set { vtDeactivateDate = value; }
        }

        public virtual string VtName
        {
            get { return vtName; }
            set { vtName = value; }
        }

        public virtual string VtPrintName
        {
            get { return vtPrintName; }
            set { vtPrintName = value; }
        }

        public virtual string VtStatus
        {
            get { return vtStatus; }
            set { vtStatus = value; }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// An exact runtime type match is required, so an instance of a derived type never equals a
        /// base instance with the same Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            if (obj == null || obj.GetType() != this.GetType())
                return false;

            VillageTown s = (VillageTown)obj;

            return (this.Id == s.Id);
        }

        /// <summary>
        /// Results in 34 ^ Id.GetHashCode(). For Id 2 that is 32.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 57;
            hash = 27 ^ hash ^ this.id.GetHashCode();
            return hash;
        }

        #endregion Методы
    }
}
