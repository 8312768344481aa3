/*
 * Maps one row of dbo.PromotionsOrder for LINQ to SQL: a promotion service held by a mobile number
 * under an order. It records service code and name, area, status, validity period and audit
 * fields. Setters compare with the current value, raise PropertyChanging, store, then raise
 * PropertyChanged, so the change tracker can detect edits.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PromotionsOrder")]
	public partial class PromotionsOrder : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Reused for every PropertyChanging event across all instances; the empty name tells
		/// listeners nothing about which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _OrderID;
		
		private string _Mobile;
		
		private string _ServiceCode;
		
		private string _ServiceName;
		
		private string _AreaCode;
		
		private int _Status;
		
		private System.DateTime _EffectTime;
		
		private System.Nullable<System.DateTime> _ExpireTime;
		
		private System.DateTime _CreateTime;
		
		private int _CreateUser;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private System.Nullable<int> _ModifyUser;
		
		public PromotionsOrder() {
		}
		
		/// <summary>
		/// The database assigns this identity key; a value set on a new object is not inserted, and
		/// AutoSync.OnInsert writes the generated one back through the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int NOT NULL")]
		public int OrderID {
			get {
				return this._OrderID;
			}
			set {
				if ((this._OrderID != value)) {
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) NOT NULL with CanBeNull=false; the setter accepts null anyway, so a missing
		/// Mobile fails only when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Mobile {
			get {
				return this._Mobile;
			}
			set {
				if ((this._Mobile != value)) {
					this.SendPropertyChanging();
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		/// <summary>
		/// Required like Mobile, limited to 50 non-Unicode characters with no length check in the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ServiceCode {
			get {
				return this._ServiceCode;
			}
			set {
				if ((this._ServiceCode != value)) {
					this.SendPropertyChanging();
					this._ServiceCode = value;
					this.SendPropertyChanged("ServiceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(100)")]
		public string ServiceName {
			get {
				return this._ServiceName;
			}
			set {
				if ((this._ServiceName != value)) {
					this.SendPropertyChanging();
					this._ServiceName = value;
					this.SendPropertyChanged("ServiceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(10)")]
		public string AreaCode {
			get {
				return this._AreaCode;
			}
			set {
				if ((this._AreaCode != value)) {
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		/// <summary>
		/// Plain int with no enum in this class, so the meaning of each status number is not
		/// enforced here; unset, it is stored as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status {
			get {
				return this._Status;
			}
			set {
				if ((this._Status != value)) {
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable DateTime: leaving it at default(DateTime) gives a value SQL Server datetime
		/// cannot hold, so it must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EffectTime", DbType="DateTime NOT NULL")]
		public System.DateTime EffectTime {
			get {
				return this._EffectTime;
			}
			set {
				if ((this._EffectTime != value)) {
					this.SendPropertyChanging();
					this._EffectTime = value;
					this.SendPropertyChanged("EffectTime");
				}
			}
		}
		
		/// <summary>
		/// Nullable end of validity; null means no expiry is stored, and moving between null and a
		/// time raises the change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpireTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpireTime {
			get {
				return this._ExpireTime;
			}
			set {
				if ((this._ExpireTime != value)) {
					this.SendPropertyChanging();
					this._ExpireTime = value;
					this.SendPropertyChanged("ExpireTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime NOT NULL")]
		public System.DateTime CreateTime {
			get {
				return this._CreateTime;
			}
			set {
				if ((this._CreateTime != value)) {
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so a creator that is never set is written as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateUser", DbType="Int NOT NULL")]
		public int CreateUser {
			get {
				return this._CreateUser;
			}
			set {
				if ((this._CreateUser != value)) {
					this.SendPropertyChanging();
					this._CreateUser = value;
					this.SendPropertyChanged("CreateUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime {
			get {
				return this._ModifyTime;
			}
			set {
				if ((this._ModifyTime != value)) {
					this.SendPropertyChanging();
					this._ModifyTime = value;
					this.SendPropertyChanged("ModifyTime");
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike CreateUser, so a row can exist with no modifier recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyUser", DbType="Int")]
		public System.Nullable<int> ModifyUser {
			get {
				return this._ModifyUser;
			}
			set {
				if ((this._ModifyUser != value)) {
					this.SendPropertyChanging();
					this._ModifyUser = value;
					this.SendPropertyChanged("ModifyUser");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write so a listener can still read the old value; does nothing
		/// when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property's name; the string must match the property
		/// exactly for listeners keyed on names.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
