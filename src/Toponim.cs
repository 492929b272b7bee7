/*
 * Holds one toponym record linked from Prefiks: a code, a name and a print name, a status and a
 * nullable activation window, with Id as its identity. Beyond plain accessors, the only logic is
 * Id-based equality.
 */
using System;

namespace VALLABEX.TORSABEX.OAS.Business
{
    /// <summary>
    /// Топоним
    /// </summary>
    [Serializable]
    public class Toponim
    {
        #region Поля

        protected long id;
        protected string tpmnStatus;
        /// <summary>
        /// Either date may be null, so read Value only after checking HasValue.
        /// </summary>
        protected System.Nullable<System.DateTime> tpnmActivateDate;
        protected long tpnmCode;
        protected System.Nullable<System.DateTime> tpnmDeactivateDate;
        protected string tpnmName;
        protected string tpnmPrintName;

        #endregion Поля

        #region Конструкторы

        public Toponim()
        {
        }

        /// <summary>
        /// Sets Id through the virtual property.
        /// </summary>
        public Toponim(long Id)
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

        public virtual string TpmnStatus
        {
            get { return tpmnStatus; }
            set { tpmnStatus = value; }
        }

        public virtual DateTime? TpnmActivateDate
        {
            get { return tpnmActivateDate; }
            set { tpnmActivateDate = value; }
        }

        public virtual long TpnmCode
        {
            get { return tpnmCode; }
            set { tpnmCode = value; }
        }

        public virtual DateTime? TpnmDeactivateDate
        {
            get { return tpnmDeactivateDate; }
            set { tpnmDeactivateDate = value; }
        }

        public virtual string TpnmName
        {
            get { return tpnmName; }
            set { tpnmName = value; }
        }

        public virtual string TpnmPrintName
        {
            get { return tpnmPrintName; }
            set { tpnmPrintName = value; }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// Returns true for the same instance and false for null or any other runtime type.
        /// Otherwise it compares Id only.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            if (obj == null || obj.GetType() != this.GetType())
                return false;

            Toponim t = (Toponim)obj;

            return (this.Id == t.Id);
        }

        /// <summary>
        /// Computes 34 ^ Id.GetHashCode(). For Id 3 that is 33, because 100010 XOR 000011 is
        /// 100001.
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
