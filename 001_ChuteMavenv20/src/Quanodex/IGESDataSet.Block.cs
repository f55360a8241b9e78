/*
 * Defines a typed DataTable of block records and the strongly typed row class that reads and
 * writes its seventeen columns: strings, booleans and three doubles. The parameterless table
 * constructor builds the columns and makes the BlockID column a non-null, unique primary key. Each
 * row property goes through column references cached on the table, so those fields must be set (by
 * CreateColumns or BindColumns) before any row is read. Changes to rows raise the standard
 * DataTable events first and then the matching typed event, if any handler is attached. Lookups by
 * BlockID depend on the primary key set up in CreateColumns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Threading;

namespace Quanodex
{
	public partial class IGESDataSet : DataSet
	{
		/// <summary>
		/// The debugger steps over this type's members. The table hands out BlockRow instances,
		/// exposes one cached DataColumn per field, and offers typed add, find, remove and event
		/// members over the base DataTable.
		/// </summary>
		[DebuggerStepThrough]
		public class BlockDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// Column fields are filled either by CreateColumns for a new table or by BindColumns
			/// after cloning; row properties read them through the internal accessors below.
			/// </summary>
			private DataColumn ownerHandleColumn;

			private DataColumn blockIdColumn;

			private DataColumn layerColumn;

			private DataColumn blockNameColumn;

			private DataColumn blockName2Column;

			private DataColumn anonymousBlockColumn;

			private DataColumn nonConstantAttributesColumn;

			private DataColumn externalReferenceColumn;

			private DataColumn xrefOverlayColumn;

			private DataColumn externallyDependentColumn;

			private DataColumn resolvedExternalReferenceColumn;

			private DataColumn referencedExternalReferenceColumn;

			private DataColumn xColumn;

			private DataColumn yColumn;

			private DataColumn zColumn;

			private DataColumn xrefPathNameColumn;

			private DataColumn blockDescriptionColumn;

			/// <summary>
			/// Handler fields behind the four typed events; each is null until a handler is added
			/// and is swapped atomically by the event accessors.
			/// </summary>
			private BlockRowChangeEventHandler blockRowChangedHandler;

			private BlockRowChangeEventHandler blockRowChangingHandler;

			private BlockRowChangeEventHandler blockRowDeletedHandler;

			private BlockRowChangeEventHandler blockRowDeletingHandler;

			/// <summary>
			/// Hidden from property grids; it simply forwards the base row count.
			/// </summary>
			[Browsable(false)]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			/// <summary>
			/// Each accessor returns a cached column and does no lookup, so it yields null if
			/// neither CreateColumns nor BindColumns has run on this instance.
			/// </summary>
			internal DataColumn OwnerHandleColumn()
			{
				return this.ownerHandleColumn;
			}

			internal DataColumn BlockIdColumn()
			{
				return this.blockIdColumn;
			}

			internal DataColumn LayerColumn()
			{
				return this.layerColumn;
			}

			internal DataColumn BlockNameColumn()
			{
				return this.blockNameColumn;
			}

			internal DataColumn BlockName2Column()
			{
				return this.blockName2Column;
			}

			internal DataColumn AnonymousBlockColumn()
			{
				return this.anonymousBlockColumn;
			}

			internal DataColumn NonConstantAttributesColumn()
			{
				return this.nonConstantAttributesColumn;
			}

			internal DataColumn ExternalReferenceColumn()
			{
				return this.externalReferenceColumn;
			}

			internal DataColumn XrefOverlayColumn()
			{
				return this.xrefOverlayColumn;
			}

			internal DataColumn ExternallyDependentColumn()
			{
				return this.externallyDependentColumn;
			}

			internal DataColumn ResolvedExternalReferenceColumn()
			{
				return this.resolvedExternalReferenceColumn;
			}

			internal DataColumn ReferencedExternalReferenceColumn()
			{
				return this.referencedExternalReferenceColumn;
			}

			internal DataColumn XColumn()
			{
				return this.xColumn;
			}

			internal DataColumn YColumn()
			{
				return this.yColumn;
			}

			internal DataColumn ZColumn()
			{
				return this.zColumn;
			}

			internal DataColumn XrefPathNameColumn()
			{
				return this.xrefPathNameColumn;
			}

			internal DataColumn BlockDescriptionColumn()
			{
				return this.blockDescriptionColumn;
			}

			/// <summary>
			/// The cast succeeds because NewRowFromBuilder makes every row in this table a
			/// BlockRow; an index outside the row range throws from the base collection.
			/// </summary>
			public BlockRow this[int index]
			{
				get
				{
					return (BlockRow)base.Rows[index];
				}
			}

			/// <summary>
			/// Add and remove use a lock-free compare-and-swap loop, so handlers can be attached
			/// from several threads without a lock and without losing a concurrent change.
			/// </summary>
			public event
				BlockRowChangeEventHandler BlockRowChanged
			{
				add
				{
					BlockRowChangeEventHandler handler = this.blockRowChangedHandler;
					BlockRowChangeEventHandler prevHandler;
					// Retries until no other thread replaced the field between reading it and
					// swapping; for example, if two threads add at once, one swap fails, rereads
					// the combined list and adds its handler to that.
					do
					{
						prevHandler = handler;
						BlockRowChangeEventHandler newHandler = (BlockRowChangeEventHandler)Delegate.Combine(prevHandler, value);
						// CompareExchange stores newHandler only if the field still holds
						// prevHandler and returns what it found, so a mismatch means another
						// thread won and the loop runs again.
						handler = Interlocked.CompareExchange(ref this.blockRowChangedHandler, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
				remove
				{
					BlockRowChangeEventHandler handler = this.blockRowChangedHandler;
					BlockRowChangeEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						// Removing a handler that was never added leaves the list unchanged;
						// removing the last one sets the field back to null.
						BlockRowChangeEventHandler newHandler = (BlockRowChangeEventHandler)Delegate.Remove(prevHandler, value);
						handler = Interlocked.CompareExchange(ref this.blockRowChangedHandler, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
			}

			/// <summary>
			/// Raised from OnRowChanging before a change is applied, after the base RowChanging
			/// event has fired.
			/// </summary>
			public event
				BlockRowChangeEventHandler BlockRowChanging
			{
				add
				{
					BlockRowChangeEventHandler handler = this.blockRowChangingHandler;
					BlockRowChangeEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						BlockRowChangeEventHandler newHandler = (BlockRowChangeEventHandler)Delegate.Combine(prevHandler, value);
						handler = Interlocked.CompareExchange(ref this.blockRowChangingHandler, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
				remove
				{
					BlockRowChangeEventHandler handler = this.blockRowChangingHandler;
					BlockRowChangeEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						BlockRowChangeEventHandler newHandler = (BlockRowChangeEventHandler)Delegate.Remove(prevHandler, value);
						handler = Interlocked.CompareExchange(ref this.blockRowChangingHandler, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
			}

			/// <summary>
			/// Raised from OnRowDeleted once a row has been marked deleted.
			/// </summary>
			public event
				BlockRowChangeEventHandler BlockRowDeleted
			{
				add
				{
					BlockRowChangeEventHandler handler = this.blockRowDeletedHandler;
					BlockRowChangeEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						BlockRowChangeEventHandler newHandler = (BlockRowChangeEventHandler)Delegate.Combine(prevHandler, value);
						handler = Interlocked.CompareExchange(ref this.blockRowDeletedHandler, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
				remove
				{
					BlockRowChangeEventHandler handler = this.blockRowDeletedHandler;
					BlockRowChangeEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						BlockRowChangeEventHandler newHandler = (BlockRowChangeEventHandler)Delegate.Remove(prevHandler, value);
						handler = Interlocked.CompareExchange(ref this.blockRowDeletedHandler, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
			}

			/// <summary>
			/// Raised from OnRowDeleting before a row is deleted.
			/// </summary>
			public event
				BlockRowChangeEventHandler BlockRowDeleting
			{
				add
				{
					BlockRowChangeEventHandler handler = this.blockRowDeletingHandler;
					BlockRowChangeEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						BlockRowChangeEventHandler newHandler = (BlockRowChangeEventHandler)Delegate.Combine(prevHandler, value);
						handler = Interlocked.CompareExchange(ref this.blockRowDeletingHandler, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
				remove
				{
					BlockRowChangeEventHandler handler = this.blockRowDeletingHandler;
					BlockRowChangeEventHandler prevHandler;
					do
					{
						prevHandler = handler;
						BlockRowChangeEventHandler newHandler = (BlockRowChangeEventHandler)Delegate.Remove(prevHandler, value);
						handler = Interlocked.CompareExchange(ref this.blockRowDeletingHandler, newHandler, prevHandler);
					}
					while (handler != prevHandler);
				}
			}

			/// <summary>
			/// Takes its table name from the string decoder and builds all columns and the BlockID
			/// key at once.
			/// </summary>
			internal BlockDataTable()
				: base(Localization.StringDecoder.BlockTableName())
			{
				this.CreateColumns();
			}

			/// <summary>
			/// Copies table settings from an existing table but builds no columns, so the column
			/// fields stay null until BindColumns is called.
			/// </summary>
			internal BlockDataTable(DataTable table)
				: base(table.TableName)
			{
				// CaseSensitive, Locale and Namespace are copied only where the source differs
				// from its DataSet, so unchanged settings keep following the DataSet.
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					this.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					this.Namespace = table.Namespace;
				}
				// Prefix, capacity and display expression are copied unconditionally.
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
				this.DisplayExpression = table.DisplayExpression;
			}

			/// <summary>
			/// Adding a row from another table or one already added throws from the base
			/// collection; a duplicate or null BlockID fails the key constraint.
			/// </summary>
			public void AddBlockRow(BlockRow row)
			{
				base.Rows.Add(row);
			}

			/// <summary>
			/// Builds, fills and adds a row in one call and returns it, so callers can keep the
			/// instance for later edits.
			/// </summary>
			public BlockRow AddBlockRow(string OwnerHandle, string BlockID, string Layer, string BlockName, string BlockName2, bool AnonymousBlock, bool NonConstantAttributes, bool ExternalReference, bool XrefOverlay, bool ExternallyDependent, bool ResolvedExternalReference, bool ReferencedExternalReference, double X, double Y, double Z, string XrefPathName, string BlockDescription)
			{
				BlockRow blockRow = (BlockRow)NewRow();
				// Values are set positionally and must stay in the exact column order of
				// CreateColumns; reordering columns there without changing this array would put
				// values into the wrong fields or fail type conversion.
				blockRow.ItemArray = new object[]
				{
					OwnerHandle,
					BlockID,
					Layer,
					BlockName,
					BlockName2,
					AnonymousBlock,
					NonConstantAttributes,
					ExternalReference,
					XrefOverlay,
					ExternallyDependent,
					ResolvedExternalReference,
					ReferencedExternalReference,
					X,
					Y,
					Z,
					XrefPathName,
					BlockDescription
				};
				// The key constraint is checked here, so a BlockID already present or null throws
				// and the row is not added.
				base.Rows.Add(blockRow);
				return blockRow;
			}

			/// <summary>
			/// Searches through the primary key set in CreateColumns and returns null when no row
			/// has the given BlockID.
			/// </summary>
			public BlockRow FindByBlockID(string BlockID)
			{
				return (BlockRow)base.Rows.Find(new object[]
				{
					BlockID
				});
			}

			/// <summary>
			/// Enumerates the base row collection, so each item is a BlockRow including rows marked
			/// deleted.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return base.Rows.GetEnumerator();
			}

			/// <summary>
			/// The base clone builds the new instance through CreateInstance; BindColumns then
			/// points the clone's column fields at its own columns by name, so rows of the clone
			/// never use this table's columns.
			/// </summary>
			public override DataTable Clone()
			{
				BlockDataTable blockDataTable = (BlockDataTable)base.Clone();
				blockDataTable.BindColumns();
				return blockDataTable;
			}

			/// <summary>
			/// Called by the base class when it needs an empty table of this type, as in Clone.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new BlockDataTable();
			}

			/// <summary>
			/// Looks each column up by name; a name not found yields a null field, which later
			/// makes the matching row property fail.
			/// </summary>
			internal void BindColumns()
			{
				this.ownerHandleColumn = base.Columns[Localization.StringDecoder.CachedString797()];
				this.blockIdColumn = base.Columns[Localization.StringDecoder.CachedString798()];
				this.layerColumn = base.Columns[Localization.StringDecoder.CachedString775()];
				this.blockNameColumn = base.Columns[Localization.StringDecoder.CachedString799()];
				this.blockName2Column = base.Columns[Localization.StringDecoder.CachedString800()];
				this.anonymousBlockColumn = base.Columns[Localization.StringDecoder.CachedString801()];
				this.nonConstantAttributesColumn = base.Columns[Localization.StringDecoder.CachedString802()];
				this.externalReferenceColumn = base.Columns[Localization.StringDecoder.CachedString803()];
				this.xrefOverlayColumn = base.Columns[Localization.StringDecoder.CachedString804()];
				this.externallyDependentColumn = base.Columns[Localization.StringDecoder.CachedString805()];
				this.resolvedExternalReferenceColumn = base.Columns[Localization.StringDecoder.CachedString806()];
				this.referencedExternalReferenceColumn = base.Columns[Localization.StringDecoder.CachedString807()];
				// X, Y and Z use their own name methods, while the other columns use cached
				// strings that must match those in CreateColumns.
				this.xColumn = base.Columns[Localization.StringDecoder.XColumnName()];
				this.yColumn = base.Columns[Localization.StringDecoder.YColumnName()];
				this.zColumn = base.Columns[Localization.StringDecoder.ZColumnName()];
				this.xrefPathNameColumn = base.Columns[Localization.StringDecoder.CachedString808()];
				this.blockDescriptionColumn = base.Columns[Localization.StringDecoder.CachedString809()];
			}

			/// <summary>
			/// Creates the seventeen columns in the order AddBlockRow relies on, then sets the
			/// BlockID key; it runs only from the parameterless constructor.
			/// </summary>
			private void CreateColumns()
			{
				// Every column is mapped as an XML element and has no expression.
				this.ownerHandleColumn = new DataColumn(Localization.StringDecoder.CachedString797(), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.ownerHandleColumn);
				this.blockIdColumn = new DataColumn(Localization.StringDecoder.CachedString798(), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.blockIdColumn);
				this.layerColumn = new DataColumn(Localization.StringDecoder.CachedString775(), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.layerColumn);
				this.blockNameColumn = new DataColumn(Localization.StringDecoder.CachedString799(), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.blockNameColumn);
				this.blockName2Column = new DataColumn(Localization.StringDecoder.CachedString800(), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.blockName2Column);
				this.anonymousBlockColumn = new DataColumn(Localization.StringDecoder.CachedString801(), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.anonymousBlockColumn);
				this.nonConstantAttributesColumn = new DataColumn(Localization.StringDecoder.CachedString802(), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.nonConstantAttributesColumn);
				this.externalReferenceColumn = new DataColumn(Localization.StringDecoder.CachedString803(), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.externalReferenceColumn);
				this.xrefOverlayColumn = new DataColumn(Localization.StringDecoder.CachedString804(), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.xrefOverlayColumn);
				this.externallyDependentColumn = new DataColumn(Localization.StringDecoder.CachedString805(), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.externallyDependentColumn);
				this.resolvedExternalReferenceColumn = new DataColumn(Localization.StringDecoder.CachedString806(), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.resolvedExternalReferenceColumn);
				this.referencedExternalReferenceColumn = new DataColumn(Localization.StringDecoder.CachedString807(), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.referencedExternalReferenceColumn);
				this.xColumn = new DataColumn(Localization.StringDecoder.XColumnName(), typeof(double), null, MappingType.Element);
				base.Columns.Add(this.xColumn);
				this.yColumn = new DataColumn(Localization.StringDecoder.YColumnName(), typeof(double), null, MappingType.Element);
				base.Columns.Add(this.yColumn);
				this.zColumn = new DataColumn(Localization.StringDecoder.ZColumnName(), typeof(double), null, MappingType.Element);
				base.Columns.Add(this.zColumn);
				this.xrefPathNameColumn = new DataColumn(Localization.StringDecoder.CachedString808(), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.xrefPathNameColumn);
				this.blockDescriptionColumn = new DataColumn(Localization.StringDecoder.CachedString809(), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.blockDescriptionColumn);
				// The final true makes this constraint the table's primary key, which
				// FindByBlockID needs.
				base.Constraints.Add(new UniqueConstraint(Localization.StringDecoder.CachedString787(), new DataColumn[]
				{
					this.blockIdColumn
				}, true));
				// With these two settings, a row with a missing or repeated BlockID is rejected on
				// add or edit.
				this.blockIdColumn.AllowDBNull = false;
				this.blockIdColumn.Unique = true;
			}

			/// <summary>
			/// Gives a detached row with this table's schema; it joins the table only after
			/// AddBlockRow.
			/// </summary>
			public BlockRow NewBlockRow()
			{
				return (BlockRow)NewRow();
			}

			/// <summary>
			/// Called by the base class for each new row, which is why every row of this table can
			/// be cast to BlockRow.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new BlockRow(builder);
			}

			/// <summary>
			/// Tells the base class the row type so that typed row arrays are built as BlockRow
			/// arrays.
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(BlockRow);
			}

			/// <summary>
			/// Calls the base first, so generic RowChanged listeners run before the typed handler;
			/// the cast is valid because every row here is a BlockRow.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.blockRowChangedHandler != null)
				{
					this.blockRowChangedHandler(this, new BlockRowChangeEvent((BlockRow)e.Row, e.Action));
				}
			}

			/// <summary>
			/// An exception thrown by a typed handler here comes after the base event and can stop
			/// the pending change.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.blockRowChangingHandler != null)
				{
					this.blockRowChangingHandler(this, new BlockRowChangeEvent((BlockRow)e.Row, e.Action));
				}
			}

			/// <summary>
			/// The typed event is raised with the same action as the base event.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.blockRowDeletedHandler != null)
				{
					this.blockRowDeletedHandler(this, new BlockRowChangeEvent((BlockRow)e.Row, e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.blockRowDeletingHandler != null)
				{
					this.blockRowDeletingHandler(this, new BlockRowChangeEvent((BlockRow)e.Row, e.Action));
				}
			}

			/// <summary>
			/// Removing a row that is not in this table throws from the base collection.
			/// </summary>
			public void RemoveBlockRow(BlockRow row)
			{
				base.Rows.Remove(row);
			}
		}

		[DebuggerStepThrough]
		public partial class BlockRow : DataRow
		{
			/// <summary>
			/// Cached at construction so each property reaches its column through the owning table
			/// without a lookup by name.
			/// </summary>
			private BlockDataTable blockTable;

			/// <summary>
			/// Reading a null value fails because DBNull cannot be cast to string; the
			/// InvalidCastException is rethrown as StrongTypingException, so callers should check
			/// IsOwnerHandleNull first.
			/// </summary>
			public string OwnerHandle
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.blockTable.OwnerHandleColumn()];
					}
					catch (InvalidCastException inner)
					{
						// The original cast failure is kept as the inner exception.
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.OwnerHandleColumn()] = value;
				}
			}

			/// <summary>
			/// No null check is needed when reading, since the column forbids null values; setting
			/// a value already used by another row throws the key constraint error.
			/// </summary>
			public string BlockID
			{
				get
				{
					return (string)base[this.blockTable.BlockIdColumn()];
				}
				set
				{
					base[this.blockTable.BlockIdColumn()] = value;
				}
			}

			/// <summary>
			/// Like OwnerHandle, a null layer throws StrongTypingException on read; IsLayerNull
			/// tests for it.
			/// </summary>
			public string Layer
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.blockTable.LayerColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.LayerColumn()] = value;
				}
			}

			public string BlockName
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.blockTable.BlockNameColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.BlockNameColumn()] = value;
				}
			}

			public string BlockName2
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.blockTable.BlockName2Column()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.BlockName2Column()] = value;
				}
			}

			/// <summary>
			/// Boolean columns behave like the string ones: a null value is not false but throws
			/// StrongTypingException when read.
			/// </summary>
			public bool AnonymousBlock
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.blockTable.AnonymousBlockColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.AnonymousBlockColumn()] = value;
				}
			}

			public bool NonConstantAttributes
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.blockTable.NonConstantAttributesColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.NonConstantAttributesColumn()] = value;
				}
			}

			public bool ExternalReference
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.blockTable.ExternalReferenceColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.ExternalReferenceColumn()] = value;
				}
			}

			public bool XrefOverlay
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.blockTable.XrefOverlayColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.XrefOverlayColumn()] = value;
				}
			}

			public bool ExternallyDependent
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.blockTable.ExternallyDependentColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.ExternallyDependentColumn()] = value;
				}
			}

			public bool ResolvedExternalReference
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.blockTable.ResolvedExternalReferenceColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.ResolvedExternalReferenceColumn()] = value;
				}
			}

			public bool ReferencedExternalReference
			{
				get
				{
					bool result;
					try
					{
						result = (bool)base[this.blockTable.ReferencedExternalReferenceColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.ReferencedExternalReferenceColumn()] = value;
				}
			}

			/// <summary>
			/// A null coordinate throws StrongTypingException on read rather than returning zero.
			/// </summary>
			public double X
			{
				get
				{
					double result;
					try
					{
						result = (double)base[this.blockTable.XColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.XColumn()] = value;
				}
			}

			public double Y
			{
				get
				{
					double result;
					try
					{
						result = (double)base[this.blockTable.YColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.YColumn()] = value;
				}
			}

			public double Z
			{
				get
				{
					double result;
					try
					{
						result = (double)base[this.blockTable.ZColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.ZColumn()] = value;
				}
			}

			/// <summary>
			/// A null path throws StrongTypingException on read.
			/// </summary>
			public string XrefPathName
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.blockTable.XrefPathNameColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.XrefPathNameColumn()] = value;
				}
			}

			public string BlockDescription
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.blockTable.BlockDescriptionColumn()];
					}
					catch (InvalidCastException inner)
					{
						throw new StrongTypingException(Localization.StringDecoder.CachedString788(), inner);
					}
					return result;
				}
				set
				{
					base[this.blockTable.BlockDescriptionColumn()] = value;
				}
			}

			/// <summary>
			/// Only the table creates rows, through NewRowFromBuilder, so the base Table is always
			/// a BlockDataTable here.
			/// </summary>
			internal BlockRow(DataRowBuilder builder)
				: base(builder)
			{
				this.blockTable = (BlockDataTable)base.Table;
			}

			/// <summary>
			/// Tests the stored value for DBNull without casting, so it never throws for a null
			/// value.
			/// </summary>
			public bool IsOwnerHandleNull()
			{
				return IsNull(this.blockTable.OwnerHandleColumn());
			}

			/// <summary>
			/// Stores DBNull, raising the usual change events; reading OwnerHandle afterwards
			/// throws until a value is set again.
			/// </summary>
			public void SetOwnerHandleNull()
			{
				base[this.blockTable.OwnerHandleColumn()] = Convert.DBNull;
			}

			public bool IsLayerNull()
			{
				return IsNull(this.blockTable.LayerColumn());
			}

			public void SetLayerNull()
			{
				base[this.blockTable.LayerColumn()] = Convert.DBNull;
			}

			public bool IsBlockNameNull()
			{
				return IsNull(this.blockTable.BlockNameColumn());
			}

			public void SetBlockNameNull()
			{
				base[this.blockTable.BlockNameColumn()] = Convert.DBNull;
			}

			public bool IsBlockName2Null()
			{
				return IsNull(this.blockTable.BlockName2Column());
			}

			public void SetBlockName2Null()
			{
				base[this.blockTable.BlockName2Column()] = Convert.DBNull;
			}

			/// <summary>
			/// Null checks are the safe way to read optional boolean flags, since their getters
			/// throw on DBNull.
			/// </summary>
			public bool IsAnonymousBlockNull()
			{
				return IsNull(this.blockTable.AnonymousBlockColumn());
			}

			/// <summary>
			/// Clears the flag to DBNull instead of false, so IsAnonymousBlockNull then returns
			/// true.
			/// </summary>
			public void SetAnonymousBlockNull()
			{
				base[this.blockTable.AnonymousBlockColumn()] = Convert.DBNull;
			}

			public bool IsNonConstantAttributesNull()
			{
				return IsNull(this.blockTable.NonConstantAttributesColumn());
			}

			public void SetNonConstantAttributesNull()
			{
				base[this.blockTable.NonConstantAttributesColumn()] = Convert.DBNull;
			}

			public bool IsExternalReferenceNull()
			{
				return IsNull(this.blockTable.ExternalReferenceColumn());
			}

			public void SetExternalReferenceNull()
			{
				base[this.blockTable.ExternalReferenceColumn()] = Convert.DBNull;
			}

			public bool IsXrefOverlayNull()
			{
				return IsNull(this.blockTable.XrefOverlayColumn());
			}

			public void SetXrefOverlayNull()
			{
				base[this.blockTable.XrefOverlayColumn()] = Convert.DBNull;
			}

			public bool IsExternallyDependentNull()
			{
				return IsNull(this.blockTable.ExternallyDependentColumn());
			}

			public void SetExternallyDependentNull()
			{
				base[this.blockTable.ExternallyDependentColumn()] = Convert.DBNull;
			}

			public bool IsResolvedExternalReferenceNull()
			{
				return IsNull(this.blockTable.ResolvedExternalReferenceColumn());
			}

			public void SetResolvedExternalReferenceNull()
			{
				base[this.blockTable.ResolvedExternalReferenceColumn()] = Convert.DBNull;
			}

			public bool IsReferencedExternalReferenceNull()
			{
				return IsNull(this.blockTable.ReferencedExternalReferenceColumn());
			}

			/// <summary>
			/// Like the other setters, this applies at once and goes through the table's change
			/// events.
			/// </summary>
			public void SetReferencedExternalReferenceNull()
			{
				base[this.blockTable.ReferencedExternalReferenceColumn()] = Convert.DBNull;
			}
		}
	}
}
