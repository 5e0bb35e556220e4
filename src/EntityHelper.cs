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
	} // End Class
} // end namespace
