/*
 * Provides typed access to rows of a DataSet. BeltRow gets paired null-test and null-reset helpers
 * for its speed, speed_out and ax to bz columns. DEMDataRow exposes its table's columns as
 * strongly typed properties, each with an Is...Null and Set...Null pair. One EventArgs class per
 * row type, with a matching delegate, carries a changed row and its DataRowAction to handlers.
 * Every accessor finds its DataColumn through a table reference held by the row and then uses the
 * DataRow indexer, so conversion, constraint checks and change events are those of System.Data.
 * Reading a typed property whose column holds DBNull fails, so callers test with the Is...Null
 * method first and clear values with Set...Null.
 */
namespace Quanodex {
    public partial class DEMDataSet : global::System.Data.DataSet {
        public partial class BeltRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Stores DBNull in the speed column through the row indexer. Column change events
            /// fire, and a column that disallows DBNull rejects the write with a
            /// NoNullAllowedException. Once stored, IsNull on that column reports true until a real
            /// value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetspeedNull() {
                this[this.beltTable.speedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Asks DataRow.IsNull about the speed_out column in the row's default version. A true
            /// result means a typed cast of that column's value would fail, so callers test here
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isspeed_outNull() {
                return this.IsNull(this.beltTable.speed_outColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value. This leaves speed_out in exactly
            /// the state that Isspeed_outNull detects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setspeed_outNull() {
                this[this.beltTable.speed_outColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The ax, ay and az columns are tested and cleared one at a time. For example, after
            /// SetaxNull alone, IsaxNull is true while IsayNull and IsazNull keep their previous
            /// answers; a caller needing all three present must test each.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaxNull() {
                return this.IsNull(this.beltTable.axColumn);
            }
            
            /// <summary>
            /// Writes DBNull rather than a zero value, so a cleared ax stays distinguishable from
            /// any stored value, zero included, when tested with IsaxNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaxNull() {
                this[this.beltTable.axColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same check as IsaxNull, applied to the ay column only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsayNull() {
                return this.IsNull(this.beltTable.ayColumn);
            }
            
            /// <summary>
            /// Clears only ay. An open BeginEdit on the row holds this as a proposed change until
            /// EndEdit or CancelEdit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetayNull() {
                this[this.beltTable.ayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the az column in the default version, which is the proposed value while the
            /// row is being edited and the current value otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsazNull() {
                return this.IsNull(this.beltTable.azColumn);
            }
            
            /// <summary>
            /// Clears only az. A column that does not allow DBNull throws here instead of storing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetazNull() {
                this[this.beltTable.azColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The bx, by and bz columns follow the same per-column pattern as ax to az; nothing
            /// here links a b column to its a counterpart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbxNull() {
                return this.IsNull(this.beltTable.bxColumn);
            }
            
            /// <summary>
            /// Clearing bx leaves ax and every other column untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbxNull() {
                this[this.beltTable.bxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the by column alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbyNull() {
                return this.IsNull(this.beltTable.byColumn);
            }
            
            /// <summary>
            /// Writes DBNull to by through the indexer, so RowChanging and RowChanged handlers on
            /// the table see this as a change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbyNull() {
                this[this.beltTable.byColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for bz. On a deleted row the lookup cannot find a default record and
            /// throws rather than returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbzNull() {
                return this.IsNull(this.beltTable.bzColumn);
            }
            
            /// <summary>
            /// Clears bz. It is the last column helper on BeltRow in this part of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbzNull() {
                this[this.beltTable.bzColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DEMDataRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor. Each accessor
            /// reaches its column object, such as ModelTitleColumn, without casting Table again.
            /// </summary>
            private DEMDataDataTable dataTable;
            
            /// <summary>
            /// Internal and built from a DataRowBuilder, so rows come from the owning table's row
            /// factory rather than from new. The cast of Table to DEMDataDataTable throws
            /// InvalidCastException if the builder belongs to a table of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DEMDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.dataTable = ((DEMDataDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the other properties, this getter has no catch block. A DBNull in this column
            /// surfaces as a plain InvalidCastException rather than StrongTypingException, and this
            /// row has no IsdemdataidNull or SetdemdataidNull pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string demdataid {
                get {
                    return ((string)(this[this.dataTable.demdataidColumn]));
                }
                // The value goes through the DataRow indexer. The indexer converts it to the
                // column's DataType, applies the column's constraints and raises column change
                // events before storing.
                set {
                    this[this.dataTable.demdataidColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the stored object and casts it to string. If the column holds DBNull, the cast
            /// throws InvalidCastException, which is rethrown as StrongTypingException with a
            /// message from CachedString1026. Call IsModelTitleNull first to avoid this path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModelTitle {
                get {
                    try {
                        return ((string)(this[this.dataTable.ModelTitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wrapping keeps the failed cast reachable as InnerException. Callers that
                        // catch StrongTypingException can still inspect the original error.
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1026(), e);
                    }
                }
                // A string written here is stored as given; clearing the column back to DBNull is
                // done with SetModelTitleNull.
                set {
                    this[this.dataTable.ModelTitleColumn] = value;
                }
            }
            
            /// <summary>
            /// Uses the same read rule as ModelTitle with its own message source. A new row with no
            /// value assigned holds the column's DefaultValue, normally DBNull, so this getter
            /// throws until a string is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CommentInternal {
                get {
                    try {
                        return ((string)(this[this.dataTable.CommentInternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1027(), e);
                    }
                }
                set {
                    this[this.dataTable.CommentInternalColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored in its own column, separate from CommentInternal. For example, setting
            /// CommentExternal to "a" leaves IsCommentInternalNull giving the same answer as
            /// before.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CommentExternal {
                get {
                    try {
                        return ((string)(this[this.dataTable.CommentExternalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1028(), e);
                    }
                }
                set {
                    this[this.dataTable.CommentExternalColumn] = value;
                }
            }
            
            /// <summary>
            /// The cast unboxes the stored object to double. It throws InvalidCastException for
            /// DBNull and for any boxed value that is not exactly a double; either case becomes
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SimulationTime {
                get {
                    try {
                        return ((double)(this[this.dataTable.SimulationTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1029(), e);
                    }
                }
                // A double cannot carry null, so this setter can never clear the column.
                // SetSimulationTimeNull is the only way here to return it to DBNull.
                set {
                    this[this.dataTable.SimulationTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Any double, including negative values, NaN or infinity, is handed to the indexer
            /// unchanged. This property applies no limit of its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaximumVelocity {
                get {
                    try {
                        return ((double)(this[this.dataTable.MaximumVelocityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1030(), e);
                    }
                }
                set {
                    this[this.dataTable.MaximumVelocityColumn] = value;
                }
            }
            
            /// <summary>
            /// Worked trace: MaximumPenetration = 0.5 stores a boxed 0.5, and reading unboxes it
            /// back to 0.5. After SetMaximumPenetrationNull, reading throws StrongTypingException
            /// wrapping the InvalidCastException from unboxing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaximumPenetration {
                get {
                    try {
                        return ((double)(this[this.dataTable.MaximumPenetrationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1031(), e);
                    }
                }
                set {
                    this[this.dataTable.MaximumPenetrationColumn] = value;
                }
            }
            
            /// <summary>
            /// Has its own column with no link to HistoryInterval. Neither interval is checked
            /// against SimulationTime or CriticalTimeStep here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AnimationInterval {
                get {
                    try {
                        return ((double)(this[this.dataTable.AnimationIntervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1032(), e);
                    }
                }
                set {
                    this[this.dataTable.AnimationIntervalColumn] = value;
                }
            }
            
            /// <summary>
            /// Same typed-read rule as AnimationInterval. A value of 0 is stored and returned like
            /// any other double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HistoryInterval {
                get {
                    try {
                        return ((double)(this[this.dataTable.HistoryIntervalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1033(), e);
                    }
                }
                set {
                    this[this.dataTable.HistoryIntervalColumn] = value;
                }
            }
            
            /// <summary>
            /// Gravity and GravityX, GravityY and GravityZ are four separate columns. Writing one
            /// never recomputes or updates the others, so keeping them consistent is up to callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Gravity {
                get {
                    try {
                        return ((double)(this[this.dataTable.GravityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1034(), e);
                    }
                }
                set {
                    this[this.dataTable.GravityColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the X component only. It throws StrongTypingException when that column is
            /// DBNull, even if Gravity itself is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double GravityX {
                get {
                    try {
                        return ((double)(this[this.dataTable.GravityXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1035(), e);
                    }
                }
                set {
                    this[this.dataTable.GravityXColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the Y component with the same unbox-and-wrap pattern used by GravityX.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double GravityY {
                get {
                    try {
                        return ((double)(this[this.dataTable.GravityYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1036(), e);
                    }
                }
                set {
                    this[this.dataTable.GravityYColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the Z component. Clearing it with SetGravityZNull does not affect the other
            /// three gravity columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double GravityZ {
                get {
                    try {
                        return ((double)(this[this.dataTable.GravityZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1037(), e);
                    }
                }
                set {
                    this[this.dataTable.GravityZColumn] = value;
                }
            }
            
            /// <summary>
            /// Passed to the indexer without clamping. A value such as 1.5 or -0.2 is stored
            /// exactly as written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CoefficientOfRestitution {
                get {
                    try {
                        return ((double)(this[this.dataTable.CoefficientOfRestitutionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1038(), e);
                    }
                }
                set {
                    this[this.dataTable.CoefficientOfRestitutionColumn] = value;
                }
            }
            
            /// <summary>
            /// Has the same typed read and unchecked write as CoefficientOfRestitution, on its own
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FrictionCoefficient {
                get {
                    try {
                        return ((double)(this[this.dataTable.FrictionCoefficientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1039(), e);
                    }
                }
                set {
                    this[this.dataTable.FrictionCoefficientColumn] = value;
                }
            }
            
            /// <summary>
            /// Each bound lives in its own column and no setter compares it with its partner. MinX
            /// = 5 with MaxX = 2 is stored as written, so any ordering between a Min and Max pair
            /// must be enforced by callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinX {
                get {
                    try {
                        return ((double)(this[this.dataTable.MinXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1040(), e);
                    }
                }
                set {
                    this[this.dataTable.MinXColumn] = value;
                }
            }
            
            /// <summary>
            /// Upper X bound. Reading it while DBNull throws StrongTypingException, so test
            /// IsMaxXNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxX {
                get {
                    try {
                        return ((double)(this[this.dataTable.MaxXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1041(), e);
                    }
                }
                set {
                    this[this.dataTable.MaxXColumn] = value;
                }
            }
            
            /// <summary>
            /// Lower Y bound, stored independently of MaxY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinY {
                get {
                    try {
                        return ((double)(this[this.dataTable.MinYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1042(), e);
                    }
                }
                set {
                    this[this.dataTable.MinYColumn] = value;
                }
            }
            
            /// <summary>
            /// Upper Y bound. Like the other bounds, it goes through the indexer without
            /// comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxY {
                get {
                    try {
                        return ((double)(this[this.dataTable.MaxYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1043(), e);
                    }
                }
                set {
                    this[this.dataTable.MaxYColumn] = value;
                }
            }
            
            /// <summary>
            /// Lower Z bound, stored independently of MaxZ.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinZ {
                get {
                    try {
                        return ((double)(this[this.dataTable.MinZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1044(), e);
                    }
                }
                set {
                    this[this.dataTable.MinZColumn] = value;
                }
            }
            
            /// <summary>
            /// Upper Z bound. It is the last of the six box limits, each readable and clearable on
            /// its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxZ {
                get {
                    try {
                        return ((double)(this[this.dataTable.MaxZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1045(), e);
                    }
                }
                set {
                    this[this.dataTable.MaxZColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns whatever double was last stored. Nothing on this row computes the value from
            /// the radius or density columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CriticalTimeStep {
                get {
                    try {
                        return ((double)(this[this.dataTable.CriticalTimeStepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1046(), e);
                    }
                }
                set {
                    this[this.dataTable.CriticalTimeStepColumn] = value;
                }
            }
            
            /// <summary>
            /// RadiusMin and RadiusMax are separate columns with no ordering enforced. For example,
            /// RadiusMin = 0.3 with RadiusMax = 0.1 is accepted as written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RadiusMin {
                get {
                    try {
                        return ((double)(this[this.dataTable.RadiusMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1047(), e);
                    }
                }
                set {
                    this[this.dataTable.RadiusMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the upper radius with the same wrapping as RadiusMin and its own message
            /// source.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RadiusMax {
                get {
                    try {
                        return ((double)(this[this.dataTable.RadiusMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1048(), e);
                    }
                }
                set {
                    this[this.dataTable.RadiusMaxColumn] = value;
                }
            }
            
            /// <summary>
            /// DensityMin and DensityMax follow the same independent Min and Max rule as the radius
            /// pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DensityMin {
                get {
                    try {
                        return ((double)(this[this.dataTable.DensityMinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1049(), e);
                    }
                }
                set {
                    this[this.dataTable.DensityMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the upper density. A DBNull column throws StrongTypingException, not a default
            /// of zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DensityMax {
                get {
                    try {
                        return ((double)(this[this.dataTable.DensityMaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1050(), e);
                    }
                }
                set {
                    this[this.dataTable.DensityMaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to bool. A DBNull value is neither true nor false and throws, so
            /// IsRestartInFileNull is what separates unset from false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RestartInFile {
                get {
                    try {
                        return ((bool)(this[this.dataTable.RestartInFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1051(), e);
                    }
                }
                set {
                    this[this.dataTable.RestartInFileColumn] = value;
                }
            }
            
            /// <summary>
            /// Has its own column with no link to RestartInFile. Setting the flag true does not
            /// require a name here, and clearing the name leaves the flag unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RestartInFileName {
                get {
                    try {
                        return ((string)(this[this.dataTable.RestartInFileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1052(), e);
                    }
                }
                set {
                    this[this.dataTable.RestartInFileNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Has the same bool read rule as RestartInFile. Reading it while DBNull throws instead
            /// of returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Metric {
                get {
                    try {
                        return ((bool)(this[this.dataTable.MetricColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::Localization.StringDecoder.CachedString1053(), e);
                    }
                }
                set {
                    this[this.dataTable.MetricColumn] = value;
                }
            }
            
            /// <summary>
            /// The Is and Set pairs from here down act on the same columns the properties above
            /// read. Each test returns true exactly when the matching getter would fail on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModelTitleNull() {
                return this.IsNull(this.dataTable.ModelTitleColumn);
            }
            
            /// <summary>
            /// The write goes through the indexer. Inside BeginEdit it is held as a proposed value,
            /// and CancelEdit restores the previous title.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModelTitleNull() {
                this[this.dataTable.ModelTitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests CommentInternal in the default version, which is proposed while the row is
            /// being edited and current otherwise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentInternalNull() {
                return this.IsNull(this.dataTable.CommentInternalColumn);
            }
            
            /// <summary>
            /// Clears CommentInternal only; CommentExternal keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentInternalNull() {
                this[this.dataTable.CommentInternalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for CommentExternal, independent of the internal comment column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentExternalNull() {
                return this.IsNull(this.dataTable.CommentExternalColumn);
            }
            
            /// <summary>
            /// Clears CommentExternal; a column defined with AllowDBNull false throws
            /// NoNullAllowedException instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentExternalNull() {
                this[this.dataTable.CommentExternalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when SimulationTime holds DBNull, meaning the typed getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSimulationTimeNull() {
                return this.IsNull(this.dataTable.SimulationTimeColumn);
            }
            
            /// <summary>
            /// The only path on this row that returns SimulationTime to DBNull, since its setter
            /// takes a non-nullable double.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSimulationTimeNull() {
                this[this.dataTable.SimulationTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test guarding reads of MaximumVelocity.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumVelocityNull() {
                return this.IsNull(this.dataTable.MaximumVelocityColumn);
            }
            
            /// <summary>
            /// Clears MaximumVelocity, raising column change events like any indexer write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumVelocityNull() {
                this[this.dataTable.MaximumVelocityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test guarding reads of MaximumPenetration.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumPenetrationNull() {
                return this.IsNull(this.dataTable.MaximumPenetrationColumn);
            }
            
            /// <summary>
            /// Clears MaximumPenetration. Reading it afterwards throws, as traced at the property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumPenetrationNull() {
                this[this.dataTable.MaximumPenetrationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for AnimationInterval alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnimationIntervalNull() {
                return this.IsNull(this.dataTable.AnimationIntervalColumn);
            }
            
            /// <summary>
            /// Clears AnimationInterval without touching HistoryInterval.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnimationIntervalNull() {
                this[this.dataTable.AnimationIntervalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for HistoryInterval alone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistoryIntervalNull() {
                return this.IsNull(this.dataTable.HistoryIntervalColumn);
            }
            
            /// <summary>
            /// Clears HistoryInterval; AnimationInterval keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistoryIntervalNull() {
                this[this.dataTable.HistoryIntervalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests only the Gravity column, not its X, Y or Z components.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGravityNull() {
                return this.IsNull(this.dataTable.GravityColumn);
            }
            
            /// <summary>
            /// Clears Gravity while leaving GravityX, GravityY and GravityZ as they were.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGravityNull() {
                this[this.dataTable.GravityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the X gravity component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGravityXNull() {
                return this.IsNull(this.dataTable.GravityXColumn);
            }
            
            /// <summary>
            /// Clears the X gravity component only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGravityXNull() {
                this[this.dataTable.GravityXColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the Y gravity component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGravityYNull() {
                return this.IsNull(this.dataTable.GravityYColumn);
            }
            
            /// <summary>
            /// Clears the Y gravity component only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGravityYNull() {
                this[this.dataTable.GravityYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the Z gravity component.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGravityZNull() {
                return this.IsNull(this.dataTable.GravityZColumn);
            }
            
            /// <summary>
            /// Clears the Z gravity component only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGravityZNull() {
                this[this.dataTable.GravityZColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test guarding reads of CoefficientOfRestitution.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCoefficientOfRestitutionNull() {
                return this.IsNull(this.dataTable.CoefficientOfRestitutionColumn);
            }
            
            /// <summary>
            /// Clears CoefficientOfRestitution; a stored 0 and DBNull remain distinguishable
            /// through the test above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCoefficientOfRestitutionNull() {
                this[this.dataTable.CoefficientOfRestitutionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test guarding reads of FrictionCoefficient.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFrictionCoefficientNull() {
                return this.IsNull(this.dataTable.FrictionCoefficientColumn);
            }
            
            /// <summary>
            /// Clears FrictionCoefficient through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFrictionCoefficientNull() {
                this[this.dataTable.FrictionCoefficientColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the lower X bound. A pair is fully set only when both IsMinXNull and
            /// IsMaxXNull return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinXNull() {
                return this.IsNull(this.dataTable.MinXColumn);
            }
            
            /// <summary>
            /// Clears MinX; MaxX is unaffected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinXNull() {
                this[this.dataTable.MinXColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the upper X bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxXNull() {
                return this.IsNull(this.dataTable.MaxXColumn);
            }
            
            /// <summary>
            /// Clears MaxX; MinX is unaffected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxXNull() {
                this[this.dataTable.MaxXColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the lower Y bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinYNull() {
                return this.IsNull(this.dataTable.MinYColumn);
            }
            
            /// <summary>
            /// Clears MinY only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinYNull() {
                this[this.dataTable.MinYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the upper Y bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxYNull() {
                return this.IsNull(this.dataTable.MaxYColumn);
            }
            
            /// <summary>
            /// Clears MaxY only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxYNull() {
                this[this.dataTable.MaxYColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the lower Z bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinZNull() {
                return this.IsNull(this.dataTable.MinZColumn);
            }
            
            /// <summary>
            /// Clears MinZ only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinZNull() {
                this[this.dataTable.MinZColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the upper Z bound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxZNull() {
                return this.IsNull(this.dataTable.MaxZColumn);
            }
            
            /// <summary>
            /// Clears MaxZ only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxZNull() {
                this[this.dataTable.MaxZColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test guarding reads of CriticalTimeStep.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCriticalTimeStepNull() {
                return this.IsNull(this.dataTable.CriticalTimeStepColumn);
            }
            
            /// <summary>
            /// Clears CriticalTimeStep; no other column is recomputed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCriticalTimeStepNull() {
                this[this.dataTable.CriticalTimeStepColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the lower radius.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRadiusMinNull() {
                return this.IsNull(this.dataTable.RadiusMinColumn);
            }
            
            /// <summary>
            /// Clears RadiusMin only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRadiusMinNull() {
                this[this.dataTable.RadiusMinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the upper radius.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRadiusMaxNull() {
                return this.IsNull(this.dataTable.RadiusMaxColumn);
            }
            
            /// <summary>
            /// Clears RadiusMax only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRadiusMaxNull() {
                this[this.dataTable.RadiusMaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the lower density.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDensityMinNull() {
                return this.IsNull(this.dataTable.DensityMinColumn);
            }
            
            /// <summary>
            /// Clears DensityMin only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDensityMinNull() {
                this[this.dataTable.DensityMinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the upper density.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDensityMaxNull() {
                return this.IsNull(this.dataTable.DensityMaxColumn);
            }
            
            /// <summary>
            /// Clears DensityMax only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDensityMaxNull() {
                this[this.dataTable.DensityMaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Separates an unset restart flag from an explicit false, which the bool getter cannot
            /// express.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRestartInFileNull() {
                return this.IsNull(this.dataTable.RestartInFileColumn);
            }
            
            /// <summary>
            /// Returns the restart flag to unset; RestartInFileName is left as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRestartInFileNull() {
                this[this.dataTable.RestartInFileColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null test for the restart file name, independent of the flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRestartInFileNameNull() {
                return this.IsNull(this.dataTable.RestartInFileNameColumn);
            }
            
            /// <summary>
            /// Clears the restart file name only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRestartInFileNameNull() {
                this[this.dataTable.RestartInFileNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Separates an unset Metric flag from false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMetricNull() {
                return this.IsNull(this.dataTable.MetricColumn);
            }
            
            /// <summary>
            /// Returns Metric to DBNull, after which the Metric getter throws until a bool is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMetricNull() {
                this[this.dataTable.MetricColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data pairing a row with the DataRowAction that happened to it. Both fields are set
        /// only in the constructor and exposed read-only, so every handler sees the values given
        /// when the event was raised.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LayersRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the row passed to the constructor as given; a null row is not rejected here.
            /// </summary>
            private LayersRow layersRow;

            /// <summary>
            /// Holds the kind of change, such as Add, Change, Delete, Commit or Rollback, that
            /// handlers branch on.
            /// </summary>
            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersRowChangeEvent(LayersRow row, global::System.Data.DataRowAction action) {
                this.layersRow = row;
                this.action = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LayersRow Row {
                get {
                    return this.layersRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }

        /// <summary>
        /// Has the same row-and-action shape as LayersRowChangeEvent, typed for FlatBoundariesRow
        /// so handlers need no cast.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FlatBoundariesRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row passed in at construction, returned unchanged by Row.
            /// </summary>
            private FlatBoundariesRow flatBoundariesRow;

            /// <summary>
            /// Action passed in at construction, returned unchanged by Action.
            /// </summary>
            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesRowChangeEvent(FlatBoundariesRow row, global::System.Data.DataRowAction action) {
                this.flatBoundariesRow = row;
                this.action = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FlatBoundariesRow Row {
                get {
                    return this.flatBoundariesRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }

        /// <summary>
        /// Row-and-action event data typed for VerticeRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VerticeRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row passed in at construction; there is no setter, so it cannot be swapped later.
            /// </summary>
            private VerticeRow verticeRow;

            /// <summary>
            /// DataRowAction passed in at construction.
            /// </summary>
            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VerticeRowChangeEvent(VerticeRow row, global::System.Data.DataRowAction action) {
                this.verticeRow = row;
                this.action = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VerticeRow Row {
                get {
                    return this.verticeRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        /// <summary>
        /// Row-and-action event data typed for ArcBoundaryRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ArcBoundaryRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row passed in at construction.
            /// </summary>
            private ArcBoundaryRow arcBoundaryRow;

            /// <summary>
            /// Action passed in at construction.
            /// </summary>
            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArcBoundaryRowChangeEvent(ArcBoundaryRow row, global::System.Data.DataRowAction action) {
                this.arcBoundaryRow = row;
                this.action = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArcBoundaryRow Row {
                get {
                    return this.arcBoundaryRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        /// <summary>
        /// Row-and-action event data typed for InjectionRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InjectionRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row passed in at construction.
            /// </summary>
            private InjectionRow injectionRow;

            /// <summary>
            /// Action passed in at construction.
            /// </summary>
            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InjectionRowChangeEvent(InjectionRow row, global::System.Data.DataRowAction action) {
                this.injectionRow = row;
                this.action = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InjectionRow Row {
                get {
                    return this.injectionRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        /// <summary>
        /// Row-and-action event data typed for BeltRow, whose null helpers appear at the top of
        /// this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BeltRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row passed in at construction.
            /// </summary>
            private BeltRow beltRow;

            /// <summary>
            /// Action passed in at construction.
            /// </summary>
            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltRowChangeEvent(BeltRow row, global::System.Data.DataRowAction action) {
                this.beltRow = row;
                this.action = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BeltRow Row {
                get {
                    return this.beltRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        /// <summary>
        /// Row-and-action event data typed for DEMDataRow, so a handler can read properties such as
        /// SimulationTime directly from e.Row.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DEMDataRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row passed in at construction; reading its typed properties still follows the
            /// Is...Null rule above.
            /// </summary>
            private DEMDataRow demDataRow;

            /// <summary>
            /// Action passed in at construction.
            /// </summary>
            private global::System.Data.DataRowAction action;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEMDataRowChangeEvent(DEMDataRow row, global::System.Data.DataRowAction action) {
                this.demDataRow = row;
                this.action = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEMDataRow Row {
                get {
                    return this.demDataRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        /// <summary>
        /// Handler signature for ArcBoundaryRow changes: the sender and a typed event argument
        /// carrying row and action.
        /// </summary>
        public delegate void ArcBoundaryRowChangeEventHandler(object sender, ArcBoundaryRowChangeEvent e);

        /// <summary>
        /// Handler signature for BeltRow changes, taking BeltRowChangeEvent.
        /// </summary>
        public delegate void BeltRowChangeEventHandler(object sender, BeltRowChangeEvent e);

        /// <summary>
        /// Handler signature for DEMDataRow changes, taking DEMDataRowChangeEvent.
        /// </summary>
        public delegate void DEMDataRowChangeEventHandler(object sender, DEMDataRowChangeEvent e);

        /// <summary>
        /// Handler signature for FlatBoundariesRow changes.
        /// </summary>
        public delegate void FlatBoundariesRowChangeEventHandler(object sender, FlatBoundariesRowChangeEvent e);

        /// <summary>
        /// Handler signature for InjectionRow changes.
        /// </summary>
        public delegate void InjectionRowChangeEventHandler(object sender, InjectionRowChangeEvent e);

        /// <summary>
        /// Handler signature for LayersRow changes.
        /// </summary>
        public delegate void LayersRowChangeEventHandler(object sender, LayersRowChangeEvent e);

        /// <summary>
        /// Handler signature for VerticeRow changes. Each delegate in this group pairs with exactly
        /// one of the EventArgs classes above.
        /// </summary>
        public delegate void VerticeRowChangeEventHandler(object sender, VerticeRowChangeEvent e);
    }
}

#pragma warning restore 1591
