/*
 * Checks the entities one behaviour at a time: the factory and the constructor, the cutting of
 * long strings, and null keys rejected. Further tests cover state and event order in the setters,
 * edit cancel and end, the copy methods, and Equals. The rest cover the table metadata, ToString,
 * and the Disposed and CancelAddNew events. NewQluong gives each test the same Qluong, with
 * distinct column values so a column read, copied or compared in the wrong place shows up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xunit;

namespace solletix.Pemis.Entities.Tests
{
	public class EntityTests
	{
		/// <summary>
		/// Every column gets a value apart from Nangluongsom, and Shcc, Lydoxl and Mangcchuc are
		/// longer than their columns so the cutting is checked.
		/// </summary>
		internal static Qluong NewQluong()
		{
			return QluongBase.CreateQluong("CB0000000000000000042", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), 3, 1.1m, 1.2m, true, 1.3m, 1, 1.4m, 2, 1.5m, 1.6m, 3, 4, 5, 1.7m, 1.8m, 6, new string('l', 60), false, "010030001", null, true, 7, 8, new DateTime(2025, 6, 1));
		}

		[Fact]
		public void CreateSetsEveryColumnCutsLongStringsAndRejectsNullKeys()
		{
			Cvdang cvdang = CvdangBase.CreateCvdang("012", new string('t', 40));
			// Strings are cut to the column length from the start: "012" keeps 2 characters and
			// the 40-character name keeps 35.
			Assert.Equal("01", cvdang.Macvdang);
			Assert.Equal(new string('t', 35), cvdang.T_cvdang);
			// The constructor cuts the same way, so it equals the factory result built from the
			// same values.
			Assert.True(CvdangBase.Equals(cvdang, new CvdangBase("012", new string('t', 40))));

			byte[] photo = { 1, 2, 3 };
			Images images = ImagesBase.CreateImages("CB0000000000000000042", photo);
			Assert.Equal("CB0000000000000", images.Shcc);
			// The byte array is kept as the same object, not copied.
			Assert.Same(photo, images.Img);
			Assert.True(ImagesBase.Equals(images, new ImagesBase("CB0000000000000000042", photo)));

			Qluong q = NewQluong();
			// QluongID is not among the factory's arguments, so it stays 0.
			Assert.Equal(0, q.QluongID);
			Assert.Equal("CB000000000000000", q.Shcc);
			Assert.Equal(new DateTime(2026, 1, 1), q.Ngaybd);
			Assert.Equal(new DateTime(2026, 12, 31), q.Ngaykt);
			Assert.Equal((short)3, q.Bacluong);
			Assert.Equal(1.1m, q.Hsluong);
			Assert.Equal(1.2m, q.Clblhsluong);
			Assert.True(q.Ptram);
			Assert.Equal(1.3m, q.Hspccvu);
			Assert.Equal(1, q.Hspcudai);
			Assert.Equal(1.4m, q.Hspctnhiem);
			Assert.Equal(2, q.Hspcthut);
			Assert.Equal(1.5m, q.Hspcdhai);
			Assert.Equal(1.6m, q.Hspckvuc);
			Assert.Equal(3, q.Hspcdthu);
			Assert.Equal(4, q.Hspcknhiem);
			Assert.Equal(5, q.Hspcdbiet);
			Assert.Equal(1.7m, q.Hspcldong);
			Assert.Equal(1.8m, q.Hspckhac);
			Assert.Equal(6, q.Vuotkhung);
			// Lydoxl is cut from 60 characters to 50, and Mangcchuc below from 9 to 8.
			Assert.Equal(new string('l', 50), q.Lydoxl);
			Assert.False(q.Chon);
			Assert.Equal("01003000", q.Mangcchuc);
			Assert.Null(q.Nangluongsom);
			Assert.True(q.Totkhung);
			Assert.Equal(7, q.Pctnnn);
			Assert.Equal(8, q.Pccongvu);
			Assert.Equal(new DateTime(2025, 6, 1), q.Nhpctnnn);
			Assert.True(QluongBase.Equals(q, new QluongBase("CB0000000000000000042", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), 3, 1.1m, 1.2m, true, 1.3m, 1, 1.4m, 2, 1.5m, 1.6m, 3, 4, 5, 1.7m, 1.8m, 6, new string('l', 60), false, "010030001", null, true, 7, 8, new DateTime(2025, 6, 1))));

			// Each key column throws on null, whether set directly or passed to the factory.
			Assert.Throws<ArgumentNullException>(() => new Cvdang().Macvdang = null);
			Assert.Throws<ArgumentNullException>(() => ImagesBase.CreateImages(null, photo));
			Assert.Throws<ArgumentNullException>(() => new Qluong().Shcc = null);
		}

		[Fact]
		public void SettersTrackStateAndRaiseEventsInOrder()
		{
			Cvdang cvdang = CvdangBase.CreateCvdang("01", "Old");
			cvdang.AcceptChanges();
			Assert.Equal(EntityState.Unchanged, cvdang.EntityState);
			List<string> seen = new List<string>();
			cvdang.ColumnChanging += (sender, e) => seen.Add("changing " + e.Column + " " + cvdang.T_cvdang);
			cvdang.ColumnChanged += (sender, e) => seen.Add("changed " + e.Column + " " + cvdang.T_cvdang);
			cvdang.PropertyChanged += (sender, e) => seen.Add("property " + e.PropertyName);
			cvdang.T_cvdang = "New";
			// ColumnChanging sees the old value, ColumnChanged sees the new one, and
			// PropertyChanged comes last.
			Assert.Equal(new[] { "changing T_cvdang Old", "changed T_cvdang New", "property T_cvdang" }, seen);
			Assert.Equal(EntityState.Changed, cvdang.EntityState);
			Assert.True(cvdang.IsDirty);
			cvdang.AcceptChanges();
			Assert.False(cvdang.IsDirty);

			Qluong q = new Qluong();
			QluongColumn changed = QluongColumn.QluongID;
			// On a new Qluong, Hsluong is still null while ColumnChanging runs.
			q.ColumnChanging += (sender, e) => Assert.Null(q.Hsluong);
			q.ColumnChanged += (sender, e) => changed = e.Column;
			q.Hsluong = 2.34m;
			Assert.Equal(QluongColumn.Hsluong, changed);
			Assert.Equal(EntityState.Changed, q.EntityState);

			TList<Images> list = new TList<Images>();
			Images added = list.AddNew();
			((IEditableObject)added).BeginEdit();
			added.Shcc = "CB042";
			((IEditableObject)added).EndEdit();
			Assert.Equal(EntityState.Added, added.EntityState);
			added.Shcc = "CB043";
			// A row added through AddNew stays Added after EndEdit and later sets, since only
			// Unchanged moves to Changed.
			Assert.Equal(EntityState.Added, added.EntityState);
		}

		[Fact]
		public void CancelEditRestoresEveryColumnAndEndEditKeepsThem()
		{
			Qluong q = NewQluong();
			// Copy keeps a snapshot from before the edit to compare every column after the cancel.
			Qluong before = q.Copy();
			IEditableObject edit = q;
			edit.BeginEdit();
			q.Shcc = "CB9";
			q.Hsluong = 9m;
			q.Lydoxl = null;
			q.Nhpctnnn = null;
			edit.CancelEdit();
			// CancelEdit restores each column, including ones set to null during the edit.
			Assert.True(QluongBase.Equals(before, q));

			edit.BeginEdit();
			q.Hsluong = 9m;
			edit.EndEdit();
			Assert.Equal(9m, q.Hsluong);

			Cvdang cvdang = CvdangBase.CreateCvdang("01", "Name");
			((IEditableObject)cvdang).BeginEdit();
			cvdang.Macvdang = "02";
			cvdang.T_cvdang = null;
			((IEditableObject)cvdang).CancelEdit();
			// The key column is restored as well.
			Assert.Equal("01", cvdang.Macvdang);
			Assert.Equal("Name", cvdang.T_cvdang);
		}

		[Fact]
		public void CopiesAreUnchangedAndEqualToTheirSource()
		{
			Qluong q = NewQluong();
			// A non-zero id checks that Clone carries QluongID.
			q.QluongID = 42;
			Qluong copy = (Qluong)q.Clone();
			Assert.NotSame(q, copy);
			Assert.Equal(EntityState.Unchanged, copy.EntityState);
			Assert.True(q.Equals(copy));

			Cvdang cvdang = CvdangBase.CreateCvdang("01", null);
			cvdang.OriginalMacvdang = "00";
			Cvdang cvdangCopy = (Cvdang)CvdangBase.MakeCopyOf(cvdang);
			Assert.True(cvdang.Equals(cvdangCopy));
			// MakeCopyOf keeps OriginalMacvdang and gives an Unchanged copy equal to its source.
			Assert.Equal("00", cvdangCopy.OriginalMacvdang);
			Assert.Equal(EntityState.Unchanged, cvdangCopy.EntityState);
			// Copying an entity whose key is null does not throw and keeps the null.
			Assert.Null(new Cvdang().Copy().Macvdang);
			Assert.Null(((Images)new Images().Clone()).Shcc);

			// MakeCopyOf rejects a plain object with NotSupportedException.
			Assert.Throws<NotSupportedException>(() => QluongBase.MakeCopyOf(new object()));
		}

		[Fact]
		public void EqualsComparesEveryColumnAndNulls()
		{
			// Two nulls are equal, while one null against an entity is not.
			Assert.True(CvdangBase.Equals(null, null));
			Assert.False(CvdangBase.Equals(new Cvdang(), null));
			Assert.False(new Cvdang().Equals((CvdangBase)null));
			Assert.True(new Cvdang().Equals(new Cvdang()));
			Assert.False(CvdangBase.Equals(CvdangBase.CreateCvdang("01", null), CvdangBase.CreateCvdang("01", "Name")));
			Assert.False(CvdangBase.Equals(CvdangBase.CreateCvdang("01", "Name"), CvdangBase.CreateCvdang("02", "Name")));
			// Strings compare with case, so "Name" and "name" differ.
			Assert.False(CvdangBase.Equals(CvdangBase.CreateCvdang("01", "Name"), CvdangBase.CreateCvdang("01", "name")));

			Qluong other = NewQluong();
			other.Pccongvu = 9;
			Assert.False(NewQluong().Equals(other));
			other = NewQluong();
			// A null Nangluongsom differs from false.
			other.Nangluongsom = false;
			Assert.False(QluongBase.Equals(NewQluong(), other));
			Assert.False(QluongBase.Equals(null, other));

			Assert.False(ImagesBase.CreateImages("CB1", new byte[] { 1 }).Equals(ImagesBase.CreateImages("CB1", null)));
		}

		[Fact]
		public void MetadataAndToStringDescribeTheTable()
		{
			Assert.Equal("cvdang", new Cvdang().TableName);
			Assert.Equal(new[] { "macvdang", "t_cvdang" }, new Cvdang().TableColumns);
			// Images keeps a capitalized table name, unlike the lowercase names of the others.
			Assert.Equal("Images", new Images().TableName);
			Assert.Equal(new[] { "shcc", "img" }, new Images().TableColumns);
			Assert.Equal("qluong", new Qluong().TableName);
			// The Qluong column names match the enum names apart from case.
			Assert.Equal(Enum.GetNames(typeof(QluongColumn)), new Qluong().TableColumns, StringComparer.OrdinalIgnoreCase);

			string n = Environment.NewLine;
			// ToString gives the full type name, then one "- Name: value" line per column with
			// null printed as empty, each line ending in a newline.
			Assert.Equal("solletix.Pemis.Entities.Cvdang" + n + "- Macvdang: 01" + n + "- T_cvdang: " + n, CvdangBase.CreateCvdang("01", null).ToString());
			Assert.StartsWith("solletix.Pemis.Entities.Images" + n + "- Shcc: CB1" + n + "- Img: " + n, ImagesBase.CreateImages("CB1", null).ToString());
			string[] lines = NewQluong().ToString().Split(n);
			Assert.Equal("solletix.Pemis.Entities.Qluong", lines[0]);
			Assert.Equal("- QluongID: 0", lines[1]);
			Assert.Equal("- Mangcchuc: 01003000", lines[23]);
			Assert.Equal("- Nangluongsom: ", lines[24]);
			// There are 29 lines, the type and 28 columns, plus the empty piece after the last
			// newline. Mangcchuc, the 23rd column, shows its cut value.
			Assert.Equal(30, lines.Length);
		}

		[Fact]
		public void DisposeAndOnCancelAddNewRaiseTheirEvents()
		{
			List<string> seen = new List<string>();
			Cvdang cvdang = new Cvdang();
			cvdang.Disposed += (sender, e) => seen.Add("disposed " + (sender == cvdang));
			cvdang.CancelAddNew += (sender, e) => seen.Add("cancel " + (sender == cvdang));
			cvdang.OnCancelAddNew();
			cvdang.Dispose();
			Qluong q = new Qluong();
			q.Disposed += (sender, e) => seen.Add("disposed " + (sender == q));
			q.CancelAddNew += (sender, e) => seen.Add("cancel " + (sender == q));
			q.Dispose();
			q.OnCancelAddNew();
			// Each event is raised at once with the entity as sender, and Dispose does not stop
			// CancelAddNew from firing after it.
			Assert.Equal(new[] { "cancel True", "disposed True", "disposed True", "cancel True" }, seen);
		}
	}
}
