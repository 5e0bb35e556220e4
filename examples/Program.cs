/*
 * Runs the entity types through one sequence of caller steps and prints each result. The steps
 * cover creation with cut strings and a rejected null key, state tracking, edit cancel and end,
 * copy and equality, validation, deep copy, list notices and sorting. The steps share one Cvdang,
 * so each section starts from the state the one before it left. AcceptChanges has to come before
 * the change that shows the move from Unchanged to Changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using solletix.Pemis.Entities;

namespace solletix.Pemis.Entities.Example
{
	/// <summary>
	/// Uses the entities as a caller would and prints what each step gives.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			// Create: the setters cut over-long strings, and a key column rejects null.
			Cvdang cvdang = CvdangBase.CreateCvdang("0123", "Bí thư chi bộ");
			// ToString puts each column on its own line, so the newlines are replaced to print the
			// entity on one line.
			Console.WriteLine("Created: " + cvdang.ToString().Replace(Environment.NewLine, " "));
			try
			{
				cvdang.Macvdang = null;
			}
			catch (ArgumentNullException e)
			{
				Console.WriteLine("Null Macvdang rejected: " + e.GetType().Name);
			}
			Qluong qluong = QluongBase.CreateQluong("CB0000000000000000042", new DateTime(2026, 1, 1), null, 3, 2.67m, null, false, 0.2m, null, null, null, null, null, null, null, null, null, null, null, "Nâng bậc lương thường xuyên", true, "01003", null, null, null, null, null);
			Console.WriteLine("Qluong.Shcc cut to 17: " + qluong.Shcc + ", Hsluong " + qluong.Hsluong);

			// Change tracking.
			Console.WriteLine("State after create: " + cvdang.EntityState);
			cvdang.AcceptChanges();
			Console.WriteLine("After AcceptChanges: " + cvdang.EntityState);
			cvdang.T_cvdang = "Phó bí thư";
			Console.WriteLine("After a change: " + cvdang.EntityState + ", IsDirty " + cvdang.IsDirty);

			// Edit transactions.
			IEditableObject edit = cvdang;
			edit.BeginEdit();
			cvdang.T_cvdang = "Đảng viên";
			// CancelEdit puts back the value held at BeginEdit, so the first new name is dropped.
			edit.CancelEdit();
			Console.WriteLine("Edit cancelled: T_cvdang " + cvdang.T_cvdang);
			edit.BeginEdit();
			cvdang.T_cvdang = "Đảng viên";
			edit.EndEdit();
			Console.WriteLine("Edit ended: T_cvdang " + cvdang.T_cvdang);

			// Copy and equality.
			Cvdang copy = cvdang.Copy();
			Console.WriteLine("Copy: state " + copy.EntityState + ", equal " + CvdangBase.Equals(cvdang, copy));
			copy.T_cvdang = "Khác";
			Console.WriteLine("Copy changed: equal " + CvdangBase.Equals(cvdang, copy));

			// Validation.
			Images images = new Images();
			Console.WriteLine("New Images valid: " + images.IsValid + " (" + images.Error + ")");
			images.Shcc = "CB042";
			images.Img = new byte[] { 0xFF, 0xD8, 0xFF };
			// IsValid runs every rule again on each read, so setting Shcc can change the result
			// without any other call.
			Console.WriteLine("After Shcc set, valid: " + images.IsValid);

			// Deep copy: its own byte array.
			Images deep = images.DeepCopy();
			Console.WriteLine("DeepCopy: Shcc " + deep.Shcc + ", " + deep.Img.Length + " bytes, same array " + Object.ReferenceEquals(deep.Img, images.Img) + ", state " + deep.EntityState);

			// A bound list: change notices, and AddNew cancelled.
			TList<Cvdang> list = new TList<Cvdang>();
			list.ListChanged += delegate(object sender, ListChangedEventArgs e) { Console.WriteLine("  ListChanged " + e.ListChangedType + " at " + e.NewIndex); };
			list.Add(CvdangBase.CreateCvdang("02", "Ủy viên"));
			list.Add(cvdang);
			// The setter runs outside an edit, so the list raises ItemChanged at index 1, where
			// cvdang was added.
			cvdang.Macvdang = "05";
			Cvdang added = list.AddNew();
			((IEditableObject)added).BeginEdit();
			added.Macvdang = "09";
			((IEditableObject)added).CancelEdit();
			// The row from AddNew was never ended, so CancelEdit takes it out of the list and the
			// count is 2.
			Console.WriteLine("AddNew cancelled: " + list.Count + " rows");

			// Sort by column.
			List<Cvdang> sorted = new List<Cvdang>(list);
			sorted.Add(CvdangBase.CreateCvdang("07", null));
			sorted.Sort(new CvdangComparer(CvdangColumn.T_cvdang));
			foreach (Cvdang row in sorted)
				Console.WriteLine("Sorted by T_cvdang: " + row.Macvdang + " " + row.T_cvdang);
		}
	}
}
