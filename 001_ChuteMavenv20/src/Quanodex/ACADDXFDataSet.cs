/*
 * Holds layers, polylines, vertices, blocks, inserts, circles, 3D faces and lines as named tables
 * of one DataSet. The Layers table is the parent of polylines, vertices, circles, 3D faces and
 * lines, and PolyLine is the parent of Vertex. A new instance builds this schema in
 * InitializeSchema. A deserialized instance, or one loaded through ReadXmlSerializable, instead
 * recreates typed tables from XML and merges the rest in. Both paths end in BindTableFields, which
 * points the cached table and relation fields at what the collections really hold; a
 * collection-changed handler repeats that binding whenever a table or relation is removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Quanodex
{
    [ToolboxItem(true)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [Serializable]
    public partial class ACADDXFDataSet : DataSet
    {
        /// <summary>
        /// Cached typed tables, set directly by InitializeSchema or looked up by name in
        /// BindTableFields; a field is null when the dataset holds no table of that name.
        /// </summary>
        private PolyLineDataTable polyLineTable;

        private VertexDataTable vertexTable;

        private BlockDataTable blockTable;

        private InsertDataTable insertTable;

        private LayersDataTable layersTable;

        private CircleDataTable circleTable;

        private _3D_FaceDataTable face3DTable;

        private LineDataTable lineTable;

        /// <summary>
        /// Cached relations, found by name in BindTableFields and null when absent. Names read
        /// child first: LineLayers joins a Layers column (parent) to a Line column (child).
        /// </summary>
        private DataRelation layerLineRelation;

        private DataRelation layer3DFaceRelation;

        private DataRelation layerCircleRelation;

        private DataRelation polyLineVertexRelation;

        private DataRelation layerVertexRelation;

        private DataRelation layerPolyLineRelation;

        public ACADDXFDataSet()
        {
            // The schema is built before the handler is attached, so the fields assigned inside
            // InitializeSchema are the ones in use from the start.
            this.InitializeSchema();
            // One handler serves both collections, because removing either a table or a relation
            // can leave a cached field stale.
            CollectionChangeEventHandler handler = new CollectionChangeEventHandler(this.OnCollectionChanged);
           Tables.CollectionChanged += handler;
           Relations.CollectionChanged += handler;
        }

        protected ACADDXFDataSet(SerializationInfo info, StreamingContext context)
        {
            // The schema arrives as XML text under the "XmlSchema" entry; a null value falls back
            // to the built-in schema in the else branch.
            string schemaXml = (string)info.GetValue("XmlSchema", typeof(string));
            if (schemaXml != null)
            {
                DataSet schemaSet = new DataSet();
                XmlTextReader schemaReader = new XmlTextReader(new StringReader(schemaXml));
                // With no resolver, reading the schema cannot fetch external resources the text
                // refers to.
                schemaReader.XmlResolver = null;
                schemaSet.ReadXmlSchema(schemaReader);
                // Each known table name found in the schema first gets an empty typed table, so
                // that Merge below fills these typed instances instead of adding plain DataTables
                // under the same names. Names missing from the schema are skipped, and their
                // fields end up null after binding.
                if (schemaSet.Tables["PolyLine"] != null)
                {
                   Tables.Add(new PolyLineDataTable(schemaSet.Tables["PolyLine"]));
                }
                if (schemaSet.Tables["Vertex"] != null)
                {
                   Tables.Add(new VertexDataTable(schemaSet.Tables["Vertex"]));
                }
                if (schemaSet.Tables["Block"] != null)
                {
                   Tables.Add(new BlockDataTable(schemaSet.Tables["Block"]));
                }
                if (schemaSet.Tables["Insert"] != null)
                {
                   Tables.Add(new InsertDataTable(schemaSet.Tables["Insert"]));
                }
                if (schemaSet.Tables["Layers"] != null)
                {
                   Tables.Add(new LayersDataTable(schemaSet.Tables["Layers"]));
                }
                if (schemaSet.Tables["Circle"] != null)
                {
                   Tables.Add(new CircleDataTable(schemaSet.Tables["Circle"]));
                }
                if (schemaSet.Tables["_3D_Face"] != null)
                {
                   Tables.Add(new _3D_FaceDataTable(schemaSet.Tables["_3D_Face"]));
                }
                if (schemaSet.Tables["Line"] != null)
                {
                   Tables.Add(new LineDataTable(schemaSet.Tables["Line"]));
                }
                // Dataset-wide settings are copied before Merge so rows are merged under the same
                // locale, case rule and constraint enforcement the schema declared.
                DataSetName = schemaSet.DataSetName;
                Prefix = schemaSet.Prefix;
                Namespace = schemaSet.Namespace;
                Locale = schemaSet.Locale;
                CaseSensitive = schemaSet.CaseSensitive;
                EnforceConstraints = schemaSet.EnforceConstraints;
                // With MissingSchemaAction.Add, Merge adds to this dataset whatever the schema set
                // has and the typed tables lack, such as their columns; preserveChanges is false.
                Merge(schemaSet, false, MissingSchemaAction.Add);
                // Needed because the typed tables were created without columns; without rebinding,
                // every column field would stay null after the merge.
                this.BindTableFields();
            }
            else
            {
                this.InitializeSchema();
            }
            // Row data is read only after the schema exists here, so it has columns to land in.
            GetSerializationData(info, context);
            CollectionChangeEventHandler handler = new CollectionChangeEventHandler(this.OnCollectionChanged);
           // Attached last, so none of the tables added above trigger the handler; BindTableFields
           // has already been called directly instead.
           Tables.CollectionChanged += handler;
           Relations.CollectionChanged += handler;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PolyLineDataTable PolyLine
        {
            get
            {
                // Returns the cached field rather than looking the table up, so the value is only
                // as current as the last BindTableFields call.
                return polyLineTable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public VertexDataTable Vertex
        {
            get
            {
                return vertexTable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BlockDataTable Block
        {
            get
            {
                return blockTable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public InsertDataTable Insert
        {
            get
            {
                return insertTable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayersDataTable Layers
        {
            get
            {
                return layersTable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CircleDataTable Circle
        {
            get
            {
                return circleTable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public _3D_FaceDataTable _3D_Face
        {
            get
            {
                // Same pattern as the other table properties: the field is null if the dataset has
                // no table named "_3D_Face".
                return face3DTable;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LineDataTable Line
        {
            get
            {
                return lineTable;
            }
        }

        public override DataSet Clone()
        {
            // The base clone builds a new instance and copies the schema into it; rebinding makes
            // the clone's fields refer to its own tables and columns rather than staying as the
            // constructor left them.
            ACADDXFDataSet clone = ((ACADDXFDataSet)(base.Clone()));
            clone.BindTableFields();
            return clone;
        }

        protected override bool ShouldSerializeTables()
        {
            // Returning false keeps the raw Tables collection out of design-time serialization;
            // the typed table properties, marked Content, carry the tables instead.
            return false;
        }

        protected override bool ShouldSerializeRelations()
        {
            // As with Tables, the Relations collection is left out of design-time serialization.
            return false;
        }

        protected override void ReadXmlSerializable(XmlReader reader)
        {
            // Reset empties the current tables and relations first, so the XML replaces the schema
            // instead of being added beside it.
            Reset();
            // The XML is read into a plain DataSet first, which gives access to the table names
            // and dataset settings before anything touches this instance.
            DataSet source = new DataSet();
            source.ReadXml(reader);
            // Same sequence as the deserialization constructor: a typed table is created for each
            // known name present, settings are copied, and then data and any missing schema parts
            // are merged in.
            if (source.Tables["PolyLine"] != null)
            {
               Tables.Add(new PolyLineDataTable(source.Tables["PolyLine"]));
            }
            if (source.Tables["Vertex"] != null)
            {
               Tables.Add(new VertexDataTable(source.Tables["Vertex"]));
            }
            if (source.Tables["Block"] != null)
            {
               Tables.Add(new BlockDataTable(source.Tables["Block"]));
            }
            if (source.Tables["Insert"] != null)
            {
               Tables.Add(new InsertDataTable(source.Tables["Insert"]));
            }
            if (source.Tables["Layers"] != null)
            {
               Tables.Add(new LayersDataTable(source.Tables["Layers"]));
            }
            if (source.Tables["Circle"] != null)
            {
               Tables.Add(new CircleDataTable(source.Tables["Circle"]));
            }
            if (source.Tables["_3D_Face"] != null)
            {
               Tables.Add(new _3D_FaceDataTable(source.Tables["_3D_Face"]));
            }
            if (source.Tables["Line"] != null)
            {
               Tables.Add(new LineDataTable(source.Tables["Line"]));
            }
            DataSetName = source.DataSetName;
            Prefix = source.Prefix;
            Namespace = source.Namespace;
            Locale = source.Locale;
            CaseSensitive = source.CaseSensitive;
            EnforceConstraints = source.EnforceConstraints;
            // preserveChanges false with MissingSchemaAction.Add: incoming rows and columns the
            // typed tables lack are added to this dataset.
            Merge(source, false, MissingSchemaAction.Add);
            // Without this call the table and column fields would still describe the schema that
            // Reset removed.
            this.BindTableFields();
        }

        protected override XmlSchema GetSchemaSerializable()
        {
            // Writes this dataset's current schema to memory and parses it back into an XmlSchema
            // object.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinding is required: after writing, the stream sits at its end, and reading from
            // there would find no schema.
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Refreshes every cached field by name lookup. A missing table or relation leaves its
        /// field null, and a table is only asked to bind its columns when it exists. A table stored
        /// under one of these names but of another type makes the cast throw InvalidCastException.
        /// </summary>
        internal void BindTableFields()
        {
            polyLineTable = (PolyLineDataTable)(Tables["PolyLine"]);
            if ((polyLineTable != null))
            {
                polyLineTable.BindColumns();
            }
            vertexTable = (VertexDataTable)(Tables["Vertex"]);
            if ((vertexTable != null))
            {
                vertexTable.BindColumns();
            }
            blockTable = (BlockDataTable)(Tables["Block"]);
            if ((blockTable != null))
            {
                blockTable.BindColumns();
            }
            insertTable = (InsertDataTable)(Tables["Insert"]);
            if ((insertTable != null))
            {
                insertTable.BindColumns();
            }
            layersTable = (LayersDataTable)(Tables["Layers"]);
            if ((layersTable != null))
            {
                layersTable.BindColumns();
            }
            circleTable = (CircleDataTable)(Tables["Circle"]);
            if ((circleTable != null))
            {
                circleTable.BindColumns();
            }
            face3DTable = (_3D_FaceDataTable)(Tables["_3D_Face"]);
            if ((face3DTable != null))
            {
                face3DTable.BindColumns();
            }
            lineTable = (LineDataTable)(Tables["Line"]);
            if ((lineTable != null))
            {
                lineTable.BindColumns();
            }
            // The string indexer of the relation collection yields null for an unknown name, so
            // these six fields simply go null when a relation has been removed.
            layerLineRelation = Relations["LineLayers"];
            layer3DFaceRelation = Relations["_3D_FaceLayers"];
            layerCircleRelation = Relations["CircleLayers"];
            polyLineVertexRelation = Relations["VertexPolyLine"];
            layerVertexRelation = Relations["VertexLayers"];
            layerPolyLineRelation = Relations["PolyLineLayers"];
        }

        /// <summary>
        /// Builds the fixed schema. All tables must be in the dataset before any constraint or
        /// relation refers to their columns, so the steps run in three passes: tables, foreign
        /// keys, relations.
        /// </summary>
        private void InitializeSchema()
        {
            DataSetName = "ACADDXFDataSet";
            Prefix = "";
            Namespace = "http://tempuri.org/ACADDXFDataSet.xsd";
            // The fixed culture and case-insensitive comparison apply to every table that does not
            // override them.
            Locale = new System.Globalization.CultureInfo("en-US");
            CaseSensitive = false;
            // With enforcement on, adding a child row whose key value is missing from its parent
            // table raises an error right away.
            EnforceConstraints = true;
            polyLineTable = new PolyLineDataTable();
           Tables.Add(polyLineTable);
            vertexTable = new VertexDataTable();
           Tables.Add(vertexTable);
            blockTable = new BlockDataTable();
           Tables.Add(blockTable);
            insertTable = new InsertDataTable();
           Tables.Add(insertTable);
            layersTable = new LayersDataTable();
           Tables.Add(layersTable);
            circleTable = new CircleDataTable();
           Tables.Add(circleTable);
            face3DTable = new _3D_FaceDataTable();
           Tables.Add(face3DTable);
            lineTable = new LineDataTable();
           Tables.Add(lineTable);
            // Foreign key from the Layers key column to PolyLine's Layer column. It is added to
            // the child table's Constraints. Cascade on delete and update means removing a layer
            // removes its polylines, and changing a layer's key value rewrites it in the matching
            // polyline rows.
            ForeignKeyConstraint foreignKey = new ForeignKeyConstraint("PolyLineLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        polyLineTable.GetLayerIdColumn()});
            polyLineTable.Constraints.Add(foreignKey);
            // AcceptRejectRule.None: AcceptChanges or RejectChanges on a parent row is not carried
            // over to its children.
            foreignKey.AcceptRejectRule = AcceptRejectRule.None;
            foreignKey.DeleteRule = Rule.Cascade;
            foreignKey.UpdateRule = Rule.Cascade;
            // Links PolyLine.PolyLineID to Vertex's PolyLine id column, so removing a polyline
            // also removes its vertices, and renaming the id carries over to them.
            foreignKey = new ForeignKeyConstraint("VertexPolyLine", new DataColumn[] {
                        polyLineTable.GetPolyLineIdColumn()}, new DataColumn[] {
                        vertexTable.PolyLineIdColumn()});
            vertexTable.Constraints.Add(foreignKey);
            foreignKey.AcceptRejectRule = AcceptRejectRule.None;
            foreignKey.DeleteRule = Rule.Cascade;
            foreignKey.UpdateRule = Rule.Cascade;
            // Vertices are tied to two parents: their polyline and, through this key, a layer.
            // Removing either parent cascades to the vertex.
            foreignKey = new ForeignKeyConstraint("VertexLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        vertexTable.LayerColumn()});
            vertexTable.Constraints.Add(foreignKey);
            foreignKey.AcceptRejectRule = AcceptRejectRule.None;
            foreignKey.DeleteRule = Rule.Cascade;
            foreignKey.UpdateRule = Rule.Cascade;
            foreignKey = new ForeignKeyConstraint("CircleLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        circleTable.LayerColumn()});
            circleTable.Constraints.Add(foreignKey);
            foreignKey.AcceptRejectRule = AcceptRejectRule.None;
            foreignKey.DeleteRule = Rule.Cascade;
            foreignKey.UpdateRule = Rule.Cascade;
            foreignKey = new ForeignKeyConstraint("_3D_FaceLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        face3DTable.GetLayerColumn()});
            face3DTable.Constraints.Add(foreignKey);
            foreignKey.AcceptRejectRule = AcceptRejectRule.None;
            foreignKey.DeleteRule = Rule.Cascade;
            foreignKey.UpdateRule = Rule.Cascade;
            foreignKey = new ForeignKeyConstraint("LineLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        lineTable.GetLayerColumn()});
            lineTable.Constraints.Add(foreignKey);
            foreignKey.AcceptRejectRule = AcceptRejectRule.None;
            foreignKey.DeleteRule = Rule.Cascade;
            foreignKey.UpdateRule = Rule.Cascade;
            // Relations are created with createConstraints false, because the foreign keys above
            // already exist under the same names; they add parent/child navigation over the same
            // column pairs.
            layerLineRelation = new DataRelation("LineLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        lineTable.GetLayerColumn()}, false);
            Relations.Add(layerLineRelation);
            layer3DFaceRelation = new DataRelation("_3D_FaceLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        face3DTable.GetLayerColumn()}, false);
            Relations.Add(layer3DFaceRelation);
            layerCircleRelation = new DataRelation("CircleLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        circleTable.LayerColumn()}, false);
            Relations.Add(layerCircleRelation);
            // Joins on the same columns as the VertexPolyLine foreign key, so navigation from a
            // polyline finds exactly the vertices the cascade would remove.
            polyLineVertexRelation = new DataRelation("VertexPolyLine", new DataColumn[] {
                        polyLineTable.GetPolyLineIdColumn()}, new DataColumn[] {
                        vertexTable.PolyLineIdColumn()}, false);
            Relations.Add(polyLineVertexRelation);
            layerVertexRelation = new DataRelation("VertexLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        vertexTable.LayerColumn()}, false);
            Relations.Add(layerVertexRelation);
            layerPolyLineRelation = new DataRelation("PolyLineLayers", new DataColumn[] {
                        layersTable.LayerColumn()}, new DataColumn[] {
                        polyLineTable.GetLayerIdColumn()}, false);
            Relations.Add(layerPolyLineRelation);
        }

        /// <summary>
        /// Only removals trigger a rebind; after an add, the fields keep their old values until
        /// BindTableFields runs again.
        /// </summary>
        private void OnCollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            if ((e.Action == CollectionChangeAction.Remove))
            {
                this.BindTableFields();
            }
        }

        /// <summary>
        /// Typed table for polylines: thirteen columns cached in fields, a primary key on
        /// PolyLineID, rows created as PolyLineRow, and typed events raised after the base row
        /// events. Implementing IEnumerable lets foreach walk its rows directly.
        /// </summary>
        [DebuggerStepThrough]
        public class PolyLineDataTable : DataTable, System.Collections.IEnumerable
        {
            /// <summary>
            /// Column fields, set when a new table builds its columns or by name in BindColumns; a
            /// field is null when the table has no column of that name.
            /// </summary>
            private DataColumn polyLineIdColumn;

            private DataColumn layerIdColumn;

            private DataColumn subClassMarkerColumn;

            private DataColumn closedPolyLineColumn;

            private DataColumn curveFitColumn;

            private DataColumn splineFitColumn;

            private DataColumn polyLine3DColumn;

            private DataColumn polygonMesh3DColumn;

            private DataColumn polygonMeshClosedColumn;

            private DataColumn polyFaceMeshColumn;

            private DataColumn continuousLineTypeColumn;

            private DataColumn mVertexCountColumn;

            private DataColumn nVertexCountColumn;

            internal PolyLineDataTable() :
                    base("PolyLine")
            {
                this.InitializeColumns();
            }

            /// <summary>
            /// Copies only table-level settings from a table read from XML; no columns are created
            /// here, so they must come later through Merge and BindColumns. The source table must
            /// belong to a DataSet, since its settings are compared against it.
            /// </summary>
            internal PolyLineDataTable(DataTable table) :
                    base(table.TableName)
            {
                // Case sensitivity, locale and namespace are copied only when they differ from the
                // source dataset's, so in the usual case the table keeps following the
                // dataset-wide values.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their name strings, so two CultureInfo objects for the
                // same culture count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
                DisplayExpression = table.DisplayExpression;
            }

            [Browsable(false)]
            public int Count
            {
                get
                {
                    // Same as Rows.Count, for use without going through Rows.
                    return Rows.Count;
                }
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetPolyLineIdColumn()
            {
                return polyLineIdColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetLayerIdColumn()
            {
                return layerIdColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetSubClassMarkerColumn()
            {
                return subClassMarkerColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetClosedPolyLineColumn()
            {
                return closedPolyLineColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetCurveFitColumn()
            {
                return curveFitColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetSplineFitColumn()
            {
                return splineFitColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetPolyLine3DColumn()
            {
                return polyLine3DColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetPolygonMesh3DColumn()
            {
                return polygonMesh3DColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetPolygonMeshClosedColumn()
            {
                return polygonMeshClosedColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetPolyFaceMeshColumn()
            {
                return polyFaceMeshColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetContinuousLineTypeColumn()
            {
                return continuousLineTypeColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetMVertexCountColumn()
            {
                return mVertexCountColumn;
            }

            [System.Runtime.CompilerServices.SpecialName]
            internal DataColumn GetNVertexCountColumn()
            {
                return nVertexCountColumn;
            }

            public PolyLineRow this[int index]
            {
                get
                {
                    // Casts the row at the given position; an index outside 0 to Count minus 1
                    // throws from the underlying collection.
                    return ((PolyLineRow)(Rows[index]));
                }
            }

            /// <summary>
            /// Typed versions of the four row events, raised from the overrides below once the base
            /// event has run.
            /// </summary>
            public event PolyLineRowChangeEventHandler PolyLineRowChanged;

            public event PolyLineRowChangeEventHandler PolyLineRowChanging;

            public event PolyLineRowChangeEventHandler PolyLineRowDeleted;

            public event PolyLineRowChangeEventHandler PolyLineRowDeleting;

            public void AddPolyLineRow(PolyLineRow row)
            {
              // The row must have come from this table's NewPolyLineRow. Adding it checks
              // constraints: a duplicate or null PolyLineID fails, and so does a Layer value with
              // no matching Layers row while constraints are enforced.
              Rows.Add(row);
            }

            public PolyLineRow AddPolyLineRow(string PolyLineID, LayersRow parentLayersRowByLayerPolyLine, string SubClassMarker, bool ClosedPolyLine, bool CurveFit, bool SplineFit, bool _3DPolyLine, bool _3DPolygonMesh, bool PolygonMeshClosedN, bool PolyFaceMesh, bool ContinuousLineType, int MVertexCount, int NVertexCount)
            {
                // Builds and adds a row in one call. The layer value is the first field of the
                // given parent row, so a null parent throws NullReferenceException before anything
                // is added.
                PolyLineRow row = ((PolyLineRow)(NewRow()));
                // Values are assigned by position and must stay in the column order of
                // InitializeColumns: id, layer, marker, eight flags, then the M and N counts,
                // thirteen in all.
                row.ItemArray = new object[] {
                        PolyLineID,
                        parentLayersRowByLayerPolyLine[0],
                        SubClassMarker,
                        ClosedPolyLine,
                        CurveFit,
                        SplineFit,
                        _3DPolyLine,
                        _3DPolygonMesh,
                        PolygonMeshClosedN,
                        PolyFaceMesh,
                        ContinuousLineType,
                        MVertexCount,
                        NVertexCount};
              Rows.Add(row);
                return row;
            }

            public PolyLineRow FindByPolyLineID(string PolyLineID)
            {
                // Uses the primary key set by the unique constraint on PolyLineID; Find returns
                // null when no row has that id.
                return ((PolyLineRow)(Rows.Find(new object[] {
                            PolyLineID})));
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Enumerates the table's rows as DataRow objects, which are PolyLineRow instances
                // at run time.
                return Rows.GetEnumerator();
            }

            public override DataTable Clone()
            {
                // Rebinds after the base clone so the copy's column fields refer to its own
                // columns.
                PolyLineDataTable clone = ((PolyLineDataTable)(base.Clone()));
                clone.BindColumns();
                return clone;
            }

            protected override DataTable CreateInstance()
            {
                // Called by base operations that must make a new table of this type, so that
                // copies stay PolyLineDataTable.
                return new PolyLineDataTable();
            }

            internal void BindColumns()
            {
                // Looks each column up by name; a name missing from Columns leaves that field null
                // rather than throwing.
                polyLineIdColumn = Columns["PolyLineID"];
                layerIdColumn = Columns["Layer"];
                subClassMarkerColumn = Columns["SubClassMarker"];
                closedPolyLineColumn = Columns["ClosedPolyLine"];
                curveFitColumn = Columns["CurveFit"];
                splineFitColumn = Columns["SplineFit"];
                polyLine3DColumn = Columns["_3DPolyLine"];
                polygonMesh3DColumn = Columns["_3DPolygonMesh"];
                polygonMeshClosedColumn = Columns["PolygonMeshClosedN"];
                polyFaceMeshColumn = Columns["PolyFaceMesh"];
                continuousLineTypeColumn = Columns["ContinuousLineType"];
                mVertexCountColumn = Columns["MVertexCount"];
                nVertexCountColumn = Columns["NVertexCount"];
            }

            private void InitializeColumns()
            {
                // Columns are added in a fixed order, which AddPolyLineRow's value array depends
                // on; all are element-mapped for XML.
                polyLineIdColumn = new DataColumn("PolyLineID", typeof(string), null, System.Data.MappingType.Element);
               Columns.Add(polyLineIdColumn);
                layerIdColumn = new DataColumn("Layer", typeof(string), null, System.Data.MappingType.Element);
               Columns.Add(layerIdColumn);
                subClassMarkerColumn = new DataColumn("SubClassMarker", typeof(string), null, System.Data.MappingType.Element);
               Columns.Add(subClassMarkerColumn);
                closedPolyLineColumn = new DataColumn("ClosedPolyLine", typeof(bool), null, System.Data.MappingType.Element);
               Columns.Add(closedPolyLineColumn);
                curveFitColumn = new DataColumn("CurveFit", typeof(bool), null, System.Data.MappingType.Element);
               Columns.Add(curveFitColumn);
                splineFitColumn = new DataColumn("SplineFit", typeof(bool), null, System.Data.MappingType.Element);
               Columns.Add(splineFitColumn);
                polyLine3DColumn = new DataColumn("_3DPolyLine", typeof(bool), null, System.Data.MappingType.Element);
               Columns.Add(polyLine3DColumn);
                polygonMesh3DColumn = new DataColumn("_3DPolygonMesh", typeof(bool), null, System.Data.MappingType.Element);
               Columns.Add(polygonMesh3DColumn);
                polygonMeshClosedColumn = new DataColumn("PolygonMeshClosedN", typeof(bool), null, System.Data.MappingType.Element);
               Columns.Add(polygonMeshClosedColumn);
                polyFaceMeshColumn = new DataColumn("PolyFaceMesh", typeof(bool), null, System.Data.MappingType.Element);
               Columns.Add(polyFaceMeshColumn);
                continuousLineTypeColumn = new DataColumn("ContinuousLineType", typeof(bool), null, System.Data.MappingType.Element);
               Columns.Add(continuousLineTypeColumn);
                mVertexCountColumn = new DataColumn("MVertexCount", typeof(int), null, System.Data.MappingType.Element);
               Columns.Add(mVertexCountColumn);
                nVertexCountColumn = new DataColumn("NVertexCount", typeof(int), null, System.Data.MappingType.Element);
               Columns.Add(nVertexCountColumn);
               // The true argument makes this unique constraint the table's primary key, which is
               // what FindByPolyLineID relies on.
               Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                polyLineIdColumn}, true));
                // The id must be present and unique, so each polyline row is addressable by it and
                // the VertexPolyLine key has a single parent to match.
                polyLineIdColumn.AllowDBNull = false;
                polyLineIdColumn.Unique = true;
            }

            public PolyLineRow NewPolyLineRow()
            {
                // Creates a detached PolyLineRow with this table's schema; it becomes part of the
                // table only when passed to AddPolyLineRow.
                return ((PolyLineRow)(NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row the table creates is a PolyLineRow, which is why the casts in the
                // indexer and the event overrides hold.
                return new PolyLineRow(builder);
            }

            protected override System.Type GetRowType()
            {
                return typeof(PolyLineRow);
            }

            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                // The base handler runs first, then the typed event fires only when it has
                // subscribers.
                base.OnRowChanged(e);
                if ((PolyLineRowChanged != null))
                {
                    PolyLineRowChanged(this, new PolyLineRowChangeEvent(((PolyLineRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((PolyLineRowChanging != null))
                {
                    PolyLineRowChanging(this, new PolyLineRowChangeEvent(((PolyLineRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((PolyLineRowDeleted != null))
                {
                    PolyLineRowDeleted(this, new PolyLineRowChangeEvent(((PolyLineRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((PolyLineRowDeleting != null))
                {
                    PolyLineRowDeleting(this, new PolyLineRowChangeEvent(((PolyLineRow)(e.Row)), e.Action));
                }
            }

            public void RemovePolyLineRow(PolyLineRow row)
            {
              // Rows.Remove deletes and accepts the row in one step, so the cascade to vertices
              // takes effect as well.
              Rows.Remove(row);
            }
        }

        [DebuggerStepThrough]
        public partial class PolyLineRow : DataRow
        {
            /// <summary>
            /// The owning table, cast once when the row is built so later typed access needs no
            /// further cast.
            /// </summary>
            private PolyLineDataTable ownerTable;

            internal PolyLineRow(DataRowBuilder builder) :
                    base(builder)
            {
                ownerTable = ((PolyLineDataTable)(Table));
            }
        }
    }

}
