#pragma warning disable 1591

namespace Quanodex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DEMDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DEMDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Typed handler called by OnRowChanging after the standard RowChanging event has run.
            /// It stays null until something assigns it, and the override then skips the call.
            /// </summary>
            private DEMDataRowChangeEventHandler demDataRowChangingHandler;
            
            /// <summary>
            /// Typed handler called by OnRowChanged once the base class has raised the standard
            /// RowChanged event. A null value means no typed listener is called.
            /// </summary>
            private DEMDataRowChangeEventHandler demDataRowChangedHandler;
            
            /// <summary>
            /// Typed handler called by OnRowDeleting while the row is still readable. It is null
            /// when nothing has been assigned.
            /// </summary>
            private DEMDataRowChangeEventHandler demDataRowDeletingHandler;
            
            /// <summary>
            /// Typed handler called by OnRowDeleted after the row is already marked Deleted. It is
            /// null when nothing has been assigned.
            /// </summary>
            private DEMDataRowChangeEventHandler demDataRowDeletedHandler;
            
            /// <summary>
            /// DataTable calls this whenever it builds a row for this table, so every row here is a
            /// DEMDataRow. The (DEMDataRow) casts in the four event overrides below depend on this;
            /// a row of any other type would make them throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DEMDataRow(builder);
            }
            
            /// <summary>
            /// Reports DEMDataRow as the row type. DataTable uses this when it allocates arrays of
            /// rows for this table, so those arrays hold the typed class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DEMDataRow);
            }
            
            /// <summary>
            /// The base call comes first, so subscribers to the standard RowChanged event see the
            /// change before the typed handler does. The typed handler then gets a
            /// DEMDataRowChangeEvent that wraps the same row and the same DataRowAction, for
            /// example Add, Change or Commit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.demDataRowChangedHandler != null)) {
                    this.demDataRowChangedHandler(this, new DEMDataRowChangeEvent(((DEMDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: the standard RowChanging event fires first, then the
            /// typed handler, and both run before the change is applied. An exception thrown from
            /// either one leaves this method before the change goes ahead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.demDataRowChangingHandler != null)) {
                    this.demDataRowChangingHandler(this, new DEMDataRowChangeEvent(((DEMDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// By this point the row is in the Deleted state, so a handler that reads its current
            /// values through the typed properties gets a DeletedRowInaccessibleException. Only the
            /// action and the row reference are safe to use here without asking for the original
            /// version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.demDataRowDeletedHandler != null)) {
                    this.demDataRowDeletedHandler(this, new DEMDataRowChangeEvent(((DEMDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs while the row still holds its current values, so a handler can still read them
            /// here. The standard RowDeleting event fires before the typed handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.demDataRowDeletingHandler != null)) {
                    this.demDataRowDeletingHandler(this, new DEMDataRowChangeEvent(((DEMDataRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// DataRowCollection.Remove deletes the row and then accepts that change, so the row
            /// leaves the table completely instead of staying behind as a pending Deleted row. This
            /// means OnRowDeleting and OnRowDeleted above run for it. A null row, or one that does
            /// not belong to this table, is rejected with an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDEMDataRow(DEMDataRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the complex type that describes this table in XML. As a side effect it adds
            /// the whole DEMDataSet schema to xs, so the returned type can sit beside the dataset's
            /// element declarations. The result is a sequence of two wildcards and two attributes
            /// with fixed values. Each call creates a new DEMDataSet only to read its schema and
            /// namespace.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // This temporary instance supplies both the serializable schema and the Namespace
                // value fixed below. It is not returned or kept after the method ends.
                DEMDataSet ds = new DEMDataSet();
                xs.Add(ds.GetSchemaSerializable());
                // First wildcard: zero to many elements from the W3C XML Schema namespace,
                // processed laxly. This leaves room for an inline schema before the table data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // In System.Xml.Schema, decimal.MaxValue is the value that stands for
                // maxOccurs="unbounded".
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: one element from the diffgram namespace. MinOccurs is 1 and
                // MaxOccurs keeps its default of 1, so the content must include exactly one
                // diffgram after the optional schema part.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes carry fixed values: the dataset's namespace, and the table type
                // name "DEMDataDataTable". XML matched against this type must show exactly those
                // values.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DEMDataDataTable";
                type.Attributes.Add(attribute2);
                // The sequence is attached after both wildcards are in it. Their order in the
                // sequence is the order in which the elements must appear.
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LayersRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor from this.Table, so each accessor reaches its column
            /// object without a cast on every call.
            /// </summary>
            private LayersDataTable layersTable;
            
            /// <summary>
            /// The constructor is internal, so rows come from a DataRowBuilder that the framework
            /// hands over when the table creates a row, not from outside callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LayersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast assumes the builder belongs to a LayersDataTable; a row built for any
                // other table would fail here with InvalidCastException.
                this.layersTable = ((LayersDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other properties, layerid has no DBNull guard. If the cell holds DBNull,
            /// the string cast throws InvalidCastException directly instead of
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string layerid {
                get {
                    return ((string)(this[this.layersTable.layeridColumn]));
                }
                set {
                    this[this.layersTable.layeridColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored double. When the cell holds DBNull the cast fails and is thrown
            /// again as StrongTypingException with the cast error as its inner exception, so
            /// callers reading an optional value should check IstimeonNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeon {
                get {
                    try {
                        return ((double)(this[this.layersTable.timeonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is German and names the column and the expected type
                        // 'Double'. The original InvalidCastException is kept as the inner
                        // exception for diagnosis.
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'timeon\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                // The write goes through the DataRow indexer, which checks the value against the
                // column's type and constraints. For an attached row in the Unchanged state, a
                // change moves it to Modified.
                set {
                    this[this.layersTable.timeonColumn] = value;
                }
            }
            
            /// <summary>
            /// Works like timeon. Nothing here links the two values: timeoff 2.0 with timeon 5.0 is
            /// stored without complaint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeoff {
                get {
                    try {
                        return ((double)(this[this.layersTable.timeoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'timeoff\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.layersTable.timeoffColumn] = value;
                }
            }
            
            /// <summary>
            /// Red part of the layer colour, kept as a double. Neither getter nor setter checks a
            /// range, so values such as -1 or 300 are stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorred {
                get {
                    try {
                        return ((double)(this[this.layersTable.colorredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorred\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.layersTable.colorredColumn] = value;
                }
            }
            
            /// <summary>
            /// Blue part of the colour. It sits between red and green in the property order, and is
            /// stored and guarded on its own like the other two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorblue {
                get {
                    try {
                        return ((double)(this[this.layersTable.colorblueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorblue\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.layersTable.colorblueColumn] = value;
                }
            }
            
            /// <summary>
            /// Green part of the colour. Each component has its own column and can be DBNull on its
            /// own, so one part may be missing while the others are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorgreen {
                get {
                    try {
                        return ((double)(this[this.layersTable.colorgreenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorgreen\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.layersTable.colorgreenColumn] = value;
                }
            }
            
            /// <summary>
            /// Layer friction as a double. Neither getter nor setter checks the value; a DBNull
            /// cell reads as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double friction {
                get {
                    try {
                        return ((double)(this[this.layersTable.frictionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'friction\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.layersTable.frictionColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean flag read with a cast to bool. A DBNull cell raises StrongTypingException
            /// whose message names 'Boolean', so test IsFrozenNull when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Frozen {
                get {
                    try {
                        return ((bool)(this[this.layersTable.FrozenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'Frozen\'-Spalte sind für DBNull nicht vom Typ \'Boolean\'.", e);
                    }
                }
                set {
                    this[this.layersTable.FrozenColumn] = value;
                }
            }
            
            /// <summary>
            /// Separate boolean column with the same DBNull guard as Frozen. No accessor here reads
            /// On to decide anything.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool On {
                get {
                    try {
                        return ((bool)(this[this.layersTable.OnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'On\'-Spalte sind für DBNull nicht vom Typ \'Boolean\'.", e);
                    }
                }
                set {
                    this[this.layersTable.OnColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean flag with the same guard pattern. Setting it has no effect on any other
            /// column of the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Plot {
                get {
                    try {
                        return ((bool)(this[this.layersTable.PlotColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'Plot\'-Spalte sind für DBNull nicht vom Typ \'Boolean\'.", e);
                    }
                }
                set {
                    this[this.layersTable.PlotColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean flag only: none of the setters in this class checks Locked. A row with
            /// Locked true can still have its timing, colour or friction changed through these
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Locked {
                get {
                    try {
                        return ((bool)(this[this.layersTable.LockedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'Locked\'-Spalte sind für DBNull nicht vom Typ \'Boolean\'.", e);
                    }
                }
                set {
                    this[this.layersTable.LockedColumn] = value;
                }
            }
            
            /// <summary>
            /// Uses DataRow.IsNull on the timeon column. It returns true exactly when the timeon
            /// getter would throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeonNull() {
                return this.IsNull(this.layersTable.timeonColumn);
            }
            
            /// <summary>
            /// Writes Convert.DBNull, which is DBNull.Value. Afterwards IstimeonNull returns true
            /// and the getter throws until a number is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeonNull() {
                this[this.layersTable.timeonColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests whether timeoff holds DBNull; check this before reading timeoff on rows that
            /// may lack it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeoffNull() {
                return this.IsNull(this.layersTable.timeoffColumn);
            }
            
            /// <summary>
            /// Clears timeoff to DBNull without touching timeon, so a row can keep a start value
            /// with no end value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeoffNull() {
                this[this.layersTable.timeoffColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the red component is DBNull. The other two colour parts are checked
            /// separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorredNull() {
                return this.IsNull(this.layersTable.colorredColumn);
            }
            
            /// <summary>
            /// Clears only the red component; blue and green keep their stored values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorredNull() {
                this[this.layersTable.colorredColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the blue component is DBNull; the colorblue getter throws in exactly that
            /// case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorblueNull() {
                return this.IsNull(this.layersTable.colorblueColumn);
            }
            
            /// <summary>
            /// Sets blue to DBNull. Like every write through the indexer, this changes the row
            /// state of an unchanged attached row to Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorblueNull() {
                this[this.layersTable.colorblueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the green component is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorgreenNull() {
                return this.IsNull(this.layersTable.colorgreenColumn);
            }
            
            /// <summary>
            /// Clears the green component to DBNull; reading colorgreen afterwards throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorgreenNull() {
                this[this.layersTable.colorgreenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether friction holds DBNull, the only state in which the friction getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfrictionNull() {
                return this.IsNull(this.layersTable.frictionColumn);
            }
            
            /// <summary>
            /// Writes DBNull into friction. A later assignment of a double through the property
            /// restores a readable value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfrictionNull() {
                this[this.layersTable.frictionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Frozen holds DBNull, which is a third state besides true and false for
            /// this flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFrozenNull() {
                return this.IsNull(this.layersTable.FrozenColumn);
            }
            
            /// <summary>
            /// Puts Frozen into the DBNull state. The bool getter cannot report that state and
            /// throws instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFrozenNull() {
                this[this.layersTable.FrozenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when On holds DBNull; a caller needs this to tell "unknown" apart from false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnNull() {
                return this.IsNull(this.layersTable.OnColumn);
            }
            
            /// <summary>
            /// Clears On to DBNull without changing the other flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnNull() {
                this[this.layersTable.OnColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Plot holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlotNull() {
                return this.IsNull(this.layersTable.PlotColumn);
            }
            
            /// <summary>
            /// Sets Plot to DBNull; the Plot getter throws until true or false is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlotNull() {
                this[this.layersTable.PlotColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when Locked holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockedNull() {
                return this.IsNull(this.layersTable.LockedColumn);
            }
            
            /// <summary>
            /// Clears Locked to DBNull. As with the other flags, no setter here reads this value
            /// before writing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockedNull() {
                this[this.layersTable.LockedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Looks up the relation by its name, "Layers_FlatBoundaries", among this table's child
            /// relations and returns the linked child rows. It returns an empty array when the
            /// layer has no children. The name must match a relation defined on the dataset, and
            /// the array cast relies on the child table handing back FlatBoundariesRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesRow[] GetFlatBoundariesRows() {
                return ((FlatBoundariesRow[])(this.GetChildRows(this.Table.ChildRelations["Layers_FlatBoundaries"])));
            }
            
            /// <summary>
            /// Does the same for the "Layers_ArcBoundary" relation, so one layer row can be
            /// followed to both its flat boundaries and its arc boundaries. The two child lists are
            /// independent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArcBoundaryRow[] GetArcBoundaryRows() {
                return ((ArcBoundaryRow[])(this.GetChildRows(this.Table.ChildRelations["Layers_ArcBoundary"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FlatBoundariesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, set once when the row is built and used by every accessor to find its
            /// column.
            /// </summary>
            private FlatBoundariesDataTable flatBoundariesTable;
            
            /// <summary>
            /// Internal constructor, reached through the framework's DataRowBuilder when a
            /// FlatBoundariesDataTable creates a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FlatBoundariesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Cast to the concrete table type; it fails with InvalidCastException if the
                // builder belongs to a different table.
                this.flatBoundariesTable = ((FlatBoundariesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Integer id with no DBNull guard: a DBNull cell makes the unboxing cast throw
            /// InvalidCastException instead of StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int flatboundaryid {
                get {
                    return ((int)(this[this.flatBoundariesTable.flatboundaryidColumn]));
                }
                set {
                    this[this.flatBoundariesTable.flatboundaryidColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike LayersRow.layerid, this one is guarded, so a flat boundary may exist with no
            /// layer id. Reading it then raises StrongTypingException; check IslayeridNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string layerid {
                get {
                    try {
                        return ((string)(this[this.flatBoundariesTable.layeridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'layerid\'-Spalte sind für DBNull nicht vom Typ \'String\'.", e);
                    }
                }
                set {
                    this[this.flatBoundariesTable.layeridColumn] = value;
                }
            }
            
            /// <summary>
            /// Start time of this boundary, stored separately from the parent layer's timeon.
            /// Neither value is read from the other here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeon {
                get {
                    try {
                        return ((double)(this[this.flatBoundariesTable.timeonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'timeon\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.flatBoundariesTable.timeonColumn] = value;
                }
            }
            
            /// <summary>
            /// End time of this boundary. No order against timeon is enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeoff {
                get {
                    try {
                        return ((double)(this[this.flatBoundariesTable.timeoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'timeoff\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.flatBoundariesTable.timeoffColumn] = value;
                }
            }
            
            /// <summary>
            /// Red part of the boundary's own colour, independent of the layer's colorred.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorred {
                get {
                    try {
                        return ((double)(this[this.flatBoundariesTable.colorredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorred\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.flatBoundariesTable.colorredColumn] = value;
                }
            }
            
            /// <summary>
            /// Blue part of the boundary colour, with the same DBNull guard as the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorblue {
                get {
                    try {
                        return ((double)(this[this.flatBoundariesTable.colorblueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorblue\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.flatBoundariesTable.colorblueColumn] = value;
                }
            }
            
            /// <summary>
            /// Green part of the boundary colour. A DBNull cell reads as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorgreen {
                get {
                    try {
                        return ((double)(this[this.flatBoundariesTable.colorgreenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorgreen\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.flatBoundariesTable.colorgreenColumn] = value;
                }
            }
            
            /// <summary>
            /// Friction value of this boundary, stored in its own column separate from the layer's
            /// friction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double friction {
                get {
                    try {
                        return ((double)(this[this.flatBoundariesTable.frictionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'friction\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.flatBoundariesTable.frictionColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter follows the "Layers_FlatBoundaries" relation to the parent layer and
            /// returns null when no layer row matches, for example while the linking value is
            /// DBNull. The setter calls SetParentRow, which copies the parent's key values into
            /// this row's linking columns. Assigning a layer therefore changes stored data on this
            /// row, and a row from the wrong table is rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersRow LayersRow {
                get {
                    return ((LayersRow)(this.GetParentRow(this.Table.ParentRelations["Layers_FlatBoundaries"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Layers_FlatBoundaries"]);
                }
            }
            
            /// <summary>
            /// True when layerid holds DBNull. In that case the LayersRow getter has no parent to
            /// find.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslayeridNull() {
                return this.IsNull(this.flatBoundariesTable.layeridColumn);
            }
            
            /// <summary>
            /// Clears layerid to DBNull. This can detach the boundary from its layer as seen
            /// through the relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlayeridNull() {
                this[this.flatBoundariesTable.layeridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when timeon holds DBNull on this boundary row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeonNull() {
                return this.IsNull(this.flatBoundariesTable.timeonColumn);
            }
            
            /// <summary>
            /// Sets this boundary's timeon to DBNull; the layer's own timeon is unaffected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeonNull() {
                this[this.flatBoundariesTable.timeonColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when timeoff holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeoffNull() {
                return this.IsNull(this.flatBoundariesTable.timeoffColumn);
            }
            
            /// <summary>
            /// Clears timeoff to DBNull while leaving timeon as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeoffNull() {
                this[this.flatBoundariesTable.timeoffColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the red component is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorredNull() {
                return this.IsNull(this.flatBoundariesTable.colorredColumn);
            }
            
            /// <summary>
            /// Clears the red component to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorredNull() {
                this[this.flatBoundariesTable.colorredColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the blue component is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorblueNull() {
                return this.IsNull(this.flatBoundariesTable.colorblueColumn);
            }
            
            /// <summary>
            /// Clears the blue component to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorblueNull() {
                this[this.flatBoundariesTable.colorblueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the green component is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorgreenNull() {
                return this.IsNull(this.flatBoundariesTable.colorgreenColumn);
            }
            
            /// <summary>
            /// Clears the green component to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorgreenNull() {
                this[this.flatBoundariesTable.colorgreenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when friction holds DBNull, the only case in which the friction getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfrictionNull() {
                return this.IsNull(this.flatBoundariesTable.frictionColumn);
            }
            
            /// <summary>
            /// Sets friction to DBNull; a later assignment of a double makes the value readable
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfrictionNull() {
                this[this.flatBoundariesTable.frictionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Follows the "FlatBoundaries_Verticies" relation, with the name spelled exactly as
            /// defined, to the vertex rows of this boundary. It returns an empty array when there
            /// are none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VerticeRow[] GetVerticeRows() {
                return ((VerticeRow[])(this.GetChildRows(this.Table.ChildRelations["FlatBoundaries_Verticies"])));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VerticeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning VerticeDataTable, saved once so the accessors can reach their columns
            /// directly.
            /// </summary>
            private VerticeDataTable verticeTable;
            
            /// <summary>
            /// Internal constructor, reached when the vertex table builds a row through the
            /// framework's DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VerticeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException if the row was built for any table
                // other than a VerticeDataTable.
                this.verticeTable = ((VerticeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Link to the owning flat boundary, guarded against DBNull. A vertex can therefore
            /// exist without a boundary id; reading it then throws StrongTypingException whose
            /// message names 'Integer'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int flatboundaryid {
                get {
                    try {
                        return ((int)(this[this.verticeTable.flatboundaryidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'flatboundaryid\'-Spalte sind für DBNull nicht vom Typ \'Integer\'.", e);
                    }
                }
                set {
                    this[this.verticeTable.flatboundaryidColumn] = value;
                }
            }
            
            /// <summary>
            /// Vertex id, also guarded. Unlike FlatBoundariesRow.flatboundaryid, a DBNull here
            /// surfaces as StrongTypingException rather than a bare InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int verticeid {
                get {
                    try {
                        return ((int)(this[this.verticeTable.verticeidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'verticeid\'-Spalte sind für DBNull nicht vom Typ \'Integer\'.", e);
                    }
                }
                set {
                    this[this.verticeTable.verticeidColumn] = value;
                }
            }
            
            /// <summary>
            /// First of the u values. The six double properties are independent columns, and none
            /// is computed from another in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ux {
                get {
                    try {
                        return ((double)(this[this.verticeTable.uxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'ux\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.verticeTable.uxColumn] = value;
                }
            }
            
            /// <summary>
            /// Second u value, read and written with the same DBNull guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double uy {
                get {
                    try {
                        return ((double)(this[this.verticeTable.uyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'uy\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.verticeTable.uyColumn] = value;
                }
            }
            
            /// <summary>
            /// Third u value. A DBNull cell reads as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double uz {
                get {
                    try {
                        return ((double)(this[this.verticeTable.uzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'uz\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.verticeTable.uzColumn] = value;
                }
            }
            
            /// <summary>
            /// First of the v values, stored independently of the u group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vx {
                get {
                    try {
                        return ((double)(this[this.verticeTable.vxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'vx\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.verticeTable.vxColumn] = value;
                }
            }
            
            /// <summary>
            /// Second v value, with the same guard pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vy {
                get {
                    try {
                        return ((double)(this[this.verticeTable.vyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'vy\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.verticeTable.vyColumn] = value;
                }
            }
            
            /// <summary>
            /// Third v value. No accessor checks it against the u values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double vz {
                get {
                    try {
                        return ((double)(this[this.verticeTable.vzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'vz\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.verticeTable.vzColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter resolves the parent flat boundary through "FlatBoundaries_Verticies" and
            /// returns null when no boundary matches. The setter copies the parent's key into this
            /// row's linking columns through SetParentRow, so assigning a boundary can change
            /// flatboundaryid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesRow FlatBoundariesRow {
                get {
                    return ((FlatBoundariesRow)(this.GetParentRow(this.Table.ParentRelations["FlatBoundaries_Verticies"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FlatBoundaries_Verticies"]);
                }
            }
            
            /// <summary>
            /// True when flatboundaryid holds DBNull. In that case FlatBoundariesRow has no parent
            /// to find.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflatboundaryidNull() {
                return this.IsNull(this.verticeTable.flatboundaryidColumn);
            }
            
            /// <summary>
            /// Clears flatboundaryid to DBNull, which can detach the vertex from its boundary as
            /// seen through the relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflatboundaryidNull() {
                this[this.verticeTable.flatboundaryidColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when verticeid holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsverticeidNull() {
                return this.IsNull(this.verticeTable.verticeidColumn);
            }
            
            /// <summary>
            /// Sets verticeid to DBNull; the verticeid getter then throws until an integer is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetverticeidNull() {
                this[this.verticeTable.verticeidColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when ux holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuxNull() {
                return this.IsNull(this.verticeTable.uxColumn);
            }
            
            /// <summary>
            /// Clears ux to DBNull; the other coordinates keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuxNull() {
                this[this.verticeTable.uxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when uy holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuyNull() {
                return this.IsNull(this.verticeTable.uyColumn);
            }
            
            /// <summary>
            /// Clears uy to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuyNull() {
                this[this.verticeTable.uyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when uz holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuzNull() {
                return this.IsNull(this.verticeTable.uzColumn);
            }
            
            /// <summary>
            /// Clears uz to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuzNull() {
                this[this.verticeTable.uzColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when vx holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvxNull() {
                return this.IsNull(this.verticeTable.vxColumn);
            }
            
            /// <summary>
            /// Clears vx to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvxNull() {
                this[this.verticeTable.vxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when vy holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvyNull() {
                return this.IsNull(this.verticeTable.vyColumn);
            }
            
            /// <summary>
            /// Clears vy to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvyNull() {
                this[this.verticeTable.vyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when vz holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvzNull() {
                return this.IsNull(this.verticeTable.vzColumn);
            }
            
            /// <summary>
            /// Clears vz to DBNull; reading vz then raises StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvzNull() {
                this[this.verticeTable.vzColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ArcBoundaryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning ArcBoundaryDataTable, saved once when the row is built and used by every
            /// accessor below.
            /// </summary>
            private ArcBoundaryDataTable arcBoundaryTable;
            
            /// <summary>
            /// Internal constructor, reached through the DataRowBuilder when the arc boundary table
            /// creates a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArcBoundaryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException if the row does not belong to an
                // ArcBoundaryDataTable.
                this.arcBoundaryTable = ((ArcBoundaryDataTable)(this.Table));
            }
            
            /// <summary>
            /// Integer id with no DBNull guard, so a DBNull cell throws InvalidCastException
            /// directly. This matches flatboundaryid on FlatBoundariesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int arcboundaryid {
                get {
                    return ((int)(this[this.arcBoundaryTable.arcboundaryidColumn]));
                }
                set {
                    this[this.arcBoundaryTable.arcboundaryidColumn] = value;
                }
            }
            
            /// <summary>
            /// Layer id, guarded. A DBNull value raises StrongTypingException whose message names
            /// 'String'.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string layerid {
                get {
                    try {
                        return ((string)(this[this.arcBoundaryTable.layeridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'layerid\'-Spalte sind für DBNull nicht vom Typ \'String\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.layeridColumn] = value;
                }
            }
            
            /// <summary>
            /// Start time of the arc boundary, stored apart from the parent layer's timeon.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeon {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.timeonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'timeon\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.timeonColumn] = value;
                }
            }
            
            /// <summary>
            /// End time of the arc. No ordering against timeon is checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeoff {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.timeoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'timeoff\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.timeoffColumn] = value;
                }
            }
            
            /// <summary>
            /// Red part of the arc's colour. No range is enforced.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorred {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.colorredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorred\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.colorredColumn] = value;
                }
            }
            
            /// <summary>
            /// Blue part of the arc's colour, with the same DBNull guard as red and green.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorblue {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.colorblueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorblue\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.colorblueColumn] = value;
                }
            }
            
            /// <summary>
            /// Green part of the arc's colour.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorgreen {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.colorgreenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'colorgreen\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.colorgreenColumn] = value;
                }
            }
            
            /// <summary>
            /// Friction value of this arc, stored in its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double friction {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.frictionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'friction\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.frictionColumn] = value;
                }
            }
            
            /// <summary>
            /// X of the begin point. The begin, end and up values are separate double columns, and
            /// none is derived from another in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double beginx {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.beginxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'beginx\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.beginxColumn] = value;
                }
            }
            
            /// <summary>
            /// Y of the begin point, guarded like the other coordinates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double beginy {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.beginyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'beginy\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.beginyColumn] = value;
                }
            }
            
            /// <summary>
            /// Z of the begin point. A DBNull cell reads as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double beginz {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.beginzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'beginz\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.beginzColumn] = value;
                }
            }
            
            /// <summary>
            /// X of the end point. Nothing here checks that it differs from beginx, so begin and
            /// end may coincide.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double endx {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.endxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'endx\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.endxColumn] = value;
                }
            }
            
            /// <summary>
            /// Y of the end point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double endy {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.endyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'endy\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.endyColumn] = value;
                }
            }
            
            /// <summary>
            /// Z of the end point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double endz {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.endzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'endz\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.endzColumn] = value;
                }
            }
            
            /// <summary>
            /// The upx value, stored and guarded like the begin and end coordinates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double upx {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.upxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'upx\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.upxColumn] = value;
                }
            }
            
            /// <summary>
            /// The upy value, read with the same DBNull guard and written through the DataRow
            /// indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double upy {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.upyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Die Daten in der \'upy\'-Spalte sind für DBNull nicht vom Typ \'Double\'.", e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.upyColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
