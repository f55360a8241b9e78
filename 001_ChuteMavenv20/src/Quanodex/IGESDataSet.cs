// The body of IGESDataSet that IGES.cs reads an IGES file into: the DataSet with its Global and Directory
// tables, and the Block row event the Block table in IGESDataSet.Block.cs raises.
using System;
using System.Data;

namespace Quanodex {
    [System.Diagnostics.DebuggerStepThrough()]
    public partial class IGESDataSet : DataSet {
        /// <summary>
        /// Created in InitClass and returned as they are by the Global and Directory properties.
        /// </summary>
        private GlobalDataTable tableGlobal;

        private DirectoryDataTable tableDirectory;

        public IGESDataSet() {
            this.InitClass();
        }

        public GlobalDataTable Global {
            get {
                return this.tableGlobal;
            }
        }

        public DirectoryDataTable Directory {
            get {
                return this.tableDirectory;
            }
        }

        /// <summary>
        /// These settings apply to the whole DataSet. Tables added to this set inherit the locale,
        /// case rule and namespace unless they set their own, which the BlockDataTable copy
        /// constructor checks for.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "IGESDataSet";
            this.Prefix = "";
            // The XML namespace used when the set and its schema are written or read as XML.
            this.Namespace = "http://tempuri.org/IGESDataSet.xsd";
            // A fixed culture keeps sorting, filtering and string comparison the same whatever the
            // current thread culture is.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // For tables that inherit this setting, string keys that differ only in case count as
            // equal in unique constraints and in Rows.Find.
            this.CaseSensitive = false;
            // Unique and not-null constraints are checked as rows are added or changed, not
            // deferred.
            this.EnforceConstraints = true;
            // Global is added before Directory, so it is Tables[0] and Directory is Tables[1].
            this.tableGlobal = new GlobalDataTable();
            this.Tables.Add(this.tableGlobal);
            this.tableDirectory = new DirectoryDataTable();
            this.Tables.Add(this.tableDirectory);
        }

        /// <summary>
        /// Holds the start section text in a single string column. There is no key or constraint,
        /// so any number of rows may be added.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class GlobalDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn startSectionColumn;

            internal GlobalDataTable() : 
                    base("Global") {
                this.InitClass();
            }

            public GlobalRow this[int index] {
                get {
                    return ((GlobalRow)(this.Rows[index]));
                }
            }

