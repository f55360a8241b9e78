// The VS2005 typed DataSet DEMDataSet: the DataSet body and its DataTable classes.
// The row classes, RowChangeEvents and delegates are in DEMDataSet.BoundaryRows.cs, DEMDataSet.InjectionBeltRows.cs
// and DEMDataSet.DEMDataRow.cs; DEMDataSet.BoundaryRows.cs holds the tail of DEMDataDataTable.
#pragma warning disable 1591

namespace Quanodex {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DEMDataSet")]
    public partial class DEMDataSet : global::System.Data.DataSet {

        private DEMDataDataTable tableDEMData;
        private LayersDataTable tableLayers;
        private FlatBoundariesDataTable tableFlatBoundaries;
        private VerticeDataTable tableVertice;
        private ArcBoundaryDataTable tableArcBoundary;
        private InjectionDataTable tableInjection;
        private BeltDataTable tableBelt;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DEMDataSet() {
            // BeginInit and EndInit bracket InitClass and the handler wiring, so the whole schema,
            // including the relations, is applied as one unit.
            this.BeginInit();
            this.InitClass();
            // One handler serves both collections. SchemaChanged only reacts to removals, so
            // attaching it here after InitClass has no effect on the tables and relations just
            // added.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DEMDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary format, base(info, context, false) has already rebuilt the tables.
            // Each typed table ran its own serialization constructor, which called its InitVars.
            // Only the set-level fields still need binding, hence InitVars(false).
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
            }
            else {
                // The non-binary format carries the schema as a string under the key "XmlSchema".
                // If that entry is missing, GetValue throws SerializationException.
                string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
                // With IncludeSchema, the schema is read into a plain DataSet first. InitFrom then
                // wraps each table in its typed class, so the typed properties point at typed
                // instances.
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                    global::System.Data.DataSet ds = new global::System.Data.DataSet();
                    ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                    this.InitFrom(ds);
                }
                else {
                    this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                }
                // Rows are loaded only after the schema is in place. Reading data first would give
                // the values no columns to go into.
                this.GetSerializationData(info, context);
            }
            // The handlers are attached only after loading. Tables and relations added while
            // deserializing therefore do not run SchemaChanged partway through.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Returns null when the set was loaded from a schema that has no DEMData table. The same
        /// holds for each typed table property below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DEMDataDataTable DEMData { get { return this.tableDEMData; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LayersDataTable Layers { get { return this.tableLayers; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FlatBoundariesDataTable FlatBoundaries { get { return this.tableFlatBoundaries; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VerticeDataTable Vertice { get { return this.tableVertice; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ArcBoundaryDataTable ArcBoundary { get { return this.tableArcBoundary; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InjectionDataTable Injection { get { return this.tableInjection; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BeltDataTable Belt { get { return this.tableBelt; } }
        /// <summary>
        /// Visible in the designer so the mode can be set there. Clone and the serialization paths
        /// read it from the backing field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                // The mode is kept in a field of this class so that Clone and the serialization
                // paths can read and copy it. It starts as IncludeSchema.
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // base.Clone builds a new DEMDataSet and copies the schema, but not the typed table
            // fields. InitVars rebinds them to the tables the clone actually holds.
            DEMDataSet cln = ((DEMDataSet)(base.Clone()));
            cln.InitVars();
            // _schemaSerializationMode is a plain field outside the schema that base.Clone copies.
            // It is carried over by hand so the clone serializes in the same mode.
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        /// <summary>
        /// Tables are exposed through the typed properties, which are marked
        /// DesignerSerializationVisibility.Content. Returning false keeps the designer from also
        /// writing out the raw Tables collection, which would produce each table twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() { return false; }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() { return false; }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // The mode is read from the incoming XML itself, not from this instance's
            // SchemaSerializationMode.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the existing tables and relations. InitFrom can then add tables
                // named DEMData, Layers and so on without colliding with ones already present.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                this.InitFrom(ds);
            }
            else {
                // ExcludeSchema means the XML holds data only. It is read into the tables already
                // built here, and InitVars then rebinds the column fields on every table.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // WriteXmlSchema leaves the stream positioned at its end. Without rewinding to 0,
            // XmlSchema.Read would start past the last byte and find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitFrom(global::System.Data.DataSet ds) {
            // Only tables present in ds are wrapped. A table missing from the incoming schema is
            // never created, and its typed property stays null after InitVars.
            if ((ds.Tables["DEMData"] != null)) {
                base.Tables.Add(new DEMDataDataTable(ds.Tables["DEMData"]));
            }
            if ((ds.Tables["Layers"] != null)) {
                base.Tables.Add(new LayersDataTable(ds.Tables["Layers"]));
            }
            if ((ds.Tables["FlatBoundaries"] != null)) {
                base.Tables.Add(new FlatBoundariesDataTable(ds.Tables["FlatBoundaries"]));
            }
            if ((ds.Tables["Vertice"] != null)) {
                base.Tables.Add(new VerticeDataTable(ds.Tables["Vertice"]));
            }
            if ((ds.Tables["ArcBoundary"] != null)) {
                base.Tables.Add(new ArcBoundaryDataTable(ds.Tables["ArcBoundary"]));
            }
            if ((ds.Tables["Injection"] != null)) {
                base.Tables.Add(new InjectionDataTable(ds.Tables["Injection"]));
            }
            if ((ds.Tables["Belt"] != null)) {
                base.Tables.Add(new BeltDataTable(ds.Tables["Belt"]));
            }
            // Settings are copied from ds before Merge so that comparisons and constraint checks
            // during the merge use the incoming CaseSensitive and Locale. EnforceConstraints is
            // taken from the source as well, so the fixed true set in InitClass does not apply on
            // this path.
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // The typed tables were added above with the same names as those in ds, so Merge fills
            // them instead of creating plain DataTables. The internal table constructors copy no
            // columns. MissingSchemaAction.Add is what brings the columns over, followed by the
            // rows. Passing false for preserveChanges lets incoming values overwrite any already
            // present.
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            // The typed column fields can only be bound after Merge has created the columns.
            // Calling InitVars any earlier would leave them null.
            this.InitVars();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() { this.InitVars(true); }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The cast requires the table named DEMData to be a DEMDataDataTable. A plain
            // DataTable under that name throws InvalidCastException. A table that is absent gives
            // null and no exception, and the same holds for each table below.
            this.tableDEMData = ((DEMDataDataTable)(base.Tables["DEMData"]));
            // initTable is false only on the binary deserialization path, where each table's
            // serialization constructor has already bound its own columns.
            if (((initTable == true) && (this.tableDEMData != null))) {
                this.tableDEMData.InitVars();
            }
            this.tableLayers = ((LayersDataTable)(base.Tables["Layers"]));
            if (((initTable == true) && (this.tableLayers != null))) {
                this.tableLayers.InitVars();
            }
            this.tableFlatBoundaries = ((FlatBoundariesDataTable)(base.Tables["FlatBoundaries"]));
            if (((initTable == true) && (this.tableFlatBoundaries != null))) {
                this.tableFlatBoundaries.InitVars();
            }
            this.tableVertice = ((VerticeDataTable)(base.Tables["Vertice"]));
            if (((initTable == true) && (this.tableVertice != null))) {
                this.tableVertice.InitVars();
            }
            this.tableArcBoundary = ((ArcBoundaryDataTable)(base.Tables["ArcBoundary"]));
            if (((initTable == true) && (this.tableArcBoundary != null))) {
                this.tableArcBoundary.InitVars();
            }
            this.tableInjection = ((InjectionDataTable)(base.Tables["Injection"]));
            if (((initTable == true) && (this.tableInjection != null))) {
                this.tableInjection.InitVars();
            }
            this.tableBelt = ((BeltDataTable)(base.Tables["Belt"]));
            if (((initTable == true) && (this.tableBelt != null))) {
                this.tableBelt.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName becomes the root element name, and Namespace the XML namespace, used by
            // WriteXml. The XmlRoot attribute on the class uses the same name. XML written under a
            // different name or namespace will not map onto these tables when read back.
            this.DataSetName = "DEMDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DEMDataSet.xsd";
            // Locale is fixed rather than taken from the machine culture. String comparison,
            // sorting and Select filters in every table therefore behave the same on any system.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With EnforceConstraints true, the primary-key constraints are checked as rows are
            // added. A duplicate or null key throws at once rather than on a later
            // EnforceConstraints switch.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // All seven tables are added before any relation is created, because each relation
            // takes column objects from tables already in this set.
            this.tableDEMData = new DEMDataDataTable();
            base.Tables.Add(this.tableDEMData);
            this.tableLayers = new LayersDataTable();
            base.Tables.Add(this.tableLayers);
            this.tableFlatBoundaries = new FlatBoundariesDataTable();
            base.Tables.Add(this.tableFlatBoundaries);
            this.tableVertice = new VerticeDataTable();
            base.Tables.Add(this.tableVertice);
            this.tableArcBoundary = new ArcBoundaryDataTable();
            base.Tables.Add(this.tableArcBoundary);
            this.tableInjection = new InjectionDataTable();
            base.Tables.Add(this.tableInjection);
            this.tableBelt = new BeltDataTable();
            base.Tables.Add(this.tableBelt);
            // The final false means the relation is for navigation only (GetChildRows,
            // GetParentRow). No ForeignKeyConstraint is added, so a FlatBoundaries row whose
            // layerid matches no layer is accepted, and removing a layer neither cascades nor is
            // refused. DataRelation requires the parent and child columns to have the same type.
            // Both layerid columns are string, so changing one without the other makes this
            // constructor throw.
            this.Relations.Add(new global::System.Data.DataRelation("Layers_FlatBoundaries", new global::System.Data.DataColumn[] {
                        this.tableLayers.layeridColumn}, new global::System.Data.DataColumn[] {
                        this.tableFlatBoundaries.layeridColumn}, false));
            // Links FlatBoundaries.flatboundaryid to Vertice.flatboundaryid, which are int on both
            // sides. Vertice rows are reachable from a boundary through this relation. Because
            // createConstraints is false, a vertex can name a boundary id that does not exist, and
            // nothing is removed with its boundary.
            this.Relations.Add(new global::System.Data.DataRelation("FlatBoundaries_Verticies", new global::System.Data.DataColumn[] {
                        this.tableFlatBoundaries.flatboundaryidColumn}, new global::System.Data.DataColumn[] {
                        this.tableVertice.flatboundaryidColumn}, false));
            // The relation name comes from StringDecoder.LayerArcBoundaryRelationName() at run
            // time rather than from a literal. Any code that looks this relation up in Relations
            // by name has to call the same method; a hard-coded name will not match. Like the
            // other two relations, it passes false for createConstraints. No ForeignKeyConstraint
            // is created, so arc rows may carry a layerid that has no Layers row, and deleting a
            // layer leaves its arcs in place. This relation and Layers_FlatBoundaries share
            // Layers.layerid as their parent column.
            this.Relations.Add(new global::System.Data.DataRelation(global::Localization.StringDecoder.LayerArcBoundaryRelationName(), new global::System.Data.DataColumn[] {
                        this.tableLayers.layeridColumn}, new global::System.Data.DataColumn[] {
                        this.tableArcBoundary.layeridColumn}, false));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only removals are handled. Removing a table leaves its typed field pointing at a
            // table no longer in the set, and InitVars sets that field to null. A table added
            // later is not bound until InitVars runs.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class DEMDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columndemdataid;
            private global::System.Data.DataColumn columnModelTitle;
            private global::System.Data.DataColumn columnCommentInternal;
            private global::System.Data.DataColumn columnCommentExternal;
            private global::System.Data.DataColumn columnSimulationTime;
            private global::System.Data.DataColumn columnMaximumVelocity;
            private global::System.Data.DataColumn columnMaximumPenetration;
            private global::System.Data.DataColumn columnAnimationInterval;
            private global::System.Data.DataColumn columnHistoryInterval;
            private global::System.Data.DataColumn columnGravity;
            private global::System.Data.DataColumn columnGravityX;
            private global::System.Data.DataColumn columnGravityY;
            private global::System.Data.DataColumn columnGravityZ;
            private global::System.Data.DataColumn columnCoefficientOfRestitution;
            private global::System.Data.DataColumn columnFrictionCoefficient;
            private global::System.Data.DataColumn columnMinX;
            private global::System.Data.DataColumn columnMaxX;
            private global::System.Data.DataColumn columnMinY;
            private global::System.Data.DataColumn columnMaxY;
            private global::System.Data.DataColumn columnMinZ;
            private global::System.Data.DataColumn columnMaxZ;
            private global::System.Data.DataColumn columnCriticalTimeStep;
            private global::System.Data.DataColumn columnRadiusMin;
            private global::System.Data.DataColumn columnRadiusMax;
            private global::System.Data.DataColumn columnDensityMin;
            private global::System.Data.DataColumn columnDensityMax;
            private global::System.Data.DataColumn columnRestartInFile;
            private global::System.Data.DataColumn columnRestartInFileName;
            private global::System.Data.DataColumn columnMetric;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEMDataDataTable() {
                // TableName is set before InitClass so the table has its name when its columns and
                // the key constraint are created.
                this.TableName = "DEMData";
                // InitClass must stay between BeginInit and EndInit so the columns and the
                // primary-key constraint are set up as one unit.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DEMDataDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Settings are copied only when they differ from the source's DataSet. Otherwise
                // the new table inherits them from the DataSet it is added to. The source table
                // must belong to a DataSet, or table.DataSet is null and this line throws
                // NullReferenceException.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name, so two separate CultureInfo objects for "en-US"
                // count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // No columns or rows are copied here. InitFrom relies on Merge to supply both
                // afterwards.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DEMDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor rebuilds the columns from the serialized data and InitClass
                // does not run. InitVars binds the column fields to those rebuilt columns.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn demdataidColumn { get { return this.columndemdataid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModelTitleColumn { get { return this.columnModelTitle; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentInternalColumn { get { return this.columnCommentInternal; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommentExternalColumn { get { return this.columnCommentExternal; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SimulationTimeColumn { get { return this.columnSimulationTime; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumVelocityColumn { get { return this.columnMaximumVelocity; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumPenetrationColumn { get { return this.columnMaximumPenetration; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnimationIntervalColumn { get { return this.columnAnimationInterval; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HistoryIntervalColumn { get { return this.columnHistoryInterval; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GravityColumn { get { return this.columnGravity; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GravityXColumn { get { return this.columnGravityX; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GravityYColumn { get { return this.columnGravityY; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GravityZColumn { get { return this.columnGravityZ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoefficientOfRestitutionColumn { get { return this.columnCoefficientOfRestitution; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FrictionCoefficientColumn { get { return this.columnFrictionCoefficient; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinXColumn { get { return this.columnMinX; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxXColumn { get { return this.columnMaxX; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinYColumn { get { return this.columnMinY; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxYColumn { get { return this.columnMaxY; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinZColumn { get { return this.columnMinZ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxZColumn { get { return this.columnMaxZ; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CriticalTimeStepColumn { get { return this.columnCriticalTimeStep; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RadiusMinColumn { get { return this.columnRadiusMin; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RadiusMaxColumn { get { return this.columnRadiusMax; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DensityMinColumn { get { return this.columnDensityMin; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DensityMaxColumn { get { return this.columnDensityMax; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RestartInFileColumn { get { return this.columnRestartInFile; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RestartInFileNameColumn { get { return this.columnRestartInFileName; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetricColumn { get { return this.columnMetric; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// The index is a position in Rows, not a key value. It includes rows marked Deleted,
            /// and an index out of range throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEMDataRow this[int index] { get { return ((DEMDataRow)(this.Rows[index])); } }
            /// <summary>
            /// These events use explicit accessors that store subscribers in the
            /// demDataRowChangingHandler family of delegates, rather than in field-like events as
            /// the other tables do.
            /// </summary>
            public event DEMDataRowChangeEventHandler DEMDataRowChanging {
                add { this.demDataRowChangingHandler += value; }
                remove { this.demDataRowChangingHandler -= value; }
            }
            public event DEMDataRowChangeEventHandler DEMDataRowChanged {
                add { this.demDataRowChangedHandler += value; }
                remove { this.demDataRowChangedHandler -= value; }
            }
            public event DEMDataRowChangeEventHandler DEMDataRowDeleting {
                add { this.demDataRowDeletingHandler += value; }
                remove { this.demDataRowDeletingHandler -= value; }
            }
            public event DEMDataRowChangeEventHandler DEMDataRowDeleted {
                add { this.demDataRowDeletedHandler += value; }
                remove { this.demDataRowDeletedHandler -= value; }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDEMDataRow(DEMDataRow row) { this.Rows.Add(row); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEMDataRow AddDEMDataRow(string demdataid, string ModelTitle, string CommentInternal, string CommentExternal, double SimulationTime, double MaximumVelocity, double MaximumPenetration, double AnimationInterval, double HistoryInterval, double Gravity, double GravityX, double GravityY, double GravityZ, double CoefficientOfRestitution, double FrictionCoefficient, double MinX, double MaxX, double MinY, double MaxY, double MinZ, double MaxZ, double CriticalTimeStep, double RadiusMin, double RadiusMax, double DensityMin, double DensityMax, bool RestartInFile, string RestartInFileName, bool Metric) {
                // NewRow returns a detached row with the table's default values. It joins the
                // table only when Rows.Add below succeeds.
                DEMDataRow rowDEMDataRow = ((DEMDataRow)(this.NewRow()));
                // The 29 values map to columns purely by position, so this array and InitClass
                // must list columns in the same order. Counting from 0, index 15 is MinX and index
                // 26 is RestartInFile. A null demdataid is rejected because the column disallows
                // nulls, and a demdataid already in the table throws ConstraintException on Add.
                rowDEMDataRow.ItemArray = new object[] {
                        demdataid, ModelTitle, CommentInternal, CommentExternal, SimulationTime, MaximumVelocity, MaximumPenetration, AnimationInterval, HistoryInterval, Gravity, GravityX, GravityY, GravityZ, CoefficientOfRestitution, FrictionCoefficient, MinX, MaxX, MinY, MaxY, MinZ, MaxZ, CriticalTimeStep, RadiusMin, RadiusMax, DensityMin, DensityMax, RestartInFile, RestartInFileName, Metric};
                this.Rows.Add(rowDEMDataRow);
                return rowDEMDataRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEMDataRow FindBydemdataid(string demdataid) {
                // Rows.Find uses the primary key set by Constraint1 in InitClass. It returns null
                // when no row has this demdataid. Without that key, Find would throw
                // MissingPrimaryKeyException.
                return ((DEMDataRow)(this.Rows.Find(new object[] {
                            demdataid})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and then copies the schema.
                // InitVars rebinds the column fields to the columns the clone actually holds.
                DEMDataDataTable cln = ((DEMDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() { return new DEMDataDataTable(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Columns are found by name. A column missing from a loaded schema leaves its
                // field null instead of throwing, and later use of that field fails.
                this.columndemdataid = base.Columns["demdataid"];
                this.columnModelTitle = base.Columns["ModelTitle"];
                this.columnCommentInternal = base.Columns["CommentInternal"];
                this.columnCommentExternal = base.Columns["CommentExternal"];
                this.columnSimulationTime = base.Columns["SimulationTime"];
                this.columnMaximumVelocity = base.Columns["MaximumVelocity"];
                this.columnMaximumPenetration = base.Columns["MaximumPenetration"];
                this.columnAnimationInterval = base.Columns["AnimationInterval"];
                this.columnHistoryInterval = base.Columns["HistoryInterval"];
                this.columnGravity = base.Columns["Gravity"];
                this.columnGravityX = base.Columns["GravityX"];
                this.columnGravityY = base.Columns["GravityY"];
                this.columnGravityZ = base.Columns["GravityZ"];
                this.columnCoefficientOfRestitution = base.Columns["CoefficientOfRestitution"];
                this.columnFrictionCoefficient = base.Columns["FrictionCoefficient"];
                this.columnMinX = base.Columns["MinX"];
                this.columnMaxX = base.Columns["MaxX"];
                this.columnMinY = base.Columns["MinY"];
                this.columnMaxY = base.Columns["MaxY"];
                this.columnMinZ = base.Columns["MinZ"];
                this.columnMaxZ = base.Columns["MaxZ"];
                this.columnCriticalTimeStep = base.Columns["CriticalTimeStep"];
                this.columnRadiusMin = base.Columns["RadiusMin"];
                this.columnRadiusMax = base.Columns["RadiusMax"];
                this.columnDensityMin = base.Columns["DensityMin"];
                this.columnDensityMax = base.Columns["DensityMax"];
                this.columnRestartInFile = base.Columns["RestartInFile"];
                this.columnRestartInFileName = base.Columns["RestartInFileName"];
                this.columnMetric = base.Columns["Metric"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order here fixes the positions used by AddDEMDataRow's ItemArray. Adding,
                // removing or reordering a column means changing that array in step.
                this.columndemdataid = base.Columns.Add("demdataid", typeof(string));
                this.columnModelTitle = base.Columns.Add("ModelTitle", typeof(string));
                this.columnCommentInternal = base.Columns.Add("CommentInternal", typeof(string));
                this.columnCommentExternal = base.Columns.Add("CommentExternal", typeof(string));
                this.columnSimulationTime = base.Columns.Add("SimulationTime", typeof(double));
                this.columnMaximumVelocity = base.Columns.Add("MaximumVelocity", typeof(double));
                this.columnMaximumPenetration = base.Columns.Add("MaximumPenetration", typeof(double));
                this.columnAnimationInterval = base.Columns.Add("AnimationInterval", typeof(double));
                this.columnHistoryInterval = base.Columns.Add("HistoryInterval", typeof(double));
                this.columnGravity = base.Columns.Add("Gravity", typeof(double));
                this.columnGravityX = base.Columns.Add("GravityX", typeof(double));
                this.columnGravityY = base.Columns.Add("GravityY", typeof(double));
                this.columnGravityZ = base.Columns.Add("GravityZ", typeof(double));
                this.columnCoefficientOfRestitution = base.Columns.Add("CoefficientOfRestitution", typeof(double));
                this.columnFrictionCoefficient = base.Columns.Add("FrictionCoefficient", typeof(double));
                this.columnMinX = base.Columns.Add("MinX", typeof(double));
                this.columnMaxX = base.Columns.Add("MaxX", typeof(double));
                this.columnMinY = base.Columns.Add("MinY", typeof(double));
                this.columnMaxY = base.Columns.Add("MaxY", typeof(double));
                this.columnMinZ = base.Columns.Add("MinZ", typeof(double));
                this.columnMaxZ = base.Columns.Add("MaxZ", typeof(double));
                this.columnCriticalTimeStep = base.Columns.Add("CriticalTimeStep", typeof(double));
                this.columnRadiusMin = base.Columns.Add("RadiusMin", typeof(double));
                this.columnRadiusMax = base.Columns.Add("RadiusMax", typeof(double));
                this.columnDensityMin = base.Columns.Add("DensityMin", typeof(double));
                this.columnDensityMax = base.Columns.Add("DensityMax", typeof(double));
                this.columnRestartInFile = base.Columns.Add("RestartInFile", typeof(bool));
                this.columnRestartInFileName = base.Columns.Add("RestartInFileName", typeof(string));
                this.columnMetric = base.Columns.Add("Metric", typeof(bool));
                // The final true makes demdataid the primary key, which FindBydemdataid depends
                // on. The name Constraint1 is reused in each table; constraint names only need to
                // be unique within one table.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columndemdataid}, true));
                // The key column refuses nulls and duplicates, so every DEMData row has its own
                // non-null demdataid.
                this.columndemdataid.AllowDBNull = false;
                this.columndemdataid.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEMDataRow NewDEMDataRow() { return ((DEMDataRow)(this.NewRow())); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class LayersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnlayerid;
            private global::System.Data.DataColumn columntimeon;
            private global::System.Data.DataColumn columntimeoff;
            private global::System.Data.DataColumn columncolorred;
            private global::System.Data.DataColumn columncolorblue;
            private global::System.Data.DataColumn columncolorgreen;
            private global::System.Data.DataColumn columnfriction;
            private global::System.Data.DataColumn columnFrozen;
            private global::System.Data.DataColumn columnOn;
            private global::System.Data.DataColumn columnPlot;
            private global::System.Data.DataColumn columnLocked;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersDataTable() {
                this.TableName = "Layers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LayersDataTable(global::System.Data.DataTable table) {
                // Copies only settings that differ from the source DataSet, and no columns. The
                // source table must belong to a DataSet.
                this.TableName = table.TableName;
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
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected LayersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitClass does not run on this path. The columns come from the serialized data
                // and are bound by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn layeridColumn { get { return this.columnlayerid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeonColumn { get { return this.columntimeon; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeoffColumn { get { return this.columntimeoff; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorredColumn { get { return this.columncolorred; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorblueColumn { get { return this.columncolorblue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorgreenColumn { get { return this.columncolorgreen; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn frictionColumn { get { return this.columnfriction; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FrozenColumn { get { return this.columnFrozen; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnColumn { get { return this.columnOn; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlotColumn { get { return this.columnPlot; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LockedColumn { get { return this.columnLocked; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersRow this[int index] { get { return ((LayersRow)(this.Rows[index])); } }
            /// <summary>
            /// Field-like events. The On... overrides below raise them only when at least one
            /// handler is attached.
            /// </summary>
            public event LayersRowChangeEventHandler LayersRowChanging;
            public event LayersRowChangeEventHandler LayersRowChanged;
            public event LayersRowChangeEventHandler LayersRowDeleting;
            public event LayersRowChangeEventHandler LayersRowDeleted;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLayersRow(LayersRow row) { this.Rows.Add(row); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersRow AddLayersRow(string layerid, double timeon, double timeoff, double colorred, double colorblue, double colorgreen, double friction, bool Frozen, bool On, bool Plot, bool Locked) {
                LayersRow rowLayersRow = ((LayersRow)(this.NewRow()));
                // The eleven values map to columns by position. The colour order is red, blue,
                // green, not red, green, blue. An orange of r=1.0, g=0.5, b=0.0 must be passed as
                // colorred=1.0, colorblue=0.0, colorgreen=0.5. A null layerid is rejected because
                // the key column disallows nulls, and a repeated one throws ConstraintException.
                rowLayersRow.ItemArray = new object[] {
                        layerid, timeon, timeoff, colorred, colorblue, colorgreen, friction, Frozen, On, Plot, Locked};
                this.Rows.Add(rowLayersRow);
                return rowLayersRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersRow FindBylayerid(string layerid) {
                // Returns null when no layer has this id. The key comparison follows the DataSet's
                // CaseSensitive setting.
                return ((LayersRow)(this.Rows.Find(new object[] {
                            layerid})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Rebinds the clone's column fields after the schema copy.
                LayersDataTable cln = ((LayersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() { return new LayersDataTable(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looked up by name; a column missing after a schema load leaves its field null.
                this.columnlayerid = base.Columns["layerid"];
                this.columntimeon = base.Columns["timeon"];
                this.columntimeoff = base.Columns["timeoff"];
                this.columncolorred = base.Columns["colorred"];
                this.columncolorblue = base.Columns["colorblue"];
                this.columncolorgreen = base.Columns["colorgreen"];
                this.columnfriction = base.Columns["friction"];
                this.columnFrozen = base.Columns["Frozen"];
                this.columnOn = base.Columns["On"];
                this.columnPlot = base.Columns["Plot"];
                this.columnLocked = base.Columns["Locked"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // layerid is added first, and the child tables rely on that position. It is also
                // the parent column of both relations from Layers, so its type must stay string to
                // match the child columns.
                this.columnlayerid = base.Columns.Add("layerid", typeof(string));
                this.columntimeon = base.Columns.Add("timeon", typeof(double));
                this.columntimeoff = base.Columns.Add("timeoff", typeof(double));
                this.columncolorred = base.Columns.Add("colorred", typeof(double));
                this.columncolorblue = base.Columns.Add("colorblue", typeof(double));
                this.columncolorgreen = base.Columns.Add("colorgreen", typeof(double));
                this.columnfriction = base.Columns.Add("friction", typeof(double));
                this.columnFrozen = base.Columns.Add("Frozen", typeof(bool));
                this.columnOn = base.Columns.Add("On", typeof(bool));
                this.columnPlot = base.Columns.Add("Plot", typeof(bool));
                this.columnLocked = base.Columns.Add("Locked", typeof(bool));
                // layerid becomes the primary key, so FindBylayerid works and two layers cannot
                // share an id. The check applies whenever EnforceConstraints is true.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnlayerid}, true));
                this.columnlayerid.AllowDBNull = false;
                this.columnlayerid.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersRow NewLayersRow() { return ((LayersRow)(this.NewRow())); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LayersRow(builder); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() { return typeof(LayersRow); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so untyped RowChanged subscribers are told before the
                // typed LayersRowChanged subscribers.
                base.OnRowChanged(e);
                if ((this.LayersRowChanged != null)) {
                    this.LayersRowChanged(this, new LayersRowChangeEvent(((LayersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // An exception from a RowChanging handler, typed or untyped, propagates to the
                // code that made the change.
                base.OnRowChanging(e);
                if ((this.LayersRowChanging != null)) {
                    this.LayersRowChanging(this, new LayersRowChangeEvent(((LayersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LayersRowDeleted != null)) {
                    this.LayersRowDeleted(this, new LayersRowChangeEvent(((LayersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // During Deleting the row's current values can still be read. Once the row is
                // marked Deleted, reading its fields throws.
                base.OnRowDeleting(e);
                if ((this.LayersRowDeleting != null)) {
                    this.LayersRowDeleting(this, new LayersRowChangeEvent(((LayersRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLayersRow(LayersRow row) { this.Rows.Remove(row); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class FlatBoundariesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnflatboundaryid;
            private global::System.Data.DataColumn columnlayerid;
            private global::System.Data.DataColumn columntimeon;
            private global::System.Data.DataColumn columntimeoff;
            private global::System.Data.DataColumn columncolorred;
            private global::System.Data.DataColumn columncolorblue;
            private global::System.Data.DataColumn columncolorgreen;
            private global::System.Data.DataColumn columnfriction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesDataTable() {
                this.TableName = "FlatBoundaries";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FlatBoundariesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Copies only settings that differ from the source DataSet, and no columns. The
                // source table must belong to a DataSet.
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
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FlatBoundariesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitClass does not run on this path. The columns come from the serialized data
                // and are bound by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn flatboundaryidColumn { get { return this.columnflatboundaryid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn layeridColumn { get { return this.columnlayerid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeonColumn { get { return this.columntimeon; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeoffColumn { get { return this.columntimeoff; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorredColumn { get { return this.columncolorred; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorblueColumn { get { return this.columncolorblue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorgreenColumn { get { return this.columncolorgreen; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn frictionColumn { get { return this.columnfriction; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesRow this[int index] { get { return ((FlatBoundariesRow)(this.Rows[index])); } }
            public event FlatBoundariesRowChangeEventHandler FlatBoundariesRowChanging;
            public event FlatBoundariesRowChangeEventHandler FlatBoundariesRowChanged;
            public event FlatBoundariesRowChangeEventHandler FlatBoundariesRowDeleting;
            public event FlatBoundariesRowChangeEventHandler FlatBoundariesRowDeleted;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFlatBoundariesRow(FlatBoundariesRow row) { this.Rows.Add(row); }
            /// <summary>
            /// The parent is passed as a LayersRow, but only its layer id is stored. The eight
            /// values follow InitClass order, with colours given as red, blue, green.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesRow AddFlatBoundariesRow(int flatboundaryid, LayersRow parentLayersRowByLayers_FlatBoundaries, double timeon, double timeoff, double colorred, double colorblue, double colorgreen, double friction) {
                FlatBoundariesRow rowFlatBoundariesRow = ((FlatBoundariesRow)(this.NewRow()));
                // parentLayersRowByLayers_FlatBoundaries[0] reads the parent's first column. That
                // column is layerid only because LayersDataTable.InitClass adds layerid before any
                // other column; if that order changes, this line silently stores a different
                // value. Only the value is copied, so the parent row need not belong to this
                // DataSet. A null parent throws NullReferenceException here, before any row is
                // added. The eight values must follow the column order in InitClass.
                rowFlatBoundariesRow.ItemArray = new object[] {
                        flatboundaryid, parentLayersRowByLayers_FlatBoundaries[0], timeon, timeoff, colorred, colorblue, colorgreen, friction};
                this.Rows.Add(rowFlatBoundariesRow);
                return rowFlatBoundariesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesRow FindByflatboundaryid(int flatboundaryid) {
                // flatboundaryid is the primary key, so at most one row matches. Returns null when
                // none does.
                return ((FlatBoundariesRow)(this.Rows.Find(new object[] {
                            flatboundaryid})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Rebinds the clone's column fields after the schema copy.
                FlatBoundariesDataTable cln = ((FlatBoundariesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() { return new FlatBoundariesDataTable(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looked up by name; a column missing after a schema load leaves its field null.
                this.columnflatboundaryid = base.Columns["flatboundaryid"];
                this.columnlayerid = base.Columns["layerid"];
                this.columntimeon = base.Columns["timeon"];
                this.columntimeoff = base.Columns["timeoff"];
                this.columncolorred = base.Columns["colorred"];
                this.columncolorblue = base.Columns["colorblue"];
                this.columncolorgreen = base.Columns["colorgreen"];
                this.columnfriction = base.Columns["friction"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // flatboundaryid is int and comes first. Vertice's AddVerticeRow reads index 0 of
                // a FlatBoundariesRow as this id, and it is the parent column of
                // FlatBoundaries_Verticies.
                this.columnflatboundaryid = base.Columns.Add("flatboundaryid", typeof(int));
                // Must stay string to match Layers.layerid, or creating Layers_FlatBoundaries in
                // DEMDataSet.InitClass throws.
                this.columnlayerid = base.Columns.Add("layerid", typeof(string));
                this.columntimeon = base.Columns.Add("timeon", typeof(double));
                this.columntimeoff = base.Columns.Add("timeoff", typeof(double));
                this.columncolorred = base.Columns.Add("colorred", typeof(double));
                this.columncolorblue = base.Columns.Add("colorblue", typeof(double));
                this.columncolorgreen = base.Columns.Add("colorgreen", typeof(double));
                this.columnfriction = base.Columns.Add("friction", typeof(double));
                // flatboundaryid is the primary key. A duplicate or null id throws when the row is
                // added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnflatboundaryid}, true));
                this.columnflatboundaryid.AllowDBNull = false;
                this.columnflatboundaryid.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesRow NewFlatBoundariesRow() { return ((FlatBoundariesRow)(this.NewRow())); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FlatBoundariesRow(builder); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() { return typeof(FlatBoundariesRow); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base handlers run before the typed FlatBoundariesRowChanged subscribers.
                base.OnRowChanged(e);
                if ((this.FlatBoundariesRowChanged != null)) {
                    this.FlatBoundariesRowChanged(this, new FlatBoundariesRowChangeEvent(((FlatBoundariesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FlatBoundariesRowChanging != null)) {
                    this.FlatBoundariesRowChanging(this, new FlatBoundariesRowChangeEvent(((FlatBoundariesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FlatBoundariesRowDeleted != null)) {
                    this.FlatBoundariesRowDeleted(this, new FlatBoundariesRowChangeEvent(((FlatBoundariesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FlatBoundariesRowDeleting != null)) {
                    this.FlatBoundariesRowDeleting(this, new FlatBoundariesRowChangeEvent(((FlatBoundariesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFlatBoundariesRow(FlatBoundariesRow row) { this.Rows.Remove(row); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class VerticeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// flatboundaryid is both the first column here and the child column of
            /// FlatBoundaries_Verticies. Its int type must match FlatBoundaries.flatboundaryid.
            /// </summary>
            private global::System.Data.DataColumn columnflatboundaryid;
            private global::System.Data.DataColumn columnverticeid;
            private global::System.Data.DataColumn columnux;
            private global::System.Data.DataColumn columnuy;
            private global::System.Data.DataColumn columnuz;
            private global::System.Data.DataColumn columnvx;
            private global::System.Data.DataColumn columnvy;
            private global::System.Data.DataColumn columnvz;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VerticeDataTable() {
                this.TableName = "Vertice";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VerticeDataTable(global::System.Data.DataTable table) {
                // Copies only settings that differ from the source DataSet, and no columns. The
                // source table must belong to a DataSet.
                this.TableName = table.TableName;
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
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected VerticeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitClass does not run on this path. The columns come from the serialized data
                // and are bound by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn flatboundaryidColumn { get { return this.columnflatboundaryid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn verticeidColumn { get { return this.columnverticeid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uxColumn { get { return this.columnux; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uyColumn { get { return this.columnuy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzColumn { get { return this.columnuz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vxColumn { get { return this.columnvx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vyColumn { get { return this.columnvy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vzColumn { get { return this.columnvz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// Rows here have no key, so this positional index is the only lookup this table
            /// offers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VerticeRow this[int index] { get { return ((VerticeRow)(this.Rows[index])); } }
            public event VerticeRowChangeEventHandler VerticeRowChanging;
            public event VerticeRowChangeEventHandler VerticeRowChanged;
            public event VerticeRowChangeEventHandler VerticeRowDeleting;
            public event VerticeRowChangeEventHandler VerticeRowDeleted;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVerticeRow(VerticeRow row) { this.Rows.Add(row); }
            /// <summary>
            /// The values map by position to flatboundaryid, verticeid, ux, uy, uz, vx, vy, vz. The
            /// first one comes from the parent row, not from a separate id argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VerticeRow AddVerticeRow(FlatBoundariesRow parentFlatBoundariesRowByFlatBoundaries_Verticies, int verticeid, double ux, double uy, double uz, double vx, double vy, double vz) {
                VerticeRow rowVerticeRow = ((VerticeRow)(this.NewRow()));
                // The first value is the parent's column 0, which is flatboundaryid because
                // FlatBoundariesDataTable.InitClass adds it first. It is an int, matching this
                // table's flatboundaryid column. A null parent throws NullReferenceException, and
                // reordering the parent's columns changes what is stored here without any error.
                rowVerticeRow.ItemArray = new object[] {
                        parentFlatBoundariesRowByFlatBoundaries_Verticies[0], verticeid, ux, uy, uz, vx, vy, vz};
                this.Rows.Add(rowVerticeRow);
                return rowVerticeRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Rebinds the clone's column fields after the schema copy.
                VerticeDataTable cln = ((VerticeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() { return new VerticeDataTable(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looked up by name; a column missing after a schema load leaves its field null.
                this.columnflatboundaryid = base.Columns["flatboundaryid"];
                this.columnverticeid = base.Columns["verticeid"];
                this.columnux = base.Columns["ux"];
                this.columnuy = base.Columns["uy"];
                this.columnuz = base.Columns["uz"];
                this.columnvx = base.Columns["vx"];
                this.columnvy = base.Columns["vy"];
                this.columnvz = base.Columns["vz"];
            }

            /// <summary>
            /// No key or unique constraint is added. Repeated verticeid values are accepted, and
            /// there is no FindBy method because Rows.Find needs a primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnflatboundaryid = base.Columns.Add("flatboundaryid", typeof(int));
                this.columnverticeid = base.Columns.Add("verticeid", typeof(int));
                this.columnux = base.Columns.Add("ux", typeof(double));
                this.columnuy = base.Columns.Add("uy", typeof(double));
                this.columnuz = base.Columns.Add("uz", typeof(double));
                this.columnvx = base.Columns.Add("vx", typeof(double));
                this.columnvy = base.Columns.Add("vy", typeof(double));
                this.columnvz = base.Columns.Add("vz", typeof(double));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VerticeRow NewVerticeRow() { return ((VerticeRow)(this.NewRow())); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new VerticeRow(builder); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() { return typeof(VerticeRow); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base handlers run before the typed VerticeRowChanged subscribers.
                base.OnRowChanged(e);
                if ((this.VerticeRowChanged != null)) {
                    this.VerticeRowChanged(this, new VerticeRowChangeEvent(((VerticeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VerticeRowChanging != null)) {
                    this.VerticeRowChanging(this, new VerticeRowChangeEvent(((VerticeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VerticeRowDeleted != null)) {
                    this.VerticeRowDeleted(this, new VerticeRowChangeEvent(((VerticeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VerticeRowDeleting != null)) {
                    this.VerticeRowDeleting(this, new VerticeRowChangeEvent(((VerticeRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveVerticeRow(VerticeRow row) { this.Rows.Remove(row); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class ArcBoundaryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnarcboundaryid;
            private global::System.Data.DataColumn columnlayerid;
            private global::System.Data.DataColumn columntimeon;
            private global::System.Data.DataColumn columntimeoff;
            private global::System.Data.DataColumn columncolorred;
            private global::System.Data.DataColumn columncolorblue;
            private global::System.Data.DataColumn columncolorgreen;
            private global::System.Data.DataColumn columnfriction;
            private global::System.Data.DataColumn columnbeginx;
            private global::System.Data.DataColumn columnbeginy;
            private global::System.Data.DataColumn columnbeginz;
            private global::System.Data.DataColumn columnendx;
            private global::System.Data.DataColumn columnendy;
            private global::System.Data.DataColumn columnendz;
            private global::System.Data.DataColumn columnupx;
            private global::System.Data.DataColumn columnupy;
            private global::System.Data.DataColumn columnupz;
            private global::System.Data.DataColumn columnradiusbegin;
            private global::System.Data.DataColumn columnradiusend;
            private global::System.Data.DataColumn columnarcbegin;
            private global::System.Data.DataColumn columnarcend;
            private global::System.Data.DataColumn columnrotationalvelocity;
            private global::System.Data.DataColumn columnlinearvelocity;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArcBoundaryDataTable() {
                this.TableName = "ArcBoundary";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArcBoundaryDataTable(global::System.Data.DataTable table) {
                // Copies only settings that differ from the source DataSet, and no columns. The
                // source table must belong to a DataSet.
                this.TableName = table.TableName;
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
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ArcBoundaryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitClass does not run on this path. The columns come from the serialized data
                // and are bound by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn arcboundaryidColumn { get { return this.columnarcboundaryid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn layeridColumn { get { return this.columnlayerid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeonColumn { get { return this.columntimeon; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeoffColumn { get { return this.columntimeoff; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorredColumn { get { return this.columncolorred; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorblueColumn { get { return this.columncolorblue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorgreenColumn { get { return this.columncolorgreen; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn frictionColumn { get { return this.columnfriction; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn beginxColumn { get { return this.columnbeginx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn beginyColumn { get { return this.columnbeginy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn beginzColumn { get { return this.columnbeginz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn endxColumn { get { return this.columnendx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn endyColumn { get { return this.columnendy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn endzColumn { get { return this.columnendz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn upxColumn { get { return this.columnupx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn upyColumn { get { return this.columnupy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn upzColumn { get { return this.columnupz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusbeginColumn { get { return this.columnradiusbegin; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusendColumn { get { return this.columnradiusend; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn arcbeginColumn { get { return this.columnarcbegin; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn arcendColumn { get { return this.columnarcend; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rotationalvelocityColumn { get { return this.columnrotationalvelocity; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn linearvelocityColumn { get { return this.columnlinearvelocity; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArcBoundaryRow this[int index] { get { return ((ArcBoundaryRow)(this.Rows[index])); } }
            public event ArcBoundaryRowChangeEventHandler ArcBoundaryRowChanging;
            public event ArcBoundaryRowChangeEventHandler ArcBoundaryRowChanged;
            public event ArcBoundaryRowChangeEventHandler ArcBoundaryRowDeleting;
            public event ArcBoundaryRowChangeEventHandler ArcBoundaryRowDeleted;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddArcBoundaryRow(ArcBoundaryRow row) { this.Rows.Add(row); }
            /// <summary>
            /// The colour arguments come in the order red, blue, green. Begin, end and up follow as
            /// x, y, z triples.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArcBoundaryRow AddArcBoundaryRow(int arcboundaryid, LayersRow parentLayersRowByLayers_ArcBoundary, double timeon, double timeoff, double colorred, double colorblue, double colorgreen, double friction, double beginx, double beginy, double beginz, double endx, double endy, double endz, double upx, double upy, double upz, double radiusbegin, double radiusend, double arcbegin, double arcend, double rotationalvelocity, double linearvelocity) {
                ArcBoundaryRow rowArcBoundaryRow = ((ArcBoundaryRow)(this.NewRow()));
                // parentLayersRowByLayers_ArcBoundary[0] is the parent's layerid only while
                // layerid stays the first column of Layers. The 23 values map to columns by
                // position; for example, index 8 is beginx and index 17 is radiusbegin. A
                // duplicate arcboundaryid throws ConstraintException when the row is added.
                rowArcBoundaryRow.ItemArray = new object[] {
                        arcboundaryid, parentLayersRowByLayers_ArcBoundary[0], timeon, timeoff, colorred, colorblue, colorgreen, friction, beginx, beginy, beginz, endx, endy, endz, upx, upy, upz, radiusbegin, radiusend, arcbegin, arcend, rotationalvelocity, linearvelocity};
                this.Rows.Add(rowArcBoundaryRow);
                return rowArcBoundaryRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArcBoundaryRow FindByarcboundaryid(int arcboundaryid) {
                // arcboundaryid is the primary key. Returns null when no arc has this id.
                return ((ArcBoundaryRow)(this.Rows.Find(new object[] {
                            arcboundaryid})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The clone's column fields are rebound here so they refer to the clone's columns.
                ArcBoundaryDataTable cln = ((ArcBoundaryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() { return new ArcBoundaryDataTable(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looked up by name; a column missing after a schema load leaves its field null.
                this.columnarcboundaryid = base.Columns["arcboundaryid"];
                this.columnlayerid = base.Columns["layerid"];
                this.columntimeon = base.Columns["timeon"];
                this.columntimeoff = base.Columns["timeoff"];
                this.columncolorred = base.Columns["colorred"];
                this.columncolorblue = base.Columns["colorblue"];
                this.columncolorgreen = base.Columns["colorgreen"];
                this.columnfriction = base.Columns["friction"];
                this.columnbeginx = base.Columns["beginx"];
                this.columnbeginy = base.Columns["beginy"];
                this.columnbeginz = base.Columns["beginz"];
                this.columnendx = base.Columns["endx"];
                this.columnendy = base.Columns["endy"];
                this.columnendz = base.Columns["endz"];
                this.columnupx = base.Columns["upx"];
                this.columnupy = base.Columns["upy"];
                this.columnupz = base.Columns["upz"];
                this.columnradiusbegin = base.Columns["radiusbegin"];
                this.columnradiusend = base.Columns["radiusend"];
                this.columnarcbegin = base.Columns["arcbegin"];
                this.columnarcend = base.Columns["arcend"];
                this.columnrotationalvelocity = base.Columns["rotationalvelocity"];
                this.columnlinearvelocity = base.Columns["linearvelocity"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnarcboundaryid = base.Columns.Add("arcboundaryid", typeof(int));
                // Must stay string to match Layers.layerid, the parent column of the layer-to-arc
                // relation created in DEMDataSet.InitClass.
                this.columnlayerid = base.Columns.Add("layerid", typeof(string));
                this.columntimeon = base.Columns.Add("timeon", typeof(double));
                this.columntimeoff = base.Columns.Add("timeoff", typeof(double));
                this.columncolorred = base.Columns.Add("colorred", typeof(double));
                this.columncolorblue = base.Columns.Add("colorblue", typeof(double));
                this.columncolorgreen = base.Columns.Add("colorgreen", typeof(double));
                this.columnfriction = base.Columns.Add("friction", typeof(double));
                this.columnbeginx = base.Columns.Add("beginx", typeof(double));
                this.columnbeginy = base.Columns.Add("beginy", typeof(double));
                this.columnbeginz = base.Columns.Add("beginz", typeof(double));
                this.columnendx = base.Columns.Add("endx", typeof(double));
                this.columnendy = base.Columns.Add("endy", typeof(double));
                this.columnendz = base.Columns.Add("endz", typeof(double));
                this.columnupx = base.Columns.Add("upx", typeof(double));
                this.columnupy = base.Columns.Add("upy", typeof(double));
                this.columnupz = base.Columns.Add("upz", typeof(double));
                this.columnradiusbegin = base.Columns.Add("radiusbegin", typeof(double));
                this.columnradiusend = base.Columns.Add("radiusend", typeof(double));
                this.columnarcbegin = base.Columns.Add("arcbegin", typeof(double));
                this.columnarcend = base.Columns.Add("arcend", typeof(double));
                this.columnrotationalvelocity = base.Columns.Add("rotationalvelocity", typeof(double));
                this.columnlinearvelocity = base.Columns.Add("linearvelocity", typeof(double));
                // arcboundaryid is the primary key. A null or repeated id throws
                // ConstraintException or NoNullAllowedException when added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnarcboundaryid}, true));
                this.columnarcboundaryid.AllowDBNull = false;
                this.columnarcboundaryid.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArcBoundaryRow NewArcBoundaryRow() { return ((ArcBoundaryRow)(this.NewRow())); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ArcBoundaryRow(builder); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() { return typeof(ArcBoundaryRow); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base handlers run before the typed ArcBoundaryRowChanged subscribers.
                base.OnRowChanged(e);
                if ((this.ArcBoundaryRowChanged != null)) {
                    this.ArcBoundaryRowChanged(this, new ArcBoundaryRowChangeEvent(((ArcBoundaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ArcBoundaryRowChanging != null)) {
                    this.ArcBoundaryRowChanging(this, new ArcBoundaryRowChangeEvent(((ArcBoundaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ArcBoundaryRowDeleted != null)) {
                    this.ArcBoundaryRowDeleted(this, new ArcBoundaryRowChangeEvent(((ArcBoundaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ArcBoundaryRowDeleting != null)) {
                    this.ArcBoundaryRowDeleting(this, new ArcBoundaryRowChangeEvent(((ArcBoundaryRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveArcBoundaryRow(ArcBoundaryRow row) { this.Rows.Remove(row); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class InjectionDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columninjectionid;
            private global::System.Data.DataColumn columnlayerid;
            private global::System.Data.DataColumn columnminx;
            private global::System.Data.DataColumn columnminy;
            private global::System.Data.DataColumn columnminz;
            private global::System.Data.DataColumn columnmaxx;
            private global::System.Data.DataColumn columnmaxy;
            private global::System.Data.DataColumn columnmaxz;
            private global::System.Data.DataColumn columntimeon;
            private global::System.Data.DataColumn columntimeoff;
            private global::System.Data.DataColumn columnflowrate;
            private global::System.Data.DataColumn columnflowrate_out;
            private global::System.Data.DataColumn columndensity;
            private global::System.Data.DataColumn columndensity_out;
            private global::System.Data.DataColumn columnradiusmin;
            private global::System.Data.DataColumn columnradiusmax;
            private global::System.Data.DataColumn columnradiusavg;
            private global::System.Data.DataColumn columnradiusstddev;
            private global::System.Data.DataColumn columnrestrainrotation;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InjectionDataTable() {
                this.TableName = "Injection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InjectionDataTable(global::System.Data.DataTable table) {
                // Copies only settings that differ from the source DataSet, and no columns. The
                // source table must belong to a DataSet.
                this.TableName = table.TableName;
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
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected InjectionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitClass does not run on this path. The columns come from the serialized data
                // and are bound by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn injectionidColumn { get { return this.columninjectionid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn layeridColumn { get { return this.columnlayerid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minxColumn { get { return this.columnminx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minyColumn { get { return this.columnminy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minzColumn { get { return this.columnminz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxxColumn { get { return this.columnmaxx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxyColumn { get { return this.columnmaxy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxzColumn { get { return this.columnmaxz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeonColumn { get { return this.columntimeon; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeoffColumn { get { return this.columntimeoff; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn flowrateColumn { get { return this.columnflowrate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn flowrate_outColumn { get { return this.columnflowrate_out; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn densityColumn { get { return this.columndensity; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn density_outColumn { get { return this.columndensity_out; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusminColumn { get { return this.columnradiusmin; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusmaxColumn { get { return this.columnradiusmax; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusavgColumn { get { return this.columnradiusavg; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radiusstddevColumn { get { return this.columnradiusstddev; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn restrainrotationColumn { get { return this.columnrestrainrotation; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            /// <summary>
            /// With no key, position is the only way to reach a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InjectionRow this[int index] { get { return ((InjectionRow)(this.Rows[index])); } }
            public event InjectionRowChangeEventHandler InjectionRowChanging;
            public event InjectionRowChangeEventHandler InjectionRowChanged;
            public event InjectionRowChangeEventHandler InjectionRowDeleting;
            public event InjectionRowChangeEventHandler InjectionRowDeleted;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInjectionRow(InjectionRow row) { this.Rows.Add(row); }
            /// <summary>
            /// layerid is a plain string here. No relation ties Injection to Layers, so the value
            /// is never checked against existing layers. The 19 values follow InitClass order; for
            /// example, index 10 is flowrate and index 14 is radiusmin.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InjectionRow AddInjectionRow(int injectionid, string layerid, double minx, double miny, double minz, double maxx, double maxy, double maxz, double timeon, double timeoff, double flowrate, double flowrate_out, double density, double density_out, double radiusmin, double radiusmax, double radiusavg, double radiusstddev, double restrainrotation) {
                InjectionRow rowInjectionRow = ((InjectionRow)(this.NewRow()));
                rowInjectionRow.ItemArray = new object[] {
                        injectionid, layerid, minx, miny, minz, maxx, maxy, maxz, timeon, timeoff, flowrate, flowrate_out, density, density_out, radiusmin, radiusmax, radiusavg, radiusstddev, restrainrotation};
                this.Rows.Add(rowInjectionRow);
                return rowInjectionRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // Same as the other tables: the clone's column fields must be rebound after
                // base.Clone copies the schema.
                InjectionDataTable cln = ((InjectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() { return new InjectionDataTable(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looked up by name; a column missing after a schema load leaves its field null.
                this.columninjectionid = base.Columns["injectionid"];
                this.columnlayerid = base.Columns["layerid"];
                this.columnminx = base.Columns["minx"];
                this.columnminy = base.Columns["miny"];
                this.columnminz = base.Columns["minz"];
                this.columnmaxx = base.Columns["maxx"];
                this.columnmaxy = base.Columns["maxy"];
                this.columnmaxz = base.Columns["maxz"];
                this.columntimeon = base.Columns["timeon"];
                this.columntimeoff = base.Columns["timeoff"];
                this.columnflowrate = base.Columns["flowrate"];
                this.columnflowrate_out = base.Columns["flowrate_out"];
                this.columndensity = base.Columns["density"];
                this.columndensity_out = base.Columns["density_out"];
                this.columnradiusmin = base.Columns["radiusmin"];
                this.columnradiusmax = base.Columns["radiusmax"];
                this.columnradiusavg = base.Columns["radiusavg"];
                this.columnradiusstddev = base.Columns["radiusstddev"];
                this.columnrestrainrotation = base.Columns["restrainrotation"];
            }

            /// <summary>
            /// No key or unique constraint is added. Repeated injectionid values are accepted, and
            /// there is no FindBy method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columninjectionid = base.Columns.Add("injectionid", typeof(int));
                this.columnlayerid = base.Columns.Add("layerid", typeof(string));
                this.columnminx = base.Columns.Add("minx", typeof(double));
                this.columnminy = base.Columns.Add("miny", typeof(double));
                this.columnminz = base.Columns.Add("minz", typeof(double));
                this.columnmaxx = base.Columns.Add("maxx", typeof(double));
                this.columnmaxy = base.Columns.Add("maxy", typeof(double));
                this.columnmaxz = base.Columns.Add("maxz", typeof(double));
                this.columntimeon = base.Columns.Add("timeon", typeof(double));
                this.columntimeoff = base.Columns.Add("timeoff", typeof(double));
                this.columnflowrate = base.Columns.Add("flowrate", typeof(double));
                this.columnflowrate_out = base.Columns.Add("flowrate_out", typeof(double));
                this.columndensity = base.Columns.Add("density", typeof(double));
                this.columndensity_out = base.Columns.Add("density_out", typeof(double));
                this.columnradiusmin = base.Columns.Add("radiusmin", typeof(double));
                this.columnradiusmax = base.Columns.Add("radiusmax", typeof(double));
                this.columnradiusavg = base.Columns.Add("radiusavg", typeof(double));
                this.columnradiusstddev = base.Columns.Add("radiusstddev", typeof(double));
                this.columnrestrainrotation = base.Columns.Add("restrainrotation", typeof(double));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InjectionRow NewInjectionRow() { return ((InjectionRow)(this.NewRow())); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new InjectionRow(builder); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() { return typeof(InjectionRow); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base handlers run before the typed InjectionRowChanged subscribers.
                base.OnRowChanged(e);
                if ((this.InjectionRowChanged != null)) {
                    this.InjectionRowChanged(this, new InjectionRowChangeEvent(((InjectionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InjectionRowChanging != null)) {
                    this.InjectionRowChanging(this, new InjectionRowChangeEvent(((InjectionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InjectionRowDeleted != null)) {
                    this.InjectionRowDeleted(this, new InjectionRowChangeEvent(((InjectionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InjectionRowDeleting != null)) {
                    this.InjectionRowDeleting(this, new InjectionRowChangeEvent(((InjectionRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveInjectionRow(InjectionRow row) { this.Rows.Remove(row); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public class BeltDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnlayerid;
            private global::System.Data.DataColumn columntimeon;
            private global::System.Data.DataColumn columntimeoff;
            private global::System.Data.DataColumn columncolorred;
            private global::System.Data.DataColumn columncolorblue;
            private global::System.Data.DataColumn columncolorgreen;
            private global::System.Data.DataColumn columnfriction;
            private global::System.Data.DataColumn columnspeed;
            private global::System.Data.DataColumn columnspeed_out;
            private global::System.Data.DataColumn columnax;
            private global::System.Data.DataColumn columnay;
            private global::System.Data.DataColumn columnaz;
            private global::System.Data.DataColumn columnbx;
            private global::System.Data.DataColumn columnby;
            private global::System.Data.DataColumn columnbz;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltDataTable() {
                this.TableName = "Belt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BeltDataTable(global::System.Data.DataTable table) {
                // Copies only settings that differ from the source DataSet, and no columns. The
                // source table must belong to a DataSet.
                this.TableName = table.TableName;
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
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BeltDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitClass does not run on this path. The columns come from the serialized data
                // and are bound by name.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn layeridColumn { get { return this.columnlayerid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeonColumn { get { return this.columntimeon; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeoffColumn { get { return this.columntimeoff; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorredColumn { get { return this.columncolorred; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorblueColumn { get { return this.columncolorblue; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorgreenColumn { get { return this.columncolorgreen; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn frictionColumn { get { return this.columnfriction; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn speedColumn { get { return this.columnspeed; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn speed_outColumn { get { return this.columnspeed_out; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn axColumn { get { return this.columnax; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ayColumn { get { return this.columnay; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn azColumn { get { return this.columnaz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bxColumn { get { return this.columnbx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn byColumn { get { return this.columnby; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bzColumn { get { return this.columnbz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltRow this[int index] { get { return ((BeltRow)(this.Rows[index])); } }
            public event BeltRowChangeEventHandler BeltRowChanging;
            public event BeltRowChangeEventHandler BeltRowChanged;
            public event BeltRowChangeEventHandler BeltRowDeleting;
            public event BeltRowChangeEventHandler BeltRowDeleted;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBeltRow(BeltRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Values map by position: layerid, timeon, timeoff, then colours as red, blue, green,
            /// then friction, speed, speed_out, and the a and b triples. A layerid that already has
            /// a belt throws ConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltRow AddBeltRow(string layerid, double timeon, double timeoff, double colorred, double colorblue, double colorgreen, double friction, double speed, double speed_out, double ax, double ay, double az, double bx, double by, double bz) {
                BeltRow rowBeltRow = ((BeltRow)(this.NewRow()));
                rowBeltRow.ItemArray = new object[] {
                        layerid, timeon, timeoff, colorred, colorblue, colorgreen, friction, speed, speed_out, ax, ay, az, bx, by, bz};
                this.Rows.Add(rowBeltRow);
                return rowBeltRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltRow FindBylayerid(string layerid) {
                // layerid is this table's primary key, so each layer id has at most one belt row.
                // Returns null when there is none.
                return ((BeltRow)(this.Rows.Find(new object[] {
                            layerid})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // InitVars rebinds the column fields to the clone's own columns. Without it they
                // would stay bound to columns that are not in the clone's schema.
                BeltDataTable cln = ((BeltDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() { return new BeltDataTable(); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looked up by name; a column missing after a schema load leaves its field null.
                this.columnlayerid = base.Columns["layerid"];
                this.columntimeon = base.Columns["timeon"];
                this.columntimeoff = base.Columns["timeoff"];
                this.columncolorred = base.Columns["colorred"];
                this.columncolorblue = base.Columns["colorblue"];
                this.columncolorgreen = base.Columns["colorgreen"];
                this.columnfriction = base.Columns["friction"];
                this.columnspeed = base.Columns["speed"];
                this.columnspeed_out = base.Columns["speed_out"];
                this.columnax = base.Columns["ax"];
                this.columnay = base.Columns["ay"];
                this.columnaz = base.Columns["az"];
                this.columnbx = base.Columns["bx"];
                this.columnby = base.Columns["by"];
                this.columnbz = base.Columns["bz"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // layerid is the only key here, and no relation links it to Layers. A belt may
                // name a layer that does not exist.
                this.columnlayerid = base.Columns.Add("layerid", typeof(string));
                this.columntimeon = base.Columns.Add("timeon", typeof(double));
                this.columntimeoff = base.Columns.Add("timeoff", typeof(double));
                this.columncolorred = base.Columns.Add("colorred", typeof(double));
                this.columncolorblue = base.Columns.Add("colorblue", typeof(double));
                this.columncolorgreen = base.Columns.Add("colorgreen", typeof(double));
                this.columnfriction = base.Columns.Add("friction", typeof(double));
                this.columnspeed = base.Columns.Add("speed", typeof(double));
                this.columnspeed_out = base.Columns.Add("speed_out", typeof(double));
                this.columnax = base.Columns.Add("ax", typeof(double));
                this.columnay = base.Columns.Add("ay", typeof(double));
                this.columnaz = base.Columns.Add("az", typeof(double));
                this.columnbx = base.Columns.Add("bx", typeof(double));
                this.columnby = base.Columns.Add("by", typeof(double));
                this.columnbz = base.Columns.Add("bz", typeof(double));
                // The primary key on layerid is what makes FindBylayerid possible and limits the
                // table to one belt per layer id.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnlayerid}, true));
                this.columnlayerid.AllowDBNull = false;
                this.columnlayerid.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltRow NewBeltRow() { return ((BeltRow)(this.NewRow())); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new BeltRow(builder); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() { return typeof(BeltRow); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Base handlers run before the typed BeltRowChanged subscribers.
                base.OnRowChanged(e);
                if ((this.BeltRowChanged != null)) {
                    this.BeltRowChanged(this, new BeltRowChangeEvent(((BeltRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BeltRowChanging != null)) {
                    this.BeltRowChanging(this, new BeltRowChangeEvent(((BeltRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BeltRowDeleted != null)) {
                    this.BeltRowDeleted(this, new BeltRowChangeEvent(((BeltRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BeltRowDeleting != null)) {
                    this.BeltRowDeleting(this, new BeltRowChangeEvent(((BeltRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBeltRow(BeltRow row) { this.Rows.Remove(row); }
        }
    }
}
