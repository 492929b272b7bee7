/*
 * Holds one lookup record referenced from Prefiks: a code, names, a status and optional activation
 * and deactivation dates, identified by Id alone. Its members are plain virtual pass-throughs.
 */
using System;

namespace VALLABEX.TORSABEX.OAS.Business
{
    [Serializable]
    public class SqrObj
    {
        #region Поля

        protected long id;
        /// <summary>
        /// Both dates are nullable, so either end of the active period can be absent.
        /// </summary>
        protected System.Nullable<System.DateTime> sqrobjActivateDate;
        protected long sqrobjCode;
        protected System.Nullable<System.DateTime> sqrobjDeactivateDate;
        protected string sqrobjPrintName;
        protected string sqrobjSname;
        protected string sqrobjStatus;
        /// <summary>
        /// tsoId has no property, so only this class or a subclass can reach it.
        /// </summary>
        protected long tsoId;

        #endregion Поля

        #region Конструкторы

        public SqrObj()
        {
        }

        /// <summary>
        /// Assigns through the virtual Id property.
        /// </summary>
        public SqrObj(long Id)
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

        public virtual DateTime? SqrobjActivateDate
        {
            get { return sqrobjActivateDate; }
            set { sqrobjActivateDate = value; }
        }

        public virtual long SqrobjCode
        {
            get { return sqrobjCode; }
            set { sqrobjCode = value; }
        }

        public virtual DateTime? SqrobjDeactivateDate
        {
            get { return sqrobjDeactivateDate; }
            set { sqrobjDeactivateDate = value; }
        }

        public virtual string SqrobjPrintName
        {
            get { return sqrobjPrintName; }
            set { sqrobjPrintName = value; }
        }

        public virtual string SqrobjSname
        {
            get { return sqrobjSname; }
            set { sqrobjSname = value; }
        }

        public virtual string SqrobjStatus
        {
            get { return sqrobjStatus; }
            set { sqrobjStatus = value; }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// Counts as equal only the same instance, or an object of exactly the same runtime type
        /// with the same Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            if (obj == null || obj.GetType() != this.GetType())
                return false;

            SqrObj p = (SqrObj)obj;

            return (this.Id == p.Id);
        }

        public override int GetHashCode()
        {
            // Equals 34 ^ Id.GetHashCode(). An Id of 0 gives 34.
            int hash = 57;
            hash = 27 ^ hash ^ this.id.GetHashCode();
            return hash;
        }

        #endregion Методы
    }
}
