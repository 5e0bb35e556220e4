using System.IO;
using System.Runtime.Serialization;

namespace solletix.Pemis.Entities
{
	/// <summary>
	/// Helpers shared by the entities.
	/// </summary>
	public static class EntityHelper
	{
		/// <summary>
		/// Makes a deep copy of an object through serialization; [NonSerialized] fields are not copied.
		/// </summary>
		/// <typeparam name="T">The type of the object.</typeparam>
		/// <param name="item">The object to copy.</param>
		/// <returns>The copy.</returns>
		public static T Clone<T>(T item)
		{
			DataContractSerializer serializer = new DataContractSerializer(typeof(T));
			using (MemoryStream stream = new MemoryStream())
			{
				serializer.WriteObject(stream, item);
				stream.Position = 0;
				return (T)serializer.ReadObject(stream);
			}
		}

		/// <summary>
		/// Reads the value of the named property of an object.
		/// </summary>
		/// <param name="target">The object.</param>
		/// <param name="propertyName">The name of the property.</param>
		/// <returns>The value of the property.</returns>
		internal static System.Object GetPropertyValue(System.Object target, System.String propertyName)
		{
			return target.GetType().GetProperty(propertyName).GetValue(target, null);
		}
	} // End Class
} // end namespace
