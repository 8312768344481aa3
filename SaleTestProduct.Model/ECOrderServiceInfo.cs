/*
 * Maps one dbo.ECOrderServiceInfo row for LINQ to SQL: a service within a group product order,
 * with its status and its effective, expiry, creation and modification times.
 * SIWebOrderApplyInfoDAL joins this table to ECProductOrderInfo on OrderID equal to that table's
 * SeqNo. Each setter compares the old and new values, and only on a difference raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property's name.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ECOrderServiceInfo")]
	public partial class ECOrderServiceInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by every PropertyChanging event, so the name of the changing property is not
		/// reported.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SeqNo;
		
		private int _OrderID;
		
		private string _ServiceCode;
		
		private string _ServiceName;
		
		private int _ServiceOrderStatus;
		
		private System.DateTime _EffectTime;
		
		private System.Nullable<System.DateTime> _ExpireTime;
		
		private System.DateTime _CreateTime;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		/// <summary>
		/// Unlike AreaInfo and BusinessExtend, this entity has no associations, so the constructor
		/// sets nothing up.
		/// </summary>
		public ECOrderServiceInfo() {
		}
		
		/// <summary>
		/// Generated by the database and read back on insert. GetECServiceInfo in
		/// SIWebOrderApplyInfoDAL looks rows up by this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SeqNo {
			get {
				return this._SeqNo;
			}
			set {
				if ((this._SeqNo != value)) {
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		/// <summary>
		/// Holds the SeqNo of an ECProductOrderInfo row, as the join in SIWebOrderApplyInfoDAL uses
		/// it. There is no EntityRef here, so it is a plain key.
		/// </summary>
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
		/// CanBeNull=false tells LINQ to SQL the column may not be null, matching the NOT NULL in
		/// DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="NVarChar(63) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceOrderStatus", DbType="Int NOT NULL")]
		public int ServiceOrderStatus {
			get {
				return this._ServiceOrderStatus;
			}
			set {
				if ((this._ServiceOrderStatus != value)) {
					this.SendPropertyChanging();
					this._ServiceOrderStatus = value;
					this.SendPropertyChanged("ServiceOrderStatus");
				}
			}
		}
		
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
		/// Nullable, so a missing expiry is allowed, unlike EffectTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpireTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpireTime {
			get {
				return this._ExpireTime;
			}
			set {
				// Lifted != on Nullable treats two nulls as equal and null against a value as
				// different. Clearing a set expiry therefore raises events, while clearing one
				// already null does not.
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
		/// Nothing in this class sets ModifyTime when other properties change; it holds only what
		/// is assigned.
		/// </summary>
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
