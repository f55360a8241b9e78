/*
 * Provides typed row wrappers for three tables of the DEMDataSet: ArcBoundaryRow, InjectionRow and
 * BeltRow. Each row keeps a reference to its owning typed table and indexes the underlying DataRow
 * with that table's column objects, so each column property reads or writes exactly one column.
 * Getters convert the stored object with a cast to double, int or string. When a column holds
 * DBNull, that cast fails, and in most getters the failure is rethrown as a StrongTypingException
 * that carries the original exception and a message from a numbered StringDecoder method. Callers
 * test a column with its Is...Null method before reading it, and Set...Null stores DBNull, so
 * typed reads of that column fail until a value is assigned again.
 */
namespace Quanodex {


    public partial class DEMDataSet : global::System.Data.DataSet {
        public partial class ArcBoundaryRow : global::System.Data.DataRow {

            /// <summary>
            /// Reads and writes the upz column of this arc boundary row. The getter does not check
            /// for null, so pair it with IsupzNull below when the column may hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double upz {
                get {
                    try {
                        // The cast is an unboxing conversion. It succeeds only when the stored
                        // object is a boxed double, so a DBNull value, or a value of any other
                        // type, raises InvalidCastException here.
                        return ((double)(this[this.arcBoundaryTable.upzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure in StrongTypingException and keeps the
                        // InvalidCastException as the inner exception, so the original cause stays
                        // available to whoever catches it. The message comes from a StringDecoder
                        // method specific to this property.
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString986(), e);
                    }
                }
                set {
                    // Assigning through the DataRow indexer boxes the double. The DataColumn then
                    // validates the value and the table raises its column-change events before the
                    // value is stored.
                    this[this.arcBoundaryTable.upzColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read, wrap and write pattern as upz. For example, after radiusbegin = 0.25 the
            /// getter returns 0.25, and after SetradiusbeginNull the same getter throws
            /// StrongTypingException instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radiusbegin {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.radiusbeginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString987(), e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.radiusbeginColumn] = value;
                }
            }
            
            /// <summary>
            /// radiusend is stored and read independently of radiusbegin. Nothing in this accessor
            /// compares the two values or keeps them in any order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radiusend {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.radiusendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString988(), e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.radiusendColumn] = value;
                }
            }
            
            /// <summary>
            /// A stored DBNull in arcbegin is reported as StrongTypingException. It is never
            /// returned as a default such as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double arcbegin {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.arcbeginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString989(), e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.arcbeginColumn] = value;
                }
            }
            
