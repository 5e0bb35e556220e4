using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace solletix.Pemis.Entities
{
	#region ImagesEventArgs
	/// <summary>
    /// Provides data for the ColumnChanging and ColumnChanged events.
    /// </summary>
    public class ImagesEventArgs : System.EventArgs
	{
	    private ImagesColumn column;
	
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagesEventArgs"/> class.
        /// </summary>
		/// <param name="column">The column.</param>
	    public ImagesEventArgs(ImagesColumn column)
		{
		    this.column = column;
		}
		
		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		/// <value>A ImagesColumn that is the column being changed or already changed.</value>
	    public ImagesColumn Column
	    {
	        get {return column;}
	    }
	} // End Class

	#endregion

	#region ImagesEventHandler
	/// <summary>
	/// Handles the ColumnChanging and ColumnChanged events of a <see cref="Images"/>.
	/// </summary>
	public delegate void ImagesEventHandler(object sender, ImagesEventArgs e);
	#endregion

	#region ImagesColumn
	/// <summary>
	/// The columns of the 'Images' table, named as the properties of <see cref="Images"/>.
	/// </summary>
	public enum ImagesColumn
	{
		Shcc,
		Img
	}
	#endregion
} // end namespace

namespace solletix.Pemis.Entities
{
	/// <summary>
	///		Entity base class of the <see cref="Images"/> class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
    public class ImagesBase : EntityBase, IComparable, ICloneable, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the current field values; IEditableObject swaps this whole object with backupData
		/// on cancel, so every field must live here.
		/// </summary>
		private ImagesData entityData;
		private ImagesData backupData;
					
		// ParentCollection
		[NonSerialized] private TList<Images> parentCollection;
		
				
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, the parent collection is
		/// not told of column changes.
		/// </summary>
		private bool inTxn = false;
		#endregion
	
		#region Events
		/// <summary>
		/// Occurs when the specified column is being changed.
		/// </summary>
        [field:NonSerializedAttribute()]
		public event ImagesEventHandler ColumnChanging ;
		
