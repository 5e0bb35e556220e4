/*
 * Checks how TList works with its entities. The list becomes their parent collection on add,
 * insert and set. It passes on column changes only for rows it holds and only outside an edit. It
 * drops an AddNew row that is cancelled before its first EndEdit. The tests also check that
 * DeepCopy owns its data and that the comparers sort by one column with null first.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Xunit;

namespace solletix.Pemis.Entities.Tests
{
	public class BoundListTests
	{
		private static List<string> Watch<T>(TList<T> list) where T : EntityBase, new()
		{
			List<string> seen = new List<string>();
			// Records each notice as its type and index, such as "ItemChanged 1", to compare with
			// the expected list.
			list.ListChanged += (sender, e) => seen.Add(e.ListChangedType + " " + e.NewIndex);
			return seen;
		}

		[Fact]
		public void ColumnChangesReachTheListOnlyOutsideAnEdit()
		{
			Cvdang first = CvdangBase.CreateCvdang("01", "A");
			Cvdang second = CvdangBase.CreateCvdang("02", "B");
			TList<Cvdang> list = new TList<Cvdang>();
			list.Add(first);
			list.Insert(0, second);
			Assert.Same(list, first.ParentCollection);
			Assert.Same(list, second.ParentCollection);
			List<string> seen = Watch(list);

			// Inserting second at 0 moved first to index 1, so its notice names 1.
			first.T_cvdang = "C";
			Assert.Equal(new[] { "ItemChanged 1" }, seen);

			seen.Clear();
			((IEditableObject)first).BeginEdit();
			first.T_cvdang = "D";
			((IEditableObject)first).EndEdit();
			// Neither the change inside the edit nor the EndEdit raises a notice.
			Assert.Empty(seen);

			list.Remove(first);
			seen.Clear();
			first.T_cvdang = "E";
			Assert.Empty(seen);

			Cvdang third = CvdangBase.CreateCvdang("03", "F");
			list[0] = third;
			// Setting the indexer raised its own notice, which is cleared here so that only the
			// change to third is counted.
			seen.Clear();
			third.T_cvdang = "G";
			Assert.Equal(new[] { "ItemChanged 0" }, seen);
		}

		[Fact]
		public void AddNewRowIsRemovedOnCancelEditAndAddedOnEndEdit()
		{
			TList<Qluong> list = new TList<Qluong>();
			Qluong existing = EntityTests.NewQluong();
			list.Add(existing);

			Qluong cancelled = list.AddNew();
			Assert.Same(list, cancelled.ParentCollection);
			((IEditableObject)cancelled).BeginEdit();
			cancelled.Hsluong = 2m;
			((IEditableObject)cancelled).CancelEdit();
			Assert.Equal(new[] { existing }, list);

			Qluong kept = list.AddNew();
			((IEditableObject)kept).BeginEdit();
			kept.Hsluong = 2m;
			((IEditableObject)kept).EndEdit();
			((IEditableObject)kept).BeginEdit();
			((IEditableObject)kept).CancelEdit();
			// The EndEdit before made the row no longer new, so the later cancel leaves it in the
			// list, still Added.
			Assert.Equal(new[] { existing, kept }, list);
			Assert.Equal(EntityState.Added, kept.EntityState);

			((IEditableObject)existing).BeginEdit();
			existing.Hsluong = 3m;
			((IEditableObject)existing).CancelEdit();
			Assert.Equal(new[] { existing, kept }, list);
			Assert.Equal(1.1m, existing.Hsluong);
		}

		[Fact]
		public void DeepCopyOwnsItsDataAndValidatesLikeItsSource()
		{
			TList<Images> list = new TList<Images>();
			Images images = ImagesBase.CreateImages("CB042", new byte[] { 1, 2, 3 });
			list.Add(images);
			// Setting the copy's Shcc below raises ColumnChanged, so this handler fails the test
			// if the copy kept it.
			images.ColumnChanged += (sender, e) => Assert.Fail("The copy kept a handler.");
			Images copy = images.DeepCopy();
			Assert.Equal(images.Img, copy.Img);
			Assert.NotSame(images.Img, copy.Img);
			Assert.Equal("CB042", copy.Shcc);
			Assert.Equal(EntityState.Changed, copy.EntityState);
			Assert.Null(copy.ParentCollection);
			copy.Shcc = "CB043";

			Cvdang invalid = new Cvdang();
			invalid.T_cvdang = "Name";
			Cvdang invalidCopy = invalid.DeepCopy();
			Assert.Equal("Name", invalidCopy.T_cvdang);
			// A new Cvdang has a null Macvdang, so the copy must still run its rules and report
			// itself invalid.
			Assert.False(invalidCopy.IsValid);
			Assert.True(EntityTests.NewQluong().DeepCopy().Equals(EntityTests.NewQluong()));
		}

		[Fact]
		public void ComparersSortByTheirColumnWithNullFirst()
		{
			List<Cvdang> cvdangs = new List<Cvdang> { CvdangBase.CreateCvdang("01", "B"), CvdangBase.CreateCvdang("02", null), CvdangBase.CreateCvdang("03", "A") };
			cvdangs.Sort(new CvdangComparer(CvdangColumn.T_cvdang));
			Assert.Equal(new[] { "02", "03", "01" }, cvdangs.ConvertAll(c => c.Macvdang));

			List<Images> images = new List<Images> { ImagesBase.CreateImages("CB2", null), ImagesBase.CreateImages("CB1", null) };
			images.Sort(new ImagesComparer());
			Assert.Equal(new[] { "CB1", "CB2" }, images.ConvertAll(i => i.Shcc));

			List<Khbc> khbcs = new List<Khbc> { new Khbc { Makhbc = "B" }, new Khbc { Makhbc = null, T_khbc = "A" }, new Khbc { Makhbc = "A" } };
			khbcs.Sort(new KhbcComparer());
			Assert.Equal(new[] { null, "A", "B" }, khbcs.ConvertAll(k => k.Makhbc));
		}
	}
}
