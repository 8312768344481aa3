/*
 * Maps one row of table dbo.TestServiceInfo to an object through LINQ to SQL attributes. Each
 * mapped property raises PropertyChanging before, and PropertyChanged after, a real change of its
 * backing field, and Storage lets LINQ to SQL write the fields directly when it loads rows.
 * ServiceID is an identity key that the database assigns. ProductID is a plain integer column, and
 * the remaining strings hold the service code and name, SP id, gateway service code, port and
 * order content.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TestServiceInfo")]
	public partial class TestServiceInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One empty-name arguments object is shared across all instances and properties, so
		/// PropertyChanging never identifies the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ServiceID;
		
		private int _ProductID;
		
		private string _ServiceCode;
		
		private string _ServiceName;
		
		private string _SPID;
		
		private string _GWServiceCode;
		
		private string _ServicePort;
		
		private string _OrderContent;
		
		public TestServiceInfo() {
		}
		
		/// <summary>
		/// The database identity supplies this value. It is skipped on insert and copied back
		/// afterwards because of AutoSync.OnInsert, so it stays 0 on a new object unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ServiceID {
			get {
				return this._ServiceID;
			}
			set {
				if ((this._ServiceID != value)) {
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
				}
			}
		}
		
		/// <summary>
		/// Mapped only as a column. No association is declared here, so LINQ to SQL knows no link
		/// to another table through this value, and queries must join on it explicitly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", DbType="Int NOT NULL")]
		public int ProductID {
			get {
				return this._ProductID;
			}
			set {
				if ((this._ProductID != value)) {
					this.SendPropertyChanging();
					this._ProductID = value;
					this.SendPropertyChanged("ProductID");
				}
			}
		}
		
		/// <summary>
		/// Required by CanBeNull=false, but the setter accepts null and checks no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ServiceCode {
			get {
				return this._ServiceCode;
			}
			set {
				// Equal values raise no events. For a changed value, the changing event fires
				// first while the old value is still readable.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPID", DbType="VarChar(20)")]
		public string SPID {
			get {
				return this._SPID;
			}
			set {
				if ((this._SPID != value)) {
					this.SendPropertyChanging();
					this._SPID = value;
					this.SendPropertyChanged("SPID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GWServiceCode", DbType="VarChar(20)")]
		public string GWServiceCode {
			get {
				return this._GWServiceCode;
			}
			set {
				if ((this._GWServiceCode != value)) {
					this.SendPropertyChanging();
					this._GWServiceCode = value;
					this.SendPropertyChanged("GWServiceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServicePort", DbType="VarChar(20)")]
		public string ServicePort {
			get {
				return this._ServicePort;
			}
			set {
				if ((this._ServicePort != value)) {
					this.SendPropertyChanging();
					this._ServicePort = value;
					this.SendPropertyChanged("ServicePort");
				}
			}
		}
		
		/// <summary>
		/// The longest text column of this row, at 300 characters. As everywhere in this class, the
		/// length is not checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderContent", DbType="NVarChar(300)")]
		public string OrderContent {
			get {
				return this._OrderContent;
			}
			set {
				if ((this._OrderContent != value)) {
					this.SendPropertyChanging();
					this._OrderContent = value;
					this.SendPropertyChanged("OrderContent");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, only when a handler is
		/// attached. It runs immediately before each setter writes its field.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Setters pass their own names as literals, so a property rename must update the matching
		/// literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
