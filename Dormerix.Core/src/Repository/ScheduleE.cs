/*
 * LINQ to SQL entity for the dbo.ScheduleE table, with one property per column. Each Column
 * attribute names a private field as Storage, so when the data context loads a row it writes those
 * fields directly and no events fire. Setters called by code raise PropertyChanging before and
 * PropertyChanged after storing a new value, which lets the data context learn that the entity is
 * being modified.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace Dormerix.Core.Repository
{
    [Table(Name = "dbo.ScheduleE")]
    public class ScheduleE : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared instance with an empty property name, reused by every PropertyChanging event
        /// because that notice only says the entity is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #region Private Fields
        private System.Guid _Id;

        private int _MonthlyIncome;

        private int _NumberChildren;

        private int _Amount;

        private System.DateTime _EffectiveDate;

        private System.DateTime _ModifiedDate;
       
        private string _ModifiedBy;
        #endregion
        public ScheduleE()
        {
        }

        /// <summary>
        /// Guid.Empty until the row is inserted; the database generates the key and
        /// AutoSync.OnInsert copies it back, and ScheduleERepository.Save relies on the empty value
        /// to decide on an insert.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, IsDbGenerated = true)]
        public System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the value already held raises neither event.
                if (this._Id != value)
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [Column(Storage = "_MonthlyIncome", DbType = "Int NOT NULL")]
        public int MonthlyIncome
        {
            get
            {
                return this._MonthlyIncome;
            }
            set
            {
                if (this._MonthlyIncome != value)
                {
                    this.SendPropertyChanging();
                    this._MonthlyIncome = value;
                    this.SendPropertyChanged("MonthlyIncome");
                }
            }
        }

        /// <summary>
        /// Property name follows the column; the domain model calls it NumberOfChildren.
        /// </summary>
        [Column(Storage = "_NumberChildren", DbType = "Int NOT NULL")]
        public int NumberChildren
        {
            get
            {
                return this._NumberChildren;
            }
            set
            {
                if (this._NumberChildren != value)
                {
                    this.SendPropertyChanging();
                    this._NumberChildren = value;
                    this.SendPropertyChanged("NumberChildren");
                }
            }
        }

        [Column(Storage = "_Amount", DbType = "Int NOT NULL")]
        public int Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if (this._Amount != value)
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// SmallDateTime holds 1900-01-01 through 2079-06-06 at minute precision, so seconds are
        /// rounded and values outside that range fail when changes are submitted; ModifiedDate
        /// below uses the same type.
        /// </summary>
        [Column(Storage = "_EffectiveDate", DbType = "SmallDateTime NOT NULL")]
        public System.DateTime EffectiveDate
        {
            get
            {
                return this._EffectiveDate;
            }
            set
            {
                if (this._EffectiveDate != value)
                {
                    this.SendPropertyChanging();
                    this._EffectiveDate = value;
                    this.SendPropertyChanged("EffectiveDate");
                }
            }
        }

        [Column(Storage = "_ModifiedDate", DbType = "SmallDateTime NOT NULL")]
        public System.DateTime ModifiedDate
        {
            get
            {
                return this._ModifiedDate;
            }
            set
            {
                if (this._ModifiedDate != value)
                {
                    this.SendPropertyChanging();
                    this._ModifiedDate = value;
                    this.SendPropertyChanged("ModifiedDate");
                }
            }
        }

        /// <summary>
        /// Column is VarChar(50) NOT NULL, and CanBeNull = false tells LINQ to SQL the value may
        /// not be null.
        /// </summary>
        [Column(Storage = "_ModifiedBy", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string ModifiedBy
        {
            get
            {
                return this._ModifiedBy;
            }
            set
            {
                // String != compares contents, not references.
                if ((this._ModifiedBy != value))
                {

                    this.SendPropertyChanging();
                    this._ModifiedBy = value;
                    this.SendPropertyChanged("ModifiedBy");
                }
            }
        }
        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Checks for subscribers first because raising an event with none attached would throw a
        /// NullReferenceException.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Unlike the changing event, each call allocates new arguments carrying the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
