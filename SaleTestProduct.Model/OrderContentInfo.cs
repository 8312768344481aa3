/*
 * Maps one row of the dbo.OrderContentInfo table, with a database-generated ID, to an object that
 * has two parent references. BusinessInfo is joined through ADCBusinessCode and EnterpriseInfo
 * through EnterpriseShortName. Each key setter is guarded only by its own reference. Each
 * reference setter copies its parent's key into the matching field and keeps that parent's
 * OrderContentInfo collection in step. As with the other columns, setters skip equal values, then
 * raise PropertyChanging with shared empty args and PropertyChanged with the property name.
 */
#pragma warning disable 1591

namespace SaleTestProduct.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OrderContentInfo")]
	public class OrderContentInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object with an empty name is shared by every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ADCBusinessCode;
		
		private string _EnterpriseShortName;
		
		private string _OrderContent;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private EntityRef<BusinessInfo> _BusinessInfo;
		
		/// <summary>
		/// Independent of _BusinessInfo. Loading or assigning an enterprise locks
		/// EnterpriseShortName but leaves ADCBusinessCode writable, and the reverse also holds.
		/// </summary>
		private EntityRef<EnterpriseInfo> _EnterpriseInfo;

		private PropertyChangingEventHandler propertyChangingHandler;

		private PropertyChangedEventHandler propertyChangedHandler;

		public OrderContentInfo()
		{
			this._BusinessInfo = default(EntityRef<BusinessInfo>);
			// Both references start empty, so both keys can be set directly on a new object.
			this._EnterpriseInfo = default(EntityRef<EnterpriseInfo>);
		}
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.OnInsert copies it back into
		/// ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADCBusinessCode", DbType="VarChar(50)")]
		public string ADCBusinessCode
		{
			get
			{
				return this._ADCBusinessCode;
			}
			set
			{
				if ((this._ADCBusinessCode != value))
				{
					// This guard checks only the business reference; an attached enterprise does
					// not block it.
					if (this._BusinessInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ADCBusinessCode = value;
					this.SendPropertyChanged("ADCBusinessCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnterpriseShortName", DbType="VarChar(50)")]
		public string EnterpriseShortName
		{
			get
			{
				return this._EnterpriseShortName;
			}
			set
			{
				if ((this._EnterpriseShortName != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException once an enterprise is
					// loaded or assigned. Assign EnterpriseInfo to change it.
					if (this._EnterpriseInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EnterpriseShortName = value;
					this.SendPropertyChanged("EnterpriseShortName");
				}
			}
		}
		
		/// <summary>
		/// The setter stores any string, including null, without checking it against the
		/// VarChar(300) NOT NULL mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderContent", DbType="VarChar(300) NOT NULL", CanBeNull=false)]
		public string OrderContent
		{
			get
			{
				return this._OrderContent;
			}
			set
			{
				if ((this._OrderContent != value))
				{
					this.SendPropertyChanging();
					this._OrderContent = value;
					this.SendPropertyChanged("OrderContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_OrderContentInfo", Storage="_BusinessInfo", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode", IsForeignKey=true)]
		public BusinessInfo BusinessInfo
		{
			get
			{
				return this._BusinessInfo.Entity;
			}
			set
			{
				BusinessInfo previousValue = this._BusinessInfo.Entity;
				// Also passes on the very first assignment, even of null, which marks the
				// reference as assigned and locks ADCBusinessCode.
				if (((previousValue != value) 
							|| (this._BusinessInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BusinessInfo.Entity = null;
						// The reference was already emptied on the line above, so this row no
						// longer points at the old parent while it leaves that parent's
						// collection.
						previousValue.OrderContentInfo.Remove(this);
					}
					this._BusinessInfo.Entity = value;
					if ((value != null))
					{
						value.OrderContentInfo.Add(this);
						// The key is written to the field because the property would throw now
						// that the reference is assigned. A parent with code "C3" gives this row
						// key "C3"; only "BusinessInfo" is reported.
						this._ADCBusinessCode = value.ADCBusinessCode;
					}
					else
					{
						this._ADCBusinessCode = default(string);
					}
					this.SendPropertyChanged("BusinessInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EnterpriseInfo_OrderContentInfo", Storage="_EnterpriseInfo", ThisKey="EnterpriseShortName", OtherKey="EnterpriseShortName", IsForeignKey=true)]
		public EnterpriseInfo EnterpriseInfo
		{
			get
			{
				return this._EnterpriseInfo.Entity;
			}
			set
			{
				EnterpriseInfo previousValue = this._EnterpriseInfo.Entity;
				// Same pattern as the business reference, applied to EnterpriseInfo and its
				// OrderContentInfo collection.
				if (((previousValue != value) 
							|| (this._EnterpriseInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EnterpriseInfo.Entity = null;
						previousValue.OrderContentInfo.Remove(this);
					}
					this._EnterpriseInfo.Entity = value;
					if ((value != null))
					{
						value.OrderContentInfo.Add(this);
						// Copies the parent's short name into the key field. Attaching an
						// enterprise named "E1" sets the key to "E1", but PropertyChanged reports
						// only "EnterpriseInfo", so handlers watching EnterpriseShortName see no
						// event.
						this._EnterpriseShortName = value.EnterpriseShortName;
					}
					else
					{
						// Detaching the enterprise sets the key to null, which the nullable
						// VarChar(50) mapping allows.
						this._EnterpriseShortName = default(string);
					}
					this.SendPropertyChanged("EnterpriseInfo");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				// Lock-free subscribe: keep combining with the newest list seen until
				// CompareExchange confirms that no other thread replaced it in between.
				PropertyChangingEventHandler current = propertyChangingHandler;
				PropertyChangingEventHandler original;
				do
				{
					original = current;
					PropertyChangingEventHandler updated = (PropertyChangingEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangingHandler, updated, original);
				} while (current != original);
			}
			remove
			{
				PropertyChangingEventHandler current = propertyChangingHandler;
				PropertyChangingEventHandler original;
				do
				{
					original = current;
					// Unsubscribe uses the same retry loop with Delegate.Remove. An unknown
					// handler leaves the list as it was.
					PropertyChangingEventHandler updated = (PropertyChangingEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangingHandler, updated, original);
				} while (current != original);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = propertyChangedHandler;
				PropertyChangedEventHandler original;
				do
				{
					original = current;
					PropertyChangedEventHandler updated = (PropertyChangedEventHandler)Delegate.Combine(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, updated, original);
				} while (current != original);
			}
			remove
			{
				PropertyChangedEventHandler current = propertyChangedHandler;
				PropertyChangedEventHandler original;
				do
				{
					original = current;
					PropertyChangedEventHandler updated = (PropertyChangedEventHandler)Delegate.Remove(original, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, updated, original);
				} while (current != original);
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if ((propertyChangingHandler != null))
			{
				// Raised before the field is written, so handlers still read the old value.
				propertyChangingHandler(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((propertyChangedHandler != null))
			{
				// Raised after the field is written, with the name the setter passed in.
				propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
