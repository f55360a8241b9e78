/*
 * Defines a typed ADO.NET table of line segments, together with its strongly typed row class and
 * the event arguments for row changes. Each row is keyed by a line id plus a layer and holds start
 * and end X, Y, Z coordinates. InitializeColumns builds the schema and key, and BindColumns
 * re-links the column fields to an existing schema after cloning. NewRow goes through
 * NewRowFromBuilder, so every row is a LineRow that reads its cells through the owning table's
 * column accessors. Base DataTable change notifications are re-raised as typed events carrying the
 * row and its action.
 */
namespace Quanodex {
    public partial class ACADDXFDataSet : global::System.Data.DataSet {
        public partial class LineDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Column fields are set either by InitializeColumns, which creates the columns, or by
            /// BindColumns, which finds them by name in an existing schema.
            /// </summary>
            private global::System.Data.DataColumn layerColumn;
            
            private global::System.Data.DataColumn lineIdColumn;
            
            private global::System.Data.DataColumn startXColumn;
            
            private global::System.Data.DataColumn startYColumn;
            
            private global::System.Data.DataColumn startZColumn;
            
            private global::System.Data.DataColumn endXColumn;
            
            private global::System.Data.DataColumn endYColumn;
            
            private global::System.Data.DataColumn endZColumn;
            
            /// <summary>
            /// Raised after the base handling in OnRowChanged, and only when at least one handler
            /// is attached.
            /// </summary>
            public event LineRowChangeEventHandler LineRowChanged;

            public event LineRowChangeEventHandler LineRowChanging;

            public event LineRowChangeEventHandler LineRowDeleted;

            public event LineRowChangeEventHandler LineRowDeleting;
            
            /// <summary>
            /// Adds a row made by NewLineRow and filled by the caller; the primary key and non-null
            /// rules on layer and line id are checked when it is added.
            /// </summary>
            public void AddLineRow(LineRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills a new row positionally and appends it, so the values must follow the column
            /// order from InitializeColumns: layer, line id, then start and end coordinates.
            /// </summary>
            public LineRow AddLineRow(LayersRow parentLayersRowByLayerLine, string lineid, double Start_X, double Start_Y, double Start_Z, double End_X, double End_Y, double End_Z) {
                LineRow rowLineRow = ((LineRow)(this.NewRow()));
                // The layer value is copied from the first column of the parent layers row rather
                // than set through the relation, so a null parent throws NullReferenceException
                // before any row is added.
                rowLineRow.ItemArray = new object[] {
                        parentLayersRowByLayerLine[0],
                        lineid,
                        Start_X,
                        Start_Y,
                        Start_Z,
                        End_X,
                        End_Y,
                        End_Z};
                this.Rows.Add(rowLineRow);
                return rowLineRow;
            }
            
            /// <summary>
            /// Looks up a row by the primary key set in InitializeColumns, whose column order is
            /// line id then layer, which is why the arguments go in that order;
            /// DataRowCollection.Find returns null when no row matches.
            /// </summary>
            public LineRow FindBylineidLayer(string lineid, string Layer) {
                return ((LineRow)(this.Rows.Find(new object[] {
                            lineid,
                            Layer})));
            }
            
            /// <summary>
            /// Lets callers use foreach directly on the table, yielding the rows in collection
            /// order.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a fresh table made by CreateInstance, and
            /// BindColumns then points the clone's column fields at the clone's own columns rather
            /// than leaving them unset.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                LineDataTable cln = ((LineDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }
            
            /// <summary>
            /// Used by base.Clone and the base copy logic, so clones and copies come back as
            /// LineDataTable and not as a plain DataTable.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new LineDataTable();
            }
            
            /// <summary>
            /// Indexing Columns by name returns null for a name that is not present, so each field
            /// is only valid if the schema already holds columns named exactly as InitializeColumns
            /// names them.
            /// </summary>
            internal void BindColumns() {
                this.layerColumn = base.Columns[global::Localization.StringDecoder.CachedString775()];
                this.lineIdColumn = base.Columns[global::Localization.StringDecoder.CachedString855()];
                this.startXColumn = base.Columns[global::Localization.StringDecoder.CachedString856()];
                this.startYColumn = base.Columns[global::Localization.StringDecoder.CachedString857()];
                this.startZColumn = base.Columns[global::Localization.StringDecoder.CachedString858()];
                this.endXColumn = base.Columns[global::Localization.StringDecoder.CachedString859()];
                this.endYColumn = base.Columns[global::Localization.StringDecoder.CachedString860()];
                this.endZColumn = base.Columns[global::Localization.StringDecoder.CachedString861()];
            }
            
