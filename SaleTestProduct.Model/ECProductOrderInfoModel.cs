/*
 * Maps one row of dbo.ECProductOrderInfo for LINQ to SQL. A row ties an EC code and name to a
 * product and its EC product code, with an order status, access number and port, and effect,
 * expire, create and modify times. Each mapped setter first compares the new value with the stored
 * one. Only when they differ does it raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property name. This lets SaleTestProductDataContext track which rows
 * changed before submitting them.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using SaleTestProduct.Model;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ECProductOrderInfo")]
	public partial class ECProductOrderInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// A single shared args instance with an empty property name goes out with every
		/// PropertyChanging event, so listeners learn that something is about to change but not
		/// what; the name arrives only with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SeqNo;
		
		private string _ECCode;
		
		private string _ECName;
		
		private string _ProductName;
		
		private string _ProductCode;
		
		private string _ECPrdCode;
		
		private int _OrderStatus;
		
		private string _AccessNo;
		
		private string _ECAccessPort;
		
		private System.DateTime _EffectTime;
		
		private System.Nullable<System.DateTime> _ExpireTime;
		
		private System.DateTime _CreateTime;
		
		private System.Nullable<System.DateTime> _ModifyTime;

        /// <summary>
        /// OrderStatus is a plain int column with no link to this enum, so any integer can be
        /// stored and callers must cast between the two themselves.
        /// </summary>
        public enum OperationType
        {
            Normal = 1, //正常新开
            Pause = 2,  //暂停 
            Cancel = 3  //退市 
        }

		
		public ECProductOrderInfo() {
		}
		
		/// <summary>
		/// Identity primary key filled by the database: IsDbGenerated keeps it out of the insert,
		/// and AutoSync.OnInsert copies the new value back into _SeqNo afterwards, so new rows can
		/// leave it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SeqNo {
			get {
				return this._SeqNo;
			}
			set {
				// Assigning the current value raises no events and gives the change tracker
				// nothing to record; every mapped setter below uses the same guard.
				if ((this._SeqNo != value)) {
					// PropertyChanging must fire before the field is overwritten so a listener
					// that snapshots the entity still sees the old value.
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL mean ECCode, like ECName, ProductCode and ECPrdCode, must
		/// hold a non-null string before the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ECCode {
			get {
				return this._ECCode;
			}
			set {
				if ((this._ECCode != value)) {
					this.SendPropertyChanging();
					this._ECCode = value;
					this.SendPropertyChanged("ECCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ECName {
			get {
				return this._ECName;
			}
			set {
				if ((this._ECName != value)) {
					this.SendPropertyChanging();
					this._ECName = value;
					this.SendPropertyChanged("ECName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="NVarChar(255)")]
		public string ProductName {
			get {
				return this._ProductName;
			}
			set {
				if ((this._ProductName != value)) {
					this.SendPropertyChanging();
					this._ProductName = value;
					this.SendPropertyChanged("ProductName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ProductCode {
			get {
				return this._ProductCode;
			}
			set {
				if ((this._ProductCode != value)) {
					this.SendPropertyChanging();
					this._ProductCode = value;
					this.SendPropertyChanged("ProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECPrdCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ECPrdCode {
			get {
				return this._ECPrdCode;
			}
			set {
				if ((this._ECPrdCode != value)) {
					this.SendPropertyChanging();
					this._ECPrdCode = value;
					this.SendPropertyChanged("ECPrdCode");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessNo", DbType="NVarChar(50)")]
		public string AccessNo {
			get {
				return this._AccessNo;
			}
			set {
				if ((this._AccessNo != value)) {
					this.SendPropertyChanging();
					this._AccessNo = value;
					this.SendPropertyChanged("AccessNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECAccessPort", DbType="NVarChar(50)")]
		public string ECAccessPort {
			get {
				return this._ECAccessPort;
			}
			set {
				if ((this._ECAccessPort != value)) {
					this.SendPropertyChanging();
					this._ECAccessPort = value;
					this.SendPropertyChanged("ECAccessPort");
				}
			}
		}
		
		/// <summary>
		/// EffectTime is non-nullable; if left unset it holds DateTime.MinValue, which is below the
		/// range the SQL Server datetime type accepts, so it must be assigned before insert, as
		/// must CreateTime.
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
		/// For the nullable ExpireTime and ModifyTime, two nulls compare equal, so assigning null
		/// over null raises no events.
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
		
		/// <summary>
		/// Both raisers are virtual and skip the call when no handler is attached, so an entity
		/// used outside a DataContext pays only the null check.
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
