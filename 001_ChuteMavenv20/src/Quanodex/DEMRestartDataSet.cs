/*
 * Stores a particle restart state as a typed ADO.NET DataSet holding one typed table: one row per
 * particle, keyed by a unique, non-null integer particleid, with twenty double columns and one
 * boolean column. Each way of building the schema leaves the cached particlesTable field and that
 * table's column fields pointing at the live table and columns. The default constructor creates
 * them directly. The serialization constructor, XML reading and Clone look them up by name through
 * RefreshParticlesTable and BindColumns. Typed row properties read through those cached fields, so
 * the binding must be current before any typed access. Row events are re-raised as typed events
 * carrying a ParticlesRow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;

using Localization;

namespace Quanodex
{
    /// <summary>
    /// @brief typed data set that holds the particle restart state of a DEM simulation
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [ToolboxItem(true)]
    public class DEMRestartDataSet : DataSet
    {
        /// <summary>
        /// Typed reference to the table named by StringDecoder.ParticlesTableName(). It is null
        /// whenever no table of that name is in Tables, for example right after a Reset.
        /// </summary>
        private DEMRestartDataSet.ParticlesDataTable particlesTable;

        public DEMRestartDataSet()
        {
            // Builds the default schema before the handler is attached, so the Tables.Add inside
            // InitializeClass never reaches SchemaChanged.
            InitializeClass();
            // One handler serves both Tables and Relations, so a removal in either collection
            // triggers a rebind.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Deserialization path. The schema travels as an XML string under a key from
        /// StringDecoder; when that string is absent, the built-in schema is used instead.
        /// </summary>
        protected DEMRestartDataSet(SerializationInfo info, StreamingContext context)
        {
            string schemaText = (string)info.GetValue(StringDecoder.SchemaSerializationKey(), typeof(string));
            CollectionChangeEventHandler schemaChangedHandler;
            if (schemaText != null)
            {
                DataSet schemaSet = new DataSet();
                // The schema is first read into a plain DataSet, with DTD processing prohibited on
                // the reader, and is only copied into this instance afterwards.
                schemaSet.ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)) { DtdProcessing = DtdProcessing.Prohibit });
                if (schemaSet.Tables[StringDecoder.ParticlesTableName()] != null)
                {
                    // An empty typed table with the same name is added before Merge. Merge matches
                    // tables by name, so the columns land in this typed table instead of in a new
                    // plain DataTable.
                    Tables.Add(new DEMRestartDataSet.ParticlesDataTable(schemaSet.Tables[StringDecoder.ParticlesTableName()]));
                }
                DataSetName = schemaSet.DataSetName;
                Prefix = schemaSet.Prefix;
                Namespace = schemaSet.Namespace;
                Locale = schemaSet.Locale;
                CaseSensitive = schemaSet.CaseSensitive;
                EnforceConstraints = schemaSet.EnforceConstraints;
                // With MissingSchemaAction.Add, the merge copies the columns, constraints and any
                // rows from schemaSet into the typed table added above.
                Merge(schemaSet, false, MissingSchemaAction.Add);
                // The typed table was built without columns, so its column fields stay null until
                // this lookup by name runs after the merge.
                this.RefreshParticlesTable();
            }
            else
            {
                // Without a serialized schema, the same default schema as the public constructor
                // is built.
                InitializeClass();
            }
            // The row data is restored only after the schema exists, so it fills the typed table.
            GetSerializationData(info, context);
            // The handler is attached last, so the table adds and merges above do not trigger it.
            schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DEMRestartDataSet.ParticlesDataTable Particles
        {
            get
            {
                // Can be null if the Particles table was removed or never present in a
                // deserialized schema.
                return particlesTable;
            }
        }

        public override DataSet Clone()
        {
            // base.Clone rebuilds the tables inside the new instance. The clone's cached field is
            // therefore refreshed from the clone's own Tables collection, not from this instance.
            DEMRestartDataSet clone = (DEMRestartDataSet)base.Clone();
            clone.RefreshParticlesTable();
            return clone;
        }

        protected override bool ShouldSerializeTables()
        {
            // Returning false makes designer serialization skip Tables, because the constructors
            // recreate the typed table themselves.
            return false;
        }

        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        protected override void ReadXmlSerializable(XmlReader reader)
        {
            // Reset clears all tables. That removal fires SchemaChanged, which sets particlesTable
            // to null until the rebind at the end of this method.
            Reset();
            DataSet readSet = new DataSet();
            // The XML is read into an untyped DataSet first. Its schema and data are then
            // transferred the same way the serialization constructor does it: add an empty typed
            // table, copy the data set properties, merge, then rebind.
            readSet.ReadXml(reader);
            if (readSet.Tables[StringDecoder.ParticlesTableName()] != null)
            {
                Tables.Add(new DEMRestartDataSet.ParticlesDataTable(readSet.Tables[StringDecoder.ParticlesTableName()]));
            }
            DataSetName = readSet.DataSetName;
            Prefix = readSet.Prefix;
            Namespace = readSet.Namespace;
            Locale = readSet.Locale;
            CaseSensitive = readSet.CaseSensitive;
            EnforceConstraints = readSet.EnforceConstraints;
            Merge(readSet, false, MissingSchemaAction.Add);
            this.RefreshParticlesTable();
        }

        protected override XmlSchema GetSchemaSerializable()
        {
            // The schema is written to memory and parsed back, so callers get an XmlSchema object
            // instead of text.
            MemoryStream stream = new MemoryStream();
            WriteXmlSchema(new XmlTextWriter(stream, null));
            // The stream must be rewound after writing, otherwise the reader would start at the
            // end and find no schema.
            stream.Position = 0L;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// @brief re-binds the typed Particles table after the schema changed
        /// </summary>
        internal void RefreshParticlesTable()
        {
            // The cast requires any table under this name to be a ParticlesDataTable; a plain
            // DataTable with the same name would throw InvalidCastException. A missing table
            // simply yields null.
            particlesTable = (DEMRestartDataSet.ParticlesDataTable)Tables[StringDecoder.ParticlesTableName()];
            if (particlesTable != null)
            {
                // Column fields are bound only when a typed table exists, so a null particlesTable
                // is left as is.
                particlesTable.BindColumns();
            }
        }

        private void InitializeClass()
        {
            DataSetName = StringDecoder.DataSetNameText();
            Prefix = StringDecoder.PrefixText();
            Namespace = StringDecoder.NamespaceText();
            // The locale is built from a culture name supplied by StringDecoder. An unknown name
            // makes the CultureInfo constructor throw.
            Locale = new CultureInfo(StringDecoder.LocaleText());
            CaseSensitive = false;
            // With constraints enforced, the unique key on particleid rejects duplicate ids as
            // soon as a row is added or changed.
            EnforceConstraints = true;
            // The parameterless table constructor calls BuildColumns, so the new table already has
            // all its columns and its key when it is added.
            particlesTable = new DEMRestartDataSet.ParticlesDataTable();
            Tables.Add(particlesTable);
        }

        private bool ShouldSerializeParticles()
        {
            // Returning false keeps design-time serialization from writing the Particles property
            // separately from the data set.
            return false;
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            // Only removals can leave particlesTable pointing at a table that is gone, so
            // additions and refreshes are ignored here.
            if (e.Action == CollectionChangeAction.Remove)
            {
                this.RefreshParticlesTable();
            }
        }

        /// <summary>
        /// @brief the table of particles (one row per particle)
        /// </summary>
        [DebuggerStepThrough]
        public class ParticlesDataTable : DataTable, System.Collections.IEnumerable
        {
            /// <summary>
            /// Cached column references used by the row properties. They are set by BuildColumns or
            /// BindColumns and point at this table's current columns.
            /// </summary>
            private DataColumn particleIdColumn;
            private DataColumn xColumn;
            private DataColumn yColumn;
            private DataColumn zColumn;
            private DataColumn vxColumn;
            private DataColumn vyColumn;
            private DataColumn vzColumn;
            private DataColumn voldxColumn;
            private DataColumn voldyColumn;
            private DataColumn voldzColumn;
            private DataColumn omegaxColumn;
            private DataColumn omegayColumn;
            private DataColumn omegazColumn;
            private DataColumn omegaoldxColumn;
            private DataColumn omegaoldyColumn;
            private DataColumn omegaoldzColumn;
            private DataColumn fxColumn;
            private DataColumn fyColumn;
            private DataColumn fzColumn;
            private DataColumn radColumn;
            private DataColumn rhoColumn;
            private DataColumn restrainedColumn;

            /// <summary>
            /// The table name must match the name used by the Tables lookups in the data set,
            /// because both come from StringDecoder.ParticlesTableName().
            /// </summary>
            internal ParticlesDataTable() : base(StringDecoder.ParticlesTableName())
            {
                BuildColumns();
            }

            /// <summary>
            /// Copies table-level settings from an untyped table but no columns; the merge that
            /// follows supplies those. The source table's DataSet is read, so the table must belong
            /// to a data set.
            /// </summary>
            internal ParticlesDataTable(DataTable table) : base(table.TableName)
            {
                // The value is copied only when it differs from the data set's value. When they
                // are equal, the new table is left to take the setting from the data set it is
                // added to.
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name strings, not by object identity.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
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
                    // Rows.Count also includes rows marked Deleted that have not yet been
                    // accepted.
                    return Rows.Count;
                }
            }

            internal DataColumn ParticleIdColumn() { return particleIdColumn; }
            internal DataColumn XColumn() { return xColumn; }
            internal DataColumn YColumn() { return yColumn; }
            internal DataColumn ZColumn() { return zColumn; }
            internal DataColumn VxColumn() { return vxColumn; }
            internal DataColumn VyColumn() { return vyColumn; }
            internal DataColumn VzColumn() { return vzColumn; }
            internal DataColumn VoldxColumn() { return voldxColumn; }
            internal DataColumn VoldyColumn() { return voldyColumn; }
            internal DataColumn VoldzColumn() { return voldzColumn; }
            internal DataColumn OmegaxColumn() { return omegaxColumn; }
            internal DataColumn OmegayColumn() { return omegayColumn; }
            internal DataColumn OmegazColumn() { return omegazColumn; }
            internal DataColumn OmegaoldxColumn() { return omegaoldxColumn; }
            internal DataColumn OmegaoldyColumn() { return omegaoldyColumn; }
            internal DataColumn OmegaoldzColumn() { return omegaoldzColumn; }
            internal DataColumn FxColumn() { return fxColumn; }
            internal DataColumn FyColumn() { return fyColumn; }
            internal DataColumn FzColumn() { return fzColumn; }
            internal DataColumn RadColumn() { return radColumn; }
            internal DataColumn RhoColumn() { return rhoColumn; }
            internal DataColumn RestrainedColumn() { return restrainedColumn; }

            public DEMRestartDataSet.ParticlesRow this[int index]
            {
                get
                {
                    // An index outside 0..Count-1 throws from the underlying Rows collection. A
                    // row that is not a ParticlesRow would fail the cast.
                    return (DEMRestartDataSet.ParticlesRow)Rows[index];
                }
            }

            public event DEMRestartDataSet.ParticlesRowChangeEventHandler ParticlesRowChanged;
            public event DEMRestartDataSet.ParticlesRowChangeEventHandler ParticlesRowChanging;
            public event DEMRestartDataSet.ParticlesRowChangeEventHandler ParticlesRowDeleted;
            public event DEMRestartDataSet.ParticlesRowChangeEventHandler ParticlesRowDeleting;

            public void AddParticlesRow(DEMRestartDataSet.ParticlesRow row)
            {
                Rows.Add(row);
            }

            public DEMRestartDataSet.ParticlesRow AddParticlesRow(int particleid, double x, double y, double z, double Vx, double Vy, double Vz, double Voldx, double Voldy, double Voldz, double Omegax, double Omegay, double Omegaz, double Omegaoldx, double Omegaoldy, double Omegaoldz, double Fx, double Fy, double Fz, double rad, double rho, bool restrained)
            {
                DEMRestartDataSet.ParticlesRow row = (DEMRestartDataSet.ParticlesRow)NewRow();
                // The 22 values are assigned by position, and their order matches the order in
                // which BuildColumns adds columns. For example, the fifth value, Vx, goes into the
                // fifth column. A table whose columns came from a merged schema in another order
                // would receive the values shifted.
                row.ItemArray = new object[] { particleid, x, y, z, Vx, Vy, Vz, Voldx, Voldy, Voldz, Omegax, Omegay, Omegaz, Omegaoldx, Omegaoldy, Omegaoldz, Fx, Fy, Fz, rad, rho, restrained };
                // Adding the row checks the unique key, so a particleid already in the table
                // throws a ConstraintException and the row is not added.
                Rows.Add(row);
                return row;
            }

            public DEMRestartDataSet.ParticlesRow FindByparticleid(int particleid)
            {
                // Rows.Find searches by primary key, which BuildColumns sets on particleid. It
                // returns null when no row has that id.
                return (DEMRestartDataSet.ParticlesRow)Rows.Find(new object[] { particleid });
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                // Enumerates the DataRow objects of Rows, deleted ones included. Callers cast each
                // item to ParticlesRow themselves.
                return Rows.GetEnumerator();
            }

            public override DataTable Clone()
            {
                // base.Clone creates the copy through CreateInstance, so the result is a
                // ParticlesDataTable.
                DEMRestartDataSet.ParticlesDataTable clone = (DEMRestartDataSet.ParticlesDataTable)base.Clone();
                // The clone gets its own column objects, so its fields are rebound by name;
                // otherwise they would still point at this table's columns.
                clone.BindColumns();
                return clone;
            }

            protected override DataTable CreateInstance()
            {
                // Used when a DataTable copies itself. The fresh instance builds its own columns
                // and key, so the result is a typed table.
                return new DEMRestartDataSet.ParticlesDataTable();
            }

            /// <summary>
            /// @brief looks up the typed columns by their names
            /// </summary>
            internal void BindColumns()
            {
                // Each lookup uses the same StringDecoder name that BuildColumns used when it
                // created the column. A name that is not in Columns leaves the field null, and the
                // row property for that column then has no column to read.
                particleIdColumn = Columns[StringDecoder.CachedString1064()];
                xColumn = Columns[StringDecoder.CachedString1065()];
                yColumn = Columns[StringDecoder.CachedString1066()];
                zColumn = Columns[StringDecoder.CachedString1067()];
                vxColumn = Columns[StringDecoder.CachedString1068()];
                vyColumn = Columns[StringDecoder.CachedString1069()];
                vzColumn = Columns[StringDecoder.CachedString1070()];
                voldxColumn = Columns[StringDecoder.CachedString1084()];
                voldyColumn = Columns[StringDecoder.CachedString1085()];
                voldzColumn = Columns[StringDecoder.CachedString1086()];
                omegaxColumn = Columns[StringDecoder.CachedString1087()];
                omegayColumn = Columns[StringDecoder.CachedString1088()];
                omegazColumn = Columns[StringDecoder.CachedString1089()];
                omegaoldxColumn = Columns[StringDecoder.CachedString1090()];
                omegaoldyColumn = Columns[StringDecoder.CachedString1091()];
                omegaoldzColumn = Columns[StringDecoder.CachedString1092()];
                fxColumn = Columns[StringDecoder.CachedString1071()];
                fyColumn = Columns[StringDecoder.CachedString1072()];
                fzColumn = Columns[StringDecoder.CachedString1073()];
                radColumn = Columns[StringDecoder.CachedString1080()];
                rhoColumn = Columns[StringDecoder.CachedString1081()];
                restrainedColumn = Columns[StringDecoder.CachedString1083()];
            }

            /// <summary>
            /// @brief creates the columns and the unique key on the particle id
            /// </summary>
            private void BuildColumns()
            {
                // Every column except particleid is created without an expression and stored as an
                // XML element.
                particleIdColumn = new DataColumn(StringDecoder.CachedString1064(), typeof(int), null, MappingType.Element);
                Columns.Add(particleIdColumn);
                xColumn = new DataColumn(StringDecoder.CachedString1065(), typeof(double), null, MappingType.Element);
                Columns.Add(xColumn);
                yColumn = new DataColumn(StringDecoder.CachedString1066(), typeof(double), null, MappingType.Element);
                Columns.Add(yColumn);
                zColumn = new DataColumn(StringDecoder.CachedString1067(), typeof(double), null, MappingType.Element);
                Columns.Add(zColumn);
                vxColumn = new DataColumn(StringDecoder.CachedString1068(), typeof(double), null, MappingType.Element);
                Columns.Add(vxColumn);
                vyColumn = new DataColumn(StringDecoder.CachedString1069(), typeof(double), null, MappingType.Element);
                Columns.Add(vyColumn);
                vzColumn = new DataColumn(StringDecoder.CachedString1070(), typeof(double), null, MappingType.Element);
                Columns.Add(vzColumn);
                voldxColumn = new DataColumn(StringDecoder.CachedString1084(), typeof(double), null, MappingType.Element);
                Columns.Add(voldxColumn);
                voldyColumn = new DataColumn(StringDecoder.CachedString1085(), typeof(double), null, MappingType.Element);
                Columns.Add(voldyColumn);
                voldzColumn = new DataColumn(StringDecoder.CachedString1086(), typeof(double), null, MappingType.Element);
                Columns.Add(voldzColumn);
                omegaxColumn = new DataColumn(StringDecoder.CachedString1087(), typeof(double), null, MappingType.Element);
                Columns.Add(omegaxColumn);
                omegayColumn = new DataColumn(StringDecoder.CachedString1088(), typeof(double), null, MappingType.Element);
                Columns.Add(omegayColumn);
                omegazColumn = new DataColumn(StringDecoder.CachedString1089(), typeof(double), null, MappingType.Element);
                Columns.Add(omegazColumn);
                omegaoldxColumn = new DataColumn(StringDecoder.CachedString1090(), typeof(double), null, MappingType.Element);
                Columns.Add(omegaoldxColumn);
                omegaoldyColumn = new DataColumn(StringDecoder.CachedString1091(), typeof(double), null, MappingType.Element);
                Columns.Add(omegaoldyColumn);
                omegaoldzColumn = new DataColumn(StringDecoder.CachedString1092(), typeof(double), null, MappingType.Element);
                Columns.Add(omegaoldzColumn);
                fxColumn = new DataColumn(StringDecoder.CachedString1071(), typeof(double), null, MappingType.Element);
                Columns.Add(fxColumn);
                fyColumn = new DataColumn(StringDecoder.CachedString1072(), typeof(double), null, MappingType.Element);
                Columns.Add(fyColumn);
                fzColumn = new DataColumn(StringDecoder.CachedString1073(), typeof(double), null, MappingType.Element);
                Columns.Add(fzColumn);
                radColumn = new DataColumn(StringDecoder.CachedString1080(), typeof(double), null, MappingType.Element);
                Columns.Add(radColumn);
                rhoColumn = new DataColumn(StringDecoder.CachedString1081(), typeof(double), null, MappingType.Element);
                Columns.Add(rhoColumn);
                restrainedColumn = new DataColumn(StringDecoder.CachedString1083(), typeof(bool), null, MappingType.Element);
                Columns.Add(restrainedColumn);
                // The constraint on particleid is created as the primary key, which gives
                // FindByparticleid a key to search. It is added only after all columns exist and
                // is named by StringDecoder.CachedString787().
                Constraints.Add(new UniqueConstraint(StringDecoder.CachedString787(), new DataColumn[] { particleIdColumn }, true));
                // Together with the key, this makes every row carry a distinct, non-null
                // particleid.
                particleIdColumn.AllowDBNull = false;
                particleIdColumn.Unique = true;
            }

            public DEMRestartDataSet.ParticlesRow NewParticlesRow()
            {
                // NewRow goes through NewRowFromBuilder, so the cast to ParticlesRow succeeds. The
                // returned row is detached until it is passed to AddParticlesRow.
                return (DEMRestartDataSet.ParticlesRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // This override is what makes every row this table creates, from NewRow, merges or
                // loads, a ParticlesRow.
                return new DEMRestartDataSet.ParticlesRow(builder);
            }

            protected override Type GetRowType()
            {
                // Tells DataTable which row type to use when it creates typed row arrays.
                return typeof(DEMRestartDataSet.ParticlesRow);
            }

            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                // The base handler runs first, so the plain RowChanged subscribers see the change
                // before the typed ParticlesRowChanged subscribers.
                base.OnRowChanged(e);
                // The typed event is raised only when it has subscribers. Each raise wraps the
                // same row and action in a new ParticlesRowChangeEvent.
                if (ParticlesRowChanged != null)
                {
                    ParticlesRowChanged(this, new DEMRestartDataSet.ParticlesRowChangeEvent((DEMRestartDataSet.ParticlesRow)e.Row, e.Action));
                }
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                // Runs before the change is applied. An exception thrown by a subscriber here
                // stops the change.
                base.OnRowChanging(e);
                if (ParticlesRowChanging != null)
                {
                    ParticlesRowChanging(this, new DEMRestartDataSet.ParticlesRowChangeEvent((DEMRestartDataSet.ParticlesRow)e.Row, e.Action));
                }
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (ParticlesRowDeleted != null)
                {
                    ParticlesRowDeleted(this, new DEMRestartDataSet.ParticlesRowChangeEvent((DEMRestartDataSet.ParticlesRow)e.Row, e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                // Raised before deletion, while the row values are still readable.
                base.OnRowDeleting(e);
                if (ParticlesRowDeleting != null)
                {
                    ParticlesRowDeleting(this, new DEMRestartDataSet.ParticlesRowChangeEvent((DEMRestartDataSet.ParticlesRow)e.Row, e.Action));
                }
            }

            public void RemoveParticlesRow(DEMRestartDataSet.ParticlesRow row)
            {
                // Removes the row from the collection outright, unlike Delete, which only marks
                // the row as Deleted until changes are accepted.
                Rows.Remove(row);
            }
        }

        /// <summary>
        /// @brief one particle of the restart state
        /// </summary>
        [DebuggerStepThrough]
        public class ParticlesRow : DataRow
        {
            /// <summary>
            /// Owning typed table, captured once when the row is built. Every property reads its
            /// column through that table's cached column fields.
            /// </summary>
            private DEMRestartDataSet.ParticlesDataTable table;

            internal ParticlesRow(DataRowBuilder builder) : base(builder)
            {
                // DataRow.Table is already set by the builder, so the cast gives the
                // ParticlesDataTable that created this row.
                table = (DEMRestartDataSet.ParticlesDataTable)Table;
            }

            public int particleid
            {
                // Unlike the double and bool properties, this cast is not wrapped, so a DBNull
                // here surfaces as a plain InvalidCastException.
                get { return (int)base[table.ParticleIdColumn()]; }
                // Setting an id that another row in the table already uses throws a
                // ConstraintException while constraints are enforced.
                set { base[table.ParticleIdColumn()] = value; }
            }

            public double x
            {
                // A DBNull value fails the double cast inside GetDouble and comes out as a
                // StrongTypingException. Check IsxNull first, for example after SetxNull.
                get { return GetDouble(table.XColumn()); }
                // Writing through the DataRow indexer raises the table's RowChanging and
                // RowChanged handlers and records the new value as a change.
                set { base[table.XColumn()] = value; }
            }

            public double y
            {
                get { return GetDouble(table.YColumn()); }
                set { base[table.YColumn()] = value; }
            }

            public double z
            {
                get { return GetDouble(table.ZColumn()); }
                set { base[table.ZColumn()] = value; }
            }

            public double Vx
            {
                get { return GetDouble(table.VxColumn()); }
                set { base[table.VxColumn()] = value; }
            }

            public double Vy
            {
                get { return GetDouble(table.VyColumn()); }
                set { base[table.VyColumn()] = value; }
            }

            public double Vz
            {
                get { return GetDouble(table.VzColumn()); }
                set { base[table.VzColumn()] = value; }
            }

            public double Voldx
            {
                get { return GetDouble(table.VoldxColumn()); }
                set { base[table.VoldxColumn()] = value; }
            }

            public double Voldy
            {
                get { return GetDouble(table.VoldyColumn()); }
                set { base[table.VoldyColumn()] = value; }
            }

            public double Voldz
            {
                get { return GetDouble(table.VoldzColumn()); }
                set { base[table.VoldzColumn()] = value; }
            }

            public double Omegax
            {
                get { return GetDouble(table.OmegaxColumn()); }
                set { base[table.OmegaxColumn()] = value; }
            }

            public double Omegay
            {
                get { return GetDouble(table.OmegayColumn()); }
                set { base[table.OmegayColumn()] = value; }
            }

            public double Omegaz
            {
                get { return GetDouble(table.OmegazColumn()); }
                set { base[table.OmegazColumn()] = value; }
            }

            public double Omegaoldx
            {
                get { return GetDouble(table.OmegaoldxColumn()); }
                set { base[table.OmegaoldxColumn()] = value; }
            }

            public double Omegaoldy
            {
                get { return GetDouble(table.OmegaoldyColumn()); }
                set { base[table.OmegaoldyColumn()] = value; }
            }

            public double Omegaoldz
            {
                get { return GetDouble(table.OmegaoldzColumn()); }
                set { base[table.OmegaoldzColumn()] = value; }
            }

            public double Fx
            {
                get { return GetDouble(table.FxColumn()); }
                set { base[table.FxColumn()] = value; }
            }

            public double Fy
            {
                get { return GetDouble(table.FyColumn()); }
                set { base[table.FyColumn()] = value; }
            }

            public double Fz
            {
                get { return GetDouble(table.FzColumn()); }
                set { base[table.FzColumn()] = value; }
            }

            public double rad
            {
                get { return GetDouble(table.RadColumn()); }
                set { base[table.RadColumn()] = value; }
            }

            public double rho
            {
                get { return GetDouble(table.RhoColumn()); }
                set { base[table.RhoColumn()] = value; }
            }

            public bool restrained
            {
                get
                {
                    try
                    {
                        // A DBNull value fails the bool cast and is turned into a
                        // StrongTypingException with the same message as the double properties.
                        return (bool)base[table.RestrainedColumn()];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException(StringDecoder.CachedString788(), e);
                    }
                }
                set { base[table.RestrainedColumn()] = value; }
            }

            /// <summary>
            /// Shared getter for all twenty double columns. Reading a column that holds DBNull
            /// throws a StrongTypingException carrying the original InvalidCastException as its
            /// inner exception.
            /// </summary>
            private double GetDouble(DataColumn column)
            {
                try
                {
                    return (double)base[column];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException(StringDecoder.CachedString788(), e);
                }
            }

            /// <summary>
            /// Each column has an Is...Null test and a Set...Null setter, except particleid. Its
            /// column does not allow nulls, so it has neither.
            /// </summary>
            public bool IsxNull() { return IsNull(table.XColumn()); }
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so afterwards IsxNull returns true and reading x
            /// throws.
            /// </summary>
            public void SetxNull() { base[table.XColumn()] = Convert.DBNull; }
            public bool IsyNull() { return IsNull(table.YColumn()); }
            public void SetyNull() { base[table.YColumn()] = Convert.DBNull; }
            public bool IszNull() { return IsNull(table.ZColumn()); }
            public void SetzNull() { base[table.ZColumn()] = Convert.DBNull; }
            public bool IsVxNull() { return IsNull(table.VxColumn()); }
            public void SetVxNull() { base[table.VxColumn()] = Convert.DBNull; }
            public bool IsVyNull() { return IsNull(table.VyColumn()); }
            public void SetVyNull() { base[table.VyColumn()] = Convert.DBNull; }
            public bool IsVzNull() { return IsNull(table.VzColumn()); }
            public void SetVzNull() { base[table.VzColumn()] = Convert.DBNull; }
            public bool IsVoldxNull() { return IsNull(table.VoldxColumn()); }
            public void SetVoldxNull() { base[table.VoldxColumn()] = Convert.DBNull; }
            public bool IsVoldyNull() { return IsNull(table.VoldyColumn()); }
            public void SetVoldyNull() { base[table.VoldyColumn()] = Convert.DBNull; }
            public bool IsVoldzNull() { return IsNull(table.VoldzColumn()); }
            public void SetVoldzNull() { base[table.VoldzColumn()] = Convert.DBNull; }
            public bool IsOmegaxNull() { return IsNull(table.OmegaxColumn()); }
            public void SetOmegaxNull() { base[table.OmegaxColumn()] = Convert.DBNull; }
            public bool IsOmegayNull() { return IsNull(table.OmegayColumn()); }
            public void SetOmegayNull() { base[table.OmegayColumn()] = Convert.DBNull; }
            public bool IsOmegazNull() { return IsNull(table.OmegazColumn()); }
            public void SetOmegazNull() { base[table.OmegazColumn()] = Convert.DBNull; }
            public bool IsOmegaoldxNull() { return IsNull(table.OmegaoldxColumn()); }
            public void SetOmegaoldxNull() { base[table.OmegaoldxColumn()] = Convert.DBNull; }
            public bool IsOmegaoldyNull() { return IsNull(table.OmegaoldyColumn()); }
            public void SetOmegaoldyNull() { base[table.OmegaoldyColumn()] = Convert.DBNull; }
            public bool IsOmegaoldzNull() { return IsNull(table.OmegaoldzColumn()); }
            public void SetOmegaoldzNull() { base[table.OmegaoldzColumn()] = Convert.DBNull; }
            public bool IsFxNull() { return IsNull(table.FxColumn()); }
            public void SetFxNull() { base[table.FxColumn()] = Convert.DBNull; }
            public bool IsFyNull() { return IsNull(table.FyColumn()); }
            public void SetFyNull() { base[table.FyColumn()] = Convert.DBNull; }
            public bool IsFzNull() { return IsNull(table.FzColumn()); }
            public void SetFzNull() { base[table.FzColumn()] = Convert.DBNull; }
            public bool IsradNull() { return IsNull(table.RadColumn()); }
            public void SetradNull() { base[table.RadColumn()] = Convert.DBNull; }
            public bool IsrhoNull() { return IsNull(table.RhoColumn()); }
            public void SetrhoNull() { base[table.RhoColumn()] = Convert.DBNull; }
            public bool IsrestrainedNull() { return IsNull(table.RestrainedColumn()); }
            public void SetrestrainedNull() { base[table.RestrainedColumn()] = Convert.DBNull; }
        }

        /// <summary>
        /// @brief event arguments for a change of a particle row
        /// </summary>
        [DebuggerStepThrough]
        public class ParticlesRowChangeEvent : EventArgs
        {
            /// <summary>
            /// Both values are set once by the constructor and exposed read-only.
            /// </summary>
            private DEMRestartDataSet.ParticlesRow row;
            private DataRowAction action;

            public ParticlesRowChangeEvent(DEMRestartDataSet.ParticlesRow row, DataRowAction action)
            {
                this.row = row;
                this.action = action;
            }

            public DEMRestartDataSet.ParticlesRow Row
            {
                get
                {
                    return row;
                }
            }

            public DataRowAction Action
            {
                get
                {
                    return action;
                }
            }
        }

        /// <summary>
        /// Handler signature shared by the four typed row events of ParticlesDataTable.
        /// </summary>
        public delegate void ParticlesRowChangeEventHandler(object sender, DEMRestartDataSet.ParticlesRowChangeEvent e);
    }
}
