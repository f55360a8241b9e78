using System;
using System.Data;
using System.Xml.Schema;
using System.Collections;

namespace Quanodex {
    public partial class ACADDXFDataSet : DataSet {
        
        public partial class _3D_FaceDataTable : DataTable, System.Collections.IEnumerable {

            public _3D_FaceRow this[int index] {
                get {
                    return ((_3D_FaceRow)(Rows[index]));
                }
            }

            public event _3D_FaceRowChangeEventHandler _3D_FaceRowChanged {
                add {
                    _3D_FaceRowChangeEventHandler handler = rowChangedHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowChangedHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
                remove {
                    _3D_FaceRowChangeEventHandler handler = rowChangedHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowChangedHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
            }

            public event _3D_FaceRowChangeEventHandler _3D_FaceRowChanging {
                add {
                    _3D_FaceRowChangeEventHandler handler = rowChangingHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowChangingHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
                remove {
                    _3D_FaceRowChangeEventHandler handler = rowChangingHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowChangingHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
            }

            public event _3D_FaceRowChangeEventHandler _3D_FaceRowDeleted {
                add {
                    _3D_FaceRowChangeEventHandler handler = rowDeletedHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowDeletedHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
                remove {
                    _3D_FaceRowChangeEventHandler handler = rowDeletedHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowDeletedHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
            }

            public event _3D_FaceRowChangeEventHandler _3D_FaceRowDeleting {
                add {
                    _3D_FaceRowChangeEventHandler handler = rowDeletingHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Combine(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowDeletingHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
                remove {
                    _3D_FaceRowChangeEventHandler handler = rowDeletingHandler;
                    _3D_FaceRowChangeEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        _3D_FaceRowChangeEventHandler newHandler = ((_3D_FaceRowChangeEventHandler)(System.Delegate.Remove(prevHandler, value)));
                        handler = System.Threading.Interlocked.CompareExchange(ref rowDeletingHandler, newHandler, prevHandler);
                    } 
                    while ((object.ReferenceEquals(handler, prevHandler) == false));
                }
            }

            public void Add_3D_FaceRow(_3D_FaceRow row) {
                this.Rows.Add(row);
            }

            public _3D_FaceRow Add_3D_FaceRow(string _3dfaceid, LayersRow parentLayersRowByLayer3DFace, int Color, double Linetype, double Linetype_scale, double Plot_style, double Lineweight, double Hyperlink, bool Edge_1, bool Edge_2, bool Edge_3, bool Edge_4, double Vertex_X1, double Vertex_Y1, double Vertex_Z1, double Vertex_X2, double Vertex_Y2, double Vertex_Z2, double Vertex_X3, double Vertex_Y3, double Vertex_Z3, double Vertex_X4, double Vertex_Y4, double Vertex_Z4, string ObjectID1, string ObjectID2, string ObjectID3, string ObjectID4) {
                _3D_FaceRow row3DFaceRow = ((_3D_FaceRow)(this.NewRow()));
                row3DFaceRow.ItemArray = new object[] {
                        _3dfaceid,
                        parentLayersRowByLayer3DFace[0],
                        Color,
                        Linetype,
                        Linetype_scale,
                        Plot_style,
                        Lineweight,
                        Hyperlink,
                        Edge_1,
                        Edge_2,
                        Edge_3,
                        Edge_4,
                        Vertex_X1,
                        Vertex_Y1,
                        Vertex_Z1,
                        Vertex_X2,
                        Vertex_Y2,
                        Vertex_Z2,
                        Vertex_X3,
                        Vertex_Y3,
                        Vertex_Z3,
                        Vertex_X4,
                        Vertex_Y4,
                        Vertex_Z4,
                        ObjectID1,
                        ObjectID2,
                        ObjectID3,
                        ObjectID4};
                this.Rows.Add(row3DFaceRow);
                return row3DFaceRow;
            }

            public _3D_FaceRow FindBy_3dfaceid(string _3dfaceid) {
                return ((_3D_FaceRow)(this.Rows.Find(new object[] {
                            _3dfaceid})));
            }

            public IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override DataTable Clone() {
                _3D_FaceDataTable cln = ((_3D_FaceDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new _3D_FaceDataTable();
            }

            internal void BindColumns() {
                faceColumn01 = base.Columns[Localization.StringDecoder.CachedString828()];
                faceColumn02 = base.Columns[Localization.StringDecoder.CachedString775()];
                colorColumn = base.Columns[Localization.StringDecoder.CachedString829()];
                faceColumn04 = base.Columns[Localization.StringDecoder.CachedString830()];
                faceColumn05 = base.Columns[Localization.StringDecoder.CachedString831()];
                faceColumn06 = base.Columns[Localization.StringDecoder.CachedString832()];
                faceColumn07 = base.Columns[Localization.StringDecoder.CachedString833()];
                faceColumn08 = base.Columns[Localization.StringDecoder.CachedString834()];
                edge1Column = base.Columns[Localization.StringDecoder.CachedString835()];
                edge2Column = base.Columns[Localization.StringDecoder.CachedString836()];
                edge3Column = base.Columns[Localization.StringDecoder.CachedString837()];
                edge4Column = base.Columns[Localization.StringDecoder.CachedString838()];
                faceColumn13 = base.Columns[Localization.StringDecoder.CachedString839()];
                faceColumn14 = base.Columns[Localization.StringDecoder.CachedString840()];
                faceColumn15 = base.Columns[Localization.StringDecoder.CachedString841()];
                faceColumn16 = base.Columns[Localization.StringDecoder.CachedString842()];
                faceColumn17 = base.Columns[Localization.StringDecoder.CachedString843()];
                faceColumn18 = base.Columns[Localization.StringDecoder.CachedString844()];
                faceColumn19 = base.Columns[Localization.StringDecoder.CachedString845()];
                faceColumn20 = base.Columns[Localization.StringDecoder.CachedString846()];
                faceColumn21 = base.Columns[Localization.StringDecoder.CachedString847()];
                faceColumn22 = base.Columns[Localization.StringDecoder.CachedString848()];
                faceColumn23 = base.Columns[Localization.StringDecoder.CachedString849()];
                faceColumn24 = base.Columns[Localization.StringDecoder.CachedString850()];
                faceColumn25 = base.Columns[Localization.StringDecoder.CachedString851()];
                faceColumn26 = base.Columns[Localization.StringDecoder.CachedString852()];
                faceColumn27 = base.Columns[Localization.StringDecoder.CachedString853()];
                faceColumn28 = base.Columns[Localization.StringDecoder.CachedString854()];
            }

            private void InitClass() {
                faceColumn01 = new DataColumn(Localization.StringDecoder.CachedString828(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn01);
                faceColumn02 = new DataColumn(Localization.StringDecoder.CachedString775(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn02);
                colorColumn = new DataColumn(Localization.StringDecoder.CachedString829(), typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(colorColumn);
                faceColumn04 = new DataColumn(Localization.StringDecoder.CachedString830(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn04);
                faceColumn05 = new DataColumn(Localization.StringDecoder.CachedString831(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn05);
                faceColumn06 = new DataColumn(Localization.StringDecoder.CachedString832(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn06);
                faceColumn07 = new DataColumn(Localization.StringDecoder.CachedString833(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn07);
                faceColumn08 = new DataColumn(Localization.StringDecoder.CachedString834(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn08);
                edge1Column = new DataColumn(Localization.StringDecoder.CachedString835(), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(edge1Column);
                edge2Column = new DataColumn(Localization.StringDecoder.CachedString836(), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(edge2Column);
                edge3Column = new DataColumn(Localization.StringDecoder.CachedString837(), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(edge3Column);
                edge4Column = new DataColumn(Localization.StringDecoder.CachedString838(), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(edge4Column);
                faceColumn13 = new DataColumn(Localization.StringDecoder.CachedString839(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn13);
                faceColumn14 = new DataColumn(Localization.StringDecoder.CachedString840(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn14);
                faceColumn15 = new DataColumn(Localization.StringDecoder.CachedString841(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn15);
                faceColumn16 = new DataColumn(Localization.StringDecoder.CachedString842(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn16);
                faceColumn17 = new DataColumn(Localization.StringDecoder.CachedString843(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn17);
                faceColumn18 = new DataColumn(Localization.StringDecoder.CachedString844(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn18);
                faceColumn19 = new DataColumn(Localization.StringDecoder.CachedString845(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn19);
                faceColumn20 = new DataColumn(Localization.StringDecoder.CachedString846(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn20);
                faceColumn21 = new DataColumn(Localization.StringDecoder.CachedString847(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn21);
                faceColumn22 = new DataColumn(Localization.StringDecoder.CachedString848(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn22);
                faceColumn23 = new DataColumn(Localization.StringDecoder.CachedString849(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn23);
                faceColumn24 = new DataColumn(Localization.StringDecoder.CachedString850(), typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn24);
                faceColumn25 = new DataColumn(Localization.StringDecoder.CachedString851(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn25);
                faceColumn26 = new DataColumn(Localization.StringDecoder.CachedString852(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn26);
                faceColumn27 = new DataColumn(Localization.StringDecoder.CachedString853(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn27);
                faceColumn28 = new DataColumn(Localization.StringDecoder.CachedString854(), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(faceColumn28);
                this.Constraints.Add(new UniqueConstraint(Localization.StringDecoder.CachedString787(), new DataColumn[] {
                                faceColumn01}, true));
                faceColumn01.AllowDBNull = false;
                faceColumn01.Unique = true;
            }

            public _3D_FaceRow New_3D_FaceRow() {
                return ((_3D_FaceRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new _3D_FaceRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(_3D_FaceRow);
            }

            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new _3D_FaceRowChangeEvent(((_3D_FaceRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new _3D_FaceRowChangeEvent(((_3D_FaceRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new _3D_FaceRowChangeEvent(((_3D_FaceRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new _3D_FaceRowChangeEvent(((_3D_FaceRow)(e.Row)), e.Action));
                }
            }

            public void Remove_3D_FaceRow(_3D_FaceRow row) {
                this.Rows.Remove(row);
            }
        }
            
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class _3D_FaceRow : DataRow {

            private _3D_FaceDataTable faceTable;

            internal _3D_FaceRow(DataRowBuilder builder) : 
                    base(builder) {
                this.faceTable = ((_3D_FaceDataTable)(this.Table));
            }

            public string _3dfaceid {
                get {
                    return ((string)(this[this.faceTable.GetFaceColumn01()]));
                }
                set {
                    this[this.faceTable.GetFaceColumn01()] = value;
                }
            }

            public string Layer {
                get {
                    try {
                        return ((string)(this[this.faceTable.Column02()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.Column02()] = value;
                }
            }

            public int Color {
                get {
                    try {
                        return ((int)(this[this.faceTable.GetFaceColumn03()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn03()] = value;
                }
            }

            public double Linetype {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn04()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn04()] = value;
                }
            }

            public double Linetype_scale {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn05()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn05()] = value;
                }
            }

            public double Plot_style {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn06()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn06()] = value;
                }
            }

            public double Lineweight {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn07()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn07()] = value;
                }
            }

            public double Hyperlink {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn08()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn08()] = value;
                }
            }

            public bool Edge_1 {
                get {
                    try {
                        return ((bool)(this[this.faceTable.GetFaceColumn09()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn09()] = value;
                }
            }

            public bool Edge_2 {
                get {
                    try {
                        return ((bool)(this[this.faceTable.GetFaceColumn10()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn10()] = value;
                }
            }

            public bool Edge_3 {
                get {
                    try {
                        return ((bool)(this[this.faceTable.GetFaceColumn11()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn11()] = value;
                }
            }

            public bool Edge_4 {
                get {
                    try {
                        return ((bool)(this[this.faceTable.GetFaceColumn12()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn12()] = value;
                }
            }

            public double Vertex_X1 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn13()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn13()] = value;
                }
            }

            public double Vertex_Y1 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn14()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn14()] = value;
                }
            }

            public double Vertex_Z1 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn15()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn15()] = value;
                }
            }

            public double Vertex_X2 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn16()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn16()] = value;
                }
            }

            public double Vertex_Y2 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn17()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn17()] = value;
                }
            }

            public double Vertex_Z2 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn18()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn18()] = value;
                }
            }

            public double Vertex_X3 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn19()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn19()] = value;
                }
            }

            public double Vertex_Y3 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn20()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn20()] = value;
                }
            }

            public double Vertex_Z3 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn21()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn21()] = value;
                }
            }

            public double Vertex_X4 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn22()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn22()] = value;
                }
            }

            public double Vertex_Y4 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn23()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn23()] = value;
                }
            }

            public double Vertex_Z4 {
                get {
                    try {
                        return ((double)(this[this.faceTable.GetFaceColumn24()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn24()] = value;
                }
            }

            public string ObjectID1 {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetFaceColumn25()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn25()] = value;
                }
            }

            public string ObjectID2 {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetFaceColumn26()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn26()] = value;
                }
            }

            public string ObjectID3 {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetFaceColumn27()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn27()] = value;
                }
            }

            public string ObjectID4 {
                get {
                    try {
                        return ((string)(this[this.faceTable.GetFaceColumn28()]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Localization.StringDecoder.CachedString788(), e);
                    }
                }
                set {
                    this[this.faceTable.GetFaceColumn28()] = value;
                }
            }

            public LayersRow LayersRow {
                get {
                    return ((LayersRow)(this.GetParentRow(this.Table.ParentRelations[Localization.StringDecoder.Layer3DFaceRelationName()])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[Localization.StringDecoder.Layer3DFaceRelationName()]);
                }
            }

            public bool IsLayerNull() {
                return this.IsNull(this.faceTable.Column02());
            }

            public void SetLayerNull() {
                this[this.faceTable.Column02()] = System.Convert.DBNull;
            }

            public bool IsColorNull() {
                return this.IsNull(this.faceTable.GetFaceColumn03());
            }

            public void SetColorNull() {
                this[this.faceTable.GetFaceColumn03()] = System.Convert.DBNull;
            }

            public bool IsLinetypeNull() {
                return this.IsNull(this.faceTable.GetFaceColumn04());
            }

            public void SetLinetypeNull() {
                this[this.faceTable.GetFaceColumn04()] = System.Convert.DBNull;
            }

            public bool IsLinetype_scaleNull() {
                return this.IsNull(this.faceTable.GetFaceColumn05());
            }

            public void SetLinetype_scaleNull() {
                this[this.faceTable.GetFaceColumn05()] = System.Convert.DBNull;
            }

            public bool IsPlot_styleNull() {
                return this.IsNull(this.faceTable.GetFaceColumn06());
            }

            public void SetPlot_styleNull() {
                this[this.faceTable.GetFaceColumn06()] = System.Convert.DBNull;
            }

            public bool IsLineweightNull() {
                return this.IsNull(this.faceTable.GetFaceColumn07());
            }

            public void SetLineweightNull() {
                this[this.faceTable.GetFaceColumn07()] = System.Convert.DBNull;
            }

            public bool IsHyperlinkNull() {
                return this.IsNull(this.faceTable.GetFaceColumn08());
            }

            public void SetHyperlinkNull() {
                this[this.faceTable.GetFaceColumn08()] = System.Convert.DBNull;
            }

            public bool IsEdge_1Null() {
                return this.IsNull(this.faceTable.GetFaceColumn09());
            }

            public void SetEdge_1Null() {
                this[this.faceTable.GetFaceColumn09()] = System.Convert.DBNull;
            }

            public bool IsEdge_2Null() {
                return this.IsNull(this.faceTable.GetFaceColumn10());
            }

            public void SetEdge_2Null() {
                this[this.faceTable.GetFaceColumn10()] = System.Convert.DBNull;
            }

            public bool IsEdge_3Null() {
                return this.IsNull(this.faceTable.GetFaceColumn11());
            }

            public void SetEdge_3Null() {
                this[this.faceTable.GetFaceColumn11()] = System.Convert.DBNull;
            }

            public bool IsEdge_4Null() {
                return this.IsNull(this.faceTable.GetFaceColumn12());
            }

            public void SetEdge_4Null() {
                this[this.faceTable.GetFaceColumn12()] = System.Convert.DBNull;
            }

            public bool IsVertex_X1Null() {
                return this.IsNull(this.faceTable.GetFaceColumn13());
            }

            public void SetVertex_X1Null() {
                this[this.faceTable.GetFaceColumn13()] = System.Convert.DBNull;
            }

            public bool IsVertex_Y1Null() {
                return this.IsNull(this.faceTable.GetFaceColumn14());
            }

            public void SetVertex_Y1Null() {
                this[this.faceTable.GetFaceColumn14()] = System.Convert.DBNull;
            }

            public bool IsVertex_Z1Null() {
                return this.IsNull(this.faceTable.GetFaceColumn15());
            }

            public void SetVertex_Z1Null() {
                this[this.faceTable.GetFaceColumn15()] = System.Convert.DBNull;
            }

            public bool IsVertex_X2Null() {
                return this.IsNull(this.faceTable.GetFaceColumn16());
            }

            public void SetVertex_X2Null() {
                this[this.faceTable.GetFaceColumn16()] = System.Convert.DBNull;
            }

            public bool IsVertex_Y2Null() {
                return this.IsNull(this.faceTable.GetFaceColumn17());
            }

            public void SetVertex_Y2Null() {
                this[this.faceTable.GetFaceColumn17()] = System.Convert.DBNull;
            }

            public bool IsVertex_Z2Null() {
                return this.IsNull(this.faceTable.GetFaceColumn18());
            }

            public void SetVertex_Z2Null() {
                this[this.faceTable.GetFaceColumn18()] = System.Convert.DBNull;
            }

            public bool IsVertex_X3Null() {
                return this.IsNull(this.faceTable.GetFaceColumn19());
            }

            public void SetVertex_X3Null() {
                this[this.faceTable.GetFaceColumn19()] = System.Convert.DBNull;
            }

            public bool IsVertex_Y3Null() {
                return this.IsNull(this.faceTable.GetFaceColumn20());
            }

            public void SetVertex_Y3Null() {
                this[this.faceTable.GetFaceColumn20()] = System.Convert.DBNull;
            }

            public bool IsVertex_Z3Null() {
                return this.IsNull(this.faceTable.GetFaceColumn21());
            }

            public void SetVertex_Z3Null() {
                this[this.faceTable.GetFaceColumn21()] = System.Convert.DBNull;
            }

            public bool IsVertex_X4Null() {
                return this.IsNull(this.faceTable.GetFaceColumn22());
            }

            public void SetVertex_X4Null() {
                this[this.faceTable.GetFaceColumn22()] = System.Convert.DBNull;
            }

            public bool IsVertex_Y4Null() {
                return this.IsNull(this.faceTable.GetFaceColumn23());
            }

            public void SetVertex_Y4Null() {
                this[this.faceTable.GetFaceColumn23()] = System.Convert.DBNull;
            }

            public bool IsVertex_Z4Null() {
                return this.IsNull(this.faceTable.GetFaceColumn24());
            }

            public void SetVertex_Z4Null() {
                this[this.faceTable.GetFaceColumn24()] = System.Convert.DBNull;
            }

            public bool IsObjectID1Null() {
                return this.IsNull(this.faceTable.GetFaceColumn25());
            }

            public void SetObjectID1Null() {
                this[this.faceTable.GetFaceColumn25()] = System.Convert.DBNull;
            }

            public bool IsObjectID2Null() {
                return this.IsNull(this.faceTable.GetFaceColumn26());
            }

            public void SetObjectID2Null() {
                this[this.faceTable.GetFaceColumn26()] = System.Convert.DBNull;
            }

            public bool IsObjectID3Null() {
                return this.IsNull(this.faceTable.GetFaceColumn27());
            }

            public void SetObjectID3Null() {
                this[this.faceTable.GetFaceColumn27()] = System.Convert.DBNull;
            }

            public bool IsObjectID4Null() {
                return this.IsNull(this.faceTable.GetFaceColumn28());
            }

            public void SetObjectID4Null() {
                this[this.faceTable.GetFaceColumn28()] = System.Convert.DBNull;
            }
        }
            
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class _3D_FaceRowChangeEvent : EventArgs {
            
            private _3D_FaceRow faceRow;
            
            private DataRowAction action;

            public _3D_FaceRowChangeEvent(_3D_FaceRow row, DataRowAction action) {
                this.faceRow = row;
                this.action = action;
            }

            public _3D_FaceRow Row {
                get {
                    return this.faceRow;
                }
            }

            public DataRowAction Action {
                get {
                    return this.action;
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class LineDataTable : DataTable, System.Collections.IEnumerable {
            
            private LineRowChangeEventHandler lineRowChangedHandler;
            
            private LineRowChangeEventHandler lineRowChangingHandler;
            
            private LineRowChangeEventHandler lineRowDeletedHandler;
            
            private LineRowChangeEventHandler lineRowDeletingHandler;

            internal LineDataTable() : 
                    base(Localization.StringDecoder.LineTableName()) {
                this.InitializeColumns();
            }
        }
    }
}
