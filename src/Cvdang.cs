using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace solletix.Pemis.Entities
{
	#region CvdangEventArgs
	/// <summary>
    /// Provides data for the ColumnChanging and ColumnChanged events.
    /// </summary>
    public class CvdangEventArgs : System.EventArgs
	{
	    private CvdangColumn column;
	
        /// <summary>
        /// Initializes a new instance of the <see cref="CvdangEventArgs"/> class.
        /// </summary>
		/// <param name="column">The column.</param>
	    public CvdangEventArgs(CvdangColumn column)
		{
		    this.column = column;
		}
		
		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		/// <value>A CvdangColumn that is the column being changed or already changed.</value>
	    public CvdangColumn Column
	    {
	        get {return column;}
	    }
	} // End Class

	#endregion

	#region CvdangEventHandler
	/// <summary>
	/// Handles the ColumnChanging and ColumnChanged events of a <see cref="Cvdang"/>.
	/// </summary>
	public delegate void CvdangEventHandler(object sender, CvdangEventArgs e);
	#endregion

	#region CvdangColumn
	/// <summary>
	/// The columns of the 'cvdang' table, named as the properties of <see cref="Cvdang"/>.
	/// </summary>
	public enum CvdangColumn
	{
		Macvdang,
		T_cvdang
	}
	#endregion
} // end namespace

namespace solletix.Pemis.Entities
{
	/// <summary>
	///		Entity base class of the <see cref="Cvdang"/> class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
    public class CvdangBase : EntityBase, IComparable, ICloneable, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private CvdangData entityData;
		private CvdangData backupData;
					
		// ParentCollection
		[NonSerialized] private TList<Cvdang> parentCollection;
		
				
		private bool inTxn = false;
		#endregion
	
		#region Events
		/// <summary>
		/// Occurs when the specified column is being changed.
		/// </summary>
        [field:NonSerializedAttribute()]
		public event CvdangEventHandler ColumnChanging ;
		
