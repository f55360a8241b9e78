// ACADDXFDataSet's Layers, Circle and Vertex tables, the rest of the Insert table and its row, the head of the
// _3D_Face table, the rest of the Line table, the PolyLine row's columns, and the row event classes.
// Same generator style as ACADDXFDataSet.cs, ACADDXFDataSet.Line.cs and ACADDXFDataSet.Block.cs.
using System;
using System.Data;

namespace Quanodex {
    public partial class ACADDXFDataSet {
        public partial class LineDataTable {
            /// <summary>
            /// Builds an empty table that takes its settings from an untyped table. CaseSensitive,
            /// Locale and Namespace are copied only when they differ from the owning DataSet's, so
            /// a table that inherits them keeps inheriting. table.DataSet must not be null. No
            /// columns are created here, so the column fields stay null until BindColumns runs.
            /// </summary>
            internal LineDataTable(DataTable table) : 
                    base(table.TableName) {
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name; for example, "en-US" against "de-DE" counts as
                // different, and the table's own locale is then kept.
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
            /// Browsable(false) hides Count from property grids. The value is Rows.Count, which
            /// includes rows marked Deleted.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Column accessors used by LineRow. Each returns null until InitializeColumns or
            /// BindColumns has run.
            /// </summary>
            internal DataColumn GetLayerColumn() {
                return this.layerColumn;
            }

            internal DataColumn GetLineIdColumn() {
                return this.lineIdColumn;
            }

            internal DataColumn GetStartXColumn() {
                return this.startXColumn;
            }

            internal DataColumn GetStartYColumn() {
                return this.startYColumn;
            }

            internal DataColumn GetStartZColumn() {
                return this.startZColumn;
            }

            internal DataColumn GetEndXColumn() {
                return this.endXColumn;
            }

            internal DataColumn GetEndYColumn() {
                return this.endYColumn;
            }

            internal DataColumn GetEndZColumn() {
                return this.endZColumn;
            }

            /// <summary>
            /// Throws IndexOutOfRangeException when index is negative or not less than Count.
            /// </summary>
            public LineRow this[int index] {
                get {
                    return ((LineRow)(this.Rows[index]));
                }
            }
        }

        /// <summary>
        /// Typed table of drawing layers, one row per layer name. AddLineRow reads the layer as
        /// column 0 of a row of this table, so Layer must remain the first column.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class LayersDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn layerColumn;

            private DataColumn onColumn;

            private DataColumn plotColumn;

            private DataColumn frozenColumn;

            private DataColumn lockedColumn;

            private DataColumn colorindexColumn;

            /// <summary>
            /// "Layers" is the table's name within the data set; the relations and the lookups by
            /// table name use it.
            /// </summary>
            internal LayersDataTable() : 
                    base("Layers") {
                this.InitializeColumns();
            }

