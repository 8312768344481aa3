/*
 * Maps one row of the dbo.MessagesDiary table, identified by a database-generated ID, to an object
 * that raises PropertyChanging before and PropertyChanged after each real value change. Setters
 * compare the new value with the stored one first, so repeated assignments raise nothing.
 * ADCBusinessCode is the foreign key of the BusinessInfo association. Assigning that reference
 * copies the parent's code into the key field and moves this row between the parents'
 * MessagesDiary collections. Once the reference is loaded or assigned, setting the key directly
 * throws.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MessagesDiary")]
	public class MessagesDiary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PropertyChanging always receives this shared instance with an empty name, so handlers
		/// cannot tell which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Mobile;
		
		private string _AreaCode;
		
		private string _ADCBusinessCode;
		
		private string _BusinessName;
		
		private int _BussinessType;
		
		private string _MessageContent;
		
		private string _GateWayBusinessCode;
		
		/// <summary>
		/// Holds three states: null, true or false, matching the nullable Bit column.
		/// </summary>
		private System.Nullable<bool> _SendResult;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private int _SendType;
		
		/// <summary>
		/// Parent reference for the association. HasLoadedOrAssignedValue on it decides whether
		/// ADCBusinessCode may still be written directly.
		/// </summary>
		private EntityRef<BusinessInfo> _BusinessInfo;

		private PropertyChangingEventHandler propertyChangingHandler;

		private PropertyChangedEventHandler propertyChangedHandler;

		public MessagesDiary()
		{
			// Starting with an empty reference keeps ADCBusinessCode writable until a parent is
			// loaded or assigned.
			this._BusinessInfo = default(EntityRef<BusinessInfo>);
		}
		
		/// <summary>
		/// With IsDbGenerated, the database assigns the identity when the row is inserted, and
		/// AutoSync.OnInsert reads that value back into this property.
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
				// Assigning the ID it already holds raises no events.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this.SendPropertyChanging();
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string AreaCode
		{
			get
			{
				return this._AreaCode;
			}
			set
			{
				if ((this._AreaCode != value))
				{
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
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
					// Throws ForeignKeyReferenceAlreadyHasValueException whenever a parent is
					// loaded or assigned, even when the new code matches that parent's. Change the
					// parent through BusinessInfo instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessName", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string BusinessName
		{
			get
			{
				return this._BusinessName;
			}
			set
			{
				if ((this._BusinessName != value))
				{
					this.SendPropertyChanging();
					this._BusinessName = value;
					this.SendPropertyChanged("BusinessName");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL column; a new object holds 0 here until the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BussinessType", DbType="Int NOT NULL")]
		public int BussinessType
		{
			get
			{
				return this._BussinessType;
			}
			set
			{
				if ((this._BussinessType != value))
				{
					this.SendPropertyChanging();
					this._BussinessType = value;
					this.SendPropertyChanged("BussinessType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageContent", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string MessageContent
		{
			get
			{
				return this._MessageContent;
			}
			set
			{
				if ((this._MessageContent != value))
				{
					this.SendPropertyChanging();
					this._MessageContent = value;
					this.SendPropertyChanged("MessageContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateWayBusinessCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string GateWayBusinessCode
		{
			get
			{
				return this._GateWayBusinessCode;
			}
			set
			{
				if ((this._GateWayBusinessCode != value))
				{
					this.SendPropertyChanging();
					this._GateWayBusinessCode = value;
					this.SendPropertyChanged("GateWayBusinessCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendResult", DbType="Bit")]
		public System.Nullable<bool> SendResult
		{
			get
			{
				return this._SendResult;
			}
			set
			{
				// The lifted comparison treats null and false as different, so going from null to
				// false raises both events.
				if ((this._SendResult != value))
				{
					this.SendPropertyChanging();
					this._SendResult = value;
					this.SendPropertyChanged("SendResult");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendType")]
		public int SendType
		{
			get
			{
				return this._SendType;
			}
			set
			{
				if ((this._SendType != value))
				{
					this.SendPropertyChanging();
					// Like BussinessType, this starts at 0 on a new object. Its mapping names no
					// DbType.
					this._SendType = value;
					this.SendPropertyChanged("SendType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_MessagesDiary", Storage="_BusinessInfo", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode", IsForeignKey=true)]
		public BusinessInfo BusinessInfo
		{
			get
			{
				return this._BusinessInfo.Entity;
			}
			set
			{
				BusinessInfo previousValue = this._BusinessInfo.Entity;
				// The first assignment passes even when old and new are both null, because the
				// reference has not yet loaded or been assigned. That assignment marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._BusinessInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so code running inside that Remove call sees this row as already
						// detached.
						this._BusinessInfo.Entity = null;
						previousValue.MessagesDiary.Remove(this);
					}
					this._BusinessInfo.Entity = value;
					if ((value != null))
					{
						value.MessagesDiary.Add(this);
						// The key is written to the field because the ADCBusinessCode setter would
						// now throw. A parent with code "B7" leaves this row's key as "B7", and
						// PropertyChanged reports only "BusinessInfo".
						this._ADCBusinessCode = value.ADCBusinessCode;
					}
					else
					{
						// Assigning null detaches the row and sets its key to null, which the
						// nullable VarChar(50) mapping allows.
						this._ADCBusinessCode = default(string);
					}
					this.SendPropertyChanged("BusinessInfo");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				// Retry loop: build the combined delegate from the list last seen, and swap it in
				// only if the field still holds that list. If another thread changed it first,
				// CompareExchange returns the newer list and the loop tries again.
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
					// Same compare-and-swap loop as add, using Delegate.Remove. An unknown handler
					// leaves the list unchanged.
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
			// When there are no subscribers, the setter's change goes through without any event.
			if ((propertyChangingHandler != null))
			{
				propertyChangingHandler(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((propertyChangedHandler != null))
			{
				// The name passed here is exactly the string each setter supplies, such as
				// "SendResult".
				propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