            /// <summary>
            /// Creates the eight columns in the order that AddLineRow's item array relies on, then
            /// adds the key constraint.
            /// </summary>
            private void InitializeColumns() {
                this.layerColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString775(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.layerColumn);
                this.lineIdColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString855(), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.lineIdColumn);
                this.startXColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString856(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.startXColumn);
                this.startYColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString857(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.startYColumn);
                this.startZColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString858(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.startZColumn);
                this.endXColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString859(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.endXColumn);
                this.endYColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString860(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.endYColumn);
                this.endZColumn = new global::System.Data.DataColumn(global::Localization.StringDecoder.CachedString861(), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.endZColumn);
                // The final true makes this unique constraint the table's primary key over line id
                // and layer, in that order, which is what Rows.Find in FindBylineidLayer searches
                // on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::Localization.StringDecoder.CachedString787(), new global::System.Data.DataColumn[] {
                                this.lineIdColumn,
                                this.layerColumn}, true));
                // Only the two key columns forbid DBNull; the six coordinate columns may hold
                // DBNull, which is why each has IsNull and SetNull helpers on LineRow.
                this.layerColumn.AllowDBNull = false;
                this.lineIdColumn.AllowDBNull = false;
            }
            
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every new row a LineRow.
            /// </summary>
            public LineRow NewLineRow() {
                return ((LineRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base DataTable calls this whenever a row is created, so every row this table
            /// holds is a LineRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LineRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(LineRow);
            }
            
            /// <summary>
            /// Each override runs the base handling first, then casts the event's row to LineRow
            /// and passes it on with the same action to the typed event.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LineRowChanged != null)) {
                    this.LineRowChanged(this, new LineRowChangeEvent(((LineRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LineRowChanging != null)) {
                    this.LineRowChanging(this, new LineRowChangeEvent(((LineRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LineRowDeleted != null)) {
                    this.LineRowDeleted(this, new LineRowChangeEvent(((LineRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LineRowDeleting != null)) {
                    this.LineRowDeleting(this, new LineRowChangeEvent(((LineRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// DataRowCollection.Remove takes the row out of the table at once, unlike
            /// DataRow.Delete, which only marks it Deleted until changes are accepted.
            /// </summary>
            public void RemoveLineRow(LineRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// One typed row of LineDataTable, reading and writing its cells through the column
        /// accessors of the table it belongs to.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class LineRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached once in the constructor from the row's Table, so every property reaches the
            /// column fields without casting again.
            /// </summary>
            private LineDataTable lineTable;
            
            internal LineRow(global::System.Data.DataRowBuilder builder) : 
                    base(builder) {
                this.lineTable = ((LineDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the coordinate properties, there is no catch here, so reading a DBNull cell
            /// raises InvalidCastException directly.
            /// </summary>
            public string Layer {
                get {
                    return ((string)(this[this.lineTable.GetLayerColumn()]));
                }
                set {
                    this[this.lineTable.GetLayerColumn()] = value;
                }
            }
            
            public string lineid {
                get {
                    return ((string)(this[this.lineTable.GetLineIdColumn()]));
                }
                set {
                    this[this.lineTable.GetLineIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reading a DBNull cell fails the cast to double, and that failure is rethrown as
            /// StrongTypingException; callers should check IsStart_XNull first. Start_Y through
            /// End_Z follow the same pattern.
            /// </summary>
            public double Start_X {
                get {
                    try {
                        return ((double)(this[this.lineTable.GetStartXColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.lineTable.GetStartXColumn()] = value;
                }
            }
            
            public double Start_Y {
                get {
                    try {
                        return ((double)(this[this.lineTable.GetStartYColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.lineTable.GetStartYColumn()] = value;
                }
            }
            
            public double Start_Z {
                get {
                    try {
                        return ((double)(this[this.lineTable.GetStartZColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.lineTable.GetStartZColumn()] = value;
                }
            }
            
            public double End_X {
                get {
                    try {
                        return ((double)(this[this.lineTable.GetEndXColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.lineTable.GetEndXColumn()] = value;
                }
            }
            
            public double End_Y {
                get {
                    try {
                        return ((double)(this[this.lineTable.GetEndYColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.lineTable.GetEndYColumn()] = value;
                }
            }
            
            public double End_Z {
                get {
                    try {
                        return ((double)(this[this.lineTable.GetEndZColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.lineTable.GetEndZColumn()] = value;
                }
            }
            
            /// <summary>
            /// Goes through the parent relation whose name is given by LayerLineRelationName;
            /// GetParentRow returns null when no matching layers row exists.
            /// </summary>
            public LayersRow LayersRow {
                get {
                    return ((LayersRow)(this.GetParentRow(this.Table.ParentRelations[global::Localization.StringDecoder.LayerLineRelationName()])));
                }
                // SetParentRow sets this row's relation columns to the parent's key values, so
                // this setter can change Layer.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::Localization.StringDecoder.LayerLineRelationName()]);
                }
            }
            
            /// <summary>
            /// Each IsNull and SetNull pair works on one coordinate column; SetNull stores DBNull,
            /// after which the matching property getter throws until a value is written.
            /// </summary>
            public bool IsStart_XNull() {
                return this.IsNull(this.lineTable.GetStartXColumn());
            }
            
            public void SetStart_XNull() {
                this[this.lineTable.GetStartXColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsStart_YNull() {
                return this.IsNull(this.lineTable.GetStartYColumn());
            }
            
            public void SetStart_YNull() {
                this[this.lineTable.GetStartYColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsStart_ZNull() {
                return this.IsNull(this.lineTable.GetStartZColumn());
            }
            
            public void SetStart_ZNull() {
                this[this.lineTable.GetStartZColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsEnd_XNull() {
                return this.IsNull(this.lineTable.GetEndXColumn());
            }
            
            public void SetEnd_XNull() {
                this[this.lineTable.GetEndXColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsEnd_YNull() {
                return this.IsNull(this.lineTable.GetEndYColumn());
            }
            
            public void SetEnd_YNull() {
                this[this.lineTable.GetEndYColumn()] = global::System.Convert.DBNull;
            }
            
            public bool IsEnd_ZNull() {
                return this.IsNull(this.lineTable.GetEndZColumn());
            }
            
            public void SetEnd_ZNull() {
                this[this.lineTable.GetEndZColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Immutable event payload: the row and the action are fixed when it is built and exposed
        /// only through getters.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class LineRowChangeEvent : global::System.EventArgs {
            private LineRow changedRow;
            
            /// <summary>
            /// Carries the base DataRowAction unchanged, for example Add, Change or Delete, so
            /// handlers can tell what happened to the row.
            /// </summary>
            private global::System.Data.DataRowAction changeAction;
            
            public LineRowChangeEvent(LineRow row, global::System.Data.DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }
            
            public LineRow Row {
                get {
                    return this.changedRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.changeAction;
                }
            }
        }
        
        /// <summary>
        /// One handler delegate per row type of the data set, each taking that type's own
        /// change-event class.
        /// </summary>
        public delegate void BlockRowChangeEventHandler(object sender, BlockRowChangeEvent e);
        
        public delegate void CircleRowChangeEventHandler(object sender, CircleRowChangeEvent e);
        
        public delegate void InsertRowChangeEventHandler(object sender, InsertRowChangeEvent e);
        
        public delegate void LayersRowChangeEventHandler(object sender, LayersRowChangeEvent e);
        
        public delegate void LineRowChangeEventHandler(object sender, LineRowChangeEvent e);
        
        public delegate void PolyLineRowChangeEventHandler(object sender, PolyLineRowChangeEvent e);
        
        public delegate void VertexRowChangeEventHandler(object sender, VertexRowChangeEvent e);
        
        public delegate void _3D_FaceRowChangeEventHandler(object sender, _3D_FaceRowChangeEvent e);
    }
}
