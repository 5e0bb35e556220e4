using System.Collections;

namespace solletix.Pemis.Entities
{
	/// <summary>
	/// Compares two objects by the value of one named property.
	/// </summary>
	public class EntityPropertyComparer : IComparer
	{
		private System.String propertyName;

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityPropertyComparer"/> class.
		/// </summary>
		/// <param name="propertyName">The name of the property to compare.</param>
		public EntityPropertyComparer(System.String propertyName)
		{
			this.propertyName = propertyName;
		}

		/// <summary>
		/// Compares the two objects' values of the property: null before any value, otherwise by
		/// the values' own order.
		/// </summary>
		/// <param name="a">The first object.</param>
		/// <param name="b">The second object.</param>
		/// <returns>Less than zero if a comes first, zero if equal, greater than zero if b comes first.</returns>
		public System.Int32 Compare(System.Object a, System.Object b)
		{
			return Comparer.Default.Compare(EntityHelper.GetPropertyValue(a, this.propertyName), EntityHelper.GetPropertyValue(b, this.propertyName));
		}
	} // End Class
} // end namespace