		/// <summary>
		/// Occurs when the specified column value has been changed.
		/// </summary>
        [field:NonSerializedAttribute()]
		public event CvdangEventHandler ColumnChanged ;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CvdangBase"/> class.
		/// </summary>
		public CvdangBase()
		{
			entityData = new CvdangData();
			backupData = null;
			AddValidationRules();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CvdangBase"/> class.
		/// </summary>
		/// <param name="cvdangMacvdang">.</param>
		/// <param name="cvdangT_cvdang">.</param>
		public CvdangBase(System.String cvdangMacvdang, System.String cvdangT_cvdang)
		{
			entityData = new CvdangData();
			backupData = null;
			AddValidationRules();
			this.Macvdang = cvdangMacvdang;
			this.T_cvdang = cvdangT_cvdang;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="Cvdang"/> object.
		/// </summary>
		/// <param name="cvdangMacvdang">A System.String instance.</param>
		/// <param name="cvdangT_cvdang">A System.String instance.</param>
		public static Cvdang CreateCvdang(System.String cvdangMacvdang, System.String cvdangT_cvdang)
		{
			Cvdang newCvdang = new Cvdang();			
			newCvdang.Macvdang = cvdangMacvdang;
			newCvdang.T_cvdang = cvdangT_cvdang;
			return newCvdang;
		}
		#endregion
		
		#region GetById
		#endregion
		
		#region GetByMacvdang
		#endregion

		#region Source Foreign Key Property
		#endregion

		#region Source Many To Many Utility Functions
		#endregion

		#region Properties
		#region Macvdang
		/// <summary>
		/// 	Gets or sets the Macvdang property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>
		/// </remarks>
		[Bindable(true)]
		[Description("")]
		public virtual System.String Macvdang
		{
			get { return entityData.Macvdang; }
			set
			{
				if(value == null)
					throw new System.ArgumentNullException("value", "Macvdang does not allow null values.");
				
				// Equality is checked before trimming, so an over-long value whose first 2
				// characters match the stored one still raises the change events.
				if(entityData.Macvdang == value)
					return;

				// Macvdang is cut to its first 2 characters: "ABC" is stored as "AB".
				if(value.Length > 2)
					value = value.Substring(0, 2);
								
				OnColumnChanging(CvdangColumn.Macvdang);
				entityData.Macvdang = value;
				
				// Only Unchanged moves to Changed, so an Added entity stays Added when edited.
				if(this.state == solletix.Pemis.Entities.EntityState.Unchanged)
					this.state = solletix.Pemis.Entities.EntityState.Changed;
				
				OnColumnChanged(CvdangColumn.Macvdang);
				OnPropertyChanged("Macvdang");
			}
		}
		/// <summary>
		/// 	Gets or sets the original Macvdang property. This property allows access to the value after it has been modified and before the values are accepted or rejected to the underlying database.
		/// </summary>
		/// <remarks>The property will be null if the values were not queried using the SelectWithKey method.</remarks>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual System.String OriginalMacvdang
		{
			get { return entityData.OriginalMacvdang; }
			set { entityData.OriginalMacvdang = value; }
		}
		#endregion

		#region T_cvdang
		/// <summary>
		/// 	Gets or sets the T_cvdang property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>
		/// <remarks>
		/// </remarks>
		[Bindable(true)]
		[Description("")]
		public virtual System.String T_cvdang
		{
			get { return entityData.T_cvdang; }
			set
			{
				// T_cvdang accepts null, unlike Macvdang; a null assignment over a non-null value
				// is a real change.
				if(entityData.T_cvdang == value)
					return;
					
                // Only non-null values are trimmed, to 35 characters; a 40-character name keeps
                // its first 35.
                if(value != null && value.Length > 35)
                    value = value.Substring(0, 35);
				OnColumnChanging(CvdangColumn.T_cvdang);
				entityData.T_cvdang = value;
				
				if(this.state == solletix.Pemis.Entities.EntityState.Unchanged)
					this.state = solletix.Pemis.Entities.EntityState.Changed;
				
				OnColumnChanged(CvdangColumn.T_cvdang);
				OnPropertyChanged("T_cvdang");
			}
		}
		#endregion

		#endregion
		
		#region Table Metadata

		/// <summary>
		/// Gets a value indicating the table name in the underlying database.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{   
			get { return "cvdang";}
		}
		
		/// <summary>
		/// Table columns in the underlying database.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"macvdang", "t_cvdang"};
			}
		}
		#endregion				
		
		#region Cancel AddNew Event
		#region Event Handler
		
		/// <summary>
		/// Event handler for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		
		/// <summary>
		/// Occurs when a user cancels the addition of an item to a collection.
		/// </summary>
        [field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew ;
		
		/// <summary>
		/// Raises the <see cref="CvdangBase.CancelAddNew"/> event for this entity.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(CancelAddNew != null)
				CancelAddNew(this, System.EventArgs.Empty);
		}
		#endregion
					
				
		#region Column Changed/Changing
		/// <summary>
		/// Called when a specific column changed value.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public void OnColumnChanged(CvdangColumn column)
		{			
			if(ColumnChanged != null)
				ColumnChanged(this, new CvdangEventArgs(column));
			
			OnEntityChanged();
		}
		
		/// <summary>
		/// Called when a specific column's value needs to change.
		/// </summary>
		/// <param name="column">The column that is being changed.</param>
		public void OnColumnChanging(CvdangColumn column)
		{			
			// Invoke this entities OnColumnChanging method
			if(ColumnChanging != null)
				ColumnChanging(this, new CvdangEventArgs(column));
		}
		#endregion
		
		#region IEditableObject interface methods
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored; the first snapshot is the one restored by
			// CancelEdit.
			if(!inTxn)
			{
				backupData = entityData.Clone() as CvdangData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restoring the snapshot does not raise change events or reset the entity state
				// set by setters during the edit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is removed from its collection
				// again.
				if(bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove((Cvdang)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				// Only a dirty entity changes state; a new row gets Added here, an existing
				// Unchanged row gets Changed.
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						state = solletix.Pemis.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == solletix.Pemis.Entities.EntityState.Unchanged)
						state = solletix.Pemis.Entities.EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Throws InvalidCastException unless the value is a TList of Cvdang or null.
			set { parentCollection = (TList<Cvdang>)value; }
		}
		
		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// No collection notice during an edit transaction; bound lists catch up on later
			// changes.
			if(!inTxn && parentCollection != null)
				parentCollection.EntityChanged(this as Cvdang);
		}
		
		/// <summary>
		/// Cancelling changes is not supported.
		/// </summary>
		public override void CancelChanges()
		{
			throw new NotSupportedException("Method currently not Supported.");
		}
		#endregion
		
		#region ICloneable interface methods
		/// <summary>
		/// Creates a typed copy of this entity.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public virtual Cvdang Copy()
		{			
			Cvdang copy = new Cvdang();			
			// Macvdang is set before OriginalMacvdang, and AcceptChanges then marks the copy
			// Unchanged. A null Macvdang is left as the copy's null, as its setter throws on null.
			if(this.Macvdang != null)
				copy.Macvdang = this.Macvdang;
			copy.OriginalMacvdang = this.OriginalMacvdang;
			copy.T_cvdang = this.T_cvdang;
			copy.AcceptChanges();
			return copy;
		}
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{			
			return this.Copy();
		}
		
		/// <summary>
		/// Creates a copy of an object that implements <see cref="ICloneable"/>.
		/// </summary>
		/// <param name="x">An object to make a copy of.</param>
		/// <returns>A copy of <paramref name="x"/>.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="Cvdang"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Cvdang"/> with a deep copy of the current <see cref="Cvdang"/> instance.</returns>
		/// <exception cref="SerializationException"><paramref name="Cvdang"/> does not have the <see cref="SerializableAttribute"/> applied.</exception>
		/// <exception cref="System.Security.SecurityException">The immediate caller does not have infrastructure permission.</exception>
		public virtual Cvdang DeepCopy()
		{			
			return EntityHelper.Clone<Cvdang>(this as Cvdang);
		}
		#endregion
		
		#region IComparable Members
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A 32-bit signed integer that indicates the relative order of the values being compared.</returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}	
		#endregion
		
		#region Parent/Child child Methods
			
		#endregion		

		#region ChildCollections
		
		#region Equals Override

		/// <summary>
		/// Test two entities for equality. Only the primary key members are tested.
		/// </summary>
		/// <param name="toObject">An object instance to test.</param>
		/// <remarks>Only the PropertyCollection values of <paramref name="toObject"/> is compared to this instance.</remarks>
		/// <returns>True if PropertyCollection is the same; otherwise false.</returns>
		public virtual bool Equals(CvdangBase toObject)
		{
			// A null argument is unequal here, while the static overload treats two nulls as
			// equal.
			if(toObject == null)
				return false;

			return CvdangBase.Equals(this, toObject);
		}
		
		/// <summary>
		/// Test two entities for equality. Only the primary key members are tested.
		/// </summary>
		/// <param name="Object1">An <see cref="Cvdang"/> instance 1 to compare.</param>
		/// <param name="Object2">An <see cref="Cvdang"/> instance 2 to compare.</param>
		/// <returns>True if all values are equal; otherwise false.</returns>
		public static bool Equals(CvdangBase Object1,  CvdangBase Object2)
		{ 
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
				
			// one or the other is null, but not both
			if (Object1 == null ^ Object2 == null)
				return false;
						

			bool equal = true;
			// Macvdang is compared with string equality, which is ordinal and case-sensitive.
			if(Object1.Macvdang != Object2.Macvdang)
			{
				equal = false;
			}	
			// Two null names are equal; exactly one null name makes the entities unequal.
			if(Object1.T_cvdang != null && Object2.T_cvdang != null)
			{
				if(Object1.T_cvdang != Object2.T_cvdang)
				{
					equal = false;
				}
			}
			else if(Object1.T_cvdang == null ^ Object2.T_cvdang == null)
			{
				equal = false;
			}
			return equal;
		}
		#endregion

		#region ICloneable Members

		#endregion
		#region Source Many To Many Methods

		#endregion
		#region SubClass Collections
		#endregion
		
		#endregion
				
		#region IComponent Members

		/// <summary>
		/// Returns the implementer of <see cref="IComponent"/>, containing <see cref="ISite"/> information about the component.
		/// </summary>
		/// <value>
		///	A <see cref="ISite"/> object.
		/// </value>
		/// <remarks>
		/// When set, these properties associate the component with a container and uniquely identify the component within that container.
		/// Get returns the <see cref="ISite"/> object associated with the component, if any; otherwise, a null reference (<b>Nothing</b> in Visual Basic).
		/// </remarks>
		/// <seealso cref="System.ComponentModel.ISite">System.ComponentModel.ISite</seealso>
		[XmlIgnore, Browsable(false), SoapIgnore]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		private ISite _site = null;
		
		/// <summary>
		/// Event handler for the Disposed event.
		/// </summary>
        [field:NonSerializedAttribute()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases the resources used by the <see cref="EntityBase"/>.
		/// </summary>
		public void Dispose()
		{					
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// This method is called from the Dispose or Finalizer methods to ensure deterministic cleanup of all resources.
		/// </summary>
		/// <param name="disposing">A value indicating if the object is being disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Only raises Disposed; nothing else is released.
				if(Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}

		}

		#endregion


		#region Data Properties


	#region CvdangData struct
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	[Serializable()]
	internal class CvdangData : ICloneable
	{
		public System.String Macvdang; 
		public System.String OriginalMacvdang; 
		public System.String T_cvdang; 
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			CvdangData copy = new CvdangData();
			copy.Macvdang = this.Macvdang;
			copy.OriginalMacvdang = this.OriginalMacvdang;
			copy.T_cvdang = this.T_cvdang;
			return copy;
		}
	}
	#endregion

		#endregion
		

		#region Metadata (Validation) Subclass
		
		protected override void AddValidationRules()
		{
			// Same limits as the setters: Macvdang non-null, at most 2 characters, and T_cvdang at
			// most 35.
			this.ValidationRules.AddRule(new Validation.ValidationRuleHandler(Validation.CommonRules.NotNull), "Macvdang");
			this.ValidationRules.AddRule(new Validation.ValidationRuleHandler(Validation.CommonRules.StringMaxLength), new Validation.CommonRules.MaxLengthRuleArgs("Macvdang", 2));
			this.ValidationRules.AddRule(new Validation.ValidationRuleHandler(Validation.CommonRules.StringMaxLength), new Validation.CommonRules.MaxLengthRuleArgs("T_cvdang", 35));
		}
		#endregion

		#region Misc

		#region ToString Method
		/// <summary>
		/// Creates and returns a string representation of the current entity.
		/// </summary>
		/// <returns>A string representation of the current entity.</returns>
		public override string ToString()
		{
			// Argument 3 is the runtime type, printed first, followed by one line per field.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- Macvdang: {0}{2}- T_cvdang: {1}{2}", 
				this.Macvdang == null ? string.Empty : this.Macvdang.ToString(), 
				this.T_cvdang == null ? string.Empty : this.T_cvdang.ToString(), System.Environment.NewLine, this.GetType());
		}
		#endregion
		#endregion

	} // End Class
	
	/// <summary>
	/// An object representation of the 'cvdang' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Cvdang : CvdangBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Cvdang"/> class.
		/// </summary>
		public Cvdang()
		{
		}
	}
	
	#region CvdangComparer
		
	/// <summary>
	/// IComparer for the <see cref="Cvdang"/> class.
	/// </summary>
	public class CvdangComparer :
		IComparer<Cvdang>
	{
		CvdangColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CvdangComparer"/> class.
		/// </summary>
		public CvdangComparer()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CvdangComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public CvdangComparer( CvdangColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="Cvdang"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="Cvdang"/> to compare.</param>
		/// <param name="b">The second <see cref="Cvdang"/> to compare.</param>
		/// <returns>True if the objects are considered equal, false if they are not.</returns>
		public bool Equals(Cvdang a, Cvdang b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <param name="entity">An <see cref="Cvdang"/> object.</param>
		/// <returns>A hash code for the Object.</returns>
		public int GetHashCode(Cvdang entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two instances of <see cref="Cvdang"/> and returns an integer that indicates
		/// whether the first instance is less than, equal to, or greater than the
		/// second instance.
		/// </summary>
		/// <param name="a">The first <see cref="Cvdang"/> to compare.</param>
		/// <param name="b">The second <see cref="Cvdang"/> to compare.</param>
		/// <returns>Less than zero if a is less than b, zero if a equals b and greater than zero if a is greater than b.</returns>
		public int Compare(Cvdang a, Cvdang b)
		{
		// The column enum's name is used as the property name, so enum members must match Cvdang
		// property names.
		EntityPropertyComparer comparer = new  EntityPropertyComparer(whichComparison.ToString());
		return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets and sets the WhichComparison property of this IComparer.
		/// </summary>
		/// <value>A <see cref="CvdangColumn"/>.</value>
		public CvdangColumn WhichComparison
		{
		get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
	} // End Comparer

	#endregion
		
} // end namespace
