using System;

namespace solletix.Pemis.Entities
{
	/// <summary>
	/// An object representation of the 'qluong' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Qluong : QluongBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Qluong"/> class.
		/// </summary>
		public Qluong()
		{
		}
	}

	#region QluongEventArgs
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class QluongEventArgs : System.EventArgs
	{
		private QluongColumn column;

		/// <summary>
		/// Initializes a new instance of the <see cref="QluongEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public QluongEventArgs(QluongColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		public QluongColumn Column
		{
			get { return column; }
		}
	} // End Class
	#endregion

	#region QluongEventHandler
	/// <summary>
	/// Handles the ColumnChanging and ColumnChanged events of a <see cref="Qluong"/>.
	/// </summary>
	public delegate void QluongEventHandler(object sender, QluongEventArgs e);
	#endregion

	#region QluongColumn
	/// <summary>
	/// The columns of the 'qluong' table, named as the properties of <see cref="Qluong"/>.
	/// </summary>
	public enum QluongColumn
	{
		QluongID,
		Shcc,
		Ngaybd,
		Ngaykt,
		Bacluong,
		Hsluong,
		Clblhsluong,
		Ptram,
		Hspccvu,
		Hspcudai,
		Hspctnhiem,
		Hspcthut,
		Hspcdhai,
		Hspckvuc,
		Hspcdthu,
		Hspcknhiem,
		Hspcdbiet,
		Hspcldong,
		Hspckhac,
		Vuotkhung,
		Lydoxl,
		Chon,
		Mangcchuc,
		Nangluongsom,
		Totkhung,
		Pctnnn,
		Pccongvu,
		Nhpctnnn
	}
	#endregion
} // end namespace
