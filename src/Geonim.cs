/*
 * Holds one street record: a code, short and printable names, a status string and two nullable
 * dates, with Id as its only identity. The accessors are plain pass-throughs with no validation.
 * Prefiks reaches a street through its Geonim property.
 */
using System;

namespace VALLABEX.TORSABEX.OAS.Business
{
    /// <summary>
    /// Улица
    /// </summary>
    [Serializable]
    public class Geonim
    {
        #region Поля

        protected string geoinimSnameSt;
        protected long geonimCode;
        /// <summary>
        /// Either date may be null, so callers must check HasValue before reading Value.
        /// </summary>
        protected System.Nullable<System.DateTime> geonimDateA;
        protected System.Nullable<System.DateTime> geonimDateH;
        protected string geonimPrintName;
        protected string geonimSname;
        protected string geonimStatus;
        protected long id;

        #endregion Поля

        #region Конструкторы

        public Geonim()
        {
        }

        /// <summary>
        /// Sets Id through the virtual property, so if a subclass overrides Id, that override runs
        /// during construction.
        /// </summary>
        public Geonim(long Id)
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

        public virtual string GeoinimSnameSt
        {
            get { return geoinimSnameSt; }
            set { geoinimSnameSt = value; }
        }

        public virtual long GeonimCode
        {
            get { return geonimCode; }
            set { geonimCode = value; }
        }

        public virtual DateTime? GeonimDateA
        {
            get { return geonimDateA; }
            set { geonimDateA = value; }
        }

        public virtual DateTime? GeonimDateH
        {
            get { return geonimDateH; }
            set { geonimDateH = value; }
        }

        public virtual string GeonimPrintName
        {
            get { return geonimPrintName; }
            set { geonimPrintName = value; }
        }

        public virtual string GeonimSname
        {
            get { return geonimSname; }
            set { geonimSname = value; }
        }

        public virtual string GeonimStatus
        {
            get { return geonimStatus; }
            set { geonimStatus = value; }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// Equal only for the same instance, or for an object of exactly the same runtime type with
        /// the same Id. Names, codes and dates are not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            if (obj == null || obj.GetType() != this.GetType())
                return false;

            Geonim g = (Geonim)obj;

            return (this.Id == g.Id);
        }

        /// <summary>
        /// Reduces to 34 ^ Id.GetHashCode(). For Id 10 that is 34 ^ 10 = 40. It matches Equals
        /// because both use only Id.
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
