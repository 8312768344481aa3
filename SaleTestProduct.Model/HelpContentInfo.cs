/*
 * Maps one row of the dbo.HelpContentInfo table, keyed by KeyWord, to an object that raises
 * PropertyChanging before and PropertyChanged after each real value change. Every column setter
 * compares the new value with the stored one and does nothing when they are equal. ADCBusinessCode
 * is also the foreign key of the BusinessInfo association. Once that reference is loaded or
 * assigned, the key can change only by assigning BusinessInfo, which copies the parent's code into
 * the field and keeps the parent's HelpContentInfo collection in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HelpContentInfo")]
	public class HelpContentInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raise shares this one args object with an empty property name, so
		/// the event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _KeyWord;
		
		private string _ADCBusinessCode;
		
		private string _HelpContent;
		
		private string _BusinessName;
		
		private string _SPID;
		
		private string _PortNo;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		/// <summary>
		/// Holds the parent row of the association. Until it has loaded or been assigned a value,
		/// ADCBusinessCode may still be set directly.
		/// </summary>
		private EntityRef<BusinessInfo> _BusinessInfo;

		private PropertyChangingEventHandler propertyChangingHandler;

		private PropertyChangedEventHandler propertyChangedHandler;

		public HelpContentInfo()
		{
			// A default EntityRef starts with no entity and HasLoadedOrAssignedValue false, so the
			// ADCBusinessCode setter works before any parent is attached.
			this._BusinessInfo = default(EntityRef<BusinessInfo>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyWord", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string KeyWord
		{
			get
			{
				return this._KeyWord;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// raises no events.
				if ((this._KeyWord != value))
				{
					this.SendPropertyChanging();
					this._KeyWord = value;
					this.SendPropertyChanged("KeyWord");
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
					// Once a parent is loaded or assigned, changing the key alone would leave the
					// key and the reference disagreeing, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. To move the row, assign
					// BusinessInfo.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HelpContent", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string HelpContent
		{
			get
			{
				return this._HelpContent;
			}
			set
			{
				if ((this._HelpContent != value))
				{
					this.SendPropertyChanging();
					this._HelpContent = value;
					this.SendPropertyChanged("HelpContent");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPID", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SPID
		{
			get
			{
				return this._SPID;
			}
			set
			{
				if ((this._SPID != value))
				{
					this.SendPropertyChanging();
					this._SPID = value;
					this.SendPropertyChanged("SPID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortNo", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string PortNo
		{
			get
			{
				return this._PortNo;
			}
			set
			{
				if ((this._PortNo != value))
				{
					this.SendPropertyChanging();
					this._PortNo = value;
					this.SendPropertyChanged("PortNo");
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
				// The comparison is lifted over the nullable. Null against null counts as equal,
				// and null against any date counts as different, so clearing a set time raises
				// both events.
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="BusinessInfo_HelpContentInfo", Storage="_BusinessInfo", ThisKey="ADCBusinessCode", OtherKey="ADCBusinessCode", IsForeignKey=true)]
		public BusinessInfo BusinessInfo
		{
			get
			{
				return this._BusinessInfo.Entity;
			}
			set
			{
				BusinessInfo previousValue = this._BusinessInfo.Entity;
				// The second test lets the first assignment through even when the old and new
				// values are both null. Setting null on a fresh object therefore still marks the
				// reference as assigned and locks ADCBusinessCode.
				if (((previousValue != value) 
							|| (this._BusinessInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old parent's collection is updated,
						// so code that reads BusinessInfo during that Remove call already sees no
						// parent.
						this._BusinessInfo.Entity = null;
						previousValue.HelpContentInfo.Remove(this);
					}
					this._BusinessInfo.Entity = value;
					if ((value != null))
					{
						value.HelpContentInfo.Add(this);
						// This writes the field rather than the property, because the property
						// setter would now throw once the reference is assigned. For example,
						// attaching a parent whose ADCBusinessCode is "A1" sets this row's key to
						// "A1", yet PropertyChanged reports only "BusinessInfo".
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

		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				// Lock-free add: combine the current list with the new handler and publish it only
				// if no other thread replaced the field in between. CompareExchange returns what
				// it found, and a mismatch makes the loop retry with that newer list.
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
					// Works like the add loop but uses Delegate.Remove. Removing a handler that
					// was never added leaves the list as it was.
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
				propertyChangingHandler(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((propertyChangedHandler != null))
			{
				// Unlike the changing event, each raise allocates new args that carry the name
				// passed in by the setter.
				propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