            /// <summary>
            /// Follows the same copy rules as the LineDataTable(DataTable) constructor: settings
            /// are copied only where they differ, and no columns are created.
            /// </summary>
            internal LayersDataTable(DataTable table) : 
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

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public LayersRow this[int index] {
                get {
                    return ((LayersRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Column accessors used by LayersRow. They return null until the columns are created
            /// or bound.
            /// </summary>
            internal DataColumn LayerColumn() {
                return this.layerColumn;
            }

            internal DataColumn OnColumn() {
                return this.onColumn;
            }

            internal DataColumn PlotColumn() {
                return this.plotColumn;
            }

            internal DataColumn FrozenColumn() {
                return this.frozenColumn;
            }

            internal DataColumn LockedColumn() {
                return this.lockedColumn;
            }

            internal DataColumn ColorIndexColumn() {
                return this.colorindexColumn;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Each name must match the one given in InitializeColumns. A column that is not found
            /// leaves its field null, and the matching LayersRow property then fails.
            /// </summary>
            internal void BindColumns() {
                this.layerColumn = base.Columns["Layer"];
                this.onColumn = base.Columns["On"];
                this.plotColumn = base.Columns["Plot"];
                this.frozenColumn = base.Columns["Frozen"];
                this.lockedColumn = base.Columns["Locked"];
                this.colorindexColumn = base.Columns["colorindex"];
            }

            /// <summary>
            /// Column order sets the ItemArray positions. Layer sits at index 0, which is where
            /// AddLineRow reads it.
            /// </summary>
            private void InitializeColumns() {
                this.layerColumn = new DataColumn("Layer", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.layerColumn);
                this.onColumn = new DataColumn("On", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.onColumn);
                this.plotColumn = new DataColumn("Plot", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.plotColumn);
                this.frozenColumn = new DataColumn("Frozen", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.frozenColumn);
                this.lockedColumn = new DataColumn("Locked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.lockedColumn);
                this.colorindexColumn = new DataColumn("colorindex", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.colorindexColumn);
                // The final true makes Layer the primary key. Whether "Wall" and "WALL" count as
                // duplicates depends on CaseSensitive: they collide when it is false.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.layerColumn}, true));
                this.layerColumn.AllowDBNull = false;
                // Every added row must have a Layer value that no other row has. A duplicate name
                // throws ConstraintException on add.
                this.layerColumn.Unique = true;
            }

            /// <summary>
            /// The row stays detached, with nothing validated, until AddLayersRow adds it.
            /// </summary>
            public LayersRow NewLayersRow() {
                return ((LayersRow)(this.NewRow()));
            }

            public void AddLayersRow(LayersRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Ensures NewRow returns a LayersRow; the cast in NewLayersRow relies on this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LayersRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(LayersRow);
            }
        }

        /// <summary>
        /// Typed view of one layer. Besides its own columns, it returns the lines, circles, faces
        /// and polylines that belong to this layer.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class LayersRow : DataRow {
            private LayersDataTable layersTable;

            internal LayersRow(DataRowBuilder builder) : 
                    base(builder) {
                this.layersTable = ((LayersDataTable)(this.Table));
            }

            /// <summary>
            /// Layer is the key and never null in an added row, so this getter does not wrap the
            /// cast.
            /// </summary>
            public string Layer {
                get {
                    return ((string)(this[this.layersTable.LayerColumn()]));
                }
                set {
                    this[this.layersTable.LayerColumn()] = value;
                }
            }

            /// <summary>
            /// On, Plot, Frozen, Locked and colorindex have no default value. Reading one that was
            /// never set throws StrongTypingException.
            /// </summary>
            public bool On {
                get {
                    try {
                        return ((bool)(this[this.layersTable.OnColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.layersTable.OnColumn()] = value;
                }
            }

            public bool Plot {
                get {
                    try {
                        return ((bool)(this[this.layersTable.PlotColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.layersTable.PlotColumn()] = value;
                }
            }

            public bool Frozen {
                get {
                    try {
                        return ((bool)(this[this.layersTable.FrozenColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.layersTable.FrozenColumn()] = value;
                }
            }

            public bool Locked {
                get {
                    try {
                        return ((bool)(this[this.layersTable.LockedColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.layersTable.LockedColumn()] = value;
                }
            }

            public int colorindex {
                get {
                    try {
                        return ((int)(this[this.layersTable.ColorIndexColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.layersTable.ColorIndexColumn()] = value;
                }
            }

            /// <summary>
            /// Returns an empty array, not null, when no line is on this layer. The cast holds
            /// because LineDataTable.GetRowType makes GetChildRows build a LineRow[].
            /// </summary>
            public LineRow[] GetLineRows() {
                return ((LineRow[])(this.GetChildRows(this.Table.ChildRelations["LineLayers"])));
            }

            /// <summary>
            /// Follows the same rules as GetLineRows: an empty array when there are no children,
            /// and the array type comes from the child table's GetRowType.
            /// </summary>
            public CircleRow[] GetCircleRows() {
                return ((CircleRow[])(this.GetChildRows(this.Table.ChildRelations["CircleLayers"])));
            }

            public _3D_FaceRow[] Get3D_FaceRows() {
                return ((_3D_FaceRow[])(this.GetChildRows(this.Table.ChildRelations["_3D_FaceLayers"])));
            }

            public PolyLineRow[] GetPolyLineRows() {
                return ((PolyLineRow[])(this.GetChildRows(this.Table.ChildRelations["PolyLineLayers"])));
            }
        }

        /// <summary>
        /// Typed table of circles. It has no primary key and no constraints, so duplicate circleid
        /// values and null Layer values are accepted.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class CircleDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn layerColumn;

            private DataColumn circleidColumn;

            private DataColumn radiusColumn;

            internal CircleDataTable() : 
                    base("Circle") {
                this.InitializeColumns();
            }

            /// <summary>
            /// Follows the same copy rules as the LineDataTable(DataTable) constructor.
            /// </summary>
            internal CircleDataTable(DataTable table) : 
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

            internal DataColumn LayerColumn() {
                return this.layerColumn;
            }

            internal DataColumn CircleIdColumn() {
                return this.circleidColumn;
            }

            internal DataColumn RadiusColumn() {
                return this.radiusColumn;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Each name must match the one used in InitializeColumns; otherwise the field stays
            /// null.
            /// </summary>
            internal void BindColumns() {
                this.layerColumn = base.Columns["Layer"];
                this.circleidColumn = base.Columns["circleid"];
                this.radiusColumn = base.Columns["radius"];
            }

            /// <summary>
            /// Only three columns exist here. Column order sets the ItemArray positions: Layer,
            /// circleid, radius.
            /// </summary>
            private void InitializeColumns() {
                this.layerColumn = new DataColumn("Layer", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.layerColumn);
                this.circleidColumn = new DataColumn("circleid", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.circleidColumn);
                this.radiusColumn = new DataColumn("radius", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.radiusColumn);
            }

            public CircleRow NewCircleRow() {
                return ((CircleRow)(this.NewRow()));
            }

            public void AddCircleRow(CircleRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Ensures NewRow returns a CircleRow; NewCircleRow and GetRowType assume this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CircleRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(CircleRow);
            }
        }

        /// <summary>
        /// Typed view of one circle. No column is required, so even Layer and circleid wrap a
        /// failed cast of DBNull in StrongTypingException.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class CircleRow : DataRow {
            private CircleDataTable circleTable;

            internal CircleRow(DataRowBuilder builder) : 
                    base(builder) {
                this.circleTable = ((CircleDataTable)(this.Table));
            }

            public string Layer {
                get {
                    try {
                        return ((string)(this[this.circleTable.LayerColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.circleTable.LayerColumn()] = value;
                }
            }

            public string circleid {
                get {
                    try {
                        return ((string)(this[this.circleTable.CircleIdColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.circleTable.CircleIdColumn()] = value;
                }
            }

            /// <summary>
            /// The radius is stored as given. Zero, negative and NaN values are not rejected here.
            /// </summary>
            public double radius {
                get {
                    try {
                        return ((double)(this[this.circleTable.RadiusColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.circleTable.RadiusColumn()] = value;
                }
            }
        }

        /// <summary>
        /// Typed table of polyline vertices, keyed only by VertexID. PolyLineID and Layer carry the
        /// owning polyline and layer; PolyLineRow.GetVertexRows reaches these rows through the
        /// "VertexPolyLine" relation.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class VertexDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn vertexIdColumn;

            private DataColumn polyLineIdColumn;

            private DataColumn layerColumn;

            private DataColumn subClassMarkerColumn;

            private DataColumn xColumn;

            private DataColumn yColumn;

            private DataColumn zColumn;

            private DataColumn extraVertexColumn;

            private DataColumn curveFitTangentColumn;

            private DataColumn notUsedColumn;

            private DataColumn splineVertexColumn;

            private DataColumn splineFrameControlPointColumn;

            private DataColumn polyLineVertex3DColumn;

            private DataColumn polygonMesh3DColumn;

            private DataColumn polyFaceMeshVertexColumn;

            internal VertexDataTable() : 
                    base("Vertex") {
                this.InitializeColumns();
            }

            /// <summary>
            /// Follows the same copy rules as the LineDataTable(DataTable) constructor.
            /// </summary>
            internal VertexDataTable(DataTable table) : 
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
            /// Column accessors used by VertexRow. They return null until the columns are created
            /// or bound.
            /// </summary>
            internal DataColumn GetVertexIdColumn() {
                return this.vertexIdColumn;
            }

            internal DataColumn PolyLineIdColumn() {
                return this.polyLineIdColumn;
            }

            internal DataColumn LayerColumn() {
                return this.layerColumn;
            }

            internal DataColumn GetSubClassMarkerColumn() {
                return this.subClassMarkerColumn;
            }

            internal DataColumn GetXColumn() {
                return this.xColumn;
            }

            internal DataColumn GetYColumn() {
                return this.yColumn;
            }

            internal DataColumn GetZColumn() {
                return this.zColumn;
            }

            internal DataColumn GetExtraVertexColumn() {
                return this.extraVertexColumn;
            }

            internal DataColumn GetCurveFitTangentColumn() {
                return this.curveFitTangentColumn;
            }

            internal DataColumn GetNotUsedColumn() {
                return this.notUsedColumn;
            }

            internal DataColumn GetSplineVertexColumn() {
                return this.splineVertexColumn;
            }

            internal DataColumn GetSplineFrameControlPointColumn() {
                return this.splineFrameControlPointColumn;
            }

            internal DataColumn GetThreeDPolyLineVertexColumn() {
                return this.polyLineVertex3DColumn;
            }

            internal DataColumn GetThreeDPolygonMeshColumn() {
                return this.polygonMesh3DColumn;
            }

            internal DataColumn PolyFaceMeshVertexColumn() {
                return this.polyFaceMeshVertexColumn;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Each name must match the one in InitializeColumns exactly, or the field stays null.
            /// </summary>
            internal void BindColumns() {
                this.vertexIdColumn = base.Columns["VertexID"];
                this.polyLineIdColumn = base.Columns["PolyLineID"];
                this.layerColumn = base.Columns["Layer"];
                this.subClassMarkerColumn = base.Columns["SubClassMarker"];
                this.xColumn = base.Columns["X"];
                this.yColumn = base.Columns["Y"];
                this.zColumn = base.Columns["Z"];
                this.extraVertexColumn = base.Columns["ExtraVertex"];
                this.curveFitTangentColumn = base.Columns["CurveFitTangent"];
                this.notUsedColumn = base.Columns["NotUsed"];
                this.splineVertexColumn = base.Columns["SplineVertex"];
                this.splineFrameControlPointColumn = base.Columns["SplineFrameControlPoint"];
                this.polyLineVertex3DColumn = base.Columns["_3DPolyLineVertex"];
                this.polygonMesh3DColumn = base.Columns["_3DPolygonMesh"];
                this.polyFaceMeshVertexColumn = base.Columns["PolyFaceMeshVertex"];
            }

            /// <summary>
            /// ExtraVertex through PolyFaceMeshVertex are separate bool columns, one per vertex
            /// flag. Each one stays null until it is set.
            /// </summary>
            private void InitializeColumns() {
                this.vertexIdColumn = new DataColumn("VertexID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.vertexIdColumn);
                this.polyLineIdColumn = new DataColumn("PolyLineID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.polyLineIdColumn);
                this.layerColumn = new DataColumn("Layer", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.layerColumn);
                this.subClassMarkerColumn = new DataColumn("SubClassMarker", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.subClassMarkerColumn);
                this.xColumn = new DataColumn("X", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.xColumn);
                this.yColumn = new DataColumn("Y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.yColumn);
                this.zColumn = new DataColumn("Z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.zColumn);
                this.extraVertexColumn = new DataColumn("ExtraVertex", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.extraVertexColumn);
                this.curveFitTangentColumn = new DataColumn("CurveFitTangent", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.curveFitTangentColumn);
                this.notUsedColumn = new DataColumn("NotUsed", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.notUsedColumn);
                this.splineVertexColumn = new DataColumn("SplineVertex", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.splineVertexColumn);
                this.splineFrameControlPointColumn = new DataColumn("SplineFrameControlPoint", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.splineFrameControlPointColumn);
                this.polyLineVertex3DColumn = new DataColumn("_3DPolyLineVertex", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.polyLineVertex3DColumn);
                this.polygonMesh3DColumn = new DataColumn("_3DPolygonMesh", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.polygonMesh3DColumn);
                this.polyFaceMeshVertexColumn = new DataColumn("PolyFaceMeshVertex", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.polyFaceMeshVertexColumn);
                // VertexID is the primary key across the whole table, not per polyline. For
                // example, two polylines cannot both have a vertex "1".
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.vertexIdColumn}, true));
                this.vertexIdColumn.AllowDBNull = false;
                this.vertexIdColumn.Unique = true;
            }

            public VertexRow NewVertexRow() {
                return ((VertexRow)(this.NewRow()));
            }

            public void AddVertexRow(VertexRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Ensures NewRow returns a VertexRow; the cast in NewVertexRow relies on this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new VertexRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(VertexRow);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public partial class VertexRow : DataRow {
            private VertexDataTable vertexTable;

            internal VertexRow(DataRowBuilder builder) : 
                    base(builder) {
                this.vertexTable = ((VertexDataTable)(this.Table));
            }
        }

        public partial class InsertDataTable {
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Each name must match the one in CreateColumns, or the field stays null and the
            /// InsertRow property for that column fails.
            /// </summary>
            internal void BindColumns() {
                this.insertIdColumn = base.Columns["InsertID"];
                this.blockIdColumn = base.Columns["BlockID"];
                this.blockNameColumn = base.Columns["BlockName"];
                this.layerColumn = base.Columns["Layer"];
                this.xColumn = base.Columns["X"];
                this.yColumn = base.Columns["Y"];
                this.zColumn = base.Columns["Z"];
                this.xScaleColumn = base.Columns["XScale"];
                this.yScaleColumn = base.Columns["YScale"];
                this.zScaleColumn = base.Columns["ZScale"];
                this.xExtrusionColumn = base.Columns["XExtrusion"];
                this.yExtrusionColumn = base.Columns["YExtrusion"];
                this.zExtrusionColumn = base.Columns["ZExtrusion"];
                this.rotationAngleColumn = base.Columns["RotationAngle"];
                this.columnSpacingColumn = base.Columns["ColumnSpacing"];
                this.rowSpacingColumn = base.Columns["RowSpacing"];
                this.columnCountColumn = base.Columns["ColumnCount"];
                this.rowCountColumn = base.Columns["RowCount"];
            }

            /// <summary>
            /// No key or constraint is added, so Insert rows may repeat InsertID and any column may
            /// be null.
            /// </summary>
            private void CreateColumns() {
                this.insertIdColumn = new DataColumn("InsertID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.insertIdColumn);
                this.blockIdColumn = new DataColumn("BlockID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.blockIdColumn);
                this.blockNameColumn = new DataColumn("BlockName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.blockNameColumn);
                this.layerColumn = new DataColumn("Layer", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.layerColumn);
                this.xColumn = new DataColumn("X", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.xColumn);
                this.yColumn = new DataColumn("Y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.yColumn);
                this.zColumn = new DataColumn("Z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.zColumn);
                this.xScaleColumn = new DataColumn("XScale", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.xScaleColumn);
                this.yScaleColumn = new DataColumn("YScale", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.yScaleColumn);
                this.zScaleColumn = new DataColumn("ZScale", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.zScaleColumn);
                this.xExtrusionColumn = new DataColumn("XExtrusion", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.xExtrusionColumn);
                this.yExtrusionColumn = new DataColumn("YExtrusion", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.yExtrusionColumn);
                this.zExtrusionColumn = new DataColumn("ZExtrusion", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.zExtrusionColumn);
                this.rotationAngleColumn = new DataColumn("RotationAngle", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.rotationAngleColumn);
                this.columnSpacingColumn = new DataColumn("ColumnSpacing", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnSpacingColumn);
                this.rowSpacingColumn = new DataColumn("RowSpacing", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.rowSpacingColumn);
                // ColumnCount and RowCount are stored as int, while the spacings, scales and angle
                // are double. The ItemArray values must match these types.
                this.columnCountColumn = new DataColumn("ColumnCount", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCountColumn);
                this.rowCountColumn = new DataColumn("RowCount", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.rowCountColumn);
            }

            public InsertRow NewInsertRow() {
                return ((InsertRow)(this.NewRow()));
            }

            public void AddInsertRow(InsertRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Ensures NewRow returns an InsertRow; NewInsertRow and GetRowType assume this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new InsertRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(InsertRow);
            }
        }

        /// <summary>
        /// Typed view of one insert. No column is required, so every getter, InsertID included,
        /// wraps a failed DBNull cast in StrongTypingException.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class InsertRow : DataRow {
            private InsertDataTable insertTable;

            internal InsertRow(DataRowBuilder builder) : 
                    base(builder) {
                this.insertTable = ((InsertDataTable)(this.Table));
            }

            public string InsertID {
                get {
                    try {
                        return ((string)(this[this.insertTable.InsertIdColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.InsertIdColumn()] = value;
                }
            }

            public string BlockID {
                get {
                    try {
                        return ((string)(this[this.insertTable.BlockIdColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.BlockIdColumn()] = value;
                }
            }

            public string BlockName {
                get {
                    try {
                        return ((string)(this[this.insertTable.BlockNameColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.BlockNameColumn()] = value;
                }
            }

            public string Layer {
                get {
                    try {
                        return ((string)(this[this.insertTable.LayerColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.LayerColumn()] = value;
                }
            }

            public double X {
                get {
                    try {
                        return ((double)(this[this.insertTable.XColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.XColumn()] = value;
                }
            }

            public double Y {
                get {
                    try {
                        return ((double)(this[this.insertTable.YColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.YColumn()] = value;
                }
            }

            public double Z {
                get {
                    try {
                        return ((double)(this[this.insertTable.ZColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.ZColumn()] = value;
                }
            }

            public double XScale {
                get {
                    try {
                        return ((double)(this[this.insertTable.XScaleColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.XScaleColumn()] = value;
                }
            }

            public double YScale {
                get {
                    try {
                        return ((double)(this[this.insertTable.YScaleColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.YScaleColumn()] = value;
                }
            }

            public double ZScale {
                get {
                    try {
                        return ((double)(this[this.insertTable.ZScaleColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.ZScaleColumn()] = value;
                }
            }

            public double XExtrusion {
                get {
                    try {
                        return ((double)(this[this.insertTable.XExtrusionColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.XExtrusionColumn()] = value;
                }
            }

            public double YExtrusion {
                get {
                    try {
                        return ((double)(this[this.insertTable.YExtrusionColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.YExtrusionColumn()] = value;
                }
            }

            public double ZExtrusion {
                get {
                    try {
                        return ((double)(this[this.insertTable.ZExtrusionColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.ZExtrusionColumn()] = value;
                }
            }

            public double RotationAngle {
                get {
                    try {
                        return ((double)(this[this.insertTable.RotationAngleColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.RotationAngleColumn()] = value;
                }
            }

            public double ColumnSpacing {
                get {
                    try {
                        return ((double)(this[this.insertTable.ColumnSpacingColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.ColumnSpacingColumn()] = value;
                }
            }

            public double RowSpacing {
                get {
                    try {
                        return ((double)(this[this.insertTable.RowSpacingColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.RowSpacingColumn()] = value;
                }
            }

            /// <summary>
            /// Stored as given; zero and negative counts are not rejected here.
            /// </summary>
            public int ColumnCount {
                get {
                    try {
                        return ((int)(this[this.insertTable.ColumnCountColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.ColumnCountColumn()] = value;
                }
            }

            public int RowCount {
                get {
                    try {
                        return ((int)(this[this.insertTable.RowCountColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.RowCountColumn()] = value;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public partial class _3D_FaceDataTable {
            private DataColumn faceIdColumn;

            private DataColumn layerColumn;

            private DataColumn colorColumn;

            private DataColumn linetypeColumn;

            private DataColumn linetypeScaleColumn;

            private DataColumn plotStyleColumn;

            private DataColumn lineweightColumn;

            private DataColumn hyperlinkColumn;

            private DataColumn edge1Column;

            private DataColumn edge2Column;

            private DataColumn edge3Column;

            private DataColumn edge4Column;

            private DataColumn vertexX1Column;

            private DataColumn vertexY1Column;

            private DataColumn vertexZ1Column;

            private DataColumn vertexX2Column;

            private DataColumn vertexY2Column;

            private DataColumn vertexZ2Column;

            private DataColumn vertexX3Column;

            private DataColumn vertexY3Column;

            private DataColumn vertexZ3Column;

            private DataColumn vertexX4Column;

            private DataColumn vertexY4Column;

            private DataColumn vertexZ4Column;

            private DataColumn objectId1Column;

            private DataColumn objectId2Column;

            private DataColumn objectId3Column;

            private DataColumn objectId4Column;

            private _3D_FaceRowChangeEventHandler rowChangedHandler;

            private _3D_FaceRowChangeEventHandler rowChangingHandler;

            private _3D_FaceRowChangeEventHandler rowDeletedHandler;

            private _3D_FaceRowChangeEventHandler rowDeletingHandler;

            /// <summary>
            /// "_3D_Face" is the table's name within the data set.
            /// </summary>
            internal _3D_FaceDataTable() : 
                    base("_3D_Face") {
                this.InitClass();
            }

            /// <summary>
            /// Follows the same copy rules as the LineDataTable(DataTable) constructor; no columns
            /// are created.
            /// </summary>
            internal _3D_FaceDataTable(DataTable table) : 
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
            /// Column accessors for the face row. They return null until the columns are created or
            /// bound.
            /// </summary>
            internal DataColumn GetFaceIdColumn() {
                return this.faceIdColumn;
            }

            internal DataColumn GetLayerColumn() {
                return this.layerColumn;
            }

            internal DataColumn GetColorColumn() {
                return this.colorColumn;
            }

            internal DataColumn GetLinetypeColumn() {
                return this.linetypeColumn;
            }

            internal DataColumn GetLinetypeScaleColumn() {
                return this.linetypeScaleColumn;
            }

            internal DataColumn GetPlotStyleColumn() {
                return this.plotStyleColumn;
            }

            internal DataColumn GetLineweightColumn() {
                return this.lineweightColumn;
            }

            internal DataColumn GetHyperlinkColumn() {
                return this.hyperlinkColumn;
            }

            internal DataColumn GetEdge1Column() {
                return this.edge1Column;
            }

            internal DataColumn GetEdge2Column() {
                return this.edge2Column;
            }

            internal DataColumn GetEdge3Column() {
                return this.edge3Column;
            }

            internal DataColumn GetEdge4Column() {
                return this.edge4Column;
            }

            internal DataColumn GetVertexX1Column() {
                return this.vertexX1Column;
            }

            internal DataColumn GetVertexY1Column() {
                return this.vertexY1Column;
            }

            internal DataColumn GetVertexZ1Column() {
                return this.vertexZ1Column;
            }

            internal DataColumn GetVertexX2Column() {
                return this.vertexX2Column;
            }

            internal DataColumn GetVertexY2Column() {
                return this.vertexY2Column;
            }

            internal DataColumn GetVertexZ2Column() {
                return this.vertexZ2Column;
            }

            internal DataColumn GetVertexX3Column() {
                return this.vertexX3Column;
            }

            internal DataColumn GetVertexY3Column() {
                return this.vertexY3Column;
            }

            internal DataColumn GetVertexZ3Column() {
                return this.vertexZ3Column;
            }

            internal DataColumn GetVertexX4Column() {
                return this.vertexX4Column;
            }

            internal DataColumn GetVertexY4Column() {
                return this.vertexY4Column;
            }

            internal DataColumn GetVertexZ4Column() {
                return this.vertexZ4Column;
            }

            internal DataColumn GetObjectId1Column() {
                return this.objectId1Column;
            }

            internal DataColumn GetObjectId2Column() {
                return this.objectId2Column;
            }

            internal DataColumn GetObjectId3Column() {
                return this.objectId3Column;
            }

            internal DataColumn GetObjectId4Column() {
                return this.objectId4Column;
            }
        }

        public partial class PolyLineRow {
            /// <summary>
            /// This getter does not wrap the cast. On a row where PolyLineID was never set, it
            /// throws InvalidCastException, not StrongTypingException.
            /// </summary>
            public string PolyLineID {
                get {
                    return ((string)(this[this.ownerTable.GetPolyLineIdColumn()]));
                }
                set {
                    this[this.ownerTable.GetPolyLineIdColumn()] = value;
                }
            }

            /// <summary>
            /// Reads the column returned by GetLayerIdColumn.
            /// </summary>
            public string Layer {
                get {
                    try {
                        return ((string)(this[this.ownerTable.GetLayerIdColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetLayerIdColumn()] = value;
                }
            }

            public string SubClassMarker {
                get {
                    try {
                        return ((string)(this[this.ownerTable.GetSubClassMarkerColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetSubClassMarkerColumn()] = value;
                }
            }

            /// <summary>
            /// The polyline flags have no default. Reading one that was never set throws
            /// StrongTypingException.
            /// </summary>
            public bool ClosedPolyLine {
                get {
                    try {
                        return ((bool)(this[this.ownerTable.GetClosedPolyLineColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetClosedPolyLineColumn()] = value;
                }
            }

            public bool CurveFit {
                get {
                    try {
                        return ((bool)(this[this.ownerTable.GetCurveFitColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetCurveFitColumn()] = value;
                }
            }

            public bool SplineFit {
                get {
                    try {
                        return ((bool)(this[this.ownerTable.GetSplineFitColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetSplineFitColumn()] = value;
                }
            }

            public bool _3DPolyLine {
                get {
                    try {
                        return ((bool)(this[this.ownerTable.GetPolyLine3DColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetPolyLine3DColumn()] = value;
                }
            }

            public bool _3DPolygonMesh {
                get {
                    try {
                        return ((bool)(this[this.ownerTable.GetPolygonMesh3DColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetPolygonMesh3DColumn()] = value;
                }
            }

            public bool PolygonMeshClosedN {
                get {
                    try {
                        return ((bool)(this[this.ownerTable.GetPolygonMeshClosedColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetPolygonMeshClosedColumn()] = value;
                }
            }

            public bool PolyFaceMesh {
                get {
                    try {
                        return ((bool)(this[this.ownerTable.GetPolyFaceMeshColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetPolyFaceMeshColumn()] = value;
                }
            }

            public bool ContinuousLineType {
                get {
                    try {
                        return ((bool)(this[this.ownerTable.GetContinuousLineTypeColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetContinuousLineTypeColumn()] = value;
                }
            }

            /// <summary>
            /// Stored as given. Nothing here checks MVertexCount or NVertexCount against the number
            /// of VertexRows.
            /// </summary>
            public int MVertexCount {
                get {
                    try {
                        return ((int)(this[this.ownerTable.GetMVertexCountColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetMVertexCountColumn()] = value;
                }
            }

            public int NVertexCount {
                get {
                    try {
                        return ((int)(this[this.ownerTable.GetNVertexCountColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.ownerTable.GetNVertexCountColumn()] = value;
                }
            }

            /// <summary>
            /// Returns an empty array, not null, when the polyline has no vertices.
            /// </summary>
            public VertexRow[] GetVertexRows() {
                return ((VertexRow[])(this.GetChildRows(this.Table.ChildRelations["VertexPolyLine"])));
            }
        }

        /// <summary>
        /// Event data for the Circle table's row events. The row and action are fixed at
        /// construction.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class CircleRowChangeEvent : EventArgs {
            private CircleRow changedRow;

            private DataRowAction changeAction;

            public CircleRowChangeEvent(CircleRow row, DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public CircleRow Row {
                get {
                    return this.changedRow;
                }
            }

            public DataRowAction Action {
                get {
                    return this.changeAction;
                }
            }
        }

        /// <summary>
        /// Event data for the Insert table's row events. The row and action are fixed at
        /// construction.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class InsertRowChangeEvent : EventArgs {
            private InsertRow changedRow;

            private DataRowAction changeAction;

            public InsertRowChangeEvent(InsertRow row, DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public InsertRow Row {
                get {
                    return this.changedRow;
                }
            }

            public DataRowAction Action {
                get {
                    return this.changeAction;
                }
            }
        }

        /// <summary>
        /// Event data for the Layers table's row events. The row and action are fixed at
        /// construction.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class LayersRowChangeEvent : EventArgs {
            private LayersRow changedRow;

            private DataRowAction changeAction;

            public LayersRowChangeEvent(LayersRow row, DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public LayersRow Row {
                get {
                    return this.changedRow;
                }
            }

            public DataRowAction Action {
                get {
                    return this.changeAction;
                }
            }
        }

        /// <summary>
        /// Event data for the PolyLine table's row events. The row and action are fixed at
        /// construction.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class PolyLineRowChangeEvent : EventArgs {
            private PolyLineRow changedRow;

            private DataRowAction changeAction;

            public PolyLineRowChangeEvent(PolyLineRow row, DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            public PolyLineRow Row {
                get {
                    return this.changedRow;
                }
            }

            public DataRowAction Action {
                get {
                    return this.changeAction;
                }
            }
        }
    }
}
