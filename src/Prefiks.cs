/*
 * Holds one prefix record that joins four related lookups (a VillageTown, an SqrObj, a Geonim and
 * a Toponim) and is itself referenced from Address. Beside its own code, names, status and
 * activation window, it carries four auto-implemented long values that have no named fields of
 * their own. As in the related types, equality and hashing depend only on Id.
 */
using System;

namespace VALLABEX.TORSABEX.OAS.Business
{
    /// <summary>
    /// Префикс
    /// </summary>
    [Serializable]
    public class Prefiks
    {
        #region Поля

        /// <summary>
        /// Each of the four object links may be null. Nothing here requires any of them to be set.
        /// </summary>
        protected Geonim geonim;
        protected long id;
        protected System.Nullable<System.DateTime> prfActivateDate;
        protected long prfCode;
        protected System.Nullable<System.DateTime> prfDeactivateDate;
        protected string prfName;
        protected string prfPrintName;
        protected string prfSnamePr;
        protected string prfSnameSt;
        protected string prfStatus;
        protected SqrObj sqrObj;
        protected Toponim toponim;
        protected VillageTown villageTown;

        #endregion Поля

        #region Конструкторы

        public Prefiks()
        {
        }

        /// <summary>
        /// Unlike the other constructors in these types, this one writes the field directly. An
        /// override of the virtual Id setter is therefore not run during construction.
        /// </summary>
        public Prefiks(long Id)
        {
            this.id = Id;
        }

        #endregion Конструкторы

        #region Свойства

        public virtual long Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Auto-implemented, so it has no entry in the field list above and starts at 0.
        /// </summary>
        public virtual long CODE_P_PK_ { get; set; }

        public virtual long CODE_S_PK_ { get; set; }

        public virtual long CODE_ST_PK_ { get; set; }

        public virtual long CODE_T_PK_ { get; set; }

        public virtual DateTime? PrfActivateDate
        {
            get { return prfActivateDate; }
            set { prfActivateDate = value; }
        }

        public virtual long PrfCode
        {
            get { return prfCode; }
            set { prfCode = value; }
        }

        public virtual DateTime? PrfDeactivateDate
        {
            get { return prfDeactivateDate; }
            set { prfDeactivateDate = value; }
        }

        public virtual string PrfName
        {
            get { return prfName; }
            set { prfName = value; }
        }

        public virtual string PrfPrintName
        {
            get { return prfPrintName; }
            set { prfPrintName = value; }
        }

        public virtual string PrfSnamePr
        {
            get { return prfSnamePr; }
            set { prfSnamePr = value; }
        }

        public virtual string PrfSnameSt
        {
            get { return prfSnameSt; }
            set { prfSnameSt = value; }
        }

        public virtual string PrfStatus
        {
            get { return prfStatus; }
            set { prfStatus = value; }
        }

        public virtual VillageTown VillageTown
        {
            get { return villageTown; }
            set { villageTown = value; }
        }

        public virtual SqrObj SqrObj
        {
            get { return sqrObj; }
            set { sqrObj = value; }
        }

        public virtual Geonim Geonim
        {
            get { return geonim; }
            set { geonim = value; }
        }

        public virtual Toponim Toponim
        {
            get { return toponim; }
            set { toponim = value; }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// Requires the exact same runtime type and then compares only Id. The linked objects,
        /// codes and dates play no part.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            if (obj == null || obj.GetType() != this.GetType())
                return false;

            Prefiks p = (Prefiks)obj;

            return (this.Id == p.Id);
        }

        /// <summary>
        /// Gives 34 ^ Id.GetHashCode(). For Id 1 that is 35.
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
