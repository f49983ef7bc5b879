/*
 * LINQ to SQL entity for the dbo.Classroom table. Column attributes map each private field to its
 * database column and type. Each property setter raises PropertyChanging before a real change and
 * PropertyChanged after it. The DataContext's change tracker uses those events to record original
 * values and mark the row dirty, so assigning the backing fields directly bypasses tracking.
 * ClassroomRepository reads this type and copies it into the domain Classroom model.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace IxdeNia.Core.Repository
{
	[Table(Name="dbo.Classroom")]
	public class Classroom : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise,
		/// avoiding an allocation per set; listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Guid _Guid;
		
		private int _SchoolId;
		
		private System.Guid _SchoolGuid;
		
		private string _Code;
		
		private short _Size;
		
		private bool _VideoAccess;
		
		private bool _InternetAccess;
		
		private bool _BroadbandAccess;
		
		private short _Computers;
		
		private short _ComputersWithInternet;
		
		private System.Nullable<short> _MaintenanceBacklog;
		
		private System.DateTime _ModifiedDate;
		
		private string _ModifiedBy;
		
		private string _Description;

		public Classroom()
		{
		}

		/// <summary>
		/// Identity primary key: the database assigns it, and AutoSync.OnInsert reads the generated
		/// value back into _Id after SubmitChanges inserts the row.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning an equal value raises no events, so the row is not marked as changed.
				if ((this._Id != value))
				{
					// This must come before the assignment so the tracker can capture the original
					// value first.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// The domain layer uses this column as Classroom.Id.
		/// </summary>
		[Column(Storage="_Guid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
				}
			}
		}

		[Column(Storage="_SchoolId", DbType="Int NOT NULL")]
		public int SchoolId
		{
			get
			{
				return this._SchoolId;
			}
			set
			{
				if ((this._SchoolId != value))
				{
					this.SendPropertyChanging();
					this._SchoolId = value;
					this.SendPropertyChanged("SchoolId");
				}
			}
		}

		[Column(Storage="_SchoolGuid", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid SchoolGuid
		{
			get
			{
				return this._SchoolGuid;
			}
			set
			{
				if ((this._SchoolGuid != value))
				{
					this.SendPropertyChanging();
					this._SchoolGuid = value;
					this.SendPropertyChanged("SchoolGuid");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the member non-nullable for LINQ to SQL, matching NOT NULL; the
		/// setter's string comparison is by content, not by reference.
		/// </summary>
		[Column(Storage="_Code", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}

		[Column(Storage="_Size", DbType="SmallInt NOT NULL")]
		public short Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this.SendPropertyChanging();
					this._Size = value;
					this.SendPropertyChanged("Size");
				}
			}
		}

		[Column(Storage="_VideoAccess", DbType="Bit NOT NULL")]
		public bool VideoAccess
		{
			get
			{
				return this._VideoAccess;
			}
			set
			{
				if ((this._VideoAccess != value))
				{
					this.SendPropertyChanging();
					this._VideoAccess = value;
					this.SendPropertyChanged("VideoAccess");
				}
			}
		}

		[Column(Storage="_InternetAccess", DbType="Bit NOT NULL")]
		public bool InternetAccess
		{
			get
			{
				return this._InternetAccess;
			}
			set
			{
				if ((this._InternetAccess != value))
				{
					this.SendPropertyChanging();
					this._InternetAccess = value;
					this.SendPropertyChanged("InternetAccess");
				}
			}
		}

		[Column(Storage="_BroadbandAccess", DbType="Bit NOT NULL")]
		public bool BroadbandAccess
		{
			get
			{
				return this._BroadbandAccess;
			}
			set
			{
				if ((this._BroadbandAccess != value))
				{
					this.SendPropertyChanging();
					this._BroadbandAccess = value;
					this.SendPropertyChanged("BroadbandAccess");
				}
			}
		}

		[Column(Storage="_Computers", DbType="SmallInt NOT NULL")]
		public short Computers
		{
			get
			{
				return this._Computers;
			}
			set
			{
				if ((this._Computers != value))
				{
					this.SendPropertyChanging();
					this._Computers = value;
					this.SendPropertyChanged("Computers");
				}
			}
		}

		[Column(Storage="_ComputersWithInternet", DbType="SmallInt NOT NULL")]
		public short ComputersWithInternet
		{
			get
			{
				return this._ComputersWithInternet;
			}
			set
			{
				if ((this._ComputersWithInternet != value))
				{
					this.SendPropertyChanging();
					this._ComputersWithInternet = value;
					this.SendPropertyChanged("ComputersWithInternet");
				}
			}
		}

		/// <summary>
		/// Lifted comparison: null against null counts as equal and raises nothing, while null
		/// against a number counts as a change.
		/// </summary>
		[Column(Storage="_MaintenanceBacklog", DbType="SmallInt")]
		public System.Nullable<short> MaintenanceBacklog
		{
			get
			{
				return this._MaintenanceBacklog;
			}
			set
			{
				if ((this._MaintenanceBacklog != value))
				{
					this.SendPropertyChanging();
					this._MaintenanceBacklog = value;
					this.SendPropertyChanged("MaintenanceBacklog");
				}
			}
		}

		/// <summary>
		/// SmallDateTime keeps minute precision, so seconds are lost on save and values read back
		/// come rounded.
		/// </summary>
		[Column(Storage="_ModifiedDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}

		[Column(Storage="_ModifiedBy", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}

		/// <summary>
		/// Description is the one nullable string column; Code and ModifiedBy are NOT NULL.
		/// </summary>
		[Column(Storage="_Description", DbType="NVarChar(500)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises only when there is a subscriber; the DataContext subscribes when it attaches or
		/// loads this entity.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates new args on every call because, unlike the changing event, this one carries
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
