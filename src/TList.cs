using System.ComponentModel;

namespace solletix.Pemis.Entities
{
	/// <summary>
	/// A binding list of entities; each entity put in it has it as its ParentCollection.
	/// </summary>
	/// <typeparam name="T">The type of the entities.</typeparam>
	public class TList<T> : BindingList<T> where T : EntityBase, new()
	{
		#region Items
		/// <summary>
		/// Inserts an entity and makes this list its parent collection.
		/// </summary>
		/// <param name="index">The index at which the entity goes.</param>
		/// <param name="item">The entity.</param>
		protected override void InsertItem(System.Int32 index, T item)
		{
			item.ParentCollection = this;
			base.InsertItem(index, item);
		}

		/// <summary>
		/// Replaces the entity at an index and makes this list the new entity's parent collection.
		/// </summary>
		/// <param name="index">The index of the entity to replace.</param>
		/// <param name="item">The new entity.</param>
		protected override void SetItem(System.Int32 index, T item)
		{
			item.ParentCollection = this;
			base.SetItem(index, item);
		}

		/// <summary>
		/// Creates a new entity, marked as new to binding until its first EndEdit.
		/// </summary>
		/// <returns>The new entity.</returns>
		protected override System.Object AddNewCore()
		{
			T entity = (T)base.AddNewCore();
			entity.bindingIsNew = true;
			return entity;
		}
		#endregion

		#region Change Notice
		/// <summary>
		/// Raises ListChanged ItemChanged at the entity's index; nothing if it is not in the list.
		/// </summary>
		/// <param name="entity">The entity that changed.</param>
		public void EntityChanged(T entity)
		{
			System.Int32 index = this.IndexOf(entity);
			if (index >= 0)
				this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}

		/// <summary>
		/// Raises ListChanged, except the ItemChanged that the base list raises on PropertyChanged:
		/// the entities tell of their changes through <see cref="EntityChanged"/>, outside an edit.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnListChanged(ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
				return;
			base.OnListChanged(e);
		}
		#endregion
	} // End Class
} // end namespace
