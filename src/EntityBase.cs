using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace solletix.Pemis.Entities
{
	/// <summary>
	/// The base class of every entity: its state, change notice and validation rules.
	/// </summary>
	[Serializable]
	public abstract class EntityBase : INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// The state of the entity; the setters move Unchanged to Changed.
		/// </summary>
		protected EntityState state;

		/// <summary>
		/// True for an entity that a <see cref="TList{T}"/> has just created in AddNew, until
		/// its first EndEdit.
		/// </summary>
		protected internal System.Boolean bindingIsNew;

		/// <summary>
		/// The rules of this entity; they hold delegates, so they are registered again after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private Validation.ValidationRules validationRules;
		#endregion

		#region Events
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(System.String propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region State
		/// <summary>
		/// Gets the state of the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public EntityState EntityState
		{
			get { return this.state; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity holds changes not yet accepted.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public System.Boolean IsDirty
		{
			get { return this.state != EntityState.Unchanged; }
		}

		/// <summary>
		/// Accepts the changes made to the entity, so that it is Unchanged again.
		/// </summary>
		public virtual void AcceptChanges()
		{
			this.state = EntityState.Unchanged;
		}

		/// <summary>
		/// Cancels the changes made to the entity.
		/// </summary>
		public abstract void CancelChanges();
		#endregion

		#region Table Metadata
		/// <summary>
		/// Gets the table name in the underlying database.
		/// </summary>
		public abstract System.String TableName { get; }

		/// <summary>
		/// Gets the table columns in the underlying database.
		/// </summary>
		public abstract System.String[] TableColumns { get; }

		/// <summary>
		/// Gets or sets the collection that holds this entity.
		/// </summary>
		public abstract System.Object ParentCollection { get; set; }
		#endregion

		#region Validation
		/// <summary>
		/// Gets the validation rules of this entity.
		/// </summary>
		protected Validation.ValidationRules ValidationRules
		{
			get
			{
				if (this.validationRules == null)
					this.validationRules = new Validation.ValidationRules(this);
				return this.validationRules;
			}
		}

		/// <summary>
		/// Registers the validation rules of the entity.
		/// </summary>
		protected abstract void AddValidationRules();

		/// <summary>
		/// Gets a value indicating whether every validation rule holds.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public System.Boolean IsValid
		{
			get { return this.ValidationRules.Validate(); }
		}

		/// <summary>
		/// Gets the descriptions of the broken rules, one a line; empty when the entity is valid.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public System.String Error
		{
			get
			{
				this.ValidationRules.Validate();
				return System.String.Join(Environment.NewLine, this.ValidationRules.BrokenRules.ConvertAll(rule => rule.Description));
			}
		}

		/// <summary>
		/// Registers the rules again on a deserialized copy.
		/// </summary>
		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			this.AddValidationRules();
		}
		#endregion
	} // End Class
} // end namespace
