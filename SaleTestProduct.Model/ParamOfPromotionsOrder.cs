/*
 * Maps one row of dbo.ParamOfPromotionsOrder for LINQ to SQL: a named parameter value attached to
 * an order by OrderID and optionally scoped by ServiceCode. It also records who created and last
 * modified the row and when. Setters raise PropertyChanging before and PropertyChanged after
 * storing a new value, and skip both when the value is unchanged.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ParamOfPromotionsOrder")]
	public partial class ParamOfPromotionsOrder : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by all instances and reused for every PropertyChanging call; its property name is
		/// empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _OrderID;
		
		private string _ServiceCode;
		
		private string _ParamName;
		
		private string _ParamValue;
		
		private System.DateTime _CreateTime;
		
		private int _CreateUser;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private System.Nullable<int> _ModifyUser;
		
		public ParamOfPromotionsOrder() {
		}
		
		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert writes it back through
		/// the _ID field after insert, bypassing the setter.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// ParamName holds up to 50 and ParamValue up to 200 Unicode characters; neither setter
		/// checks length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParamName", DbType="NVarChar(50)")]
		public string ParamName {
			get {
				return this._ParamName;
			}
			set {
				if ((this._ParamName != value)) {
					this.SendPropertyChanging();
					this._ParamName = value;
					this.SendPropertyChanged("ParamName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParamValue", DbType="NVarChar(200)")]
		public string ParamValue {
			get {
				return this._ParamValue;
			}
			set {
				if ((this._ParamValue != value)) {
					this.SendPropertyChanging();
					this._ParamValue = value;
					this.SendPropertyChanged("ParamValue");
				}
			}
		}
		
		/// <summary>
		/// Must be set before insert: default(DateTime) is outside SQL Server's datetime range.
		/// </summary>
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
		/// Non-nullable int, so an unset creator is stored as 0 rather than NULL.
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
		/// Lifted comparison on int?: going from null to 7 or from 7 to null both count as a change
		/// and raise the events.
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
		/// Virtual, so a subclass can override it to intercept change notifications; skipped
		/// entirely when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