            internal DataColumn StartSectionColumn() {
                return this.startSectionColumn;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The column name is used both for lookups by name and as the XML element name.
            /// </summary>
            private void InitClass() {
                this.startSectionColumn = new DataColumn("StartSection", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.startSectionColumn);
            }

            public GlobalRow NewGlobalRow() {
                return ((GlobalRow)(this.NewRow()));
            }

            public void AddGlobalRow(GlobalRow row) {
                this.Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GlobalRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(GlobalRow);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public class GlobalRow : DataRow {
            private GlobalDataTable tableGlobal;

            internal GlobalRow(DataRowBuilder builder) : 
                    base(builder) {
                this.tableGlobal = ((GlobalDataTable)(this.Table));
            }

            /// <summary>
            /// DBNull in the column is rethrown as StrongTypingException. This row type offers no
            /// null check to call first.
            /// </summary>
            public string StartSection {
                get {
                    try {
                        return ((string)(this[this.tableGlobal.StartSectionColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableGlobal.StartSectionColumn()] = value;
                }
            }
        }

        /// <summary>
        /// One row per directory entry. Every column is nullable and none is a key, so duplicate
        /// entries are accepted.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class DirectoryDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnEntityType;

            private DataColumn columnParameterData;

            private DataColumn columnStructure;

            private DataColumn columnLineFontPattern;

            private DataColumn columnLevel;

            private DataColumn columnView;

            private DataColumn columnTransformationMatrix;

            private DataColumn columnLabelDisplay;

            private DataColumn columnStatusNumber;

            private DataColumn columnSequenceNumber;

            private DataColumn columnLineWeightNumber;

            private DataColumn columnColorNumber;

            private DataColumn columnParameterLineCount;

            private DataColumn columnFormNumber;

            private DataColumn columnReserved1;

            private DataColumn columnReserved2;

            private DataColumn columnEntityLabel;

            private DataColumn columnEntitySubscriptNumber;

            internal DirectoryDataTable() : 
                    base("Directory") {
                this.InitClass();
            }

            internal DataColumn EntityTypeColumn() {
                return this.columnEntityType;
            }

            internal DataColumn ParameterDataColumn() {
                return this.columnParameterData;
            }

            internal DataColumn StructureColumn() {
                return this.columnStructure;
            }

            internal DataColumn LineFontPatternColumn() {
                return this.columnLineFontPattern;
            }

            internal DataColumn LevelColumn() {
                return this.columnLevel;
            }

            internal DataColumn ViewColumn() {
                return this.columnView;
            }

            internal DataColumn TransformationMatrixColumn() {
                return this.columnTransformationMatrix;
            }

            internal DataColumn LabelDisplayColumn() {
                return this.columnLabelDisplay;
            }

            internal DataColumn StatusNumberColumn() {
                return this.columnStatusNumber;
            }

            internal DataColumn SequenceNumberColumn() {
                return this.columnSequenceNumber;
            }

            internal DataColumn LineWeightNumberColumn() {
                return this.columnLineWeightNumber;
            }

            internal DataColumn ColorNumberColumn() {
                return this.columnColorNumber;
            }

            internal DataColumn ParameterLineCountColumn() {
                return this.columnParameterLineCount;
            }

            internal DataColumn FormNumberColumn() {
                return this.columnFormNumber;
            }

            internal DataColumn Reserved1Column() {
                return this.columnReserved1;
            }

            internal DataColumn Reserved2Column() {
                return this.columnReserved2;
            }

            internal DataColumn EntityLabelColumn() {
                return this.columnEntityLabel;
            }

            internal DataColumn EntitySubscriptNumberColumn() {
                return this.columnEntitySubscriptNumber;
            }

            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Fourteen int columns come first, then string columns for Reserved1, Reserved2 and
            /// EntityLabel, then the int EntitySubscriptNumber. Columns appear in this order in
            /// ItemArray and in XML output.
            /// </summary>
            private void InitClass() {
                this.columnEntityType = new DataColumn("EntityType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEntityType);
                this.columnParameterData = new DataColumn("ParameterData", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnParameterData);
                this.columnStructure = new DataColumn("Structure", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStructure);
                this.columnLineFontPattern = new DataColumn("LineFontPattern", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLineFontPattern);
                this.columnLevel = new DataColumn("Level", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLevel);
                this.columnView = new DataColumn("View", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnView);
                this.columnTransformationMatrix = new DataColumn("TransformationMatrix", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTransformationMatrix);
                this.columnLabelDisplay = new DataColumn("LabelDisplay", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLabelDisplay);
                this.columnStatusNumber = new DataColumn("StatusNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnStatusNumber);
                this.columnSequenceNumber = new DataColumn("SequenceNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSequenceNumber);
                this.columnLineWeightNumber = new DataColumn("LineWeightNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLineWeightNumber);
                this.columnColorNumber = new DataColumn("ColorNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnColorNumber);
                this.columnParameterLineCount = new DataColumn("ParameterLineCount", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnParameterLineCount);
                this.columnFormNumber = new DataColumn("FormNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFormNumber);
                this.columnReserved1 = new DataColumn("Reserved1", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReserved1);
                this.columnReserved2 = new DataColumn("Reserved2", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReserved2);
                this.columnEntityLabel = new DataColumn("EntityLabel", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEntityLabel);
                this.columnEntitySubscriptNumber = new DataColumn("EntitySubscriptNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEntitySubscriptNumber);
            }

            public DirectoryRow NewDirectoryRow() {
                return ((DirectoryRow)(this.NewRow()));
            }

            /// <summary>
            /// This table has no constraints, so Rows.Add fails only for a row that already belongs
            /// to a table or was made by another one.
            /// </summary>
            public void AddDirectoryRow(DirectoryRow row) {
                this.Rows.Add(row);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DirectoryRow(builder);
            }

            protected override Type GetRowType() {
                return typeof(DirectoryRow);
            }
        }

        /// <summary>
        /// Typed row over DirectoryDataTable. Each getter rethrows the DBNull cast failure as
        /// StrongTypingException, so an unset int field is never read as 0.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class DirectoryRow : DataRow {
            private DirectoryDataTable tableDirectory;

            /// <summary>
            /// Constructed by DirectoryDataTable.NewRowFromBuilder, so the cast to
            /// DirectoryDataTable holds.
            /// </summary>
            internal DirectoryRow(DataRowBuilder builder) : 
                    base(builder) {
                this.tableDirectory = ((DirectoryDataTable)(this.Table));
            }

            public int EntityType {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.EntityTypeColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.EntityTypeColumn()] = value;
                }
            }

            public int ParameterData {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.ParameterDataColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.ParameterDataColumn()] = value;
                }
            }

            public int Structure {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.StructureColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.StructureColumn()] = value;
                }
            }

            public int LineFontPattern {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.LineFontPatternColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.LineFontPatternColumn()] = value;
                }
            }

            public int Level {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.LevelColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.LevelColumn()] = value;
                }
            }

            public int View {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.ViewColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.ViewColumn()] = value;
                }
            }

            public int TransformationMatrix {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.TransformationMatrixColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.TransformationMatrixColumn()] = value;
                }
            }

            public int LabelDisplay {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.LabelDisplayColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.LabelDisplayColumn()] = value;
                }
            }

            public int StatusNumber {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.StatusNumberColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.StatusNumberColumn()] = value;
                }
            }

            public int SequenceNumber {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.SequenceNumberColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.SequenceNumberColumn()] = value;
                }
            }

            public int LineWeightNumber {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.LineWeightNumberColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.LineWeightNumberColumn()] = value;
                }
            }

            public int ColorNumber {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.ColorNumberColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.ColorNumberColumn()] = value;
                }
            }

            public int ParameterLineCount {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.ParameterLineCountColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.ParameterLineCountColumn()] = value;
                }
            }

            public int FormNumber {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.FormNumberColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.FormNumberColumn()] = value;
                }
            }

            public string Reserved1 {
                get {
                    try {
                        return ((string)(this[this.tableDirectory.Reserved1Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.Reserved1Column()] = value;
                }
            }

            public string Reserved2 {
                get {
                    try {
                        return ((string)(this[this.tableDirectory.Reserved2Column()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.Reserved2Column()] = value;
                }
            }

            public string EntityLabel {
                get {
                    try {
                        return ((string)(this[this.tableDirectory.EntityLabelColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.EntityLabelColumn()] = value;
                }
            }

            public int EntitySubscriptNumber {
                get {
                    try {
                        return ((int)(this[this.tableDirectory.EntitySubscriptNumberColumn()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.tableDirectory.EntitySubscriptNumberColumn()] = value;
                }
            }
        }

        /// <summary>
        /// Event data for the four Block table events: the row and the DataRowAction, both fixed
        /// when the event is raised.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        public class BlockRowChangeEvent : EventArgs {
            private BlockRow changedRow;

            private DataRowAction changeAction;

            public BlockRowChangeEvent(BlockRow row, DataRowAction action) {
                this.changedRow = row;
                this.changeAction = action;
            }

            /// <summary>
            /// For BlockRowDeleted the row is already marked Deleted. Reading its current values
            /// throws, so handlers must ask for the Original version.
            /// </summary>
            public BlockRow Row {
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
        /// The sender is the BlockDataTable that raised the event.
        /// </summary>
        public delegate void BlockRowChangeEventHandler(object sender, BlockRowChangeEvent e);
    }
}
