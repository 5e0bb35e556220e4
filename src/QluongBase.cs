/*
 * Holds one row of the qluong table as an editable, bindable entity. All column values live in a
 * nested QluongData record, and each property setter writes into that record. A setter raises
 * ColumnChanging before the write, then ColumnChanged and a property-changed notification after
 * it, and moves an Unchanged entity to Changed. BeginEdit snapshots the record into backupData and
 * CancelEdit puts the snapshot back; while inTxn is set, changes are not forwarded to the owning
 * TList<Qluong>. Copy, Clone, the static Equals, TableColumns and ToString all walk the same 28
 * columns in the same order, and the string setters truncate to the lengths the validation rules
 * check.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using solletix.Pemis.Entities;
using solletix.Pemis.Entities.Validation;

namespace solletix.Pemis.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a Qluong object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class QluongBase : EntityBase, IComparable, ICloneable, IEditableObject, IComponent
	{
		#region Variable Declarations
		/// <summary>
		/// The live column values. Every getter reads from this record and every setter writes to
		/// it, and CancelEdit may replace it wholesale with backupData.
		/// </summary>
		private QluongData entityData;
		/// <summary>
		/// The snapshot taken by BeginEdit. It is null outside an edit, and both EndEdit and
		/// CancelEdit reset it to null; CancelEdit restores values only when it is non-null.
		/// </summary>
		private QluongData backupData;
		/// <summary>
		/// NonSerialized keeps the owning list out of serialized output. After deserialization this
		/// field is null, so OnEntityChanged then forwards nothing.
		/// </summary>
		[NonSerialized]
		private TList<Qluong> parentCollection;
		/// <summary>
		/// True between IEditableObject.BeginEdit and EndEdit or CancelEdit. While it is set,
		/// OnColumnChanged and OnEntityChanged skip notifying the parent collection, and a second
		/// BeginEdit does not overwrite the snapshot.
		/// </summary>
		bool inTxn = false;

		#endregion

		#region Constructors

		public QluongBase()
		{
			// A fresh QluongData carries the defaults: QluongID 0, Shcc empty and every other
			// column null. A null backupData means no edit is in progress, and validation rules
			// are registered once per instance here.
			entityData = new QluongData();
			backupData = null;
			AddValidationRules();
		}

        /// <summary>
        /// The values are assigned through the public setters rather than the data fields. So a
        /// null Shcc throws ArgumentNullException, strings are truncated (Shcc to 17, Lydoxl to 50,
        /// Mangcchuc to 8 characters), and the change events fire, though no handler can be
        /// attached yet. QluongID is not a parameter and stays 0.
        /// </summary>
        public QluongBase(System.String qluongShcc, System.Nullable<System.DateTime> qluongNgaybd, System.Nullable<System.DateTime> qluongNgaykt, System.Nullable<short> qluongBacluong, System.Nullable<decimal> qluongHsluong, System.Nullable<decimal> qluongClblhsluong, System.Nullable<bool> qluongPtram, System.Nullable<decimal> qluongHspccvu, System.Nullable<int> qluongHspcudai, System.Nullable<decimal> qluongHspctnhiem, System.Nullable<int> qluongHspcthut, System.Nullable<decimal> qluongHspcdhai, System.Nullable<decimal> qluongHspckvuc, System.Nullable<int> qluongHspcdthu, System.Nullable<int> qluongHspcknhiem, System.Nullable<int> qluongHspcdbiet, System.Nullable<decimal> qluongHspcldong, System.Nullable<decimal> qluongHspckhac, System.Nullable<int> qluongVuotkhung, System.String qluongLydoxl, System.Nullable<bool> qluongChon, System.String qluongMangcchuc, System.Nullable<bool> qluongNangluongsom, System.Nullable<bool> qluongTotkhung, System.Nullable<int> qluongPctnnn, System.Nullable<int> qluongPccongvu, System.Nullable<System.DateTime> qluongNhpctnnn)
		{
			entityData = new QluongData();
			backupData = null;
			AddValidationRules();
			this.Shcc = qluongShcc;
			this.Ngaybd = qluongNgaybd;
			this.Ngaykt = qluongNgaykt;
			this.Bacluong = qluongBacluong;
			this.Hsluong = qluongHsluong;
			this.Clblhsluong = qluongClblhsluong;
			this.Ptram = qluongPtram;
			this.Hspccvu = qluongHspccvu;
			this.Hspcudai = qluongHspcudai;
			this.Hspctnhiem = qluongHspctnhiem;
			this.Hspcthut = qluongHspcthut;
			this.Hspcdhai = qluongHspcdhai;
			this.Hspckvuc = qluongHspckvuc;
			this.Hspcdthu = qluongHspcdthu;
			this.Hspcknhiem = qluongHspcknhiem;
			this.Hspcdbiet = qluongHspcdbiet;
			this.Hspcldong = qluongHspcldong;
			this.Hspckhac = qluongHspckhac;
			this.Vuotkhung = qluongVuotkhung;
			this.Lydoxl = qluongLydoxl;
			this.Chon = qluongChon;
			this.Mangcchuc = qluongMangcchuc;
			this.Nangluongsom = qluongNangluongsom;
			this.Totkhung = qluongTotkhung;
			this.Pctnnn = qluongPctnnn;
			this.Pccongvu = qluongPccongvu;
			this.Nhpctnnn = qluongNhpctnnn;
		}

        /// <summary>
        /// Creates a new <see cref="Qluong"/> instance.
        /// </summary>
        public static Qluong CreateQluong(System.String qluongShcc, System.Nullable<System.DateTime> qluongNgaybd, System.Nullable<System.DateTime> qluongNgaykt, System.Nullable<short> qluongBacluong, System.Nullable<decimal> qluongHsluong, System.Nullable<decimal> qluongClblhsluong, System.Nullable<bool> qluongPtram, System.Nullable<decimal> qluongHspccvu, System.Nullable<int> qluongHspcudai, System.Nullable<decimal> qluongHspctnhiem, System.Nullable<int> qluongHspcthut, System.Nullable<decimal> qluongHspcdhai, System.Nullable<decimal> qluongHspckvuc, System.Nullable<int> qluongHspcdthu, System.Nullable<int> qluongHspcknhiem, System.Nullable<int> qluongHspcdbiet, System.Nullable<decimal> qluongHspcldong, System.Nullable<decimal> qluongHspckhac, System.Nullable<int> qluongVuotkhung, System.String qluongLydoxl, System.Nullable<bool> qluongChon, System.String qluongMangcchuc, System.Nullable<bool> qluongNangluongsom, System.Nullable<bool> qluongTotkhung, System.Nullable<int> qluongPctnnn, System.Nullable<int> qluongPccongvu, System.Nullable<System.DateTime> qluongNhpctnnn)
        {
        	// Builds the entity through Qluong's parameterless constructor and the setters. It
        	// gets the same null check and truncation as the constructor above, and QluongID keeps
        	// its default.
        	Qluong newQluong = new Qluong();
        	newQluong.Shcc = qluongShcc;
        	newQluong.Ngaybd = qluongNgaybd;
			newQluong.Ngaykt = qluongNgaykt;
			newQluong.Bacluong = qluongBacluong;
			newQluong.Hsluong = qluongHsluong;
			newQluong.Clblhsluong = qluongClblhsluong;
			newQluong.Ptram = qluongPtram;
			newQluong.Hspccvu = qluongHspccvu;
			newQluong.Hspcudai = qluongHspcudai;
			newQluong.Hspctnhiem = qluongHspctnhiem;
			newQluong.Hspcthut = qluongHspcthut;
			newQluong.Hspcdhai = qluongHspcdhai;
			newQluong.Hspckvuc = qluongHspckvuc;
			newQluong.Hspcdthu = qluongHspcdthu;
			newQluong.Hspcknhiem = qluongHspcknhiem;
			newQluong.Hspcdbiet = qluongHspcdbiet;
			newQluong.Hspcldong = qluongHspcldong;
			newQluong.Hspckhac = qluongHspckhac;
			newQluong.Vuotkhung = qluongVuotkhung;
			newQluong.Lydoxl = qluongLydoxl;
			newQluong.Chon = qluongChon;
			newQluong.Mangcchuc = qluongMangcchuc;
			newQluong.Nangluongsom = qluongNangluongsom;
			newQluong.Totkhung = qluongTotkhung;
			newQluong.Pctnnn = qluongPctnnn;
			newQluong.Pccongvu = qluongPccongvu;
			newQluong.Nhpctnnn = qluongNhpctnnn;
			return newQluong;
        }	
		
		#endregion Constructors

		#region Events

		/// <summary>
		/// NonSerialized on the backing fields keeps subscribers out of serialized output, so a
		/// deserialized entity starts with no handlers.
		/// </summary>
		[field: NonSerialized]
		public event QluongEventHandler ColumnChanging;
		[field: NonSerialized]
		public event QluongEventHandler ColumnChanged;
		
		#endregion Events

		#region Event Method Invocators
		/// <summary>
		/// Raised before the new value is stored. The event args carry only the column, so a
		/// handler that reads the property at this point still sees the old value.
		/// </summary>
		public void OnColumnChanging(QluongColumn column)
		{
			if (this.ColumnChanging != null)
				this.ColumnChanging(this, new QluongEventArgs(column));
		}
		
		/// <summary>
		/// Raised after the store. Outside an edit transaction this also forwards the change to the
		/// parent collection via OnEntityChanged. Inside a transaction the parent is not told, and
		/// EndEdit does not send a catch-up notification.
		/// </summary>
		public void OnColumnChanged(QluongColumn column)
		{
			if (this.ColumnChanged != null)
				this.ColumnChanged(this, new QluongEventArgs(column));
				
			if (!this.inTxn)
				this.OnEntityChanged();
		}
		#endregion Event Method Invocators
		
		#region Properties	
			
		[Bindable(true)]	
		[ReadOnlyAttribute(false)]	
		[DescriptionAttribute("")]	
		public virtual System.Int64 QluongID
		{
			get { return entityData.QluongID; }
			set
			{
					// Only a differing value takes the write path, in this order: ColumnChanging,
					// store, state update, ColumnChanged with the parent notice, then
					// OnPropertyChanged. Assigning the current ID does nothing and raises no
					// events.
					if (entityData.QluongID != value)
					{
						OnColumnChanging(QluongColumn.QluongID);
						this.entityData.QluongID = value;
						// Only an Unchanged entity moves to Changed. An entity that is Added or in
						// any other state keeps that state, so a new row is not turned into a
						// changed one by later edits.
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.QluongID);
						// The property name passed on is the column value's ToString text. It
						// comes after ColumnChanged, so property-change listeners see both the
						// stored value and the updated state.
						this.OnPropertyChanged(QluongColumn.QluongID.ToString());
					}
			}
		}

		[DescriptionAttribute("")]	
		[Bindable(true)]
		public virtual System.String Shcc
		{
			get { return entityData.Shcc; }
			set
			{
					// Null is rejected before the comparison, so Shcc cannot be set to null
					// through this setter; its default is the empty string.
					if (value == null)
						 throw new ArgumentNullException("value", "Shcc does not allow null values.");
					if (entityData.Shcc != value)
					{
						// Truncation happens after the inequality test. Example: with
						// "ABCDEFGHIJKLMNOPQ" (17 chars) stored, assigning "ABCDEFGHIJKLMNOPQXYZ"
						// passes the test and is cut back to the same 17 characters. Both events
						// still fire, and an Unchanged entity is marked Changed.
						if (value.Length>17)
							value = value.Substring(0, 17);
						// At this point value is already truncated, but the stored Shcc is still
						// the old one.
						OnColumnChanging(QluongColumn.Shcc);
						this.entityData.Shcc = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Shcc);
						this.OnPropertyChanged(QluongColumn.Shcc.ToString());
					}
			}
		}

		/// <summary>
		/// Ngày bắt đầu
		///</summary>
		[DescriptionAttribute("Ngày bắt đầu")]	
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> Ngaybd
		{
			get { return entityData.Ngaybd; }
			set
			{
					// The second test means a field that is currently null always takes the write
					// path. Assigning null to a null Ngaybd still raises ColumnChanging and
					// ColumnChanged and moves an Unchanged entity to Changed. When both sides are
					// non-null, the lifted != compares the DateTime values. Every nullable
					// property below follows this pattern.
					if (entityData.Ngaybd != value || entityData.Ngaybd == null)
					{
						OnColumnChanging(QluongColumn.Ngaybd);
						this.entityData.Ngaybd = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Ngaybd);
						this.OnPropertyChanged(QluongColumn.Ngaybd.ToString());
					}
			}
		}

		/// <summary>
		/// Ngày kết thúc
		///</summary>
		[DescriptionAttribute("Ngày kết thúc")]	
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> Ngaykt
		{
			get { return entityData.Ngaykt; }
			set
			{
					// Ngaykt is checked on its own and nothing here relates it to Ngaybd, so an
					// end date earlier than the start date is stored as given.
					if (entityData.Ngaykt != value || entityData.Ngaykt == null)
					{
						OnColumnChanging(QluongColumn.Ngaykt);
						this.entityData.Ngaykt = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Ngaykt);
						this.OnPropertyChanged(QluongColumn.Ngaykt.ToString());
					}
			}
		}

		/// <summary>
		/// Bậc lương
		///</summary>
		[DescriptionAttribute("Bậc lương")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int16> Bacluong
		{
			get { return entityData.Bacluong; }
			set
			{
					// Bacluong is an Int16 and the comparison is lifted. Assigning 3 over null
					// takes the write path; assigning 3 over 3 skips it.
					if (entityData.Bacluong != value || entityData.Bacluong == null)
					{
						OnColumnChanging(QluongColumn.Bacluong);
						this.entityData.Bacluong = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Bacluong);
						this.OnPropertyChanged(QluongColumn.Bacluong.ToString());
					}
			}
		}

		/// <summary>
		/// Hệ số lương
		///</summary>
		[DescriptionAttribute("Hệ số lương")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Hsluong
		{
			get { return entityData.Hsluong; }
			set
			{
					// Decimal equality ignores scale, so 2.340 and 2.34 compare equal. Assigning
					// one over the other is skipped, and the stored value keeps its original
					// scale.
					if (entityData.Hsluong != value || entityData.Hsluong == null)
					{
						OnColumnChanging(QluongColumn.Hsluong);
						this.entityData.Hsluong = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hsluong);
						this.OnPropertyChanged(QluongColumn.Hsluong.ToString());
					}
			}
		}

		/// <summary>
		/// Chênh lệch bảo lưu
		///</summary>
		[DescriptionAttribute("Chênh lệch bảo lưu")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Clblhsluong
		{
			get { return entityData.Clblhsluong; }
			set
			{
					// Clblhsluong is a Decimal like Hsluong, so the same scale-insensitive
					// comparison applies.
					if (entityData.Clblhsluong != value || entityData.Clblhsluong == null)
					{
						OnColumnChanging(QluongColumn.Clblhsluong);
						this.entityData.Clblhsluong = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Clblhsluong);
						this.OnPropertyChanged(QluongColumn.Clblhsluong.ToString());
					}
			}
		}

		/// <summary>
		/// Phần trăm 85%
		///</summary>
		[DescriptionAttribute("Phần trăm 85%")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> Ptram
		{
			get { return entityData.Ptram; }
			set
			{
					// Ptram is tri-state: null, true or false. Going from false to null takes the
					// write path because the lifted values differ.
					if (entityData.Ptram != value || entityData.Ptram == null)
					{
						OnColumnChanging(QluongColumn.Ptram);
						this.entityData.Ptram = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Ptram);
						this.OnPropertyChanged(QluongColumn.Ptram.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp chức vụ
		///</summary>
		[DescriptionAttribute("Phụ cấp chức vụ")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Hspccvu
		{
			get { return entityData.Hspccvu; }
			set
			{
					if (entityData.Hspccvu != value || entityData.Hspccvu == null)
					{
						OnColumnChanging(QluongColumn.Hspccvu);
						this.entityData.Hspccvu = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspccvu);
						this.OnPropertyChanged(QluongColumn.Hspccvu.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp ưu đãi
		///</summary>
		[DescriptionAttribute("Phụ cấp ưu đãi")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> Hspcudai
		{
			get { return entityData.Hspcudai; }
			set
			{
					if (entityData.Hspcudai != value || entityData.Hspcudai == null)
					{
						OnColumnChanging(QluongColumn.Hspcudai);
						this.entityData.Hspcudai = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspcudai);
						this.OnPropertyChanged(QluongColumn.Hspcudai.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp trách nhiệm
		///</summary>
		[DescriptionAttribute("Phụ cấp trách nhiệm")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Hspctnhiem
		{
			get { return entityData.Hspctnhiem; }
			set
			{
					if (entityData.Hspctnhiem != value || entityData.Hspctnhiem == null)
					{
						OnColumnChanging(QluongColumn.Hspctnhiem);
						this.entityData.Hspctnhiem = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspctnhiem);
						this.OnPropertyChanged(QluongColumn.Hspctnhiem.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp thu hút
		///</summary>
		[DescriptionAttribute("Phụ cấp thu hút")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> Hspcthut
		{
			get { return entityData.Hspcthut; }
			set
			{
					if (entityData.Hspcthut != value || entityData.Hspcthut == null)
					{
						OnColumnChanging(QluongColumn.Hspcthut);
						this.entityData.Hspcthut = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspcthut);
						this.OnPropertyChanged(QluongColumn.Hspcthut.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp độc hại
		///</summary>
		[DescriptionAttribute("Phụ cấp độc hại")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Hspcdhai
		{
			get { return entityData.Hspcdhai; }
			set
			{
					if (entityData.Hspcdhai != value || entityData.Hspcdhai == null)
					{
						OnColumnChanging(QluongColumn.Hspcdhai);
						this.entityData.Hspcdhai = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspcdhai);
						this.OnPropertyChanged(QluongColumn.Hspcdhai.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp khu vực
		///</summary>
		[DescriptionAttribute("Phụ cấp khu vực")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Hspckvuc
		{
			get { return entityData.Hspckvuc; }
			set
			{
					if (entityData.Hspckvuc != value || entityData.Hspckvuc == null)
					{
						OnColumnChanging(QluongColumn.Hspckvuc);
						this.entityData.Hspckvuc = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspckvuc);
						this.OnPropertyChanged(QluongColumn.Hspckvuc.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp đặc thù
		///</summary>
		[DescriptionAttribute("Phụ cấp đặc thù")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> Hspcdthu
		{
			get { return entityData.Hspcdthu; }
			set
			{
					if (entityData.Hspcdthu != value || entityData.Hspcdthu == null)
					{
						OnColumnChanging(QluongColumn.Hspcdthu);
						this.entityData.Hspcdthu = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspcdthu);
						this.OnPropertyChanged(QluongColumn.Hspcdthu.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp kiêm nhiệm
		///</summary>
		[DescriptionAttribute("Phụ cấp kiêm nhiệm")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> Hspcknhiem
		{
			get { return entityData.Hspcknhiem; }
			set
			{
					if (entityData.Hspcknhiem != value || entityData.Hspcknhiem == null)
					{
						OnColumnChanging(QluongColumn.Hspcknhiem);
						this.entityData.Hspcknhiem = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspcknhiem);
						this.OnPropertyChanged(QluongColumn.Hspcknhiem.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp đặc biệt
		///</summary>
		[DescriptionAttribute("Phụ cấp đặc biệt")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> Hspcdbiet
		{
			get { return entityData.Hspcdbiet; }
			set
			{
					if (entityData.Hspcdbiet != value || entityData.Hspcdbiet == null)
					{
						OnColumnChanging(QluongColumn.Hspcdbiet);
						this.entityData.Hspcdbiet = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspcdbiet);
						this.OnPropertyChanged(QluongColumn.Hspcdbiet.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp lưu động
		///</summary>
		[DescriptionAttribute("Phụ cấp lưu động")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Hspcldong
		{
			get { return entityData.Hspcldong; }
			set
			{
					if (entityData.Hspcldong != value || entityData.Hspcldong == null)
					{
						OnColumnChanging(QluongColumn.Hspcldong);
						this.entityData.Hspcldong = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspcldong);
						this.OnPropertyChanged(QluongColumn.Hspcldong.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp khác
		///</summary>
		[DescriptionAttribute("Phụ cấp khác")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> Hspckhac
		{
			get { return entityData.Hspckhac; }
			set
			{
					if (entityData.Hspckhac != value || entityData.Hspckhac == null)
					{
						OnColumnChanging(QluongColumn.Hspckhac);
						this.entityData.Hspckhac = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Hspckhac);
						this.OnPropertyChanged(QluongColumn.Hspckhac.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp vượt khung
		///</summary>
		[DescriptionAttribute("Phụ cấp vượt khung")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> Vuotkhung
		{
			get { return entityData.Vuotkhung; }
			set
			{
					if (entityData.Vuotkhung != value || entityData.Vuotkhung == null)
					{
						OnColumnChanging(QluongColumn.Vuotkhung);
						this.entityData.Vuotkhung = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Vuotkhung);
						this.OnPropertyChanged(QluongColumn.Vuotkhung.ToString());
					}
			}
		}

		/// <summary>
		/// Lý do xếp lương
		///</summary>
		[DescriptionAttribute("Lý do xếp lương")]	
		[Bindable(true)]
		public virtual System.String Lydoxl
		{
			get { return entityData.Lydoxl; }
			set
			{
					// Unlike Shcc, this setter accepts null and stores it as is. Truncation to 50
					// characters applies only to a non-null value and, as with Shcc, happens after
					// the inequality test.
					if (entityData.Lydoxl != value)
					{
						// Example: a 60-character reason is stored as its first 50 characters.
						// This is the same limit the StringMaxLength rule for Lydoxl uses.
						if (value != null && value.Length > 50)
							value = value.Substring(0, 50);
						OnColumnChanging(QluongColumn.Lydoxl);
						this.entityData.Lydoxl = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Lydoxl);
						this.OnPropertyChanged(QluongColumn.Lydoxl.ToString());
					}
			}
		}

		[DescriptionAttribute("")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> Chon
		{
			get { return entityData.Chon; }
			set
			{
					// Chon, like Ptram, Nangluongsom and Totkhung, is a nullable Boolean. ToString
					// prints it as True, False or empty.
					if (entityData.Chon != value || entityData.Chon == null)
					{
						OnColumnChanging(QluongColumn.Chon);
						this.entityData.Chon = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Chon);
						this.OnPropertyChanged(QluongColumn.Chon.ToString());
					}
			}
		}

		[DescriptionAttribute("")]	
		[Bindable(true)]
		public virtual System.String Mangcchuc
		{
			get { return entityData.Mangcchuc; }
			set
			{
					// Same null-tolerant pattern as Lydoxl, but with an 8-character limit that
					// matches the Mangcchuc validation rule.
					if (entityData.Mangcchuc != value)
					{
						if (value != null && value.Length > 8)
							value = value.Substring(0, 8);
						OnColumnChanging(QluongColumn.Mangcchuc);
						this.entityData.Mangcchuc = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Mangcchuc);
						this.OnPropertyChanged(QluongColumn.Mangcchuc.ToString());
					}
			}
		}

		/// <summary>
		/// Nâng lương sớm
		///</summary>
		[DescriptionAttribute("Nâng lương sớm")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> Nangluongsom
		{
			get { return entityData.Nangluongsom; }
			set
			{
					if (entityData.Nangluongsom != value || entityData.Nangluongsom == null)
					{
						OnColumnChanging(QluongColumn.Nangluongsom);
						this.entityData.Nangluongsom = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Nangluongsom);
						this.OnPropertyChanged(QluongColumn.Nangluongsom.ToString());
					}
			}
		}

		/// <summary>
		/// Tột khung
		///</summary>
		[DescriptionAttribute("Tột khung")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Boolean> Totkhung
		{
			get { return entityData.Totkhung; }
			set
			{
					if (entityData.Totkhung != value || entityData.Totkhung == null)
					{
						OnColumnChanging(QluongColumn.Totkhung);
						this.entityData.Totkhung = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Totkhung);
						this.OnPropertyChanged(QluongColumn.Totkhung.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp thâm niên nghề nghiệp
		///</summary>
		[DescriptionAttribute("Phụ cấp thâm niên nghề nghiệp")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> Pctnnn
		{
			get { return entityData.Pctnnn; }
			set
			{
					if (entityData.Pctnnn != value || entityData.Pctnnn == null)
					{
						OnColumnChanging(QluongColumn.Pctnnn);
						this.entityData.Pctnnn = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Pctnnn);
						this.OnPropertyChanged(QluongColumn.Pctnnn.ToString());
					}
			}
		}

		/// <summary>
		/// Phụ cấp công vụ
		///</summary>
		[DescriptionAttribute("Phụ cấp công vụ")]	
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> Pccongvu
		{
			get { return entityData.Pccongvu; }
			set
			{
					if (entityData.Pccongvu != value || entityData.Pccongvu == null)
					{
						OnColumnChanging(QluongColumn.Pccongvu);
						this.entityData.Pccongvu = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Pccongvu);
						this.OnPropertyChanged(QluongColumn.Pccongvu.ToString());
					}
			}
		}

		/// <summary>
		/// Ngày hưởng phụ cấp thâm niên nghề
		///</summary>
		[DescriptionAttribute("Ngày hưởng phụ cấp thâm niên nghề")]	
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> Nhpctnnn
		{
			get { return entityData.Nhpctnnn; }
			set
			{
					// Nhpctnnn is the last column. Its position matches the last entry of
					// TableColumns and placeholder 27 in ToString.
					if (entityData.Nhpctnnn != value || entityData.Nhpctnnn == null)
					{
						OnColumnChanging(QluongColumn.Nhpctnnn);
						this.entityData.Nhpctnnn = value;
						if (this.state == EntityState.Unchanged)
							this.state = EntityState.Changed;
						OnColumnChanged(QluongColumn.Nhpctnnn);
						this.OnPropertyChanged(QluongColumn.Nhpctnnn.ToString());
					}
			}
		}

		#endregion
        #region Table Meta Data
        [XmlIgnore]
        [Browsable(false)]
        public override string TableName
        {
            // The same fixed table name is returned for every instance.
            get { return "qluong"; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns
        {
        	get
            {
                // A new array is built on each get, so a caller may change the returned array
                // without affecting later calls. Its order matches QluongData's fields, Copy,
                // Equals and ToString placeholders 0–27, so adding a column means updating all of
                // them together.
                string[] columns = {
                "qluongID",
                "shcc",
                "ngaybd",
                "ngaykt",
                "bacluong",
                "hsluong",
                "clblhsluong",
                "ptram",
                "hspccvu",
                "hspcudai",
                "hspctnhiem",
                "hspcthut",
                "hspcdhai",
                "hspckvuc",
                "hspcdthu",
                "hspcknhiem",
                "hspcdbiet",
                "hspcldong",
                "hspckhac",
                "vuotkhung",
                "lydoxl",
                "chon",
                "mangcchuc",
                "nangluongsom",
                "totkhung",
                "pctnnn",
                "pccongvu",
                "nhpctnnn"
                };
                return columns;
            }
        }
        	
        #endregion			

		#region Methods
		#region Cancel

		public override void CancelChanges()
		{
			throw new NotImplementedException("Method currently not Supported.");
		}

		#endregion

		#region Bindings and Eventhandlers

	    /// <summary>
	    /// The CancelAddNew event handler
	    /// </summary>
	    public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	    
	    /// <summary>
		/// Occurs when adding a new entity is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Raised with EventArgs.Empty, and only when at least one handler is attached.
			if (this.CancelAddNew != null)
				this.CancelAddNew(this, EventArgs.Empty);
		}

		#endregion

		
		#region IEditable Members

		/// <summary>Begins an edit on an object.</summary>
		void IEditableObject.BeginEdit()
		{
			
			// A nested BeginEdit while inTxn is already set is ignored. The snapshot therefore
			// keeps the values from the first call, and CancelEdit returns to those.
			if (!inTxn)
			{
				// The snapshot is made with QluongData.Clone, a field-by-field copy, so later
				// setter writes to entityData leave backupData untouched.
				this.backupData = this.entityData.Clone() as QluongData;
				inTxn = true;
				// Debug.WriteLine is compiled only when DEBUG is defined, so release builds log
				// nothing here or in CancelEdit and EndEdit.
				System.Diagnostics.Debug.WriteLine("Qluong > BeginEdit");
			}

		}

		/// <summary>Discards changes since the last <code>BeginEdit</code> call.</summary>
		void IEditableObject.CancelEdit()
		{
			
			// Without an open edit and a snapshot, this method does nothing.
			if (this.inTxn &&  this.backupData != null)
			{
				// The snapshot object becomes the live data directly. No ColumnChanged,
				// PropertyChanged or parent notification is raised for the restored values, and
				// the entity state is not set back.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// An entity flagged by bindingIsNew is removed from its parent list when its edit
				// is cancelled. The flag itself is not cleared here.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Qluong)this);
				}
				
				
				System.Diagnostics.Debug.WriteLine("Qluong > CancelEdit");
			}
			
		}

		/// <summary>Pushes changes since the last <code>BeginEdit</code> or<code>IBindingList.AddNew</code> call into the underlying object.</summary>
		void IEditableObject.EndEdit()
		{
			// Outside an edit this does nothing, including leaving bindingIsNew as it is.
			if (inTxn)
			{
				this.backupData = null ;
				// IsDirty decides whether the state is touched at all. A dirty new binding row
				// becomes Added and clears its flag; a dirty Unchanged row becomes Changed; any
				// other state stays.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.state = solletix.Pemis.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == solletix.Pemis.Entities.EntityState.Unchanged)
						this.state = solletix.Pemis.Entities.EntityState.Changed;
				}
				System.Diagnostics.Debug.WriteLine("Qluong > EndEdit");
				// bindingIsNew is cleared whether or not the entity was dirty, so a later
				// CancelEdit no longer removes this entity from its parent.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Properties

        [XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The cast throws InvalidCastException for any object that is not a TList<Qluong>.
			// Null is accepted and detaches the entity from change forwarding.
			set { parentCollection = (TList<Qluong>)value; }
		}

        /// <summary>
        /// The parent is told of a change only outside an edit and only when a parent is set. It
        /// receives the entity cast to Qluong.
        /// </summary>
        private void OnEntityChanged()
        {
            if (!this.inTxn && this.parentCollection != null)
                this.parentCollection.EntityChanged(this as Qluong);
        }

		#endregion
		
		#region Copy Methods

		/// <summary>
		/// Every column, QluongID included, goes through the copy's setters, so the copy raises its
		/// own change events and applies truncation. The parent collection, site, event handlers
		/// and edit snapshot are not copied.
		/// </summary>
		public virtual Qluong Copy()
		{
			Qluong copy = new Qluong();
				copy.QluongID = this.QluongID;
				copy.Shcc = this.Shcc;
				copy.Ngaybd = this.Ngaybd;
				copy.Ngaykt = this.Ngaykt;
				copy.Bacluong = this.Bacluong;
				copy.Hsluong = this.Hsluong;
				copy.Clblhsluong = this.Clblhsluong;
				copy.Ptram = this.Ptram;
				copy.Hspccvu = this.Hspccvu;
				copy.Hspcudai = this.Hspcudai;
				copy.Hspctnhiem = this.Hspctnhiem;
				copy.Hspcthut = this.Hspcthut;
				copy.Hspcdhai = this.Hspcdhai;
				copy.Hspckvuc = this.Hspckvuc;
				copy.Hspcdthu = this.Hspcdthu;
				copy.Hspcknhiem = this.Hspcknhiem;
				copy.Hspcdbiet = this.Hspcdbiet;
				copy.Hspcldong = this.Hspcldong;
				copy.Hspckhac = this.Hspckhac;
				copy.Vuotkhung = this.Vuotkhung;
				copy.Lydoxl = this.Lydoxl;
				copy.Chon = this.Chon;
				copy.Mangcchuc = this.Mangcchuc;
				copy.Nangluongsom = this.Nangluongsom;
				copy.Totkhung = this.Totkhung;
				copy.Pctnnn = this.Pctnnn;
				copy.Pccongvu = this.Pccongvu;
				copy.Nhpctnnn = this.Nhpctnnn;
			// AcceptChanges, inherited from EntityBase, runs after all the setter calls. Whatever
			// state it leaves is therefore the copy's final state, not the Changed state the
			// setters may have produced.
			copy.AcceptChanges();
			return copy;
		}

		public object Clone()
		{
			// Returns the same object Copy builds, typed as object for ICloneable.
			return this.Copy();
		}

		public static object MakeCopyOf(object x)
		{
			// Works for any ICloneable, not only Qluong. A null argument fails the is test and
			// also ends in NotSupportedException.
			if (x is ICloneable)
				return (x as ICloneable).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
				

		public virtual Qluong DeepCopy()
		{
			// The whole copy is delegated to EntityHelper.Clone, so its depth and handling of
			// events and parent are decided there, not by Copy.
			return EntityHelper.Clone<Qluong>(this as Qluong);
		}

		#endregion

		#region Equals Methods
		/// <summary>
		/// Test for instance equality
		/// </summary>
		
		public virtual bool Equals(QluongBase toObject)
		{
			// A null argument gives false; otherwise the call defers to the static comparison over
			// all columns.
			if (toObject == null)
				return false;

			return Qluong.Equals(this, toObject);
		}

		/// <summary>
		/// Test for instance equality
		/// </summary>
		
		public static bool Equals(QluongBase Object1, QluongBase Object2)
		{

			// both are null
			if (Object1 == null && Object2 == null) return true;

			// one or the other is null, but not both
			if (Object1 == null ^ Object2 == null) return false;

            // Every column is checked even after a mismatch, and the result is false if any one
            // column differs.
            bool equal = true;

			// QluongID is compared too, so two entities with identical data but different IDs are
			// unequal. Shcc uses string value equality, which is ordinal and case-sensitive.
			if (Object1.QluongID != Object2.QluongID) equal = false;
			if (Object1.Shcc != Object2.Shcc) equal = false;
			// A nullable pair is equal when both are null or both hold the same value, and unequal
			// when exactly one is null. Example: Ngaybd null on both sides leaves equal true,
			// while null against a date sets it false.
			if ((Object1.Ngaybd != null && Object2.Ngaybd != null)) { if (Object1.Ngaybd != Object2.Ngaybd) equal = false; } 
			else if ((Object1.Ngaybd == null && Object2.Ngaybd != null) || (Object1.Ngaybd != null && Object2.Ngaybd == null)) { equal = false; }
			if ((Object1.Ngaykt != null && Object2.Ngaykt != null)) { if (Object1.Ngaykt != Object2.Ngaykt) equal = false; } 
			else if ((Object1.Ngaykt == null && Object2.Ngaykt != null) || (Object1.Ngaykt != null && Object2.Ngaykt == null)) { equal = false; }
			if ((Object1.Bacluong != null && Object2.Bacluong != null)) { if (Object1.Bacluong != Object2.Bacluong) equal = false; } 
			else if ((Object1.Bacluong == null && Object2.Bacluong != null) || (Object1.Bacluong != null && Object2.Bacluong == null)) { equal = false; }
			if ((Object1.Hsluong != null && Object2.Hsluong != null)) { if (Object1.Hsluong != Object2.Hsluong) equal = false; } 
			else if ((Object1.Hsluong == null && Object2.Hsluong != null) || (Object1.Hsluong != null && Object2.Hsluong == null)) { equal = false; }
			if ((Object1.Clblhsluong != null && Object2.Clblhsluong != null)) { if (Object1.Clblhsluong != Object2.Clblhsluong) equal = false; } 
			else if ((Object1.Clblhsluong == null && Object2.Clblhsluong != null) || (Object1.Clblhsluong != null && Object2.Clblhsluong == null)) { equal = false; }
			if ((Object1.Ptram != null && Object2.Ptram != null)) { if (Object1.Ptram != Object2.Ptram) equal = false; } 
			else if ((Object1.Ptram == null && Object2.Ptram != null) || (Object1.Ptram != null && Object2.Ptram == null)) { equal = false; }
			if ((Object1.Hspccvu != null && Object2.Hspccvu != null)) { if (Object1.Hspccvu != Object2.Hspccvu) equal = false; } 
			else if ((Object1.Hspccvu == null && Object2.Hspccvu != null) || (Object1.Hspccvu != null && Object2.Hspccvu == null)) { equal = false; }
			if ((Object1.Hspcudai != null && Object2.Hspcudai != null)) { if (Object1.Hspcudai != Object2.Hspcudai) equal = false; } 
			else if ((Object1.Hspcudai == null && Object2.Hspcudai != null) || (Object1.Hspcudai != null && Object2.Hspcudai == null)) { equal = false; }
			if ((Object1.Hspctnhiem != null && Object2.Hspctnhiem != null)) { if (Object1.Hspctnhiem != Object2.Hspctnhiem) equal = false; } 
			else if ((Object1.Hspctnhiem == null && Object2.Hspctnhiem != null) || (Object1.Hspctnhiem != null && Object2.Hspctnhiem == null)) { equal = false; }
			if ((Object1.Hspcthut != null && Object2.Hspcthut != null)) { if (Object1.Hspcthut != Object2.Hspcthut) equal = false; } 
			else if ((Object1.Hspcthut == null && Object2.Hspcthut != null) || (Object1.Hspcthut != null && Object2.Hspcthut == null)) { equal = false; }
			if ((Object1.Hspcdhai != null && Object2.Hspcdhai != null)) { if (Object1.Hspcdhai != Object2.Hspcdhai) equal = false; } 
			else if ((Object1.Hspcdhai == null && Object2.Hspcdhai != null) || (Object1.Hspcdhai != null && Object2.Hspcdhai == null)) { equal = false; }
			if ((Object1.Hspckvuc != null && Object2.Hspckvuc != null)) { if (Object1.Hspckvuc != Object2.Hspckvuc) equal = false; } 
			else if ((Object1.Hspckvuc == null && Object2.Hspckvuc != null) || (Object1.Hspckvuc != null && Object2.Hspckvuc == null)) { equal = false; }
			if ((Object1.Hspcdthu != null && Object2.Hspcdthu != null)) { if (Object1.Hspcdthu != Object2.Hspcdthu) equal = false; } 
			else if ((Object1.Hspcdthu == null && Object2.Hspcdthu != null) || (Object1.Hspcdthu != null && Object2.Hspcdthu == null)) { equal = false; }
			if ((Object1.Hspcknhiem != null && Object2.Hspcknhiem != null)) { if (Object1.Hspcknhiem != Object2.Hspcknhiem) equal = false; } 
			else if ((Object1.Hspcknhiem == null && Object2.Hspcknhiem != null) || (Object1.Hspcknhiem != null && Object2.Hspcknhiem == null)) { equal = false; }
			if ((Object1.Hspcdbiet != null && Object2.Hspcdbiet != null)) { if (Object1.Hspcdbiet != Object2.Hspcdbiet) equal = false; } 
			else if ((Object1.Hspcdbiet == null && Object2.Hspcdbiet != null) || (Object1.Hspcdbiet != null && Object2.Hspcdbiet == null)) { equal = false; }
			if ((Object1.Hspcldong != null && Object2.Hspcldong != null)) { if (Object1.Hspcldong != Object2.Hspcldong) equal = false; } 
			else if ((Object1.Hspcldong == null && Object2.Hspcldong != null) || (Object1.Hspcldong != null && Object2.Hspcldong == null)) { equal = false; }
			if ((Object1.Hspckhac != null && Object2.Hspckhac != null)) { if (Object1.Hspckhac != Object2.Hspckhac) equal = false; } 
			else if ((Object1.Hspckhac == null && Object2.Hspckhac != null) || (Object1.Hspckhac != null && Object2.Hspckhac == null)) { equal = false; }
			if ((Object1.Vuotkhung != null && Object2.Vuotkhung != null)) { if (Object1.Vuotkhung != Object2.Vuotkhung) equal = false; } 
			else if ((Object1.Vuotkhung == null && Object2.Vuotkhung != null) || (Object1.Vuotkhung != null && Object2.Vuotkhung == null)) { equal = false; }
			// For the string columns Lydoxl and Mangcchuc, the same pattern uses string ==, so "A"
			// and "a" differ while two nulls are equal.
			if ((Object1.Lydoxl != null && Object2.Lydoxl != null)) { if (Object1.Lydoxl != Object2.Lydoxl) equal = false; } 
			else if ((Object1.Lydoxl == null && Object2.Lydoxl != null) || (Object1.Lydoxl != null && Object2.Lydoxl == null)) { equal = false; }
			if ((Object1.Chon != null && Object2.Chon != null)) { if (Object1.Chon != Object2.Chon) equal = false; } 
			else if ((Object1.Chon == null && Object2.Chon != null) || (Object1.Chon != null && Object2.Chon == null)) { equal = false; }
			if ((Object1.Mangcchuc != null && Object2.Mangcchuc != null)) { if (Object1.Mangcchuc != Object2.Mangcchuc) equal = false; } 
			else if ((Object1.Mangcchuc == null && Object2.Mangcchuc != null) || (Object1.Mangcchuc != null && Object2.Mangcchuc == null)) { equal = false; }
			if ((Object1.Nangluongsom != null && Object2.Nangluongsom != null)) { if (Object1.Nangluongsom != Object2.Nangluongsom) equal = false; } 
			else if ((Object1.Nangluongsom == null && Object2.Nangluongsom != null) || (Object1.Nangluongsom != null && Object2.Nangluongsom == null)) { equal = false; }
			if ((Object1.Totkhung != null && Object2.Totkhung != null)) { if (Object1.Totkhung != Object2.Totkhung) equal = false; } 
			else if ((Object1.Totkhung == null && Object2.Totkhung != null) || (Object1.Totkhung != null && Object2.Totkhung == null)) { equal = false; }
			if ((Object1.Pctnnn != null && Object2.Pctnnn != null)) { if (Object1.Pctnnn != Object2.Pctnnn) equal = false; } 
			else if ((Object1.Pctnnn == null && Object2.Pctnnn != null) || (Object1.Pctnnn != null && Object2.Pctnnn == null)) { equal = false; }
			if ((Object1.Pccongvu != null && Object2.Pccongvu != null)) { if (Object1.Pccongvu != Object2.Pccongvu) equal = false; } 
			else if ((Object1.Pccongvu == null && Object2.Pccongvu != null) || (Object1.Pccongvu != null && Object2.Pccongvu == null)) { equal = false; }
			if ((Object1.Nhpctnnn != null && Object2.Nhpctnnn != null)) { if (Object1.Nhpctnnn != Object2.Nhpctnnn) equal = false; } 
			else if ((Object1.Nhpctnnn == null && Object2.Nhpctnnn != null) || (Object1.Nhpctnnn != null && Object2.Nhpctnnn == null)) { equal = false; }

			return equal;
		}
		
		#endregion Equals Methods

		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		
		#endregion

		#region IComponent Members
		/// <summary>
		/// Kept for IComponent; nothing in this class reads it except the Site getter.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the object.
		/// </summary>
		[Browsable(false), XmlIgnoreAttribute(), SoapIgnoreAttribute()]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		
		/// <summary>
		/// Occurs when the object is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		public void Dispose()
		{	
			
			// Call the virtual method
			// Override this method to do
			// something when the object
			// is disposed.
			Dispose(true);
			
			// Tell the Garbage Man Not to bother to
			// cleanup this object, it's taken care of.
			GC.SuppressFinalize(this);
			
			}
		
		/// <summary>
		/// Releases the resources used by the object.
		/// </summary>
		/// <param name="disposing">
		/// Set to true in the entity's Dispose to indicate that
		/// it was called explicitly and not from the destructor.
		/// </param> 
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, where disposing is true. Dispose()
			// passes true and then suppresses finalization.
			if (disposing)
			{
				
				// The handler is copied to a local before the null test. An unsubscribe on another
				// thread between the test and the call then cannot leave a null delegate to
				// invoke.
				EventHandler d = Disposed;
				

				if(d!=null)
				{
					// Raise the Disposed event
					d(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region String and Error Reporting Methods

		/// <summary>
		/// Prints the values of the Qluong object.
		/// </summary>
		public override string ToString()
		{
			// Placeholders 0–27 take the column values in TableColumns order, 28 is
			// Environment.NewLine and 29 is the runtime type. The output starts with the type
			// name, then puts each "- Name: value" on its own line, with null columns shown empty.
			// InvariantCulture reaches only QluongID and Shcc, which are passed raw. The other
			// columns are turned into strings first by their own ToString, which uses the current
			// culture, so a date or a decimal such as 2.34 can print differently per machine.
			return String.Format(CultureInfo.InvariantCulture,
				@"{29}{28}- QluongID: {0}{28}- Shcc: {1}{28}- Ngaybd: {2}{28}- Ngaykt: {3}{28}- Bacluong: {4}{28}- Hsluong: {5}{28}- Clblhsluong: {6}{28}- Ptram: {7}{28}- Hspccvu: {8}{28}- Hspcudai: {9}{28}- Hspctnhiem: {10}{28}- Hspcthut: {11}{28}- Hspcdhai: {12}{28}- Hspckvuc: {13}{28}- Hspcdthu: {14}{28}- Hspcknhiem: {15}{28}- Hspcdbiet: {16}{28}- Hspcldong: {17}{28}- Hspckhac: {18}{28}- Vuotkhung: {19}{28}- Lydoxl: {20}{28}- Chon: {21}{28}- Mangcchuc: {22}{28}- Nangluongsom: {23}{28}- Totkhung: {24}{28}- Pctnnn: {25}{28}- Pccongvu: {26}{28}- Nhpctnnn: {27}{28}",
				this.QluongID,
				this.Shcc,
				(this.Ngaybd == null) ? string.Empty : this.Ngaybd.ToString(),
				(this.Ngaykt == null) ? string.Empty : this.Ngaykt.ToString(),
				(this.Bacluong == null) ? string.Empty : this.Bacluong.ToString(),
				(this.Hsluong == null) ? string.Empty : this.Hsluong.ToString(),
				(this.Clblhsluong == null) ? string.Empty : this.Clblhsluong.ToString(),
				(this.Ptram == null) ? string.Empty : this.Ptram.ToString(),
				(this.Hspccvu == null) ? string.Empty : this.Hspccvu.ToString(),
				(this.Hspcudai == null) ? string.Empty : this.Hspcudai.ToString(),
				(this.Hspctnhiem == null) ? string.Empty : this.Hspctnhiem.ToString(),
				(this.Hspcthut == null) ? string.Empty : this.Hspcthut.ToString(),
				(this.Hspcdhai == null) ? string.Empty : this.Hspcdhai.ToString(),
				(this.Hspckvuc == null) ? string.Empty : this.Hspckvuc.ToString(),
				(this.Hspcdthu == null) ? string.Empty : this.Hspcdthu.ToString(),
				(this.Hspcknhiem == null) ? string.Empty : this.Hspcknhiem.ToString(),
				(this.Hspcdbiet == null) ? string.Empty : this.Hspcdbiet.ToString(),
				(this.Hspcldong == null) ? string.Empty : this.Hspcldong.ToString(),
				(this.Hspckhac == null) ? string.Empty : this.Hspckhac.ToString(),
				(this.Vuotkhung == null) ? string.Empty : this.Vuotkhung.ToString(),
				(this.Lydoxl == null) ? string.Empty : this.Lydoxl.ToString(),
				(this.Chon == null) ? string.Empty : this.Chon.ToString(),
				(this.Mangcchuc == null) ? string.Empty : this.Mangcchuc.ToString(),
				(this.Nangluongsom == null) ? string.Empty : this.Nangluongsom.ToString(),
				(this.Totkhung == null) ? string.Empty : this.Totkhung.ToString(),
				(this.Pctnnn == null) ? string.Empty : this.Pctnnn.ToString(),
				(this.Pccongvu == null) ? string.Empty : this.Pccongvu.ToString(),
				(this.Nhpctnnn == null) ? string.Empty : this.Nhpctnnn.ToString(),
				Environment.NewLine,
				this.GetType()
				);
		}
		
		#endregion

		#endregion

		#region Validation
        /// <summary>
        /// Called from both constructors. The three length limits equal the truncation lengths in
        /// the Shcc, Lydoxl and Mangcchuc setters, and the NotNull rule on Shcc parallels that
        /// setter's null check.
        /// </summary>
        protected override void AddValidationRules()
        {
            // Validation for required Shcc
            this.ValidationRules.AddRule(CommonRules.NotNull, "Shcc");
            this.ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Shcc", 17));
            // Lydoxl and Mangcchuc get no NotNull rule, consistent with setters that accept null
            // for them.
            this.ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Lydoxl", 50));
            this.ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Mangcchuc", 8));
        }
		#endregion Validation

        // column data wrapper class
        [Serializable]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        internal class QluongData: System.ICloneable
        {
            /// <summary>
            /// The field defaults define a new entity: QluongID starts at 0 and Shcc at the empty
            /// string rather than null.
            /// </summary>
            public Int64 QluongID = 0;
            public String Shcc = string.Empty;
            /// <summary>
            /// The nullable columns start as null. Because of the setters' null test, the first
            /// assignment of any value, even null, takes the write path and raises events.
            /// </summary>
            public System.Nullable<System.DateTime> Ngaybd = null;
            public System.Nullable<System.DateTime> Ngaykt = null;
            public System.Nullable<Int16> Bacluong = null;
            public System.Nullable<Decimal> Hsluong = null;
            public System.Nullable<Decimal> Clblhsluong = null;
            public System.Nullable<Boolean> Ptram = null;
            public System.Nullable<Decimal> Hspccvu = null;
            public System.Nullable<Int32> Hspcudai = null;
            public System.Nullable<Decimal> Hspctnhiem = null;
            public System.Nullable<Int32> Hspcthut = null;
            public System.Nullable<Decimal> Hspcdhai = null;
            public System.Nullable<Decimal> Hspckvuc = null;
            public System.Nullable<Int32> Hspcdthu = null;
            public System.Nullable<Int32> Hspcknhiem = null;
            public System.Nullable<Int32> Hspcdbiet = null;
            public System.Nullable<Decimal> Hspcldong = null;
            public System.Nullable<Decimal> Hspckhac = null;
            public System.Nullable<Int32> Vuotkhung = null;
            /// <summary>
            /// Lydoxl and Mangcchuc default to null, unlike Shcc.
            /// </summary>
            public System.String Lydoxl = null;
            public System.Nullable<Boolean> Chon = null;
            public System.String Mangcchuc = null;
            public System.Nullable<Boolean> Nangluongsom = null;
            public System.Nullable<Boolean> Totkhung = null;
            public System.Nullable<Int32> Pctnnn = null;
            public System.Nullable<Int32> Pccongvu = null;
            public System.Nullable<System.DateTime> Nhpctnnn = null;

            #region ICloneable Members

            /// <summary>
            /// Copies all 28 columns member by member. Strings are shared references, which is
            /// enough because strings are immutable, and nullable values are copied by value.
            /// BeginEdit uses this copy as its snapshot, and no events are raised while copying.
            /// </summary>
            public object Clone()
            {
                QluongData ret = new QluongData();
                    ret.QluongID = this.QluongID;
                    ret.Shcc = this.Shcc;
                    ret.Ngaybd = this.Ngaybd;
                    ret.Ngaykt = this.Ngaykt;
                    ret.Bacluong = this.Bacluong;
                    ret.Hsluong = this.Hsluong;
                    ret.Clblhsluong = this.Clblhsluong;
                    ret.Ptram = this.Ptram;
                    ret.Hspccvu = this.Hspccvu;
                    ret.Hspcudai = this.Hspcudai;
                    ret.Hspctnhiem = this.Hspctnhiem;
                    ret.Hspcthut = this.Hspcthut;
                    ret.Hspcdhai = this.Hspcdhai;
                    ret.Hspckvuc = this.Hspckvuc;
                    ret.Hspcdthu = this.Hspcdthu;
                    ret.Hspcknhiem = this.Hspcknhiem;
                    ret.Hspcdbiet = this.Hspcdbiet;
                    ret.Hspcldong = this.Hspcldong;
                    ret.Hspckhac = this.Hspckhac;
                    ret.Vuotkhung = this.Vuotkhung;
                    ret.Lydoxl = this.Lydoxl;
                    ret.Chon = this.Chon;
                    ret.Mangcchuc = this.Mangcchuc;
                    ret.Nangluongsom = this.Nangluongsom;
                    ret.Totkhung = this.Totkhung;
                    ret.Pctnnn = this.Pctnnn;
                    ret.Pccongvu = this.Pccongvu;
                    ret.Nhpctnnn = this.Nhpctnnn;
                return ret;
            }

            #endregion
        } // end class
    } // end class
} // end namespace
