/*
 * Maps one row of table dbo.SIWebOrderApplyInfo to an object through LINQ to SQL attributes. Each
 * mapped property raises PropertyChanging before, and PropertyChanged after, a real change of its
 * backing field. Each ColumnAttribute names that field in Storage, so LINQ to SQL can fill the
 * fields when it loads rows without going through the setters. SeqNo is an identity key that the
 * database assigns. The other properties hold the row's apply number, EC and product codes, mobile
 * number, service and product names, start time, link id, order result, SMS id and creation time.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SIWebOrderApplyInfo")]
	public partial class SIWebOrderApplyInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// A single arguments object with an empty property name is shared by all instances and
		/// every property. So PropertyChanging never says which property is about to change, only
		/// that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SeqNo;
		
		private string _ApplyNo;
		
		private string _ECCode;
		
		private string _ECPrdCode;
		
		private string _Mobile;
		
		private string _ServiceCode;
		
		private string _ServiceName;
		
		private string _ProductCode;
		
		private string _ProductName;
		
		private System.DateTime _StartTime;
		
		private string _LinkId;
		
		private System.Nullable<int> _OrderResult;
		
		private System.Nullable<int> _SmsID;
		
		private System.DateTime _CreateTime;
		
		public SIWebOrderApplyInfo() {
		}
		
		/// <summary>
		/// The database's identity column supplies this key. IsDbGenerated keeps LINQ to SQL from
		/// sending it on insert, and AutoSync.OnInsert copies the new value back into the object
		/// after the insert; until then it holds whatever was set, by default 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SeqNo {
			get {
				return this._SeqNo;
			}
			set {
				// Assigning the value already held raises neither event. The changing event fires
				// before the field is written, so handlers still see the old value, and the
				// changed event fires after it.
				if ((this._SeqNo != value)) {
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL mark the column as required, but the setter itself accepts
		/// null and checks no length, so neither limit is enforced in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ApplyNo {
			get {
				return this._ApplyNo;
			}
			set {
				if ((this._ApplyNo != value)) {
					this.SendPropertyChanging();
					this._ApplyNo = value;
					this.SendPropertyChanged("ApplyNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECCode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECPrdCode", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// Required like ApplyNo. The column type limits it to 20 characters, which nothing here
		/// checks.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="NVarChar(100)")]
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
		
		/// <summary>
		/// A DateTime value can't be null, so an instance whose StartTime was never set carries
		/// DateTime.MinValue, which lies outside the range of SQL Server's DateTime type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime NOT NULL")]
		public System.DateTime StartTime {
			get {
				return this._StartTime;
			}
			set {
				if ((this._StartTime != value)) {
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkId", DbType="VarChar(50)")]
		public string LinkId {
			get {
				return this._LinkId;
			}
			set {
				if ((this._LinkId != value)) {
					this.SendPropertyChanging();
					this._LinkId = value;
					this.SendPropertyChanged("LinkId");
				}
			}
		}
		
		/// <summary>
		/// Nullable to match a column that allows NULL. The != test treats null and 0 as different,
		/// so changing null to 0 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderResult", DbType="Int")]
		public System.Nullable<int> OrderResult {
			get {
				return this._OrderResult;
			}
			set {
				if ((this._OrderResult != value)) {
					this.SendPropertyChanging();
					this._OrderResult = value;
					this.SendPropertyChanged("OrderResult");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SmsID", DbType="Int")]
		public System.Nullable<int> SmsID {
			get {
				return this._SmsID;
			}
			set {
				if ((this._SmsID != value)) {
					this.SendPropertyChanging();
					this._SmsID = value;
					this.SendPropertyChanged("SmsID");
				}
			}
		}
		
		/// <summary>
		/// Required and non-nullable in the same way as StartTime, so it also needs an explicit
		/// value before the row is saved.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, and only when a handler is
		/// attached. Every setter calls this just before it assigns the field.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each setter passes its own property name as a string literal, so renaming a property
		/// means changing that literal too, or handlers will receive the old name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
