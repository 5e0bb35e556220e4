namespace solletix.Pemis.Entities
{
	/// <summary>
	/// A row of the 'khbc' lookup table: a code and its name, as sorted by <see cref="KhbcComparer"/>.
	/// </summary>
	public class Khbc
	{
		/// <summary>
		/// Gets or sets the code.
		/// </summary>
		public System.String Makhbc { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public System.String T_khbc { get; set; }
	}

	#region KhbcColumn
	/// <summary>
	/// The columns of the 'khbc' table, named as the properties of <see cref="Khbc"/>.
	/// </summary>
	public enum KhbcColumn
	{
		Makhbc,
		T_khbc
	}
	#endregion
} // end namespace
