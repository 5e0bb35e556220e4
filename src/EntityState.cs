namespace solletix.Pemis.Entities
{
	#region EntityState
	/// <summary>
	/// The state of an entity against the row it was read from.
	/// </summary>
	public enum EntityState
	{
		/// <summary>The entity holds no change; a new entity starts here.</summary>
		Unchanged,
		/// <summary>The entity is a new row.</summary>
		Added,
		/// <summary>An existing row whose columns were changed.</summary>
		Changed
	}
	#endregion
} // end namespace
