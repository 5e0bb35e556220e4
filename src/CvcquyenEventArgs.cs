namespace solletix.Pemis.Entities
{
	#region CvcquyenEventArgs
	/// <summary>
    /// Provides data for the ColumnChanging and ColumnChanged events.
    /// </summary>
    public class CvcquyenEventArgs : System.EventArgs
	{
	    /// <summary>
	    /// Identifies which Cvcquyen column a ColumnChanging or ColumnChanged event refers to.
	    /// </summary>
	    private CvcquyenColumn column;
	
        /// <summary>
        /// Initializes a new instance of the <see cref="CvcquyenEventArgs"/> class.
        /// </summary>
		/// <param name="column">The column.</param>
	    public CvcquyenEventArgs(CvcquyenColumn column)
		{
		    this.column = column;
		}
		
		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		/// <value>A CvcquyenColumn that is the column being changed or already changed.</value>
	    public CvcquyenColumn Column
	    {
	        get {return column;}
	    }
	} // End Class

	#endregion

	#region CvcquyenColumn
	/// <summary>
	/// The columns of the 'cvcquyen' table: the code and the name.
	/// </summary>
	public enum CvcquyenColumn
	{
		Macvcquyen,
		T_cvcquyen
	}
	#endregion
} // end namespace
