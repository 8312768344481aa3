/*
 * Maps one row of table dbo.TestProductInfo to an object through LINQ to SQL attributes. Each
 * mapped property raises PropertyChanging before, and PropertyChanged after, a real change of its
 * backing field. Storage names the field for each column so LINQ to SQL can load rows without
 * calling the setters. ProductID is an identity key that the database assigns. The row's product
 * code and name, SI code and name, and three integer mode and flag columns complete the record.
 */
namespace SaleTestProduct.Model {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TestProductInfo")]
	public partial class TestProductInfo : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by every instance and property, so the changing event carries an empty name and
		/// never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ProductID;
		
		private string _ProductCode;
		
		private string _ProductName;
		
		private string _SICode;
		
		private string _SIName;
		
		private int _ProductMode;
		
		private int _MemberPreOpen;
		
		private int _PreOpenMode;
		
		public TestProductInfo() {
		}
		
		/// <summary>
		/// Filled by the database identity. IsDbGenerated leaves it out of inserts, and
		/// AutoSync.OnInsert copies the assigned number back afterwards; before that it keeps its
		/// default 0 unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProductID {
			get {
				return this._ProductID;
			}
			set {
				// Assigning an equal value raises no events. Otherwise the changing event fires
				// while the old value is still in place.
				if ((this._ProductID != value)) {
					this.SendPropertyChanging();
					this._ProductID = value;
					this.SendPropertyChanged("ProductID");
				}
			}
		}
		
		/// <summary>
		/// Required by CanBeNull=false, though the setter accepts null and enforces no length
		/// itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SICode", DbType="VarChar(50)")]
		public string SICode {
			get {
				return this._SICode;
			}
			set {
				if ((this._SICode != value)) {
					this.SendPropertyChanging();
					this._SICode = value;
					this.SendPropertyChanged("SICode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIName", DbType="NVarChar(100)")]
		public string SIName {
			get {
				return this._SIName;
			}
			set {
				if ((this._SIName != value)) {
					this.SendPropertyChanging();
					this._SIName = value;
					this.SendPropertyChanged("SIName");
				}
			}
		}
		
		/// <summary>
		/// An int NOT NULL column with no default of its own in this class. A new instance
		/// therefore saves 0 here unless a value is set, and the same holds for MemberPreOpen and
		/// PreOpenMode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductMode", DbType="Int NOT NULL")]
		public int ProductMode {
			get {
				return this._ProductMode;
			}
			set {
				if ((this._ProductMode != value)) {
					this.SendPropertyChanging();
					this._ProductMode = value;
					this.SendPropertyChanged("ProductMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberPreOpen", DbType="Int NOT NULL")]
		public int MemberPreOpen {
			get {
				return this._MemberPreOpen;
			}
			set {
				if ((this._MemberPreOpen != value)) {
					this.SendPropertyChanging();
					this._MemberPreOpen = value;
					this.SendPropertyChanged("MemberPreOpen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreOpenMode", DbType="Int NOT NULL")]
		public int PreOpenMode {
			get {
				return this._PreOpenMode;
			}
			set {
				if ((this._PreOpenMode != value)) {
					this.SendPropertyChanging();
					this._PreOpenMode = value;
					this.SendPropertyChanged("PreOpenMode");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, only when a handler is
		/// attached. Every setter calls it immediately before assigning.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each setter passes its property name as a literal, so the literal must be updated along
		/// with any rename.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
