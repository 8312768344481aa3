/*
 * Maps one row of dbo.MemberServiceOrderInfo for LINQ to SQL. A row is a service code and name
 * attached to a member product order by its integer ID, with an order status and create and modify
 * times. Setters follow the same sequence as ECProductOrderInfo: compare, raise PropertyChanging,
 * assign, raise PropertyChanged. That sequence lets the data context track changes per row.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using SaleTestProduct.Model;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MemberServiceOrderInfo")]
	public partial class MemberServiceOrderInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SeqNo;
		
		private int _MemberProductOrderID;
		
		private int _OrderStatus;
		
		private string _ServiceCode;
		
		private string _ServiceName;
		
		private System.DateTime _CreateTime;
		
		private System.Nullable<System.DateTime> _ModifyTime;

        /// <summary>
        /// Cancel is 2 here but 3 in ECProductOrderInfo.OperationType, so the two enums are not
        /// interchangeable. OrderStatus is a bare int, and nothing in this class limits it to these
        /// values.
        /// </summary>
        public enum OperationType
        {
            Normal = 1, //正常新开
            Cancel = 2  //退市
        }
		
		public MemberServiceOrderInfo() {
		}

        /// <summary>
        /// Database-generated identity key; after an insert, AutoSync.OnInsert copies the assigned
        /// number back, so new rows can leave it at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeqNo", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
		/// Stored as a plain NOT NULL int with no association mapping, so this class never checks
		/// that the ID matches an existing member product order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberProductOrderID", DbType="Int NOT NULL")]
		public int MemberProductOrderID {
			get {
				return this._MemberProductOrderID;
			}
			set {
				if ((this._MemberProductOrderID != value)) {
					this.SendPropertyChanging();
					this._MemberProductOrderID = value;
					this.SendPropertyChanged("MemberProductOrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderStatus", DbType="Int NOT NULL")]
		public int OrderStatus {
			get {
				return this._OrderStatus;
			}
			set {
				if ((this._OrderStatus != value)) {
					this.SendPropertyChanging();
					this._OrderStatus = value;
					this.SendPropertyChanged("OrderStatus");
				}
			}
		}
		
		/// <summary>
		/// ServiceCode must be non-null and holds at most 63 characters, unlike the nullable,
		/// 255-character ServiceName.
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
		
		/// <summary>
		/// Non-nullable, so it must be set before insert; its DateTime.MinValue default is outside
		/// the SQL Server datetime range.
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
