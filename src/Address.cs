/*
 * Holds one address record as a mutable set of values: house number parts, names, codes, a sync
 * timestamp and a link to a Prefiks, with no logic in its accessors. The properties carry
 * System.ComponentModel attributes, so views that honour them show the DisplayName captions and
 * hide the Browsable(false) members. Identity rests only on Id. Equals and GetHashCode both ignore
 * every other field, so other values can change freely without affecting set or dictionary
 * lookups.
 */
using System;
using System.ComponentModel;

namespace VALLABEX.TORSABEX.OAS.Business
{
    /// <summary>
    /// Адрес
    /// </summary>
    [Serializable]
    public class Address
    {
        #region Поля

        /// <summary>
        /// Backing fields are protected, so a derived type can read and write them without going
        /// through the virtual properties.
        /// </summary>
        protected long addNmb;
        protected DateTime ADDR_DATE_SYNCH;
        protected long ADDR_ID_ID;
        protected long addrAdmCode;
        protected string addrBuild;
        protected string addrCadastrNmb;
        protected long addrCode;
        protected string addrFloor;
        protected string addrFsInd;
        protected string addrKvartal;
        protected long addrKvartalCode;
        protected string addrLetter;
        protected string addrName;
        protected string addrPartNmb;
        protected string addrPrint;
        protected string addrShortName;
        protected string addrTypeName;
        protected string addrWholeNmb;
        protected long id;
        protected long nmbObjId;
        protected long nmbPartId;
        /// <summary>
        /// Prefiks is held as an object reference, while PRF_CODE_TORSABEX and prfId are separate
        /// plain values. No code here keeps them in step, so setting one leaves the others
        /// unchanged.
        /// </summary>
        protected Prefiks prefiks;
        protected long PRF_CODE_TORSABEX;
        protected long prfId;

        #endregion Поля

        #region Конструкторы

        public Address()
        {
        }

        /// <summary>
        /// Sets only the identity. Every other member keeps its default: null strings, zero numbers
        /// and DateTime.MinValue for the sync date.
        /// </summary>
        public Address(long Id)
        {
            this.Id = Id;
        }

        #endregion Конструкторы

        #region Свойства

        /// <summary>
        /// Each property is virtual and only passes the value through to its field, so a subclass
        /// can override any accessor.
        /// </summary>
        [DisplayName("Id")]
        public virtual long Id
        {
            get { return id; }
            set { id = value; }
        }

        [DisplayName("Дом")]
        public virtual string AddrWholeNmb
        {
            get { return addrWholeNmb; }
            set { addrWholeNmb = value; }
        }

        [DisplayName("Корпус")]
        public virtual string AddrBuild
        {
            get { return addrBuild; }
            set { addrBuild = value; }
        }

        [DisplayName("Литер")]
        public virtual string AddrLetter
        {
            get { return addrLetter; }
            set { addrLetter = value; }
        }

        [DisplayName("№ здания")]
        public virtual long AddNmb
        {
            get { return addNmb; }
            set { addNmb = value; }
        }

        [DisplayName("Часть")]
        public virtual string AddrPartNmb
        {
            get { return addrPartNmb; }
            set { addrPartNmb = value; }
        }

        [DisplayName("Наименование")]
        public virtual string AddrName
        {
            get { return addrName; }
            set { addrName = value; }
        }

        [DisplayName("Краткое наименование")]
        public virtual string AddrShortName
        {
            get { return addrShortName; }
            set { addrShortName = value; }
        }

        [DisplayName("Наименование для печати")]
        public virtual string AddrPrint
        {
            get { return addrPrint; }
            set { addrPrint = value; }
        }

        [DisplayName("Тип здания")]
        public virtual string AddrTypeName
        {
            get { return addrTypeName; }
            set { addrTypeName = value; }
        }

        [DisplayName("Кадастровый №")]
        public virtual string AddrCadastrNmb
        {
            get { return addrCadastrNmb; }
            set { addrCadastrNmb = value; }
        }

        /// <summary>
        /// Browsable(false) hides the linked Prefiks from property grids, but it is still read and
        /// written normally in code.
        /// </summary>
        [Browsable(false)]
        public virtual Prefiks Prefiks
        {
            get { return prefiks; }
            set { prefiks = value; }
        }

        /// <summary>
        /// The trailing underscore keeps these public names apart from the protected fields with
        /// the bare names that they wrap.
        /// </summary>
        [Browsable(false)]
        public virtual long PRF_CODE_TORSABEX_
        {
            get { return PRF_CODE_TORSABEX; }
            set { PRF_CODE_TORSABEX = value; }
        }

        [DisplayName("Дата синхронизации")]
        public virtual DateTime ADDR_DATE_SYNCH_
        {
            get { return ADDR_DATE_SYNCH; }
            set { ADDR_DATE_SYNCH = value; }
        }

        [Browsable(false)]
        public virtual long ADDR_ID_ID_
        {
            get { return ADDR_ID_ID; }
            set { ADDR_ID_ID = value; }
        }

        [DisplayName("Код района")]
        public virtual long AddrAdmCode
        {
            get { return addrAdmCode; }
            set { addrAdmCode = value; }
        }

        [DisplayName("Код ведомства")]
        public virtual long AddrCode
        {
            get { return addrCode; }
            set { addrCode = value; }
        }

        [DisplayName("Этажность")]
        public virtual string AddrFloor
        {
            get { return addrFloor; }
            set { addrFloor = value; }
        }

        [DisplayName("Признак ПО")]
        public virtual string AddrFsInd
        {
            get { return addrFsInd; }
            set { addrFsInd = value; }
        }

        [DisplayName("Квартал")]
        public virtual string AddrKvartal
        {
            get { return addrKvartal; }
            set { addrKvartal = value; }
        }

        [Browsable(false)]
        public virtual long AddrKvartalCode
        {
            get { return addrKvartalCode; }
            set { addrKvartalCode = value; }
        }

        [Browsable(false)]
        public virtual long NmbObjId
        {
            get { return nmbObjId; }
            set { nmbObjId = value; }
        }

        [Browsable(false)]
        public virtual long NmbPartId
        {
            get { return nmbPartId; }
            set { nmbPartId = value; }
        }

        [Browsable(false)]
        public virtual long PrfId
        {
            get { return prfId; }
            set { prfId = value; }
        }

        #endregion Свойства

        #region Методы

        /// <summary>
        /// Two addresses are equal when they are the same instance, or when their runtime types
        /// match exactly and their Id values are equal. A null or any other type, including a
        /// derived type, gives false. Two new objects that both still hold the default Id of 0
        /// therefore compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;

            if (obj == null || obj.GetType() != this.GetType())
                return false;

            Address a = (Address)obj;

            return (this.Id == a.Id);
        }

        /// <summary>
        /// XORs Id's hash with two constants that fold to 34 (27 ^ 57). For Id 5, long.GetHashCode
        /// gives 5, so the result is 34 ^ 5 = 39. Only Id feeds in, which keeps the hash consistent
        /// with Equals. Id must not change while the object sits in a hash set or serves as a
        /// dictionary key.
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
