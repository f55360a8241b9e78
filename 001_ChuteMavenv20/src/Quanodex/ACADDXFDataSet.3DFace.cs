/*
 * Holds four-cornered face records in a typed DataTable nested in ACADDXFDataSet, with a typed row
 * class, a typed event-args class and the start of LineDataTable. InitClass lays out 28 columns in
 * a fixed order and makes the face id a unique, non-null primary key. Add_3D_FaceRow depends on
 * that order, because it fills ItemArray by position. Every row the table creates comes back as
 * _3D_FaceRow through NewRowFromBuilder, which makes the casts in the indexer, the add methods and
 * the event overrides succeed. Row properties read and write through the table's column objects,
 * and the On* overrides pass base row events on to typed handlers registered through lock-free add
 * and remove loops.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Collections;

namespace Quanodex {
    public partial class ACADDXFDataSet : DataSet {
        
        public partial class _3D_FaceDataTable : DataTable, System.Collections.IEnumerable {

            /// <summary>
            /// Returns the row at that position in Rows, cast to _3D_FaceRow. The cast holds
            /// because NewRowFromBuilder gives every row this type. An index below zero, or at or
            /// past Rows.Count, throws from the row collection.
            /// </summary>
            public _3D_FaceRow this[int index] {
                get {
                    return ((_3D_FaceRow)(Rows[index]));
                }
            }

            /// <summary>
            /// Registers and removes typed handlers without a lock. Each accessor reads the current
            /// delegate and builds a new list from it. CompareExchange installs the new list only
            /// if the field still holds the value that was read; otherwise it returns the newer
            /// value, and the loop retries on top of it. Example: thread A reads H1 and builds
            /// H1+A, then thread B installs H1+B first. A's exchange returns H1+B, so A retries and
            /// installs H1+B+A, and neither handler is lost.
            /// </summary>
            public event _3D_FaceRowChangeEventHandler _3D_FaceRowChanged {
                add {
                    // Read once before the loop; each retry uses the value that CompareExchange
                    // returned rather than reading the field again.
                    _3D_FaceRowChangeEventHandler handler = rowChangedHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowChangedHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
                // Delegate.Remove drops the last occurrence of value and returns the list
                // unchanged when value is absent, so removing a handler that was never added still
                // ends after one pass. Removing the only handler leaves the field null, which the
                // On* overrides treat as no subscribers.
                remove {
                    _3D_FaceRowChangeEventHandler handler = rowChangedHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowChangedHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
            }

            /// <summary>
            /// Same compare-and-swap loop against rowChangingHandler; OnRowChanging calls these
            /// handlers while a change is still pending.
            /// </summary>
            public event _3D_FaceRowChangeEventHandler _3D_FaceRowChanging {
                add {
                    _3D_FaceRowChangeEventHandler handler = rowChangingHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowChangingHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
                // Mirrors the remove loop of _3D_FaceRowChanged, applied to rowChangingHandler.
                remove {
                    _3D_FaceRowChangeEventHandler handler = rowChangingHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowChangingHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
            }

            /// <summary>
            /// Same loop against rowDeletedHandler, which OnRowDeleted calls after the base table
            /// has marked a row deleted.
            /// </summary>
            public event _3D_FaceRowChangeEventHandler _3D_FaceRowDeleted {
                add {
                    _3D_FaceRowChangeEventHandler handler = rowDeletedHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowDeletedHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
                remove {
                    _3D_FaceRowChangeEventHandler handler = rowDeletedHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowDeletedHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
            }

            /// <summary>
            /// Same loop against rowDeletingHandler, which OnRowDeleting calls before the deletion
            /// takes effect, while row values can still be read.
            /// </summary>
            public event _3D_FaceRowChangeEventHandler _3D_FaceRowDeleting {
                add {
                    _3D_FaceRowChangeEventHandler handler = rowDeletingHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowDeletingHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
                remove {
                    _3D_FaceRowChangeEventHandler handler = rowDeletingHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowDeletingHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
            }

            /// <summary>
            /// Adds a row that is already built, normally one from New_3D_FaceRow. Rows.Add throws
            /// if the row already belongs to a table. The key constraint from InitClass rejects a
            /// duplicate or missing face id at this point.
            /// </summary>
            public void Add_3D_FaceRow(_3D_FaceRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. Values go into ItemArray by position, so
            /// their order must match the column order in InitClass. That order is the face id, the
            /// layer, six style values, four edge flags, twelve coordinates as X, Y and Z for
            /// corners 1 to 4, and four object ids: 28 in all. Moving a parameter without moving
            /// its column, or the reverse, puts values in the wrong column or makes the type
            /// conversion fail.
            /// </summary>
            public _3D_FaceRow Add_3D_FaceRow(string _3dfaceid, LayersRow parentLayersRowByLayer3DFace, int Color, double Linetype, double Linetype_scale, double Plot_style, double Lineweight, double Hyperlink, bool Edge_1, bool Edge_2, bool Edge_3, bool Edge_4, double Vertex_X1, double Vertex_Y1, double Vertex_Z1, double Vertex_X2, double Vertex_Y2, double Vertex_Z2, double Vertex_X3, double Vertex_Y3, double Vertex_Z3, double Vertex_X4, double Vertex_Y4, double Vertex_Z4, string ObjectID1, string ObjectID2, string ObjectID3, string ObjectID4) {
                // NewRow builds the row through NewRowFromBuilder, so this cast succeeds; the row
                // stays detached until Rows.Add below.
                _3D_FaceRow row3DFaceRow = ((_3D_FaceRow)(this.NewRow()));
                // The layer value comes from column 0 of the given parent row rather than from a
                // string parameter. A null parent therefore throws NullReferenceException here,
                // and the new row is never added. Example: a parent whose first column holds "L1"
                // makes "L1" the second item, which lands in the layer column.
                row3DFaceRow.ItemArray = new object[] {
                        _3dfaceid,
                        parentLayersRowByLayer3DFace[0],
                        Color,
                        Linetype,
                        Linetype_scale,
                        Plot_style,
                        Lineweight,
                        Hyperlink,
                        Edge_1,
                        Edge_2,
                        Edge_3,
                        Edge_4,
                        Vertex_X1,
                        Vertex_Y1,
                        Vertex_Z1,
                        Vertex_X2,
                        Vertex_Y2,
                        Vertex_Z2,
                        Vertex_X3,
                        Vertex_Y3,
                        Vertex_Z3,
                        Vertex_X4,
                        Vertex_Y4,
                        Vertex_Z4,
                        ObjectID1,
                        ObjectID2,
                        ObjectID3,
                        ObjectID4};
                // Adding checks the face id constraints. An id already in the table raises
                // ConstraintException and a null id raises NoNullAllowedException; either way the
                // row stays detached and nothing is returned.
                this.Rows.Add(row3DFaceRow);
                // The returned object is the attached row, so later property writes on it change
                // the table and raise the change events.
                return row3DFaceRow;
            }

            /// <summary>
            /// Looks up a row by primary key. The one-element array matches the single key column,
            /// the face id, which the UniqueConstraint in InitClass marks as primary key. Returns
            /// null when no row has that id; string matching follows the table's CaseSensitive
            /// setting.
            /// </summary>
            public _3D_FaceRow FindBy_3dfaceid(string _3dfaceid) {
                return ((_3D_FaceRow)(this.Rows.Find(new object[] {
                            _3dfaceid})));
            }

            /// <summary>
            /// Lets foreach run over the table directly. Items come out as object, each a
            /// _3D_FaceRow, in Rows order.
            /// </summary>
            public IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the schema but no
            /// rows. BindColumns then points the copy's column fields at the copy's own DataColumn
            /// objects, so typed accessors on the clone use the clone's columns.
            /// </summary>
            public override DataTable Clone() {
                _3D_FaceDataTable cln = ((_3D_FaceDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }

            /// <summary>
            /// Returns an empty table of this type, so DataTable's Clone and Copy produce a
            /// _3D_FaceDataTable rather than a plain DataTable; the cast in Clone relies on this.
            /// </summary>
            protected override DataTable CreateInstance() {
                return new _3D_FaceDataTable();
            }

            /// <summary>
            /// Finds each existing column by the same name InitClass gave it, so the field-to-name
            /// pairing here must stay identical to InitClass. A name that is not present gives null
            /// from the column collection, and the typed accessor that uses that field then fails.
            /// </summary>
            internal void BindColumns() {
                faceIdColumn = base.Columns[Localization.StringDecoder.CachedString828()];
                layerColumn = base.Columns[Localization.StringDecoder.CachedString775()];
                colorColumn = base.Columns[Localization.StringDecoder.CachedString829()];
                linetypeColumn = base.Columns[Localization.StringDecoder.CachedString830()];
                linetypeScaleColumn = base.Columns[Localization.StringDecoder.CachedString831()];
                plotStyleColumn = base.Columns[Localization.StringDecoder.CachedString832()];
                lineweightColumn = base.Columns[Localization.StringDecoder.CachedString833()];
                hyperlinkColumn = base.Columns[Localization.StringDecoder.CachedString834()];
                edge1Column = base.Columns[Localization.StringDecoder.CachedString835()];
                edge2Column = base.Columns[Localization.StringDecoder.CachedString836()];
                edge3Column = base.Columns[Localization.StringDecoder.CachedString837()];
                edge4Column = base.Columns[Localization.StringDecoder.CachedString838()];
                vertexX1Column = base.Columns[Localization.StringDecoder.CachedString839()];
                vertexY1Column = base.Columns[Localization.StringDecoder.CachedString840()];
                vertexZ1Column = base.Columns[Localization.StringDecoder.CachedString841()];
                vertexX2Column = base.Columns[Localization.StringDecoder.CachedString842()];
                vertexY2Column = base.Columns[Localization.StringDecoder.CachedString843()];
                vertexZ2Column = base.Columns[Localization.StringDecoder.CachedString844()];
                vertexX3Column = base.Columns[Localization.StringDecoder.CachedString845()];
                vertexY3Column = base.Columns[Localization.StringDecoder.CachedString846()];
                vertexZ3Column = base.Columns[Localization.StringDecoder.CachedString847()];
                vertexX4Column = base.Columns[Localization.StringDecoder.CachedString848()];
                vertexY4Column = base.Columns[Localization.StringDecoder.CachedString849()];
                vertexZ4Column = base.Columns[Localization.StringDecoder.CachedString850()];
                objectId1Column = base.Columns[Localization.StringDecoder.CachedString851()];
                objectId2Column = base.Columns[Localization.StringDecoder.CachedString852()];
                objectId3Column = base.Columns[Localization.StringDecoder.CachedString853()];
                objectId4Column = base.Columns[Localization.StringDecoder.CachedString854()];
            }

            /// <summary>
            /// Builds the schema: 28 columns in a fixed order, then the key setup. Each column has
            /// no expression, so it is a plain stored column. MappingType.Element writes each value
            /// as a child element when the data is written as XML. The order of Columns.Add calls
            /// sets the ItemArray positions that Add_3D_FaceRow depends on.
            /// </summary>
            private void InitClass() {
                faceIdColumn = new DataColumn(Localization.StringDecoder.CachedString828(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(faceIdColumn);
                layerColumn = new DataColumn(Localization.StringDecoder.CachedString775(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(layerColumn);
                // Color is the only int column, so a null Color cannot read back as 0; the next
                // four columns are stored as double.
                colorColumn = new DataColumn(Localization.StringDecoder.CachedString829(), typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(colorColumn);
                linetypeColumn = new DataColumn(Localization.StringDecoder.CachedString830(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(linetypeColumn);
                linetypeScaleColumn = new DataColumn(Localization.StringDecoder.CachedString831(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(linetypeScaleColumn);
                plotStyleColumn = new DataColumn(Localization.StringDecoder.CachedString832(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(plotStyleColumn);
                lineweightColumn = new DataColumn(Localization.StringDecoder.CachedString833(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(lineweightColumn);
                hyperlinkColumn = new DataColumn(Localization.StringDecoder.CachedString834(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(hyperlinkColumn);
                // The edge flags are bool columns that also allow DBNull, so each can hold true,
                // false or no value.
                edge1Column = new DataColumn(Localization.StringDecoder.CachedString835(), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(edge1Column);
                edge2Column = new DataColumn(Localization.StringDecoder.CachedString836(), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(edge2Column);
                edge3Column = new DataColumn(Localization.StringDecoder.CachedString837(), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(edge3Column);
                edge4Column = new DataColumn(Localization.StringDecoder.CachedString838(), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(edge4Column);
                // Twelve double columns follow, X, Y and Z for each corner in turn, corners 1 to
                // 4.
                vertexX1Column = new DataColumn(Localization.StringDecoder.CachedString839(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexX1Column);
                vertexY1Column = new DataColumn(Localization.StringDecoder.CachedString840(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexY1Column);
                vertexZ1Column = new DataColumn(Localization.StringDecoder.CachedString841(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexZ1Column);
                vertexX2Column = new DataColumn(Localization.StringDecoder.CachedString842(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexX2Column);
                vertexY2Column = new DataColumn(Localization.StringDecoder.CachedString843(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexY2Column);
                vertexZ2Column = new DataColumn(Localization.StringDecoder.CachedString844(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexZ2Column);
                vertexX3Column = new DataColumn(Localization.StringDecoder.CachedString845(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexX3Column);
                vertexY3Column = new DataColumn(Localization.StringDecoder.CachedString846(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexY3Column);
                vertexZ3Column = new DataColumn(Localization.StringDecoder.CachedString847(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexZ3Column);
                vertexX4Column = new DataColumn(Localization.StringDecoder.CachedString848(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexX4Column);
                vertexY4Column = new DataColumn(Localization.StringDecoder.CachedString849(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexY4Column);
                vertexZ4Column = new DataColumn(Localization.StringDecoder.CachedString850(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(vertexZ4Column);
                // Four string columns close the layout; they occupy the last four ItemArray
                // positions.
                objectId1Column = new DataColumn(Localization.StringDecoder.CachedString851(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(objectId1Column);
                objectId2Column = new DataColumn(Localization.StringDecoder.CachedString852(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(objectId2Column);
                objectId3Column = new DataColumn(Localization.StringDecoder.CachedString853(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(objectId3Column);
                objectId4Column = new DataColumn(Localization.StringDecoder.CachedString854(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(objectId4Column);
                // The true argument makes this constraint the table's primary key, which Rows.Find
                // in FindBy_3dfaceid needs; without a primary key, Find throws
                // MissingPrimaryKeyException.
                this.Constraints.Add(new UniqueConstraint(Localization.StringDecoder.CachedString787(), new DataColumn[] {
                                faceIdColumn}, true));
                // With these settings, adding or editing a row whose face id is null fails, and no
                // two rows can share an id.
                faceIdColumn.AllowDBNull = false;
                faceIdColumn.Unique = true;
            }

            /// <summary>
            /// Returns a detached, typed row. Every column holds DBNull, because no column sets a
            /// default value. Fill it in, then pass it to Add_3D_FaceRow(row); until then it is not
            /// in Rows, and FindBy_3dfaceid cannot find it.
            /// </summary>
            public _3D_FaceRow New_3D_FaceRow() {
                return ((_3D_FaceRow)(this.NewRow()));
            }

            /// <summary>
            /// The base class calls this whenever it creates a row, for example from NewRow, so
            /// every row in this table is a _3D_FaceRow.
            /// </summary>
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new _3D_FaceRow(builder);
            }

            /// <summary>
            /// Tells the base table which row class it holds; it must match the type
            /// NewRowFromBuilder returns.
            /// </summary>
            protected override System.Type GetRowType() {
                return typeof(_3D_FaceRow);
            }

            /// <summary>
            /// The base call comes first, so the untyped RowChanged event fires before the typed
            /// one. If any handler is registered, it then receives a typed args object wrapping the
            /// same row and action. Example: DataRowAction.Add after Add_3D_FaceRow, or Change
            /// after a property setter on an attached row.
            /// </summary>
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new _3D_FaceRowChangeEvent(((_3D_FaceRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order as OnRowChanged: the base RowChanging runs first, then the typed
            /// handlers, while the change is still pending.
            /// </summary>
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new _3D_FaceRowChangeEvent(((_3D_FaceRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// By the time this runs the row is marked deleted, so reading its current values
            /// through the typed getters throws DeletedRowInaccessibleException. That exception
            /// passes through, because the getters catch only InvalidCastException.
            /// </summary>
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new _3D_FaceRowChangeEvent(((_3D_FaceRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Runs before the deletion takes effect, so the typed getters still return the row's
            /// values here.
            /// </summary>
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new _3D_FaceRowChangeEvent(((_3D_FaceRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove deletes the row and detaches it in one step, so it leaves Rows at once
            /// and raises the deleting and deleted events. A row that is not in this table makes
            /// Remove throw.
            /// </summary>
            public void Remove_3D_FaceRow(_3D_FaceRow row) {
                this.Rows.Remove(row);
            }
        }
            
        /// <summary>
        /// Typed row: each property reads or writes one column of the owning table, using the
        /// column objects that table returns. The attribute makes the debugger step over these
        /// members.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class _3D_FaceRow : DataRow {

            /// <summary>
            /// The owning table, cast once in the constructor so the accessors need no cast of
            /// their own.
            /// </summary>
            private _3D_FaceDataTable faceTable;

            /// <summary>
            /// Only the table creates rows, through NewRowFromBuilder. this.Table is already set by
            /// the base constructor, so the cast here yields the typed table.
            /// </summary>
            internal _3D_FaceRow(DataRowBuilder builder) : 
                    base(builder) {
                this.faceTable = ((_3D_FaceDataTable)(this.Table));
            }

            /// <summary>
            /// Unlike the other getters, this one has no try/catch. On a row whose face id is
            /// DBNull, such as a fresh New_3D_FaceRow, the cast throws a plain InvalidCastException
            /// rather than StrongTypingException. On an attached row, the setter's duplicate or
            /// null id is rejected by the table's constraints.
            /// </summary>
            public string _3dfaceid {
                get {
                    return ((string)(this[this.faceTable.GetFaceIdColumn()]));
                }
                set {
                    this[this.faceTable.GetFaceIdColumn()] = value;
                }
            }

            /// <summary>
            /// Pattern shared by the getters below: the stored value is cast to the property type,
            /// and DBNull fails that cast. The InvalidCastException is rethrown as
            /// StrongTypingException, with the message from CachedString788 and the original
            /// exception as inner. Call IsLayerNull first when a value may be absent.
            /// </summary>
            public string Layer {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetLayerColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetLayerColumn()] = value;
                }
            }

            /// <summary>
            /// For a value type, a null cell throws instead of returning 0. After SetColorNull,
            /// reading Color throws StrongTypingException, while IsColorNull returns true.
            /// </summary>
            public int Color {
                get {
                    try {
                        return ((int)(this[this.faceTable.GetColorColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetColorColumn()] = value;
                }
            }

            public double Linetype {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetLinetypeColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetLinetypeColumn()] = value;
                }
            }

            public double Linetype_scale {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetLinetypeScaleColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetLinetypeScaleColumn()] = value;
                }
            }

            public double Plot_style {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetPlotStyleColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetPlotStyleColumn()] = value;
                }
            }

            public double Lineweight {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetLineweightColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetLineweightColumn()] = value;
                }
            }

            public double Hyperlink {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetHyperlinkColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetHyperlinkColumn()] = value;
                }
            }

            /// <summary>
            /// The edge flags follow the same rule: a null flag throws when read rather than
            /// reading as false.
            /// </summary>
            public bool Edge_1 {
                get {
                    try {
                        return ((bool)(this[this.faceTable.GetEdge1Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetEdge1Column()] = value;
                }
            }

            public bool Edge_2 {
                get {
                    try {
                        return ((bool)(this[this.faceTable.GetEdge2Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetEdge2Column()] = value;
                }
            }

            public bool Edge_3 {
                get {
                    try {
                        return ((bool)(this[this.faceTable.GetEdge3Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetEdge3Column()] = value;
                }
            }

            public bool Edge_4 {
                get {
                    try {
                        return ((bool)(this[this.faceTable.GetEdge4Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetEdge4Column()] = value;
                }
            }

            /// <summary>
            /// Each coordinate can be null on its own, so a corner can be partly filled; guard
            /// every coordinate getter separately.
            /// </summary>
            public double Vertex_X1 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexX1Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexX1Column()] = value;
                }
            }

            public double Vertex_Y1 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexY1Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexY1Column()] = value;
                }
            }

            public double Vertex_Z1 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexZ1Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexZ1Column()] = value;
                }
            }

            public double Vertex_X2 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexX2Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexX2Column()] = value;
                }
            }

            public double Vertex_Y2 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexY2Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexY2Column()] = value;
                }
            }

            public double Vertex_Z2 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexZ2Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexZ2Column()] = value;
                }
            }

            public double Vertex_X3 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexX3Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexX3Column()] = value;
                }
            }

            public double Vertex_Y3 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexY3Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexY3Column()] = value;
                }
            }

            public double Vertex_Z3 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexZ3Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexZ3Column()] = value;
                }
            }

            public double Vertex_X4 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexX4Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexX4Column()] = value;
                }
            }

            public double Vertex_Y4 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexY4Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexY4Column()] = value;
                }
            }

            public double Vertex_Z4 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetVertexZ4Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetVertexZ4Column()] = value;
                }
            }

            /// <summary>
            /// A null object id also fails the string cast, so the getter throws rather than
            /// returning null.
            /// </summary>
            public string ObjectID1 {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetObjectId1Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetObjectId1Column()] = value;
                }
            }

            public string ObjectID2 {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetObjectId2Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetObjectId2Column()] = value;
                }
            }

            public string ObjectID3 {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetObjectId3Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetObjectId3Column()] = value;
                }
            }

            public string ObjectID4 {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetObjectId4Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetObjectId4Column()] = value;
                }
            }

            /// <summary>
            /// Follows the parent relation named by Layer3DFaceRelationName from this face to a
            /// layer row. GetParentRow returns null when no parent row matches this row's relating
            /// value. The setter copies the parent's key values into this row's relating columns.
            /// </summary>
            public LayersRow LayersRow {
                get {
                    return ((LayersRow)(this.GetParentRow(this.Table.ParentRelations[Localization.StringDecoder.Layer3DFaceRelationName()])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[Localization.StringDecoder.Layer3DFaceRelationName()]);
                }
            }

            /// <summary>
            /// IsNull reads the cell directly and does not throw on DBNull, which makes it the
            /// check to run before reading Layer. The face id has no Is/Set pair, because its
            /// column disallows null.
            /// </summary>
            public bool IsLayerNull() {
                return this.IsNull(this.faceTable.GetLayerColumn());
            }

            /// <summary>
            /// Writes DBNull.Value through the row indexer. On an attached row this raises the
            /// change events, like any setter.
            /// </summary>
            public void SetLayerNull() {
                this[this.faceTable.GetLayerColumn()] = System.Convert.DBNull;
            }

            public bool IsColorNull() {
                return this.IsNull(this.faceTable.GetColorColumn());
            }

            public void SetColorNull() {
                this[this.faceTable.GetColorColumn()] = System.Convert.DBNull;
            }

            public bool IsLinetypeNull() {
                return this.IsNull(this.faceTable.GetLinetypeColumn());
            }

            public void SetLinetypeNull() {
                this[this.faceTable.GetLinetypeColumn()] = System.Convert.DBNull;
            }

            public bool IsLinetype_scaleNull() {
                return this.IsNull(this.faceTable.GetLinetypeScaleColumn());
            }

            public void SetLinetype_scaleNull() {
                this[this.faceTable.GetLinetypeScaleColumn()] = System.Convert.DBNull;
            }

            public bool IsPlot_styleNull() {
                return this.IsNull(this.faceTable.GetPlotStyleColumn());
            }

            public void SetPlot_styleNull() {
                this[this.faceTable.GetPlotStyleColumn()] = System.Convert.DBNull;
            }

            public bool IsLineweightNull() {
                return this.IsNull(this.faceTable.GetLineweightColumn());
            }

            public void SetLineweightNull() {
                this[this.faceTable.GetLineweightColumn()] = System.Convert.DBNull;
            }

            public bool IsHyperlinkNull() {
                return this.IsNull(this.faceTable.GetHyperlinkColumn());
            }

            public void SetHyperlinkNull() {
                this[this.faceTable.GetHyperlinkColumn()] = System.Convert.DBNull;
            }

            public bool IsEdge_1Null() {
                return this.IsNull(this.faceTable.GetEdge1Column());
            }

            public void SetEdge_1Null() {
                this[this.faceTable.GetEdge1Column()] = System.Convert.DBNull;
            }

            public bool IsEdge_2Null() {
                return this.IsNull(this.faceTable.GetEdge2Column());
            }

            public void SetEdge_2Null() {
                this[this.faceTable.GetEdge2Column()] = System.Convert.DBNull;
            }

            public bool IsEdge_3Null() {
                return this.IsNull(this.faceTable.GetEdge3Column());
            }

            public void SetEdge_3Null() {
                this[this.faceTable.GetEdge3Column()] = System.Convert.DBNull;
            }

            public bool IsEdge_4Null() {
                return this.IsNull(this.faceTable.GetEdge4Column());
            }

            public void SetEdge_4Null() {
                this[this.faceTable.GetEdge4Column()] = System.Convert.DBNull;
            }

            /// <summary>
            /// Clearing or testing one coordinate leaves the other two coordinates of that corner
            /// untouched.
            /// </summary>
            public bool IsVertex_X1Null() {
                return this.IsNull(this.faceTable.GetVertexX1Column());
            }

            public void SetVertex_X1Null() {
                this[this.faceTable.GetVertexX1Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_Y1Null() {
                return this.IsNull(this.faceTable.GetVertexY1Column());
            }

            public void SetVertex_Y1Null() {
                this[this.faceTable.GetVertexY1Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_Z1Null() {
                return this.IsNull(this.faceTable.GetVertexZ1Column());
            }

            public void SetVertex_Z1Null() {
                this[this.faceTable.GetVertexZ1Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_X2Null() {
                return this.IsNull(this.faceTable.GetVertexX2Column());
            }

            public void SetVertex_X2Null() {
                this[this.faceTable.GetVertexX2Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_Y2Null() {
                return this.IsNull(this.faceTable.GetVertexY2Column());
            }

            public void SetVertex_Y2Null() {
                this[this.faceTable.GetVertexY2Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_Z2Null() {
                return this.IsNull(this.faceTable.GetVertexZ2Column());
            }

            public void SetVertex_Z2Null() {
                this[this.faceTable.GetVertexZ2Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_X3Null() {
                return this.IsNull(this.faceTable.GetVertexX3Column());
            }

            public void SetVertex_X3Null() {
                this[this.faceTable.GetVertexX3Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_Y3Null() {
                return this.IsNull(this.faceTable.GetVertexY3Column());
            }

            public void SetVertex_Y3Null() {
                this[this.faceTable.GetVertexY3Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_Z3Null() {
                return this.IsNull(this.faceTable.GetVertexZ3Column());
            }

            public void SetVertex_Z3Null() {
                this[this.faceTable.GetVertexZ3Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_X4Null() {
                return this.IsNull(this.faceTable.GetVertexX4Column());
            }

            public void SetVertex_X4Null() {
                this[this.faceTable.GetVertexX4Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_Y4Null() {
                return this.IsNull(this.faceTable.GetVertexY4Column());
            }

            public void SetVertex_Y4Null() {
                this[this.faceTable.GetVertexY4Column()] = System.Convert.DBNull;
            }

            public bool IsVertex_Z4Null() {
                return this.IsNull(this.faceTable.GetVertexZ4Column());
            }

            public void SetVertex_Z4Null() {
                this[this.faceTable.GetVertexZ4Column()] = System.Convert.DBNull;
            }

            /// <summary>
            /// The object id helpers work like the others; a cleared id makes ObjectID1 throw until
            /// a new value is set.
            /// </summary>
            public bool IsObjectID1Null() {
                return this.IsNull(this.faceTable.GetObjectId1Column());
            }

            public void SetObjectID1Null() {
                this[this.faceTable.GetObjectId1Column()] = System.Convert.DBNull;
            }

            public bool IsObjectID2Null() {
                return this.IsNull(this.faceTable.GetObjectId2Column());
            }

            public void SetObjectID2Null() {
                this[this.faceTable.GetObjectId2Column()] = System.Convert.DBNull;
            }

            public bool IsObjectID3Null() {
                return this.IsNull(this.faceTable.GetObjectId3Column());
            }

            public void SetObjectID3Null() {
                this[this.faceTable.GetObjectId3Column()] = System.Convert.DBNull;
            }

            public bool IsObjectID4Null() {
                return this.IsNull(this.faceTable.GetObjectId4Column());
            }

            /// <summary>
            /// Last of the null helpers; each Is/Set pair in this class uses the same column
            /// accessor as its property.
            /// </summary>
            public void SetObjectID4Null() {
                this[this.faceTable.GetObjectId4Column()] = System.Convert.DBNull;
            }
        }
            
        /// <summary>
        /// Event args pairing the typed row with the action. Both fields are private and only read,
        /// so the values cannot change after construction.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class _3D_FaceRowChangeEvent : EventArgs {
            
            private _3D_FaceRow faceRow;
            
            private DataRowAction action;

            /// <summary>
            /// The row is stored as the reference it was given, so handlers see its live state.
            /// </summary>
            public _3D_FaceRowChangeEvent(_3D_FaceRow row, DataRowAction action) {
                this.faceRow = row;
                this.action = action;
            }

            public _3D_FaceRow Row {
                get {
                    return this.faceRow;
                }
            }

            /// <summary>
            /// The DataRowAction passed from the base event, for example Add, Change or Delete.
            /// </summary>
            public DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class LineDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Handler lists for the line table's four row events, null until a handler is
            /// assigned.
            /// </summary>
            private LineRowChangeEventHandler lineRowChangedHandler;
            
            private LineRowChangeEventHandler lineRowChangingHandler;
            
            private LineRowChangeEventHandler lineRowDeletedHandler;
            
            private LineRowChangeEventHandler lineRowDeletingHandler;

            /// <summary>
            /// Passes the name from LineTableName to DataTable, then builds the columns through
            /// InitializeColumns; a DataSet finds the table in its Tables collection by that name.
            /// </summary>
            internal LineDataTable() : 
                    base(Localization.StringDecoder.LineTableName()) {
                this.InitializeColumns();
            }
        }
    }
}