		/// <summary>
		/// Occurs when the specified column value has been changed.
		/// </summary>
        [field:NonSerializedAttribute()]
		public event ImagesEventHandler ColumnChanged ;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ImagesBase"/> class.
		/// </summary>
		public ImagesBase()
		{
			entityData = new ImagesData();
			backupData = null;
			AddValidationRules();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ImagesBase"/> class.
		/// </summary>
		/// <param name="imagesShcc">.</param>
		/// <param name="imagesImg">.</param>
		public ImagesBase(System.String imagesShcc, System.Byte[] imagesImg)
		{
			entityData = new ImagesData();
			backupData = null;
			AddValidationRules();
			this.Shcc = imagesShcc;
			this.Img = imagesImg;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="Images"/> object.
		/// </summary>
		/// <param name="imagesShcc">A System.String instance.</param>
		/// <param name="imagesImg">A System.Byte[] instance.</param>
		public static Images CreateImages(System.String imagesShcc, System.Byte[] imagesImg)
		{
			Images newImages = new Images();			
			newImages.Shcc = imagesShcc;
			newImages.Img = imagesImg;
			return newImages;
		}
		#endregion
		
		#region GetById
		#endregion
		
		#region GetByShcc
		#endregion

		#region Source Foreign Key Property
		#endregion

		#region Source Many To Many Utility Functions
		#endregion

		#region Properties
		#region Shcc
		/// <summary>
		/// 	Gets or sets the Shcc property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks>
		/// </remarks>
		[Bindable(true)]
		[Description("")]
		public virtual System.String Shcc
		{
			get { return entityData.Shcc; }
			set
			{
				// Null is rejected before the equality check, so assigning null throws even when
				// the stored value is already null.
				if(value == null)
					throw new System.ArgumentNullException("value", "Shcc does not allow null values.");
				
				// The comparison runs on the untrimmed value, so assigning a longer string whose
				// first 15 characters match the stored value still raises the change events.
				if(entityData.Shcc == value)
					return;

				// Over-long input is cut, not rejected: a 20-character value keeps characters 0 to
				// 14 and drops the last 5.
				if(value.Length > 15)
					value = value.Substring(0, 15);
								
				// Changing is raised before the field is written and Changed after, so handlers
				// see the old and then the new value.
				OnColumnChanging(ImagesColumn.Shcc);
				entityData.Shcc = value;
				
				// Only Unchanged moves to Changed; Added or Deleted entities keep their state so a
				// new row is not turned into an update.
				if(this.state == solletix.Pemis.Entities.EntityState.Unchanged)
					this.state = solletix.Pemis.Entities.EntityState.Changed;
				
				OnColumnChanged(ImagesColumn.Shcc);
				OnPropertyChanged("Shcc");
			}
		}
		/// <summary>
		/// 	Gets or sets the original Shcc property. This property allows access to the value after it has been modified and before the values are accepted or rejected to the underlying database.
		/// </summary>
		/// <remarks>The property will be null if the values were not queried using the SelectWithKey method.</remarks>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual System.String OriginalShcc
		{
			get { return entityData.OriginalShcc; }
			set { entityData.OriginalShcc = value; }
		}
		#endregion

		#region Img
		/// <summary>
		/// 	Gets or sets the Img property. 
		/// </summary>
		/// <value>This type is image.</value>
		/// <remarks>
		/// </remarks>
		[Bindable(true)]
		[Description("")]
		public virtual System.Byte[] Img
		{
			get { return entityData.Img; }
			set
			{
				// This is a reference comparison on the array, so assigning a different array with
				// identical bytes still counts as a change.
				if(entityData.Img == value)
					return;
				
				OnColumnChanging(ImagesColumn.Img);
				entityData.Img = value;
				
				if(this.state == solletix.Pemis.Entities.EntityState.Unchanged)
					this.state = solletix.Pemis.Entities.EntityState.Changed;
				
				OnColumnChanged(ImagesColumn.Img);
				OnPropertyChanged("Img");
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
			get { return "Images";}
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
				return new string[] {"shcc", "img"};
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
		/// Raises the <see cref="ImagesBase.CancelAddNew"/> event for this entity.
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
		public void OnColumnChanged(ImagesColumn column)
		{			
			if(ColumnChanged != null)
				ColumnChanged(this, new ImagesEventArgs(column));
			
			// Runs after the ColumnChanged handlers, so the collection is notified last.
			OnEntityChanged();
		}
		
		/// <summary>
		/// Called when a specific column's value needs to change.
		/// </summary>
		/// <param name="column">The column that is being changed.</param>
		public void OnColumnChanging(ImagesColumn column)
		{			
			// Invoke this entities OnColumnChanging method
			if(ColumnChanging != null)
				ColumnChanging(this, new ImagesEventArgs(column));
		}
		#endregion
		
		#region IEditableObject interface methods
		void IEditableObject.BeginEdit()
		{
			// Repeated BeginEdit calls keep the first snapshot; only the outermost edit can be
			// rolled back.
			if(!inTxn)
			{
				// The snapshot copies field references, so the image array is shared with the
				// backup rather than duplicated.
				backupData = entityData.Clone() as ImagesData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its collection
				// again.
				if(bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove((Images)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				// Only a dirty entity gets its state moved; a new row left untouched keeps its
				// prior state but still loses the binding-new flag below.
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
			// The cast throws InvalidCastException for anything other than a TList of Images; null
			// is accepted.
			set { parentCollection = (TList<Images>)value; }
		}
		
		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Inside an edit transaction the collection is not notified, so bound lists see no
			// per-column updates until the edit ends.
			if(!inTxn && parentCollection != null)
				parentCollection.EntityChanged(this as Images);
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
		public virtual Images Copy()
		{			
			Images copy = new Images();			
			// Shcc is assigned before OriginalShcc; AcceptChanges then clears the change state the
			// setters raised, so the copy starts Unchanged. A null Shcc is left as the copy's null,
			// as its setter throws on null.
			if(this.Shcc != null)
				copy.Shcc = this.Shcc;
			copy.OriginalShcc = this.OriginalShcc;
			// The copy shares the same byte array as this entity; use DeepCopy for an independent
			// array.
			copy.Img = this.Img;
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
		/// Creates a deep copy of the current <see cref="Images"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Images"/> with a deep copy of the current <see cref="Images"/> instance.</returns>
		/// <exception cref="SerializationException"><paramref name="Images"/> does not have the <see cref="SerializableAttribute"/> applied.</exception>
		/// <exception cref="System.Security.SecurityException">The immediate caller does not have infrastructure permission.</exception>
		public virtual Images DeepCopy()
		{			
			// Goes through EntityHelper rather than Copy, so the result can be independent of this
			// instance's arrays.
			return EntityHelper.Clone<Images>(this as Images);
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
		public virtual bool Equals(ImagesBase toObject)
		{
			// A null argument is unequal here, while the static overload treats two nulls as
			// equal.
			if(toObject == null)
				return false;

			return ImagesBase.Equals(this, toObject);
		}
		
		/// <summary>
		/// Test two entities for equality. Only the primary key members are tested.
		/// </summary>
		/// <param name="Object1">An <see cref="Images"/> instance 1 to compare.</param>
		/// <param name="Object2">An <see cref="Images"/> instance 2 to compare.</param>
		/// <returns>True if all values are equal; otherwise false.</returns>
		public static bool Equals(ImagesBase Object1,  ImagesBase Object2)
		{ 
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
				
			// one or the other is null, but not both
			if (Object1 == null ^ Object2 == null)
				return false;
						

			bool equal = true;
			if(Object1.Shcc != Object2.Shcc)
			{
				equal = false;
			}	
			// The image arrays are compared by reference, so two separately loaded copies of the
			// same photo are unequal.
			if(Object1.Img != null && Object2.Img != null)
			{
				if(Object1.Img != Object2.Img)
				{
					equal = false;
				}
			}
			else if(Object1.Img == null ^ Object2.Img == null)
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
				if(Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}

		}

		#endregion


		#region Data Properties


	#region ImagesData struct
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	[Serializable()]
	internal class ImagesData : ICloneable
	{
		public System.String Shcc; 
		public System.String OriginalShcc; 
		public System.Byte[] Img; 
		
		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			ImagesData copy = new ImagesData();
			copy.Shcc = this.Shcc;
			copy.OriginalShcc = this.OriginalShcc;
			// Only the array reference is copied, so backup and current data share one byte array.
			copy.Img = this.Img;
			return copy;
		}
	}
	#endregion

		#endregion
		

		#region Metadata (Validation) Subclass
		
		/// <summary>
		/// These rules mirror the setter: Shcc must be non-null and at most 15 characters.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(new Validation.ValidationRuleHandler(Validation.CommonRules.NotNull), "Shcc");
			this.ValidationRules.AddRule(new Validation.ValidationRuleHandler(Validation.CommonRules.StringMaxLength), new Validation.CommonRules.MaxLengthRuleArgs("Shcc", 15));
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
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- Shcc: {0}{2}- Img: {1}{2}", 
				this.Shcc == null ? string.Empty : this.Shcc.ToString(), 
				this.Img == null ? string.Empty : this.Img.ToString(), System.Environment.NewLine, this.GetType());
		}
		#endregion
		#endregion
	} // End Class	

	/// <summary>
	/// An object representation of the 'Images' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class Images : ImagesBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Images"/> class.
		/// </summary>
		public Images()
		{
		}
	}
	
	#region ImagesComparer
		
	/// <summary>
	/// IComparer for the <see cref="Images"/> class.
	/// </summary>
	public class ImagesComparer :
		IComparer<Images>
	{
		ImagesColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ImagesComparer"/> class.
		/// </summary>
		public ImagesComparer()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ImagesComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public ImagesComparer( ImagesColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="Images"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="Images"/> to compare.</param>
		/// <param name="b">The second <see cref="Images"/> to compare.</param>
		/// <returns>True if the objects are considered equal, false if they are not.</returns>
		public bool Equals(Images a, Images b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <param name="entity">An <see cref="Images"/> object.</param>
		/// <returns>A hash code for the Object.</returns>
		public int GetHashCode(Images entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two instances of <see cref="Images"/> and returns an integer that indicates
		/// whether the first instance is less than, equal to, or greater than the
		/// second instance.
		/// </summary>
		/// <param name="a">The first <see cref="Images"/> to compare.</param>
		/// <param name="b">The second <see cref="Images"/> to compare.</param>
		/// <returns>Less than zero if a is less than b, zero if a equals b and greater than zero if a is greater than b.</returns>
		public int Compare(Images a, Images b)
		{
		// Builds a new comparer per call from the column name, so the enum name must match a
		// property name on Images.
		EntityPropertyComparer comparer = new  EntityPropertyComparer(whichComparison.ToString());
		return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets and sets the WhichComparison property of this IComparer.
		/// </summary>
		/// <value>A <see cref="ImagesColumn"/>.</value>
		public ImagesColumn WhichComparison
		{
		get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
	} // End Comparer	
		#endregion
		
} // end namespace
