// ACADDXFDataSet's Layers, Circle and Vertex tables, the rest of the Insert table and its row, the head of the
// _3D_Face table, the rest of the Line table, the PolyLine row's columns, and the row event classes.
// Same generator style as ACADDXFDataSet.cs, ACADDXFDataSet.Line.cs and ACADDXFDataSet.Block.cs.
using System;
using System.Data;

namespace Quanodex {
    public partial class ACADDXFDataSet {
        public partial class LineDataTable {
            internal LineDataTable(DataTable table) : 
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

            internal DataColumn GetLineColumn1() {
                return this.layerColumn;
            }

            internal DataColumn GetLineColumn2() {
                return this.lineColumn2;
            }

            internal DataColumn GetLineColumn3() {
                return this.lineColumn3;
            }

            internal DataColumn GetLineColumn4() {
                return this.lineColumn4;
            }

            internal DataColumn GetLineColumn5() {
                return this.lineColumn5;
            }

            internal DataColumn GetLineColumn6() {
                return this.endXColumn;
            }

            internal DataColumn GetLineColumn7() {
                return this.endYColumn;
            }

            internal DataColumn GetLineColumn8() {
                return this.endZColumn;
            }

            public LineRow this[int index] {
                get {
                    return ((LineRow)(this.Rows[index]));
                }
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public class LayersDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn layerColumn;

            private DataColumn onColumn;

            private DataColumn plotColumn;

            private DataColumn frozenColumn;

            private DataColumn lockedColumn;

            private DataColumn colorindexColumn;

            internal LayersDataTable() : 
                    base("Layers") {
                this.InitializeColumns();
            }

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

            internal void BindColumns() {
                this.layerColumn = base.Columns["Layer"];
                this.onColumn = base.Columns["On"];
                this.plotColumn = base.Columns["Plot"];
                this.frozenColumn = base.Columns["Frozen"];
                this.lockedColumn = base.Columns["Locked"];
                this.colorindexColumn = base.Columns["colorindex"];
            }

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
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.layerColumn}, true));
                this.layerColumn.AllowDBNull = false;
                this.layerColumn.Unique = true;
            }

            public LayersRow NewLayersRow() {
                return ((LayersRow)(this.NewRow()));
            }

            public void AddLayersRow(LayersRow row) {
                this.Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new LayersRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(LayersRow);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public class LayersRow : DataRow {
            private LayersDataTable layersTable;

            internal LayersRow(DataRowBuilder builder) : 
                    base(builder) {
                this.layersTable = ((LayersDataTable)(this.Table));
            }

            public string Layer {
                get {
                    return ((string)(this[this.layersTable.LayerColumn()]));
                }
                set {
                    this[this.layersTable.LayerColumn()] = value;
                }
            }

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

            public LineRow[] GetLineRows() {
                return ((LineRow[])(this.GetChildRows(this.Table.ChildRelations["LineLayers"])));
            }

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

        [System.Diagnostics.DebuggerStepThrough()]
        public class CircleDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn layerColumn;

            private DataColumn circleidColumn;

            private DataColumn radiusColumn;

            internal CircleDataTable() : 
                    base("Circle") {
                this.InitializeColumns();
            }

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

            internal void BindColumns() {
                this.layerColumn = base.Columns["Layer"];
                this.circleidColumn = base.Columns["circleid"];
                this.radiusColumn = base.Columns["radius"];
            }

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

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CircleRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(CircleRow);
            }
        }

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

            internal void BindColumns() {
                this.column1 = base.Columns["InsertID"];
                this.blockIdColumn = base.Columns["BlockID"];
                this.blockNameColumn = base.Columns["BlockName"];
                this.column2Alt = base.Columns["Layer"];
                this.column3 = base.Columns["X"];
                this.column3Alt = base.Columns["Y"];
                this.column4 = base.Columns["Z"];
                this.column4Alt = base.Columns["XScale"];
                this.column5 = base.Columns["YScale"];
                this.column5Alt = base.Columns["ZScale"];
                this.column6 = base.Columns["XExtrusion"];
                this.column6Alt = base.Columns["YExtrusion"];
                this.column7 = base.Columns["ZExtrusion"];
                this.column7Alt = base.Columns["RotationAngle"];
                this.column8 = base.Columns["ColumnSpacing"];
                this.column8Alt = base.Columns["RowSpacing"];
                this.column9 = base.Columns["ColumnCount"];
                this.column9Alt = base.Columns["RowCount"];
            }

            private void CreateColumns() {
                this.column1 = new DataColumn("InsertID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column1);
                this.blockIdColumn = new DataColumn("BlockID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.blockIdColumn);
                this.blockNameColumn = new DataColumn("BlockName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.blockNameColumn);
                this.column2Alt = new DataColumn("Layer", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.column2Alt);
                this.column3 = new DataColumn("X", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column3);
                this.column3Alt = new DataColumn("Y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column3Alt);
                this.column4 = new DataColumn("Z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column4);
                this.column4Alt = new DataColumn("XScale", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column4Alt);
                this.column5 = new DataColumn("YScale", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column5);
                this.column5Alt = new DataColumn("ZScale", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column5Alt);
                this.column6 = new DataColumn("XExtrusion", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column6);
                this.column6Alt = new DataColumn("YExtrusion", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column6Alt);
                this.column7 = new DataColumn("ZExtrusion", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column7);
                this.column7Alt = new DataColumn("RotationAngle", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column7Alt);
                this.column8 = new DataColumn("ColumnSpacing", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column8);
                this.column8Alt = new DataColumn("RowSpacing", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.column8Alt);
                this.column9 = new DataColumn("ColumnCount", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column9);
                this.column9Alt = new DataColumn("RowCount", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.column9Alt);
            }

            public InsertRow NewInsertRow() {
                return ((InsertRow)(this.NewRow()));
            }

            public void AddInsertRow(InsertRow row) {
                this.Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new InsertRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(InsertRow);
            }
        }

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
                        return ((string)(this[this.insertTable.Column1()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column1()] = value;
                }
            }

            public string BlockID {
                get {
                    try {
                        return ((string)(this[this.insertTable.Column1Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column1Alt()] = value;
                }
            }

            public string BlockName {
                get {
                    try {
                        return ((string)(this[this.insertTable.Column2()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column2()] = value;
                }
            }

            public string Layer {
                get {
                    try {
                        return ((string)(this[this.insertTable.Column2Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column2Alt()] = value;
                }
            }

            public double X {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column3()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column3()] = value;
                }
            }

            public double Y {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column3Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column3Alt()] = value;
                }
            }

            public double Z {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column4()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column4()] = value;
                }
            }

            public double XScale {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column4Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column4Alt()] = value;
                }
            }

            public double YScale {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column5()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column5()] = value;
                }
            }

            public double ZScale {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column5Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column5Alt()] = value;
                }
            }

            public double XExtrusion {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column6()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column6()] = value;
                }
            }

            public double YExtrusion {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column6Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column6Alt()] = value;
                }
            }

            public double ZExtrusion {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column7()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column7()] = value;
                }
            }

            public double RotationAngle {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column7Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column7Alt()] = value;
                }
            }

            public double ColumnSpacing {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column8()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column8()] = value;
                }
            }

            public double RowSpacing {
                get {
                    try {
                        return ((double)(this[this.insertTable.Column8Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column8Alt()] = value;
                }
            }

            public int ColumnCount {
                get {
                    try {
                        return ((int)(this[this.insertTable.Column9()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column9()] = value;
                }
            }

            public int RowCount {
                get {
                    try {
                        return ((int)(this[this.insertTable.Column9Alt()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.insertTable.Column9Alt()] = value;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public partial class _3D_FaceDataTable {
            private DataColumn faceColumn01;

            private DataColumn faceColumn02;

            private DataColumn colorColumn;

            private DataColumn faceColumn04;

            private DataColumn faceColumn05;

            private DataColumn faceColumn06;

            private DataColumn faceColumn07;

            private DataColumn faceColumn08;

            private DataColumn edge1Column;

            private DataColumn edge2Column;

            private DataColumn edge3Column;

            private DataColumn edge4Column;

            private DataColumn faceColumn13;

            private DataColumn faceColumn14;

            private DataColumn faceColumn15;

            private DataColumn faceColumn16;

            private DataColumn faceColumn17;

            private DataColumn faceColumn18;

            private DataColumn faceColumn19;

            private DataColumn faceColumn20;

            private DataColumn faceColumn21;

            private DataColumn faceColumn22;

            private DataColumn faceColumn23;

            private DataColumn faceColumn24;

            private DataColumn faceColumn25;

            private DataColumn faceColumn26;

            private DataColumn faceColumn27;

            private DataColumn faceColumn28;

            private _3D_FaceRowChangeEventHandler rowChangedHandler;

            private _3D_FaceRowChangeEventHandler rowChangingHandler;

            private _3D_FaceRowChangeEventHandler rowDeletedHandler;

            private _3D_FaceRowChangeEventHandler rowDeletingHandler;

            internal _3D_FaceDataTable() : 
                    base("_3D_Face") {
                this.InitClass();
            }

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

            internal DataColumn GetFaceColumn01() {
                return this.faceColumn01;
            }

            internal DataColumn Column02() {
                return this.faceColumn02;
            }

            internal DataColumn GetFaceColumn03() {
                return this.colorColumn;
            }

            internal DataColumn GetFaceColumn04() {
                return this.faceColumn04;
            }

            internal DataColumn GetFaceColumn05() {
                return this.faceColumn05;
            }

            internal DataColumn GetFaceColumn06() {
                return this.faceColumn06;
            }

            internal DataColumn GetFaceColumn07() {
                return this.faceColumn07;
            }

            internal DataColumn GetFaceColumn08() {
                return this.faceColumn08;
            }

            internal DataColumn GetFaceColumn09() {
                return this.edge1Column;
            }

            internal DataColumn GetFaceColumn10() {
                return this.edge2Column;
            }

            internal DataColumn GetFaceColumn11() {
                return this.edge3Column;
            }

            internal DataColumn GetFaceColumn12() {
                return this.edge4Column;
            }

            internal DataColumn GetFaceColumn13() {
                return this.faceColumn13;
            }

            internal DataColumn GetFaceColumn14() {
                return this.faceColumn14;
            }

            internal DataColumn GetFaceColumn15() {
                return this.faceColumn15;
            }

            internal DataColumn GetFaceColumn16() {
                return this.faceColumn16;
            }

            internal DataColumn GetFaceColumn17() {
                return this.faceColumn17;
            }

            internal DataColumn GetFaceColumn18() {
                return this.faceColumn18;
            }

            internal DataColumn GetFaceColumn19() {
                return this.faceColumn19;
            }

            internal DataColumn GetFaceColumn20() {
                return this.faceColumn20;
            }

            internal DataColumn GetFaceColumn21() {
                return this.faceColumn21;
            }

            internal DataColumn GetFaceColumn22() {
                return this.faceColumn22;
            }

            internal DataColumn GetFaceColumn23() {
                return this.faceColumn23;
            }

            internal DataColumn GetFaceColumn24() {
                return this.faceColumn24;
            }

            internal DataColumn GetFaceColumn25() {
                return this.faceColumn25;
            }

            internal DataColumn GetFaceColumn26() {
                return this.faceColumn26;
            }

            internal DataColumn GetFaceColumn27() {
                return this.faceColumn27;
            }

            internal DataColumn GetFaceColumn28() {
                return this.faceColumn28;
            }
        }

        public partial class PolyLineRow {
            public string PolyLineID {
                get {
                    return ((string)(this[this.ownerTable.GetPolyLineIdColumn()]));
                }
                set {
                    this[this.ownerTable.GetPolyLineIdColumn()] = value;
                }
            }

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

            public VertexRow[] GetVertexRows() {
                return ((VertexRow[])(this.GetChildRows(this.Table.ChildRelations["VertexPolyLine"])));
            }
        }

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
