// Typed DataSet of the solver output loaded for display (Form1, PositionFile, DEM_Draw_Model): one TimeStep row
// per output step and the Particles of the step shown. Written in the style of the VS2005 TypedDataSetGenerator.
#pragma warning disable 1591

namespace Quanodex {
    /// <summary>
    /// Holds one TimeStep row per solver output step and the particles of one step. The two tables
    /// share a timestepid column, but no DataRelation or foreign key joins them, so nothing here
    /// checks that a particle's timestepid names a loaded step.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DEMParticleDataSet : global::System.Data.DataSet {

        private TimeStepDataTable tableTimeStep;
        private ParticlesDataTable tableParticles;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DEMParticleDataSet() {
            // InitClass runs between BeginInit and EndInit, so the tables and their constraints
            // are complete before the DataSet is used.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        /// <summary>
        /// The designer attributes hide the table from the property grid but let designer
        /// serialization write its contents. At run time the same table instance is returned for
        /// the life of the DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TimeStepDataTable TimeStep { get { return this.tableTimeStep; } }
        /// <summary>
        /// This returns the one Particles table created in InitClass. It is never replaced, so a
        /// reference held by a caller stays valid after the data is cleared and reloaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ParticlesDataTable Particles { get { return this.tableParticles; } }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DEMParticleDataSet";
            this.Prefix = "";
            // When the DataSet is written or read as XML, this becomes the namespace of its
            // elements. XML in another namespace does not map onto these tables.
            this.Namespace = "http://tempuri.org/DEMParticleDataSet.xsd";
            // A fixed Locale becomes the FormatProvider of both tables. A string assigned to a
            // double column then parses with '.' as the decimal separator whatever the machine
            // culture, so "1.5" stays 1.5 rather than failing or becoming 15.
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // With constraints enforced, the key checks run as each row is added or its key is
            // changed, not later in one batch. Turning this off would let duplicate ids in until
            // it is set back to true, which then throws.
            this.EnforceConstraints = true;
            this.tableTimeStep = new TimeStepDataTable();
            base.Tables.Add(this.tableTimeStep);
            this.tableParticles = new ParticlesDataTable();
            base.Tables.Add(this.tableParticles);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TimeStepDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columntimestepid;
            private global::System.Data.DataColumn columnnumberparticles;
            private global::System.Data.DataColumn columntime;
            private global::System.Data.DataColumn columnminspeed;
            private global::System.Data.DataColumn columnmaxspeed;
            private global::System.Data.DataColumn columnminpressure;
            private global::System.Data.DataColumn columnmaxpressure;
            private global::System.Data.DataColumn columntonnage;
            private global::System.Data.DataColumn columnkineticenergy;
            private global::System.Data.DataColumn columnpotentialenergy;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TimeStepDataTable() {
                // The table name and the column names added below are also the XML element names
                // if the data goes through ReadXml or WriteXml. Renaming any of them changes which
                // input matches.
                this.TableName = "TimeStep";
                this.BeginInit();
                this.columntimestepid = base.Columns.Add("timestepid", typeof(int));
                // Every column after timestepid accepts DBNull, and the typed getters cast
                // straight to int or double. A column left unset therefore throws
                // InvalidCastException when read through its property, so fill every column before
                // a row is read.
                this.columnnumberparticles = base.Columns.Add("numberparticles", typeof(int));
                this.columntime = base.Columns.Add("time", typeof(double));
                this.columnminspeed = base.Columns.Add("minspeed", typeof(double));
                this.columnmaxspeed = base.Columns.Add("maxspeed", typeof(double));
                this.columnminpressure = base.Columns.Add("minpressure", typeof(double));
                this.columnmaxpressure = base.Columns.Add("maxpressure", typeof(double));
                this.columntonnage = base.Columns.Add("tonnage", typeof(double));
                this.columnkineticenergy = base.Columns.Add("kineticenergy", typeof(double));
                this.columnpotentialenergy = base.Columns.Add("potentialenergy", typeof(double));
                // The third argument makes this the primary key. TimeStep.Rows.Find(5) then
                // returns the row for step 5, or null if there is none. Adding a second row with
                // the same timestepid throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columntimestepid}, true));
                // A row added without timestepid fails with NoNullAllowedException instead of
                // entering the table with a null key.
                this.columntimestepid.AllowDBNull = false;
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timestepidColumn { get { return this.columntimestepid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numberparticlesColumn { get { return this.columnnumberparticles; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeColumn { get { return this.columntime; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minspeedColumn { get { return this.columnminspeed; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxspeedColumn { get { return this.columnmaxspeed; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minpressureColumn { get { return this.columnminpressure; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn maxpressureColumn { get { return this.columnmaxpressure; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tonnageColumn { get { return this.columntonnage; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kineticenergyColumn { get { return this.columnkineticenergy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn potentialenergyColumn { get { return this.columnpotentialenergy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TimeStepRow this[int index] { get { return ((TimeStepRow)(this.Rows[index])); } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TimeStepRow NewTimeStepRow() { return ((TimeStepRow)(this.NewRow())); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTimeStepRow(TimeStepRow row) { this.Rows.Add(row); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// This override makes NewRow build TimeStepRow objects. Without it, the casts in
            /// NewTimeStepRow and the indexer would throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TimeStepRow(builder); }
            /// <summary>
            /// DataTable uses this type when it creates row arrays, so the results of Select() can
            /// be cast to TimeStepRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() { return typeof(TimeStepRow); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TimeStepRow : global::System.Data.DataRow {

            private TimeStepDataTable tableTimeStep;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TimeStepRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row keeps the table it was built for, and its properties index by that
                // table's column objects. A row can be added only to the table that created it.
                this.tableTimeStep = ((TimeStepDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int timestepid {
                // Lookup is by column object rather than by name, so renaming the column does not
                // break this accessor.
                get { return ((int)(this[this.tableTimeStep.timestepidColumn])); }
                set { this[this.tableTimeStep.timestepidColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numberparticles {
                get { return ((int)(this[this.tableTimeStep.numberparticlesColumn])); }
                set { this[this.tableTimeStep.numberparticlesColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double time {
                get { return ((double)(this[this.tableTimeStep.timeColumn])); }
                set { this[this.tableTimeStep.timeColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double minspeed {
                get { return ((double)(this[this.tableTimeStep.minspeedColumn])); }
                set { this[this.tableTimeStep.minspeedColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxspeed {
                get { return ((double)(this[this.tableTimeStep.maxspeedColumn])); }
                set { this[this.tableTimeStep.maxspeedColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double minpressure {
                get { return ((double)(this[this.tableTimeStep.minpressureColumn])); }
                set { this[this.tableTimeStep.minpressureColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxpressure {
                get { return ((double)(this[this.tableTimeStep.maxpressureColumn])); }
                set { this[this.tableTimeStep.maxpressureColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double tonnage {
                get { return ((double)(this[this.tableTimeStep.tonnageColumn])); }
                set { this[this.tableTimeStep.tonnageColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double kineticenergy {
                get { return ((double)(this[this.tableTimeStep.kineticenergyColumn])); }
                set { this[this.tableTimeStep.kineticenergyColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double potentialenergy {
                get { return ((double)(this[this.tableTimeStep.potentialenergyColumn])); }
                set { this[this.tableTimeStep.potentialenergyColumn] = value; }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ParticlesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnparticleid;
            private global::System.Data.DataColumn columntimestepid;
            private global::System.Data.DataColumn columnx;
            private global::System.Data.DataColumn columny;
            private global::System.Data.DataColumn columnz;
            private global::System.Data.DataColumn columnVx;
            private global::System.Data.DataColumn columnVy;
            private global::System.Data.DataColumn columnVz;
            private global::System.Data.DataColumn columnFx;
            private global::System.Data.DataColumn columnFy;
            private global::System.Data.DataColumn columnFz;
            private global::System.Data.DataColumn columnthetax;
            private global::System.Data.DataColumn columnthetay;
            private global::System.Data.DataColumn columnthetaz;
            private global::System.Data.DataColumn columnomegax;
            private global::System.Data.DataColumn columnomegay;
            private global::System.Data.DataColumn columnomegaz;
            private global::System.Data.DataColumn columnrad;
            private global::System.Data.DataColumn columnrho;
            private global::System.Data.DataColumn columnpress;
            private global::System.Data.DataColumn columnrestrained;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParticlesDataTable() {
                this.TableName = "Particles";
                this.BeginInit();
                this.columnparticleid = base.Columns.Add("particleid", typeof(int));
                // This is a plain int with no constraint. It records which step the particle
                // belongs to but is not tied to any TimeStep row.
                this.columntimestepid = base.Columns.Add("timestepid", typeof(int));
                // As in TimeStep, only the key column refuses DBNull. Reading x, rad, restrained
                // or any other column that was never set through its typed property throws
                // InvalidCastException.
                this.columnx = base.Columns.Add("x", typeof(double));
                this.columny = base.Columns.Add("y", typeof(double));
                this.columnz = base.Columns.Add("z", typeof(double));
                this.columnVx = base.Columns.Add("Vx", typeof(double));
                this.columnVy = base.Columns.Add("Vy", typeof(double));
                this.columnVz = base.Columns.Add("Vz", typeof(double));
                this.columnFx = base.Columns.Add("Fx", typeof(double));
                this.columnFy = base.Columns.Add("Fy", typeof(double));
                this.columnFz = base.Columns.Add("Fz", typeof(double));
                this.columnthetax = base.Columns.Add("thetax", typeof(double));
                this.columnthetay = base.Columns.Add("thetay", typeof(double));
                this.columnthetaz = base.Columns.Add("thetaz", typeof(double));
                this.columnomegax = base.Columns.Add("omegax", typeof(double));
                this.columnomegay = base.Columns.Add("omegay", typeof(double));
                this.columnomegaz = base.Columns.Add("omegaz", typeof(double));
                this.columnrad = base.Columns.Add("rad", typeof(double));
                this.columnrho = base.Columns.Add("rho", typeof(double));
                this.columnpress = base.Columns.Add("press", typeof(double));
                this.columnrestrained = base.Columns.Add("restrained", typeof(bool));
                // The primary key is particleid alone, not particleid with timestepid, so the
                // table holds each particle id once. It can therefore hold only one step at a
                // time. With particles 0 to 99 of step 3 loaded, adding particle 0 of step 4
                // throws ConstraintException unless the table is cleared first.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            this.columnparticleid}, true));
                // A particle row needs its particleid before AddParticlesRow. The key cannot be
                // null, and it cannot be filled in after adding.
                this.columnparticleid.AllowDBNull = false;
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn particleidColumn { get { return this.columnparticleid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timestepidColumn { get { return this.columntimestepid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn xColumn { get { return this.columnx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn yColumn { get { return this.columny; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zColumn { get { return this.columnz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VxColumn { get { return this.columnVx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyColumn { get { return this.columnVy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VzColumn { get { return this.columnVz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FxColumn { get { return this.columnFx; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FyColumn { get { return this.columnFy; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FzColumn { get { return this.columnFz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn thetaxColumn { get { return this.columnthetax; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn thetayColumn { get { return this.columnthetay; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn thetazColumn { get { return this.columnthetaz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn omegaxColumn { get { return this.columnomegax; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn omegayColumn { get { return this.columnomegay; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn omegazColumn { get { return this.columnomegaz; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radColumn { get { return this.columnrad; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rhoColumn { get { return this.columnrho; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pressColumn { get { return this.columnpress; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn restrainedColumn { get { return this.columnrestrained; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParticlesRow this[int index] { get { return ((ParticlesRow)(this.Rows[index])); } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ParticlesRow NewParticlesRow() { return ((ParticlesRow)(this.NewRow())); }
            /// <summary>
            /// A duplicate or null particleid throws here, and the row is not added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddParticlesRow(ParticlesRow row) { this.Rows.Add(row); }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            /// <summary>
            /// This makes NewRow build ParticlesRow objects, which the casts in NewParticlesRow and
            /// the indexer rely on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ParticlesRow(builder); }
            /// <summary>
            /// Row arrays returned by this table, such as the result of Select(), are created with
            /// this element type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() { return typeof(ParticlesRow); }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ParticlesRow : global::System.Data.DataRow {

            private ParticlesDataTable tableParticles;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ParticlesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row keeps the table it was built for, so it cannot be added to another
                // ParticlesDataTable.
                this.tableParticles = ((ParticlesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int particleid {
                get { return ((int)(this[this.tableParticles.particleidColumn])); }
                // Changing the id of a row already in the table re-runs the primary-key check.
                // Setting it to an id another row holds throws ConstraintException and leaves the
                // value unchanged.
                set { this[this.tableParticles.particleidColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int timestepid {
                get { return ((int)(this[this.tableParticles.timestepidColumn])); }
                set { this[this.tableParticles.timestepidColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double x {
                get { return ((double)(this[this.tableParticles.xColumn])); }
                set { this[this.tableParticles.xColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double y {
                get { return ((double)(this[this.tableParticles.yColumn])); }
                set { this[this.tableParticles.yColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double z {
                get { return ((double)(this[this.tableParticles.zColumn])); }
                set { this[this.tableParticles.zColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vx {
                get { return ((double)(this[this.tableParticles.VxColumn])); }
                set { this[this.tableParticles.VxColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vy {
                get { return ((double)(this[this.tableParticles.VyColumn])); }
                set { this[this.tableParticles.VyColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Vz {
                get { return ((double)(this[this.tableParticles.VzColumn])); }
                set { this[this.tableParticles.VzColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fx {
                get { return ((double)(this[this.tableParticles.FxColumn])); }
                set { this[this.tableParticles.FxColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fy {
                get { return ((double)(this[this.tableParticles.FyColumn])); }
                set { this[this.tableParticles.FyColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Fz {
                get { return ((double)(this[this.tableParticles.FzColumn])); }
                set { this[this.tableParticles.FzColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double thetax {
                get { return ((double)(this[this.tableParticles.thetaxColumn])); }
                set { this[this.tableParticles.thetaxColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double thetay {
                get { return ((double)(this[this.tableParticles.thetayColumn])); }
                set { this[this.tableParticles.thetayColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double thetaz {
                get { return ((double)(this[this.tableParticles.thetazColumn])); }
                set { this[this.tableParticles.thetazColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double omegax {
                get { return ((double)(this[this.tableParticles.omegaxColumn])); }
                set { this[this.tableParticles.omegaxColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double omegay {
                get { return ((double)(this[this.tableParticles.omegayColumn])); }
                set { this[this.tableParticles.omegayColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double omegaz {
                get { return ((double)(this[this.tableParticles.omegazColumn])); }
                set { this[this.tableParticles.omegazColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double rad {
                get { return ((double)(this[this.tableParticles.radColumn])); }
                set { this[this.tableParticles.radColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double rho {
                get { return ((double)(this[this.tableParticles.rhoColumn])); }
                set { this[this.tableParticles.rhoColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double press {
                get { return ((double)(this[this.tableParticles.pressColumn])); }
                set { this[this.tableParticles.pressColumn] = value; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool restrained {
                get { return ((bool)(this[this.tableParticles.restrainedColumn])); }
                set { this[this.tableParticles.restrainedColumn] = value; }
            }
        }
    }
}
