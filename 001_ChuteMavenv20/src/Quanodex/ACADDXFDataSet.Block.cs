/*
 * Defines the typed table, row and event-argument classes that hold block records in
 * ACADDXFDataSet, plus null helpers on the vertex row and the start of the typed insert table.
 * BlockDataTable creates seventeen columns in BuildColumns and keeps each DataColumn in a private
 * field. BlockRow reaches those fields through internal accessor methods for every typed property
 * read, write and null check. DataTable builds rows through NewRowFromBuilder, so each row is a
 * BlockRow, and the row-event overrides can cast e.Row and pass it to the typed BlockRow events
 * after the base events run. BlockID is the primary key, which makes FindByBlockID work and makes
 * AddBlockRow reject duplicate or missing IDs. Warning 1591, about public members without XML
 * documentation, is turned off for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace Quanodex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ACADDXFDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VertexRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Returns true when this vertex row holds DBNull in the column given by the vertex
            /// table's PolyFaceMeshVertexColumn accessor, as DataRow.IsNull reports it.
            /// </summary>
            public bool IsPolyFaceMeshVertexNull() {
                return this.IsNull(this.vertexTable.PolyFaceMeshVertexColumn());
            }
            
            /// <summary>
            /// Clears the column by storing Convert.DBNull, which is DBNull.Value. On a row
            /// attached to a table this is an ordinary column edit, so the table's column and row
            /// change events fire for it as for any other value.
            /// </summary>
            public void SetPolyFaceMeshVertexNull() {
                this[this.vertexTable.PolyFaceMeshVertexColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class VertexRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the notification is about; set only in the constructor and exposed
            /// read-only, so handlers cannot swap it.
            /// </summary>
            private VertexRow changedRow;

            /// <summary>
            /// The DataRowAction given to the constructor, such as Add, Change or Delete, telling
            /// handlers what happened to the row.
            /// </summary>
            private global::System.Data.DataRowAction changeAction;

            /// <summary>
            /// Stores both arguments as given, with no null check on the row.
            /// </summary>
            public VertexRowChangeEvent(VertexRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }
            
            /// <summary>
            /// Read-only view of the row passed to the constructor.
            /// </summary>
            public VertexRow Row {
                get {
                    return this.changedRow;
                }
            }
            
            /// <summary>
            /// Read-only view of the action passed to the constructor.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.changeAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BlockDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached column objects, filled by BuildColumns for a newly built table or by
            /// BindColumns after Clone. The typed BlockRow properties go through these fields
            /// instead of looking columns up by name on every access.
            /// </summary>
            private global::System.Data.DataColumn ownerHandleColumn;

            /// <summary>
            /// Primary-key column: BuildColumns makes it unique and non-null, and FindByBlockID
            /// searches on it.
            /// </summary>
            private global::System.Data.DataColumn blockIdColumn;

            private global::System.Data.DataColumn layerColumn;

            private global::System.Data.DataColumn blockNameColumn;

            private global::System.Data.DataColumn blockName2Column;

            private global::System.Data.DataColumn anonymousBlockColumn;

            /// <summary>
            /// Like the other flag columns from here to referencedExternalReferenceColumn, this
            /// column is typed bool by BuildColumns.
            /// </summary>
            private global::System.Data.DataColumn nonConstantAttributesColumn;

            private global::System.Data.DataColumn externalReferenceColumn;

            private global::System.Data.DataColumn xrefOverlayColumn;

            private global::System.Data.DataColumn externallyDependentColumn;

            private global::System.Data.DataColumn resolvedExternalReferenceColumn;

            private global::System.Data.DataColumn referencedExternalReferenceColumn;

            /// <summary>
            /// X, Y and Z are the three double-typed columns, and the only ones whose names come
            /// from dedicated StringDecoder methods rather than numbered cached strings.
            /// </summary>
            private global::System.Data.DataColumn xColumn;

            private global::System.Data.DataColumn yColumn;

            private global::System.Data.DataColumn zColumn;

            private global::System.Data.DataColumn xrefPathNameColumn;

            private global::System.Data.DataColumn blockDescriptionColumn;

            /// <summary>
            /// Subscribers to the typed events. They sit in private fields so the On* overrides can
            /// test for null and skip building a BlockRowChangeEvent when nobody is listening.
            /// </summary>
            private BlockRowChangeEventHandler blockRowChangedHandler;

            private BlockRowChangeEventHandler blockRowChangingHandler;

            private BlockRowChangeEventHandler blockRowDeletedHandler;

            private BlockRowChangeEventHandler blockRowDeletingHandler;

            /// <summary>
            /// Names the table with StringDecoder.BlockTableName and builds all columns and the
            /// primary-key constraint at once, so a table made this way can take rows immediately.
            /// </summary>
            internal BlockDataTable() : 
                    base(global::Localization.StringDecoder.BlockTableName()) {
                // Must run in the constructor: the typed accessors, AddBlockRow's ItemArray order
                // and FindByBlockID all depend on the columns and key it creates.
                this.BuildColumns();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table without creating any columns, so
            /// the cached column fields remain null until BindColumns runs. Every comparison below
            /// reads table.DataSet, so the source table must belong to a DataSet or a
            /// NullReferenceException is thrown.
            /// </summary>
            internal BlockDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
                // Case sensitivity is copied only when the source table overrides its DataSet's
                // setting; when the two match, the new table keeps its own value.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names through ToString, not by reference,
                // so two equal CultureInfo instances count as the same.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Same rule as above: the namespace is copied only when it differs from the
                // DataSet's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix, MinimumCapacity and DisplayExpression are copied whatever their values,
                // unlike the three settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }
            
            /// <summary>
            /// Browsable(false) hides Count from property grids and designers; it simply returns
            /// Rows.Count.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Internal accessor used by BlockRow; it returns whatever the field holds, which is
            /// null if neither BuildColumns nor BindColumns has set it.
            /// </summary>
            internal global::System.Data.DataColumn OwnerHandleColumn() {
                return this.ownerHandleColumn;
            }
            
            /// <summary>
            /// Returns the primary-key column; BlockRow's BlockID property reads and writes through
            /// it.
            /// </summary>
            internal global::System.Data.DataColumn BlockIdColumn() {
                return this.blockIdColumn;
            }
            
            internal global::System.Data.DataColumn LayerColumn() {
                return this.layerColumn;
            }
            
            internal global::System.Data.DataColumn BlockNameColumn() {
                return this.blockNameColumn;
            }
            
            internal global::System.Data.DataColumn BlockName2Column() {
                return this.blockName2Column;
            }
            
            internal global::System.Data.DataColumn AnonymousBlockColumn() {
                return this.anonymousBlockColumn;
            }
            
            internal global::System.Data.DataColumn NonConstantAttributesColumn() {
                return this.nonConstantAttributesColumn;
            }
            
            internal global::System.Data.DataColumn ExternalReferenceColumn() {
                return this.externalReferenceColumn;
            }
            
            internal global::System.Data.DataColumn XrefOverlayColumn() {
                return this.xrefOverlayColumn;
            }
            
            internal global::System.Data.DataColumn ExternallyDependentColumn() {
                return this.externallyDependentColumn;
            }
            
            internal global::System.Data.DataColumn ResolvedExternalReferenceColumn() {
                return this.resolvedExternalReferenceColumn;
            }
            
            internal global::System.Data.DataColumn ReferencedExternalReferenceColumn() {
                return this.referencedExternalReferenceColumn;
            }
            
            /// <summary>
            /// The X, Y and Z accessors return the double columns that the BlockRow coordinate
            /// properties use.
            /// </summary>
            internal global::System.Data.DataColumn XColumn() {
                return this.xColumn;
            }
            
            internal global::System.Data.DataColumn YColumn() {
                return this.yColumn;
            }
            
            internal global::System.Data.DataColumn ZColumn() {
                return this.zColumn;
            }
            
            internal global::System.Data.DataColumn XrefPathNameColumn() {
                return this.xrefPathNameColumn;
            }
            
            internal global::System.Data.DataColumn BlockDescriptionColumn() {
                return this.blockDescriptionColumn;
            }
            
            /// <summary>
            /// Casts the row at the given position to BlockRow. The cast holds because every row is
            /// built by NewRowFromBuilder. An index outside 0 to Count-1 makes the Rows collection
            /// throw IndexOutOfRangeException.
            /// </summary>
            public BlockRow this[int index] {
                get {
                    return ((BlockRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Explicit add and remove accessors store subscribers in blockRowChangedHandler, which
            /// OnRowChanged calls after each committed change.
            /// </summary>
            public event BlockRowChangeEventHandler BlockRowChanged {
                add {
                    this.blockRowChangedHandler += value;
                }
                remove {
                    this.blockRowChangedHandler -= value;
                }
            }
            
            /// <summary>
            /// Subscribers here are called from OnRowChanging before a change is committed; an
            /// exception thrown by a handler comes back out of the change that triggered it.
            /// </summary>
            public event BlockRowChangeEventHandler BlockRowChanging {
                add {
                    this.blockRowChangingHandler += value;
                }
                remove {
                    this.blockRowChangingHandler -= value;
                }
            }
            
            /// <summary>
            /// Called from OnRowDeleted once a row has been marked deleted.
            /// </summary>
            public event BlockRowChangeEventHandler BlockRowDeleted {
                add {
                    this.blockRowDeletedHandler += value;
                }
                remove {
                    this.blockRowDeletedHandler -= value;
                }
            }
            
            /// <summary>
            /// Called from OnRowDeleting before a row is marked deleted.
            /// </summary>
            public event BlockRowChangeEventHandler BlockRowDeleting {
                add {
                    this.blockRowDeletingHandler += value;
                }
                remove {
                    this.blockRowDeletingHandler -= value;
                }
            }
            
            /// <summary>
            /// Adds a row the caller has already filled, usually one from NewBlockRow. Rows.Add
            /// throws if the row belongs to another table, if its BlockID is DBNull, or if another
            /// row already has the same BlockID.
            /// </summary>
            public void AddBlockRow(BlockRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and adds a row in one call and returns it. The parameter order must
            /// match the column order set up in BuildColumns, because the values are assigned by
            /// position.
            /// </summary>
            public BlockRow AddBlockRow(string OwnerHandle, string BlockID, string Layer, string BlockName, string BlockName2, bool AnonymousBlock, bool NonConstantAttributes, bool ExternalReference, bool XrefOverlay, bool ExternallyDependent, bool ResolvedExternalReference, bool ReferencedExternalReference, double X, double Y, double Z, string XrefPathName, string BlockDescription) {
                // NewRow goes through NewRowFromBuilder, so the cast to BlockRow always succeeds;
                // the row is still detached at this point.
                BlockRow rowBlockRow = ((BlockRow)(this.NewRow()));
                // ItemArray assigns by position: entry 0 goes to the first column built, and so on
                // through entry 16. Adding, removing or reordering a column in BuildColumns
                // without changing this array would put values in the wrong columns or make the
                // assignment throw.
                rowBlockRow.ItemArray = new object[] {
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
                        BlockDescription};
                // Constraints are checked only here. A null or duplicate BlockID makes Add throw,
                // and the detached row is never returned.
                this.Rows.Add(rowBlockRow);
                return rowBlockRow;
            }
            
            /// <summary>
            /// Rows.Find works only because BuildColumns made blockIdColumn the primary key. It
            /// returns null when no row has the key, and string matching follows the table's
            /// CaseSensitive setting, so with CaseSensitive false the key "A1" finds a row stored
            /// as "a1".
            /// </summary>
            public BlockRow FindByBlockID(string BlockID) {
                return ((BlockRow)(this.Rows.Find(new object[] {
                            BlockID})));
            }
            
            /// <summary>
            /// Yields the rows in collection order as DataRow objects, each a BlockRow, so a
            /// foreach over the table can cast each item to BlockRow.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a new table made by CreateInstance. BindColumns
            /// then points the cached fields at the clone's own Columns collection by name, so the
            /// clone's typed accessors use the clone's columns rather than those of this table.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                BlockDataTable cln = ((BlockDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }
            
            /// <summary>
            /// Called by DataTable when it needs a fresh instance, for example during Clone.
            /// Returning the typed class keeps clones and copies as BlockDataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new BlockDataTable();
            }
            
            /// <summary>
            /// Re-reads every cached field from the Columns collection by name. Each name must
            /// match the one used in BuildColumns, because the string indexer returns null for a
            /// name that is not present, and that null then flows into the typed accessors.
            /// </summary>
            internal void BindColumns() {
                // Uses the same StringDecoder methods as BuildColumns, in the same order, so each
                // field finds the column that was created under that name.
                this.ownerHandleColumn = base.Columns[global::Localization.StringDecoder.CachedString797()];
                this.blockIdColumn = base.Columns[global::Localization.StringDecoder.CachedString798()];
                this.layerColumn = base.Columns[global::Localization.StringDecoder.CachedString775()];
                this.blockNameColumn = base.Columns[global::Localization.StringDecoder.CachedString799()];
                this.blockName2Column = base.Columns[global::Localization.StringDecoder.CachedString800()];
                this.anonymousBlockColumn = base.Columns[global::Localization.StringDecoder.CachedString801()];
                this.nonConstantAttributesColumn = base.Columns[global::Localization.StringDecoder.CachedString802()];
                this.externalReferenceColumn = base.Columns[global::Localization.StringDecoder.CachedString803()];
                this.xrefOverlayColumn = base.Columns[global::Localization.StringDecoder.CachedString804()];
                this.externallyDependentColumn = base.Columns[global::Localization.StringDecoder.CachedString805()];
                this.resolvedExternalReferenceColumn = base.Columns[global::Localization.StringDecoder.CachedString806()];
                this.referencedExternalReferenceColumn = base.Columns[global::Localization.StringDecoder.CachedString807()];
                // The coordinate columns are looked up by the names from XColumnName, YColumnName
                // and ZColumnName, as in BuildColumns.
                this.xColumn = base.Columns[global::Localization.StringDecoder.XColumnName()];
                this.yColumn = base.Columns[global::Localization.StringDecoder.YColumnName()];
                this.zColumn = base.Columns[global::Localization.StringDecoder.ZColumnName()];
                this.xrefPathNameColumn = base.Columns[global::Localization.StringDecoder.CachedString808()];
                this.blockDescriptionColumn = base.Columns[global::Localization.StringDecoder.CachedString809()];
            }
            
            /// <summary>
            /// Creates the columns in the order that fixes ItemArray positions 0 to 16, stores each
            /// in its field, and then adds the primary-key constraint on blockIdColumn.
            /// </summary>
            private void BuildColumns() {
                // Each column gets a data type, no expression (the null argument), and
                // MappingType.Element, so it is written as an XML element when the data set is
                // serialized.
                this.ownerHandleColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString797(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ownerHandleColumn);
                this.blockIdColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString798(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.blockIdColumn);
                this.layerColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString775(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.layerColumn);
                this.blockNameColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString799(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.blockNameColumn);
                this.blockName2Column = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString800(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.blockName2Column);
                // From here through referencedExternalReferenceColumn the columns are bool; with
                // no default value set, a new row holds DBNull in them until a value is assigned.
                this.anonymousBlockColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString801(), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anonymousBlockColumn);
                this.nonConstantAttributesColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString802(), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nonConstantAttributesColumn);
                this.externalReferenceColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString803(), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.externalReferenceColumn);
                this.xrefOverlayColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString804(), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.xrefOverlayColumn);
                this.externallyDependentColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString805(), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.externallyDependentColumn);
                this.resolvedExternalReferenceColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString806(), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.resolvedExternalReferenceColumn);
                this.referencedExternalReferenceColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString807(), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.referencedExternalReferenceColumn);
                // The three coordinate columns are double, at positions 12, 13 and 14 in the
                // ItemArray.
                this.xColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.XColumnName(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.xColumn);
                this.yColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.YColumnName(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.yColumn);
                this.zColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.ZColumnName(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.zColumn);
                // The last two columns are strings again, at positions 15 and 16.
                this.xrefPathNameColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString808(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.xrefPathNameColumn);
                this.blockDescriptionColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString809(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.blockDescriptionColumn);
                // The final true argument makes this UniqueConstraint the table's primary key,
                // which is what Rows.Find in FindByBlockID needs. The constraint name comes from
                // StringDecoder.CachedString787.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::Localization.StringDecoder.CachedString787(), new global::System.Data.DataColumn[] {
                                this.blockIdColumn}, true));
                // These two settings repeat what the primary-key constraint already enforces;
                // together they make Rows.Add reject a null or repeated BlockID.
                this.blockIdColumn.AllowDBNull = false;
                this.blockIdColumn.Unique = true;
            }
            
            /// <summary>
            /// Returns a detached BlockRow that is not in the table. The caller must set BlockID
            /// before passing it to AddBlockRow, since a DBNull key is rejected.
            /// </summary>
            public BlockRow NewBlockRow() {
                return ((BlockRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every row it creates, so this is the single place where
            /// BlockRow instances are made, and the row constructor caches its table here.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BlockRow(builder);
            }
            
            /// <summary>
            /// Tells DataTable the row type, keeping row arrays and internal row creation
            /// consistent with NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(BlockRow);
            }
            
            /// <summary>
            /// The base call runs first, so untyped RowChanged subscribers see the change before
            /// the typed handlers; the typed handler receives the same row, cast to BlockRow, and
            /// the same action.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.blockRowChangedHandler != null)) {
                    this.blockRowChangedHandler(this, new BlockRowChangeEvent(((BlockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: the base RowChanging event first, then the typed one.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.blockRowChangingHandler != null)) {
                    this.blockRowChangingHandler(this, new BlockRowChangeEvent(((BlockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards the deleted notification to the typed handler after the base event; the row
            /// is already marked deleted, so reading its current values at this point throws.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.blockRowDeletedHandler != null)) {
                    this.blockRowDeletedHandler(this, new BlockRowChangeEvent(((BlockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Called before the deletion takes effect; the row's values can still be read by the
            /// typed handler.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.blockRowDeletingHandler != null)) {
                    this.blockRowDeletingHandler(this, new BlockRowChangeEvent(((BlockRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove acts like Delete followed by AcceptChanges, so the row leaves the table
            /// at once and the removal cannot be undone with RejectChanges.
            /// </summary>
            public void RemoveBlockRow(BlockRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BlockRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cached once in the constructor so each property can reach its
            /// column accessor without casting Table every time.
            /// </summary>
            private BlockDataTable blockTable;

            /// <summary>
            /// The builder comes from NewRowFromBuilder, so Table is already a BlockDataTable and
            /// the cast succeeds.
            /// </summary>
            internal BlockRow(global::System.Data.DataRowBuilder builder) : 
                    base(builder) {
                this.blockTable = ((BlockDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads go through the cached column. When the cell holds DBNull, the string cast
            /// throws InvalidCastException, which is rethrown as StrongTypingException with the
            /// original as inner exception; call IsOwnerHandleNull first to avoid it.
            /// </summary>
            public string OwnerHandle {
                get {
                    try {
                        return ((string)(this[this.blockTable.OwnerHandleColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text comes from StringDecoder.CachedString788, which is
                        // shared by every wrapped getter in this class.
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    // Writes the value into the cell; on an attached row this raises the table's
                    // change events and is checked against the column's constraints.
                    this[this.blockTable.OwnerHandleColumn()] = value;
                }
            }
            
            /// <summary>
            /// Unlike the other getters, this one does not wrap the cast in StrongTypingException.
            /// The column is declared non-null and is the primary key, so every row added to the
            /// table holds a string here.
            /// </summary>
            public string BlockID {
                get {
                    return ((string)(this[this.blockTable.BlockIdColumn()]));
                }
                // Changing the key on an attached row is checked against the primary key, so a
                // value already used by another row throws.
                set {
                    this[this.blockTable.BlockIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as OwnerHandle: a DBNull cell turns into StrongTypingException, so test
            /// IsLayerNull first.
            /// </summary>
            public string Layer {
                get {
                    try {
                        return ((string)(this[this.blockTable.LayerColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.LayerColumn()] = value;
                }
            }
            
            public string BlockName {
                get {
                    try {
                        return ((string)(this[this.blockTable.BlockNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.BlockNameColumn()] = value;
                }
            }
            
            public string BlockName2 {
                get {
                    try {
                        return ((string)(this[this.blockTable.BlockName2Column()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.BlockName2Column()] = value;
                }
            }
            
            /// <summary>
            /// The bool properties follow the same rule. A new row leaves these cells at DBNull, so
            /// reading AnonymousBlock before it is set throws StrongTypingException rather than
            /// returning false.
            /// </summary>
            public bool AnonymousBlock {
                get {
                    try {
                        return ((bool)(this[this.blockTable.AnonymousBlockColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.AnonymousBlockColumn()] = value;
                }
            }
            
            public bool NonConstantAttributes {
                get {
                    try {
                        return ((bool)(this[this.blockTable.NonConstantAttributesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.NonConstantAttributesColumn()] = value;
                }
            }
            
            public bool ExternalReference {
                get {
                    try {
                        return ((bool)(this[this.blockTable.ExternalReferenceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.ExternalReferenceColumn()] = value;
                }
            }
            
            public bool XrefOverlay {
                get {
                    try {
                        return ((bool)(this[this.blockTable.XrefOverlayColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.XrefOverlayColumn()] = value;
                }
            }
            
            public bool ExternallyDependent {
                get {
                    try {
                        return ((bool)(this[this.blockTable.ExternallyDependentColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.ExternallyDependentColumn()] = value;
                }
            }
            
            public bool ResolvedExternalReference {
                get {
                    try {
                        return ((bool)(this[this.blockTable.ResolvedExternalReferenceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.ResolvedExternalReferenceColumn()] = value;
                }
            }
            
            public bool ReferencedExternalReference {
                get {
                    try {
                        return ((bool)(this[this.blockTable.ReferencedExternalReferenceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.ReferencedExternalReferenceColumn()] = value;
                }
            }
            
            /// <summary>
            /// The coordinates are stored as double. A row built with AddBlockRow(..., 1.5, 2.0,
            /// 0.0, ...) returns X as 1.5, while a row from NewBlockRow with no X assigned throws
            /// StrongTypingException until IsXNull is false.
            /// </summary>
            public double X {
                get {
                    try {
                        return ((double)(this[this.blockTable.XColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.XColumn()] = value;
                }
            }
            
            public double Y {
                get {
                    try {
                        return ((double)(this[this.blockTable.YColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.YColumn()] = value;
                }
            }
            
            public double Z {
                get {
                    try {
                        return ((double)(this[this.blockTable.ZColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.ZColumn()] = value;
                }
            }
            
            /// <summary>
            /// Same wrapped pattern for the string column that follows the coordinates in the
            /// column order.
            /// </summary>
            public string XrefPathName {
                get {
                    try {
                        return ((string)(this[this.blockTable.XrefPathNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.XrefPathNameColumn()] = value;
                }
            }
            
            /// <summary>
            /// The last column; a DBNull value again surfaces as StrongTypingException.
            /// </summary>
            public string BlockDescription {
                get {
                    try {
                        return ((string)(this[this.blockTable.BlockDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.blockTable.BlockDescriptionColumn()] = value;
                }
            }
            
            /// <summary>
            /// Uses DataRow.IsNull on the cached column, which reports DBNull without the cast that
            /// the OwnerHandle getter would attempt.
            /// </summary>
            public bool IsOwnerHandleNull() {
                return this.IsNull(this.blockTable.OwnerHandleColumn());
            }
            
            /// <summary>
            /// Stores Convert.DBNull, which is DBNull.Value, so IsOwnerHandleNull returns true
            /// afterwards and the OwnerHandle getter throws.
            /// </summary>
            public void SetOwnerHandleNull() {
                this[this.blockTable.OwnerHandleColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Is*Null and Set*Null pairs from here on follow the same pattern for every column
            /// except BlockID, which has no setter to DBNull because the column rejects null.
            /// </summary>
            public bool IsLayerNull() {
                return this.IsNull(this.blockTable.LayerColumn());
            }
            
            public void SetLayerNull() {
                this[this.blockTable.LayerColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsBlockNameNull() {
                return this.IsNull(this.blockTable.BlockNameColumn());
            }
            
            public void SetBlockNameNull() {
                this[this.blockTable.BlockNameColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsBlockName2Null() {
                return this.IsNull(this.blockTable.BlockName2Column());
            }
            
            public void SetBlockName2Null() {
                this[this.blockTable.BlockName2Column()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// For the bool columns this is the only way to tell an unset flag from false, because
            /// the getter throws instead of returning a default.
            /// </summary>
            public bool IsAnonymousBlockNull() {
                return this.IsNull(this.blockTable.AnonymousBlockColumn());
            }
            
            public void SetAnonymousBlockNull() {
                this[this.blockTable.AnonymousBlockColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsNonConstantAttributesNull() {
                return this.IsNull(this.blockTable.NonConstantAttributesColumn());
            }
            
            public void SetNonConstantAttributesNull() {
                this[this.blockTable.NonConstantAttributesColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsExternalReferenceNull() {
                return this.IsNull(this.blockTable.ExternalReferenceColumn());
            }
            
            public void SetExternalReferenceNull() {
                this[this.blockTable.ExternalReferenceColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsXrefOverlayNull() {
                return this.IsNull(this.blockTable.XrefOverlayColumn());
            }
            
            public void SetXrefOverlayNull() {
                this[this.blockTable.XrefOverlayColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsExternallyDependentNull() {
                return this.IsNull(this.blockTable.ExternallyDependentColumn());
            }
            
            public void SetExternallyDependentNull() {
                this[this.blockTable.ExternallyDependentColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsResolvedExternalReferenceNull() {
                return this.IsNull(this.blockTable.ResolvedExternalReferenceColumn());
            }
            
            public void SetResolvedExternalReferenceNull() {
                this[this.blockTable.ResolvedExternalReferenceColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsReferencedExternalReferenceNull() {
                return this.IsNull(this.blockTable.ReferencedExternalReferenceColumn());
            }
            
            public void SetReferencedExternalReferenceNull() {
                this[this.blockTable.ReferencedExternalReferenceColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when X holds DBNull; check it before reading X to avoid StrongTypingException.
            /// </summary>
            public bool IsXNull() {
                return this.IsNull(this.blockTable.XColumn());
            }
            
            /// <summary>
            /// Clearing a coordinate stores DBNull rather than zero, so IsXNull and a value of 0.0
            /// stay distinct.
            /// </summary>
            public void SetXNull() {
                this[this.blockTable.XColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsYNull() {
                return this.IsNull(this.blockTable.YColumn());
            }
            
            public void SetYNull() {
                this[this.blockTable.YColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsZNull() {
                return this.IsNull(this.blockTable.ZColumn());
            }
            
            public void SetZNull() {
                this[this.blockTable.ZColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsXrefPathNameNull() {
                return this.IsNull(this.blockTable.XrefPathNameColumn());
            }
            
            public void SetXrefPathNameNull() {
                this[this.blockTable.XrefPathNameColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsBlockDescriptionNull() {
                return this.IsNull(this.blockTable.BlockDescriptionColumn());
            }
            
            /// <summary>
            /// Clears the last column the same way; the row's other columns are untouched.
            /// </summary>
            public void SetBlockDescriptionNull() {
                this[this.blockTable.BlockDescriptionColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class BlockRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The block row the notification is about, fixed at construction.
            /// </summary>
            private BlockRow changedRow;

            /// <summary>
            /// The DataRowAction copied from the DataRowChangeEventArgs that the table's On*
            /// override received.
            /// </summary>
            private global::System.Data.DataRowAction changeAction;

            /// <summary>
            /// Built by the BlockDataTable event overrides, one new instance per notification, and
            /// only when a typed handler is attached.
            /// </summary>
            public BlockRowChangeEvent(BlockRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }
            
            /// <summary>
            /// The same row object that DataTable passed in e.Row, typed as BlockRow.
            /// </summary>
            public BlockRow Row {
                get {
                    return this.changedRow;
                }
            }
            
            /// <summary>
            /// Tells handlers what happened, for example Add when AddBlockRow commits a row or
            /// Delete during deletion.
            /// </summary>
            public global::System.Data.DataRowAction Action {
                get {
                    return this.changeAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class InsertDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached columns for the insert table, used by its column accessor methods in the same
            /// way as the block table's fields.
            /// </summary>
            private global::System.Data.DataColumn insertIdColumn;

            /// <summary>
            /// Holds a block ID and a block name for each insert row, alongside the row's own
            /// insert ID.
            /// </summary>
            private global::System.Data.DataColumn blockIdColumn;

            private global::System.Data.DataColumn blockNameColumn;

            private global::System.Data.DataColumn layerColumn;

            private global::System.Data.DataColumn xColumn;

            private global::System.Data.DataColumn yColumn;

            private global::System.Data.DataColumn zColumn;

            /// <summary>
            /// The scale, extrusion, rotation, spacing and count columns are kept as fields like
            /// the others; their types are set when CreateColumns builds them.
            /// </summary>
            private global::System.Data.DataColumn xScaleColumn;

            private global::System.Data.DataColumn yScaleColumn;

            private global::System.Data.DataColumn zScaleColumn;

            private global::System.Data.DataColumn xExtrusionColumn;

            private global::System.Data.DataColumn yExtrusionColumn;

            private global::System.Data.DataColumn zExtrusionColumn;

            private global::System.Data.DataColumn rotationAngleColumn;

            private global::System.Data.DataColumn columnSpacingColumn;

            private global::System.Data.DataColumn rowSpacingColumn;

            private global::System.Data.DataColumn columnCountColumn;

            private global::System.Data.DataColumn rowCountColumn;

            /// <summary>
            /// Typed event subscribers, kept in private fields as in BlockDataTable.
            /// </summary>
            private InsertRowChangeEventHandler insertRowChangedHandler;

            private InsertRowChangeEventHandler insertRowChangingHandler;

            private InsertRowChangeEventHandler insertRowDeletedHandler;

            private InsertRowChangeEventHandler insertRowDeletingHandler;

            /// <summary>
            /// Names the table with StringDecoder.InsertTableName and calls CreateColumns, which
            /// fills the column fields that the accessors below return.
            /// </summary>
            internal InsertDataTable() : 
                    base(global::Localization.StringDecoder.InsertTableName()) {
                this.CreateColumns();
            }
            
            /// <summary>
            /// Same copying rules as BlockDataTable's copy constructor: table.DataSet must not be
            /// null, case sensitivity, locale and namespace are copied only when they differ from
            /// the DataSet's, and no columns are created, so the column fields stay null.
            /// </summary>
            internal InsertDataTable(global::System.Data.DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }
            
            /// <summary>
            /// Hidden from designers; returns Rows.Count.
            /// </summary>
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Internal accessors return the cached fields as they stand, null until the columns
            /// are set.
            /// </summary>
            internal global::System.Data.DataColumn InsertIdColumn() {
                return this.insertIdColumn;
            }
            
            internal global::System.Data.DataColumn BlockIdColumn() {
                return this.blockIdColumn;
            }
            
            internal global::System.Data.DataColumn BlockNameColumn() {
                return this.blockNameColumn;
            }
            
            internal global::System.Data.DataColumn LayerColumn() {
                return this.layerColumn;
            }
            
            internal global::System.Data.DataColumn XColumn() {
                return this.xColumn;
            }
            
            internal global::System.Data.DataColumn YColumn() {
                return this.yColumn;
            }
            
            internal global::System.Data.DataColumn ZColumn() {
                return this.zColumn;
            }
            
            internal global::System.Data.DataColumn XScaleColumn() {
                return this.xScaleColumn;
            }
            
            internal global::System.Data.DataColumn YScaleColumn() {
                return this.yScaleColumn;
            }
            
            internal global::System.Data.DataColumn ZScaleColumn() {
                return this.zScaleColumn;
            }
            
            internal global::System.Data.DataColumn XExtrusionColumn() {
                return this.xExtrusionColumn;
            }
            
            internal global::System.Data.DataColumn YExtrusionColumn() {
                return this.yExtrusionColumn;
            }
            
            internal global::System.Data.DataColumn ZExtrusionColumn() {
                return this.zExtrusionColumn;
            }
            
            internal global::System.Data.DataColumn RotationAngleColumn() {
                return this.rotationAngleColumn;
            }
            
            internal global::System.Data.DataColumn ColumnSpacingColumn() {
                return this.columnSpacingColumn;
            }
            
            internal global::System.Data.DataColumn RowSpacingColumn() {
                return this.rowSpacingColumn;
            }
            
            internal global::System.Data.DataColumn ColumnCountColumn() {
                return this.columnCountColumn;
            }
            
            internal global::System.Data.DataColumn RowCountColumn() {
                return this.rowCountColumn;
            }
            
            /// <summary>
            /// Casts the row at the given position to InsertRow; an index outside 0 to Count-1
            /// throws IndexOutOfRangeException from the Rows collection.
            /// </summary>
            public InsertRow this[int index] {
                get {
                    return ((InsertRow)(this.Rows[index]));
                }
            }
        }
    }
}
#pragma warning restore 1591