            /// <summary>
            /// arcend and arcbegin are separate columns. Any relation between the two values has to
            /// be kept by the code that assigns them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double arcend {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.arcendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString990(), e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.arcendColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to rotationalvelocity. Each property passes its own numbered message
            /// method to the exception it throws, CachedString991 in this case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double rotationalvelocity {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.rotationalvelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString991(), e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.rotationalvelocityColumn] = value;
                }
            }
            
            /// <summary>
            /// linearvelocity is the last double column property of ArcBoundaryRow. Its null
            /// helpers are IslinearvelocityNull and SetlinearvelocityNull further down.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double linearvelocity {
                get {
                    try {
                        return ((double)(this[this.arcBoundaryTable.linearvelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString992(), e);
                    }
                }
                set {
                    this[this.arcBoundaryTable.linearvelocityColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates from this row to its parent LayersRow. The parent relation is looked up by
            /// name in the table's ParentRelations on every get and set, using the name returned by
            /// StringDecoder.LayerArcBoundaryRelationName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersRow LayersRow {
                get {
                    // GetParentRow returns the parent row whose key matches this row's child
                    // columns for the relation, or null when no parent matches. The result is cast
                    // to LayersRow, which works only when the relation's parent table produces
                    // LayersRow objects.
                    return ((LayersRow)(this.GetParentRow(this.Table.ParentRelations[global::Localization.StringDecoder.LayerArcBoundaryRelationName()])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's child
                    // columns for the relation. Passing null clears those columns instead of
                    // detaching or deleting the row.
                    this.SetParentRow(value, this.Table.ParentRelations[global::Localization.StringDecoder.LayerArcBoundaryRelationName()]);
                }
            }
            
            /// <summary>
            /// DataRow.IsNull checks the current value of the given column object. It returns true
            /// while layerid holds DBNull, which is the case for a new row until layerid is
            /// assigned, unless the column has a non-null default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslayeridNull() {
                return this.IsNull(this.arcBoundaryTable.layeridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlayeridNull() {
                // Convert.DBNull is the DBNull singleton, so this stores the same marker that
                // IsNull tests for. If the column does not allow nulls, the assignment is rejected
                // with an exception.
                this[this.arcBoundaryTable.layeridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeonNull() {
                // Tests timeon alone. The time columns are tracked separately, so timeon can be
                // DBNull while timeoff holds a value.
                return this.IsNull(this.arcBoundaryTable.timeonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeonNull() {
                // On an attached row whose state is Unchanged, clearing timeon marks the row
                // Modified, just like assigning an ordinary value.
                this[this.arcBoundaryTable.timeonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeoffNull() {
                // Tests timeoff for DBNull without touching timeon.
                return this.IsNull(this.arcBoundaryTable.timeoffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeoffNull() {
                // Clears timeoff only. A value already in timeon is left in place.
                this[this.arcBoundaryTable.timeoffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorredNull() {
                // Each colour component has its own null marker. A true result here says nothing
                // about colorblue or colorgreen.
                return this.IsNull(this.arcBoundaryTable.colorredColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorredNull() {
                // Clears the red component alone. To reset all three components, call
                // SetcolorredNull, SetcolorblueNull and SetcolorgreenNull.
                this[this.arcBoundaryTable.colorredColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorblueNull() {
                // Tests the blue component independently of the other two.
                return this.IsNull(this.arcBoundaryTable.colorblueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorblueNull() {
                this[this.arcBoundaryTable.colorblueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorgreenNull() {
                // Tests the green component independently of the other two.
                return this.IsNull(this.arcBoundaryTable.colorgreenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorgreenNull() {
                this[this.arcBoundaryTable.colorgreenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfrictionNull() {
                // Tests friction for DBNull. It is true for a row where friction was never
                // assigned and the column has no default.
                return this.IsNull(this.arcBoundaryTable.frictionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfrictionNull() {
                // Clears friction back to DBNull so the row carries no friction value.
                this[this.arcBoundaryTable.frictionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbeginxNull() {
                // The begin, end and up points are each stored as three separate columns. Testing
                // beginx says nothing about beginy or beginz.
                return this.IsNull(this.arcBoundaryTable.beginxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbeginxNull() {
                // Clearing beginx leaves beginy and beginz unchanged. A point can therefore end up
                // partly null if its components are cleared one by one.
                this[this.arcBoundaryTable.beginxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbeginyNull() {
                // Tests the beginy component.
                return this.IsNull(this.arcBoundaryTable.beginyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbeginyNull() {
                // Clears only the beginy component.
                this[this.arcBoundaryTable.beginyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbeginzNull() {
                // Tests the beginz component.
                return this.IsNull(this.arcBoundaryTable.beginzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbeginzNull() {
                // Clears only the beginz component.
                this[this.arcBoundaryTable.beginzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsendxNull() {
                // The end point's components are tested one axis at a time, starting with endx.
                return this.IsNull(this.arcBoundaryTable.endxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetendxNull() {
                // Clears endx without touching endy or endz.
                this[this.arcBoundaryTable.endxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsendyNull() {
                // Tests the endy component.
                return this.IsNull(this.arcBoundaryTable.endyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetendyNull() {
                this[this.arcBoundaryTable.endyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsendzNull() {
                // Tests the endz component.
                return this.IsNull(this.arcBoundaryTable.endzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetendzNull() {
                this[this.arcBoundaryTable.endzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsupxNull() {
                // The up components follow the same per-axis pattern, starting with upx.
                return this.IsNull(this.arcBoundaryTable.upxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetupxNull() {
                this[this.arcBoundaryTable.upxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsupyNull() {
                // Tests the upy component.
                return this.IsNull(this.arcBoundaryTable.upyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetupyNull() {
                this[this.arcBoundaryTable.upyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsupzNull() {
                // Pairs with the upz property above. When this returns true, reading upz throws
                // StrongTypingException instead of returning a number.
                return this.IsNull(this.arcBoundaryTable.upzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetupzNull() {
                // After this call IsupzNull returns true until upz is assigned again through its
                // setter.
                this[this.arcBoundaryTable.upzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusbeginNull() {
                // Guards reads of radiusbegin. Check it first when a row may have been created
                // without that value.
                return this.IsNull(this.arcBoundaryTable.radiusbeginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusbeginNull() {
                this[this.arcBoundaryTable.radiusbeginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusendNull() {
                // Guards reads of radiusend in the same way.
                return this.IsNull(this.arcBoundaryTable.radiusendColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusendNull() {
                this[this.arcBoundaryTable.radiusendColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsarcbeginNull() {
                // Guards reads of arcbegin.
                return this.IsNull(this.arcBoundaryTable.arcbeginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetarcbeginNull() {
                this[this.arcBoundaryTable.arcbeginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsarcendNull() {
                // Guards reads of arcend.
                return this.IsNull(this.arcBoundaryTable.arcendColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetarcendNull() {
                this[this.arcBoundaryTable.arcendColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrotationalvelocityNull() {
                // Guards reads of rotationalvelocity. A true result means the getter would throw.
                return this.IsNull(this.arcBoundaryTable.rotationalvelocityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrotationalvelocityNull() {
                this[this.arcBoundaryTable.rotationalvelocityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslinearvelocityNull() {
                // Guards reads of linearvelocity, the last column with a null helper in
                // ArcBoundaryRow.
                return this.IsNull(this.arcBoundaryTable.linearvelocityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlinearvelocityNull() {
                this[this.arcBoundaryTable.linearvelocityColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InjectionRow : global::System.Data.DataRow {

            /// <summary>
            /// The typed table this row belongs to. It is cached once in the constructor so that
            /// each property can index by the table's column objects instead of looking columns up
            /// by name.
            /// </summary>
            private InjectionDataTable injectionTable;

            /// <summary>
            /// The constructor is internal, so only code in this assembly can create InjectionRow
            /// objects. The DataRowBuilder supplied by the table ties the new row to that table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InjectionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting Table to InjectionDataTable requires the builder to come from a table of
                // that type. Any other table raises InvalidCastException here, and no row is
                // created.
                this.injectionTable = ((InjectionDataTable)(this.Table));
            }

            /// <summary>
            /// injectionid is read by unboxing to int, so the stored object must be a boxed Int32.
            /// A DBNull value, or a number of another type such as a long, fails the cast and is
            /// reported as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int injectionid {
                get {
                    try {
                        return ((int)(this[this.injectionTable.injectionidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Like the double properties, the int read wraps its cast failure together
                        // with its own numbered message.
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString993(), e);
                    }
                }
                set {
                    this[this.injectionTable.injectionidColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull to string throws InvalidCastException rather than yielding null. A
            /// missing layerid therefore reaches the caller as StrongTypingException; test for it
            /// with IslayeridNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string layerid {
                get {
                    try {
                        return ((string)(this[this.injectionTable.layeridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString994(), e);
                    }
                }
                set {
                    this[this.injectionTable.layeridColumn] = value;
                }
            }
            
            /// <summary>
            /// minx, miny, minz and the three max properties are six independent columns. For
            /// example, minx = 0 and maxx = 2 are stored as given, and nothing here checks that a
            /// minimum does not exceed its maximum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double minx {
                get {
                    try {
                        return ((double)(this[this.injectionTable.minxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString995(), e);
                    }
                }
                set {
                    this[this.injectionTable.minxColumn] = value;
                }
            }
            
            /// <summary>
            /// miny follows the same pattern as minx: it is stored as given and not compared with
            /// maxy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double miny {
                get {
                    try {
                        return ((double)(this[this.injectionTable.minyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString996(), e);
                    }
                }
                set {
                    this[this.injectionTable.minyColumn] = value;
                }
            }
            
            /// <summary>
            /// minz is likewise independent of maxz at this level.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double minz {
                get {
                    try {
                        return ((double)(this[this.injectionTable.minzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString997(), e);
                    }
                }
                set {
                    this[this.injectionTable.minzColumn] = value;
                }
            }
            
            /// <summary>
            /// maxx can be written before or after minx. Each assignment affects only its own
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxx {
                get {
                    try {
                        return ((double)(this[this.injectionTable.maxxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString998(), e);
                    }
                }
                set {
                    this[this.injectionTable.maxxColumn] = value;
                }
            }
            
            /// <summary>
            /// maxy reads and writes its column through the cached table's maxyColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxy {
                get {
                    try {
                        return ((double)(this[this.injectionTable.maxyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString999(), e);
                    }
                }
                set {
                    this[this.injectionTable.maxyColumn] = value;
                }
            }
            
            /// <summary>
            /// maxz is the last of the six bounding values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double maxz {
                get {
                    try {
                        return ((double)(this[this.injectionTable.maxzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1000(), e);
                    }
                }
                set {
                    this[this.injectionTable.maxzColumn] = value;
                }
            }
            
            /// <summary>
            /// timeon on an injection row is a column of InjectionDataTable, separate from the
            /// timeon columns of arc boundary and belt rows, even though the names match.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeon {
                get {
                    try {
                        return ((double)(this[this.injectionTable.timeonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1001(), e);
                    }
                }
                set {
                    this[this.injectionTable.timeonColumn] = value;
                }
            }
            
            /// <summary>
            /// timeoff is stored independently of timeon. Nothing here checks that timeoff is later
            /// than timeon.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeoff {
                get {
                    try {
                        return ((double)(this[this.injectionTable.timeoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1002(), e);
                    }
                }
                set {
                    this[this.injectionTable.timeoffColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to flowrate. Reading it on a row where it was never set throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double flowrate {
                get {
                    try {
                        return ((double)(this[this.injectionTable.flowrateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1003(), e);
                    }
                }
                set {
                    this[this.injectionTable.flowrateColumn] = value;
                }
            }
            
            /// <summary>
            /// flowrate_out is a separate column from flowrate. Writing one never updates the
            /// other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double flowrate_out {
                get {
                    try {
                        return ((double)(this[this.injectionTable.flowrate_outColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1004(), e);
                    }
                }
                set {
                    this[this.injectionTable.flowrate_outColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to density. Reading DBNull here fails like every other wrapped double
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double density {
                get {
                    try {
                        return ((double)(this[this.injectionTable.densityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1005(), e);
                    }
                }
                set {
                    this[this.injectionTable.densityColumn] = value;
                }
            }
            
            /// <summary>
            /// density_out is its own column, independent of density in the same way flowrate_out
            /// is independent of flowrate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double density_out {
                get {
                    try {
                        return ((double)(this[this.injectionTable.density_outColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1006(), e);
                    }
                }
                set {
                    this[this.injectionTable.density_outColumn] = value;
                }
            }
            
            /// <summary>
            /// radiusmin and radiusmax are plain stored values read and written one at a time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radiusmin {
                get {
                    try {
                        return ((double)(this[this.injectionTable.radiusminColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1007(), e);
                    }
                }
                set {
                    this[this.injectionTable.radiusminColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to radiusmax, paired with IsradiusmaxNull below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radiusmax {
                get {
                    try {
                        return ((double)(this[this.injectionTable.radiusmaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1008(), e);
                    }
                }
                set {
                    this[this.injectionTable.radiusmaxColumn] = value;
                }
            }
            
            /// <summary>
            /// radiusavg is a stored column and is not computed from the others. For example,
            /// assigning radiusmin = 1 and radiusmax = 3 leaves radiusavg at whatever value it held
            /// before, possibly DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radiusavg {
                get {
                    try {
                        return ((double)(this[this.injectionTable.radiusavgColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1009(), e);
                    }
                }
                set {
                    this[this.injectionTable.radiusavgColumn] = value;
                }
            }
            
            /// <summary>
            /// radiusstddev is also stored rather than derived, so it changes only when this setter
            /// is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double radiusstddev {
                get {
                    try {
                        return ((double)(this[this.injectionTable.radiusstddevColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1010(), e);
                    }
                }
                set {
                    this[this.injectionTable.radiusstddevColumn] = value;
                }
            }
            
            /// <summary>
            /// restrainrotation is read and written as a double, like the other numeric columns of
            /// this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double restrainrotation {
                get {
                    try {
                        return ((double)(this[this.injectionTable.restrainrotationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1011(), e);
                    }
                }
                set {
                    this[this.injectionTable.restrainrotationColumn] = value;
                }
            }
            
            /// <summary>
            /// injectionid has its own null test even though the property is an int. An unset
            /// injectionid is DBNull, not 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinjectionidNull() {
                return this.IsNull(this.injectionTable.injectionidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinjectionidNull() {
                // After clearing injectionid, the int getter throws until a new id is assigned.
                this[this.injectionTable.injectionidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslayeridNull() {
                // Test this before reading layerid, because the string getter turns DBNull into an
                // exception rather than returning null.
                return this.IsNull(this.injectionTable.layeridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlayeridNull() {
                // Stores DBNull in layerid. This is the only way shown here to mark layerid as
                // absent.
                this[this.injectionTable.layeridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsminxNull() {
                // Tests minx. Each bound has its own test, so a row can have some bounds set and
                // others null.
                return this.IsNull(this.injectionTable.minxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetminxNull() {
                // Clears minx alone and leaves the other five bounds unchanged.
                this[this.injectionTable.minxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsminyNull() {
                // Tests miny.
                return this.IsNull(this.injectionTable.minyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetminyNull() {
                this[this.injectionTable.minyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsminzNull() {
                // Tests minz.
                return this.IsNull(this.injectionTable.minzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetminzNull() {
                this[this.injectionTable.minzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxxNull() {
                // Tests maxx.
                return this.IsNull(this.injectionTable.maxxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxxNull() {
                this[this.injectionTable.maxxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxyNull() {
                // Tests maxy.
                return this.IsNull(this.injectionTable.maxyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxyNull() {
                this[this.injectionTable.maxyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmaxzNull() {
                // Tests maxz.
                return this.IsNull(this.injectionTable.maxzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaxzNull() {
                this[this.injectionTable.maxzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeonNull() {
                // Tests timeon on the injection row.
                return this.IsNull(this.injectionTable.timeonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeonNull() {
                // Clears timeon on this injection row without affecting timeoff.
                this[this.injectionTable.timeonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeoffNull() {
                // Tests timeoff on the injection row.
                return this.IsNull(this.injectionTable.timeoffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeoffNull() {
                this[this.injectionTable.timeoffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsflowrateNull() {
                // Tests flowrate without looking at flowrate_out.
                return this.IsNull(this.injectionTable.flowrateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetflowrateNull() {
                this[this.injectionTable.flowrateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isflowrate_outNull() {
                // Tests flowrate_out without looking at flowrate.
                return this.IsNull(this.injectionTable.flowrate_outColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setflowrate_outNull() {
                this[this.injectionTable.flowrate_outColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdensityNull() {
                // Tests density.
                return this.IsNull(this.injectionTable.densityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdensityNull() {
                this[this.injectionTable.densityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdensity_outNull() {
                // Tests density_out.
                return this.IsNull(this.injectionTable.density_outColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdensity_outNull() {
                this[this.injectionTable.density_outColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusminNull() {
                // Tests radiusmin.
                return this.IsNull(this.injectionTable.radiusminColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusminNull() {
                this[this.injectionTable.radiusminColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusmaxNull() {
                // Tests radiusmax.
                return this.IsNull(this.injectionTable.radiusmaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusmaxNull() {
                this[this.injectionTable.radiusmaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusavgNull() {
                // Tests radiusavg. Because the value is stored, it can be DBNull even when
                // radiusmin and radiusmax hold numbers.
                return this.IsNull(this.injectionTable.radiusavgColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusavgNull() {
                this[this.injectionTable.radiusavgColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsradiusstddevNull() {
                // Tests radiusstddev in the same way.
                return this.IsNull(this.injectionTable.radiusstddevColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetradiusstddevNull() {
                this[this.injectionTable.radiusstddevColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrestrainrotationNull() {
                // Tests restrainrotation.
                return this.IsNull(this.injectionTable.restrainrotationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrestrainrotationNull() {
                // Clears restrainrotation, the last null helper of InjectionRow.
                this[this.injectionTable.restrainrotationColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BeltRow : global::System.Data.DataRow {

            /// <summary>
            /// The typed table this belt row belongs to. It is cached by the constructor and used
            /// by every property to reach its column object.
            /// </summary>
            private BeltDataTable beltTable;

            /// <summary>
            /// Internal constructor used by the belt table when it builds a row from a
            /// DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BeltRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Fails with InvalidCastException if the builder's table is not a BeltDataTable.
                this.beltTable = ((BeltDataTable)(this.Table));
            }

            /// <summary>
            /// This getter has no try/catch. A DBNull in layerid surfaces directly as
            /// InvalidCastException from the string cast, not as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string layerid {
                get {
                    return ((string)(this[this.beltTable.layeridColumn]));
                }
                set {
                    this[this.beltTable.layeridColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped double read of the belt's timeon column. DBNull is reported as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeon {
                get {
                    try {
                        return ((double)(this[this.beltTable.timeonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1012(), e);
                    }
                }
                set {
                    this[this.beltTable.timeonColumn] = value;
                }
            }
            
            /// <summary>
            /// timeoff on the belt is stored independently of timeon.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double timeoff {
                get {
                    try {
                        return ((double)(this[this.beltTable.timeoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1013(), e);
                    }
                }
                set {
                    this[this.beltTable.timeoffColumn] = value;
                }
            }
            
            /// <summary>
            /// colorred, colorblue and colorgreen are three separate double columns. Setting one
            /// does not change the others.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorred {
                get {
                    try {
                        return ((double)(this[this.beltTable.colorredColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1014(), e);
                    }
                }
                set {
                    this[this.beltTable.colorredColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to the blue component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorblue {
                get {
                    try {
                        return ((double)(this[this.beltTable.colorblueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1015(), e);
                    }
                }
                set {
                    this[this.beltTable.colorblueColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to the green component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double colorgreen {
                get {
                    try {
                        return ((double)(this[this.beltTable.colorgreenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1016(), e);
                    }
                }
                set {
                    this[this.beltTable.colorgreenColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to the belt's friction value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double friction {
                get {
                    try {
                        return ((double)(this[this.beltTable.frictionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1017(), e);
                    }
                }
                set {
                    this[this.beltTable.frictionColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to speed. Before reading, callers can test it with IsspeedNull at the
            /// end of this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double speed {
                get {
                    try {
                        return ((double)(this[this.beltTable.speedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1018(), e);
                    }
                }
                set {
                    this[this.beltTable.speedColumn] = value;
                }
            }
            
            /// <summary>
            /// speed_out is a separate column from speed. Writing one never updates the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double speed_out {
                get {
                    try {
                        return ((double)(this[this.beltTable.speed_outColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1019(), e);
                    }
                }
                set {
                    this[this.beltTable.speed_outColumn] = value;
                }
            }
            
            /// <summary>
            /// ax, ay and az are three separate double columns, each read and written on its own. A
            /// DBNull in any one fails only that property's read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ax {
                get {
                    try {
                        return ((double)(this[this.beltTable.axColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1020(), e);
                    }
                }
                set {
                    this[this.beltTable.axColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to ay.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ay {
                get {
                    try {
                        return ((double)(this[this.beltTable.ayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1021(), e);
                    }
                }
                set {
                    this[this.beltTable.ayColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to az.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double az {
                get {
                    try {
                        return ((double)(this[this.beltTable.azColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1022(), e);
                    }
                }
                set {
                    this[this.beltTable.azColumn] = value;
                }
            }
            
            /// <summary>
            /// bx, by and bz follow the same per-component pattern as ax, ay and az.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double bx {
                get {
                    try {
                        return ((double)(this[this.beltTable.bxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1023(), e);
                    }
                }
                set {
                    this[this.beltTable.bxColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to by. As a property name it is legal C#, because by is only a
            /// contextual keyword.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double by {
                get {
                    try {
                        return ((double)(this[this.beltTable.byColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1024(), e);
                    }
                }
                set {
                    this[this.beltTable.byColumn] = value;
                }
            }
            
            /// <summary>
            /// Typed access to bz.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double bz {
                get {
                    try {
                        return ((double)(this[this.beltTable.bzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1025(), e);
                    }
                }
                set {
                    this[this.beltTable.bzColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests the belt's timeon for DBNull. When it is true, the timeon getter throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeonNull() {
                return this.IsNull(this.beltTable.timeonColumn);
            }
            
            /// <summary>
            /// Clears timeon on this belt row. A row that is attached and Unchanged becomes
            /// Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeonNull() {
                this[this.beltTable.timeonColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the belt's timeoff.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeoffNull() {
                return this.IsNull(this.beltTable.timeoffColumn);
            }
            
            /// <summary>
            /// Clears the belt's timeoff, leaving timeon as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeoffNull() {
                this[this.beltTable.timeoffColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the red component of the belt colour.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorredNull() {
                return this.IsNull(this.beltTable.colorredColumn);
            }
            
            /// <summary>
            /// Clears only the red component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorredNull() {
                this[this.beltTable.colorredColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the blue component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorblueNull() {
                return this.IsNull(this.beltTable.colorblueColumn);
            }
            
            /// <summary>
            /// Clears only the blue component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorblueNull() {
                this[this.beltTable.colorblueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the green component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscolorgreenNull() {
                return this.IsNull(this.beltTable.colorgreenColumn);
            }
            
            /// <summary>
            /// Clears only the green component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcolorgreenNull() {
                this[this.beltTable.colorgreenColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the belt's friction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfrictionNull() {
                return this.IsNull(this.beltTable.frictionColumn);
            }
            
            /// <summary>
            /// Clears friction. A later read of friction throws until a new value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfrictionNull() {
                this[this.beltTable.frictionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests speed for DBNull. When it is true, reading speed throws StrongTypingException
            /// instead of returning a number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsspeedNull() {
                return this.IsNull(this.beltTable.speedColumn);
            }
        }
    }
}
#pragma warning restore 1591
