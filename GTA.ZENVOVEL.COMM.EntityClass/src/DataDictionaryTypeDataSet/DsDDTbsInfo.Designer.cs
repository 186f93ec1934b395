#pragma warning disable 1591

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet {
    
    
    /// <summary>
    ///表示强类型的 DataSet。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsDDTbsInfo")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DsDDTbsInfo : global::System.Data.DataSet {

        private global::GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet.DsDDTbsInfo.TSM_TBSDataTable tableTSM_TBS;

        private global::GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet.DsDDTbsInfo.TSM_TABLESTRUUPDATEDataTable tableTSM_TABLESTRUUPDATE;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        ///初始化 DsDDTbsInfo 类的新实例。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public DsDDTbsInfo() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        ///初始化 DsDDTbsInfo 类的新实例。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected DsDDTbsInfo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TSM_TBS"] != null)) {
                    base.Tables.Add(new TSM_TBSDataTable(ds.Tables["TSM_TBS"]));
                }
                if ((ds.Tables["TSM_TABLESTRUUPDATE"] != null)) {
                    base.Tables.Add(new TSM_TABLESTRUUPDATEDataTable(ds.Tables["TSM_TABLESTRUUPDATE"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_TBSDataTable TSM_TBS {
            get {
                return this.tableTSM_TBS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_TABLESTRUUPDATEDataTable TSM_TABLESTRUUPDATE {
            get {
                return this.tableTSM_TABLESTRUUPDATE;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            DsDDTbsInfo cln = ((DsDDTbsInfo)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TSM_TBS"] != null)) {
                    base.Tables.Add(new TSM_TBSDataTable(ds.Tables["TSM_TBS"]));
                }
                if ((ds.Tables["TSM_TABLESTRUUPDATE"] != null)) {
                    base.Tables.Add(new TSM_TABLESTRUUPDATEDataTable(ds.Tables["TSM_TABLESTRUUPDATE"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableTSM_TBS = ((TSM_TBSDataTable)(base.Tables["TSM_TBS"]));
            if ((initTable == true)) {
                if ((this.tableTSM_TBS != null)) {
                    this.tableTSM_TBS.InitVars();
                }
            }
            this.tableTSM_TABLESTRUUPDATE = ((TSM_TABLESTRUUPDATEDataTable)(base.Tables["TSM_TABLESTRUUPDATE"]));
            if ((initTable == true)) {
                if ((this.tableTSM_TABLESTRUUPDATE != null)) {
                    this.tableTSM_TABLESTRUUPDATE.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DsDDTbsInfo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsDDTbsInfo.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSM_TBS = new TSM_TBSDataTable();
            base.Tables.Add(this.tableTSM_TBS);
            this.tableTSM_TABLESTRUUPDATE = new TSM_TABLESTRUUPDATEDataTable();
            base.Tables.Add(this.tableTSM_TABLESTRUUPDATE);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_TBS() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_TABLESTRUUPDATE() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DsDDTbsInfo ds = new DsDDTbsInfo();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        public delegate void TSM_TBSRowChangeEventHandler(object sender, TSM_TBSRowChangeEvent e);
        
        public delegate void TSM_TABLESTRUUPDATERowChangeEventHandler(object sender, TSM_TABLESTRUUPDATERowChangeEvent e);
        
        /// <summary>
        ///表示强类型的 DataTable。
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_TBSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTBID;
            
            private global::System.Data.DataColumn columnTBNAME;
            
            private global::System.Data.DataColumn columnSHOWORDER;
            
            private global::System.Data.DataColumn columnDBID;
            
            private global::System.Data.DataColumn columnMLANGID;
            
            private global::System.Data.DataColumn columnISVIEW;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnDBNAME;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnDESCRIPTION;

            private global::System.Data.DataColumn columnISHASTIMEKEY;

            private TSM_TBSRowChangeEventHandler rowChangingHandler;

            private TSM_TBSRowChangeEventHandler rowChangedHandler;

            private TSM_TBSRowChangeEventHandler rowDeletingHandler;

            private TSM_TBSRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TBSDataTable() {
                this.TableName = "TSM_TBS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_TBSDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TSM_TBSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TBIDColumn {
                get {
                    return this.columnTBID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TBNAMEColumn {
                get {
                    return this.columnTBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn SHOWORDERColumn {
                get {
                    return this.columnSHOWORDER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MLANGIDColumn {
                get {
                    return this.columnMLANGID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ISVIEWColumn {
                get {
                    return this.columnISVIEW;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DBNAMEColumn {
                get {
                    return this.columnDBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ISHASTIMEKEYColumn {
                get {
                    return this.columnISHASTIMEKEY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TBSRow this[int index] {
                get {
                    return ((TSM_TBSRow)(this.Rows[index]));
                }
            }
            
            public event TSM_TBSRowChangeEventHandler TSM_TBSRowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_TBSRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_TBSRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            public event TSM_TBSRowChangeEventHandler TSM_TBSRowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_TBSRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_TBSRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            public event TSM_TBSRowChangeEventHandler TSM_TBSRowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_TBSRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_TBSRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            public event TSM_TBSRowChangeEventHandler TSM_TBSRowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_TBSRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_TBSRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTSM_TBSRow(TSM_TBSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TBSRow AddTSM_TBSRow(int TBID, string TBNAME, int SHOWORDER, int DBID, int MLANGID, int ISVIEW, int UPDATEID, int UPDATESTATE, System.DateTime UPDATETIME, string DBNAME, string TITLE, string DESCRIPTION, int ISHASTIMEKEY) {
                TSM_TBSRow rowTSM_TBSRow = ((TSM_TBSRow)(this.NewRow()));
                rowTSM_TBSRow.ItemArray = new object[] {
                        TBID,
                        TBNAME,
                        SHOWORDER,
                        DBID,
                        MLANGID,
                        ISVIEW,
                        UPDATEID,
                        UPDATESTATE,
                        UPDATETIME,
                        DBNAME,
                        TITLE,
                        DESCRIPTION,
                        ISHASTIMEKEY};
                this.Rows.Add(rowTSM_TBSRow);
                return rowTSM_TBSRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TSM_TBSDataTable cln = ((TSM_TBSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_TBSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnTBID = base.Columns["TBID"];
                this.columnTBNAME = base.Columns["TBNAME"];
                this.columnSHOWORDER = base.Columns["SHOWORDER"];
                this.columnDBID = base.Columns["DBID"];
                this.columnMLANGID = base.Columns["MLANGID"];
                this.columnISVIEW = base.Columns["ISVIEW"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnDBNAME = base.Columns["DBNAME"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnISHASTIMEKEY = base.Columns["ISHASTIMEKEY"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnTBID = new global::System.Data.DataColumn("TBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBID);
                this.columnTBNAME = new global::System.Data.DataColumn("TBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBNAME);
                this.columnSHOWORDER = new global::System.Data.DataColumn("SHOWORDER", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHOWORDER);
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnMLANGID = new global::System.Data.DataColumn("MLANGID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMLANGID);
                this.columnISVIEW = new global::System.Data.DataColumn("ISVIEW", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISVIEW);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnDBNAME = new global::System.Data.DataColumn("DBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBNAME);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITLE);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnISHASTIMEKEY = new global::System.Data.DataColumn("ISHASTIMEKEY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISHASTIMEKEY);
                this.columnTBID.Caption = "表ID";
                this.columnTBNAME.Caption = "表名";
                this.columnSHOWORDER.Caption = "显示顺序";
                this.columnDBID.Caption = "数据库ID";
                this.columnMLANGID.Caption = "界面多语言ID";
                this.columnISVIEW.Caption = "对象类型";
                this.columnUPDATEID.Caption = "更新ID";
                this.columnUPDATESTATE.Caption = "更新状态";
                this.columnUPDATETIME.Caption = "更新时间";
                this.columnDBNAME.Caption = "业务库名";
                this.columnTITLE.Caption = "标题";
                this.columnDESCRIPTION.Caption = "描述";
                this.columnISHASTIMEKEY.Caption = "是否有时间关键字";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TBSRow NewTSM_TBSRow() {
                return ((TSM_TBSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_TBSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_TBSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_TBSRowChangeEvent(((TSM_TBSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_TBSRowChangeEvent(((TSM_TBSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_TBSRowChangeEvent(((TSM_TBSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_TBSRowChangeEvent(((TSM_TBSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTSM_TBSRow(TSM_TBSRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDTbsInfo ds = new DsDDTbsInfo();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSM_TBSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataTable。
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_TABLESTRUUPDATEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnTBSUPDATEID;
            
            private global::System.Data.DataColumn columnCREATETBSQL;
            
            private global::System.Data.DataColumn columnFILLTIME;
            
            private global::System.Data.DataColumn columnUSERID;
            
            private global::System.Data.DataColumn columnTBID;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnUPDATETIME;

            private global::System.Data.DataColumn columnISUPDATEALL;

            private TSM_TABLESTRUUPDATERowChangeEventHandler rowChangingHandler;

            private TSM_TABLESTRUUPDATERowChangeEventHandler rowChangedHandler;

            private TSM_TABLESTRUUPDATERowChangeEventHandler rowDeletingHandler;

            private TSM_TABLESTRUUPDATERowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TABLESTRUUPDATEDataTable() {
                this.TableName = "TSM_TABLESTRUUPDATE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_TABLESTRUUPDATEDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TSM_TABLESTRUUPDATEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TBSUPDATEIDColumn {
                get {
                    return this.columnTBSUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CREATETBSQLColumn {
                get {
                    return this.columnCREATETBSQL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FILLTIMEColumn {
                get {
                    return this.columnFILLTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn USERIDColumn {
                get {
                    return this.columnUSERID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TBIDColumn {
                get {
                    return this.columnTBID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ISUPDATEALLColumn {
                get {
                    return this.columnISUPDATEALL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TABLESTRUUPDATERow this[int index] {
                get {
                    return ((TSM_TABLESTRUUPDATERow)(this.Rows[index]));
                }
            }
            
            public event TSM_TABLESTRUUPDATERowChangeEventHandler TSM_TABLESTRUUPDATERowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_TABLESTRUUPDATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_TABLESTRUUPDATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            public event TSM_TABLESTRUUPDATERowChangeEventHandler TSM_TABLESTRUUPDATERowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_TABLESTRUUPDATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_TABLESTRUUPDATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            public event TSM_TABLESTRUUPDATERowChangeEventHandler TSM_TABLESTRUUPDATERowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_TABLESTRUUPDATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_TABLESTRUUPDATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            public event TSM_TABLESTRUUPDATERowChangeEventHandler TSM_TABLESTRUUPDATERowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_TABLESTRUUPDATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_TABLESTRUUPDATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTSM_TABLESTRUUPDATERow(TSM_TABLESTRUUPDATERow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TABLESTRUUPDATERow AddTSM_TABLESTRUUPDATERow(int TBSUPDATEID, string CREATETBSQL, System.DateTime FILLTIME, int USERID, int TBID, int UPDATEID, int UPDATESTATE, string UPDATETIME, int ISUPDATEALL) {
                TSM_TABLESTRUUPDATERow rowTSM_TABLESTRUUPDATERow = ((TSM_TABLESTRUUPDATERow)(this.NewRow()));
                rowTSM_TABLESTRUUPDATERow.ItemArray = new object[] {
                        TBSUPDATEID,
                        CREATETBSQL,
                        FILLTIME,
                        USERID,
                        TBID,
                        UPDATEID,
                        UPDATESTATE,
                        UPDATETIME,
                        ISUPDATEALL};
                this.Rows.Add(rowTSM_TABLESTRUUPDATERow);
                return rowTSM_TABLESTRUUPDATERow;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TSM_TABLESTRUUPDATEDataTable cln = ((TSM_TABLESTRUUPDATEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_TABLESTRUUPDATEDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnTBSUPDATEID = base.Columns["TBSUPDATEID"];
                this.columnCREATETBSQL = base.Columns["CREATETBSQL"];
                this.columnFILLTIME = base.Columns["FILLTIME"];
                this.columnUSERID = base.Columns["USERID"];
                this.columnTBID = base.Columns["TBID"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnISUPDATEALL = base.Columns["ISUPDATEALL"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnTBSUPDATEID = new global::System.Data.DataColumn("TBSUPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBSUPDATEID);
                this.columnCREATETBSQL = new global::System.Data.DataColumn("CREATETBSQL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREATETBSQL);
                this.columnFILLTIME = new global::System.Data.DataColumn("FILLTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILLTIME);
                this.columnUSERID = new global::System.Data.DataColumn("USERID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERID);
                this.columnTBID = new global::System.Data.DataColumn("TBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBID);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnISUPDATEALL = new global::System.Data.DataColumn("ISUPDATEALL", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISUPDATEALL);
                this.columnTBSUPDATEID.Caption = "表更新记录ID";
                this.columnCREATETBSQL.Caption = "建表SQL";
                this.columnFILLTIME.Caption = "填写时间";
                this.columnUSERID.Caption = "用户ID";
                this.columnTBID.Caption = "业务表ID";
                this.columnUPDATEID.Caption = "更新ID";
                this.columnUPDATESTATE.Caption = "修改状态";
                this.columnUPDATETIME.Caption = "修改时间";
                this.columnISUPDATEALL.Caption = "是否完整更新";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TABLESTRUUPDATERow NewTSM_TABLESTRUUPDATERow() {
                return ((TSM_TABLESTRUUPDATERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_TABLESTRUUPDATERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_TABLESTRUUPDATERow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_TABLESTRUUPDATERowChangeEvent(((TSM_TABLESTRUUPDATERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_TABLESTRUUPDATERowChangeEvent(((TSM_TABLESTRUUPDATERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_TABLESTRUUPDATERowChangeEvent(((TSM_TABLESTRUUPDATERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_TABLESTRUUPDATERowChangeEvent(((TSM_TABLESTRUUPDATERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTSM_TABLESTRUUPDATERow(TSM_TABLESTRUUPDATERow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDTbsInfo ds = new DsDDTbsInfo();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSM_TABLESTRUUPDATEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_TBSRow : global::System.Data.DataRow {
            
            private TSM_TBSDataTable tableTSM_TBS;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_TBSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_TBS = ((TSM_TBSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int TBID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.TBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“TBID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.TBIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TBNAME {
                get {
                    if ((this.IsTBNAMENull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_TBS.TBNAMEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_TBS.TBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int SHOWORDER {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.SHOWORDERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“SHOWORDER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.SHOWORDERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int DBID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.DBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“DBID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.DBIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int MLANGID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.MLANGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“MLANGID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.MLANGIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ISVIEW {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.ISVIEWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“ISVIEW”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.ISVIEWColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.UPDATEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.UPDATESTATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_TBS.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.UPDATETIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DBNAME {
                get {
                    if ((this.IsDBNAMENull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_TBS.DBNAMEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_TBS.DBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TITLE {
                get {
                    if ((this.IsTITLENull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_TBS.TITLEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_TBS.TITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DESCRIPTION {
                get {
                    if ((this.IsDESCRIPTIONNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_TBS.DESCRIPTIONColumn]));
                    }
                }
                set {
                    this[this.tableTSM_TBS.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ISHASTIMEKEY {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TBS.ISHASTIMEKEYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TBS”中列“ISHASTIMEKEY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TBS.ISHASTIMEKEYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTBIDNull() {
                return this.IsNull(this.tableTSM_TBS.TBIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTBIDNull() {
                this[this.tableTSM_TBS.TBIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTBNAMENull() {
                return this.IsNull(this.tableTSM_TBS.TBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTBNAMENull() {
                this[this.tableTSM_TBS.TBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSHOWORDERNull() {
                return this.IsNull(this.tableTSM_TBS.SHOWORDERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSHOWORDERNull() {
                this[this.tableTSM_TBS.SHOWORDERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDBIDNull() {
                return this.IsNull(this.tableTSM_TBS.DBIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDBIDNull() {
                this[this.tableTSM_TBS.DBIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMLANGIDNull() {
                return this.IsNull(this.tableTSM_TBS.MLANGIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMLANGIDNull() {
                this[this.tableTSM_TBS.MLANGIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsISVIEWNull() {
                return this.IsNull(this.tableTSM_TBS.ISVIEWColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetISVIEWNull() {
                this[this.tableTSM_TBS.ISVIEWColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_TBS.UPDATEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_TBS.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_TBS.UPDATESTATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_TBS.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_TBS.UPDATETIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_TBS.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDBNAMENull() {
                return this.IsNull(this.tableTSM_TBS.DBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDBNAMENull() {
                this[this.tableTSM_TBS.DBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableTSM_TBS.TITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTITLENull() {
                this[this.tableTSM_TBS.TITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableTSM_TBS.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDESCRIPTIONNull() {
                this[this.tableTSM_TBS.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsISHASTIMEKEYNull() {
                return this.IsNull(this.tableTSM_TBS.ISHASTIMEKEYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetISHASTIMEKEYNull() {
                this[this.tableTSM_TBS.ISHASTIMEKEYColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_TABLESTRUUPDATERow : global::System.Data.DataRow {
            
            private TSM_TABLESTRUUPDATEDataTable tableTSM_TABLESTRUUPDATE;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_TABLESTRUUPDATERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_TABLESTRUUPDATE = ((TSM_TABLESTRUUPDATEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int TBSUPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TABLESTRUUPDATE.TBSUPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TABLESTRUUPDATE”中列“TBSUPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.TBSUPDATEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CREATETBSQL {
                get {
                    if ((this.IsCREATETBSQLNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_TABLESTRUUPDATE.CREATETBSQLColumn]));
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.CREATETBSQLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime FILLTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_TABLESTRUUPDATE.FILLTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TABLESTRUUPDATE”中列“FILLTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.FILLTIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int USERID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TABLESTRUUPDATE.USERIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TABLESTRUUPDATE”中列“USERID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.USERIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int TBID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TABLESTRUUPDATE.TBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TABLESTRUUPDATE”中列“TBID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.TBIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TABLESTRUUPDATE.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TABLESTRUUPDATE”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.UPDATEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TABLESTRUUPDATE.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TABLESTRUUPDATE”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.UPDATESTATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string UPDATETIME {
                get {
                    try {
                        return ((string)(this[this.tableTSM_TABLESTRUUPDATE.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TABLESTRUUPDATE”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.UPDATETIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ISUPDATEALL {
                get {
                    try {
                        return ((int)(this[this.tableTSM_TABLESTRUUPDATE.ISUPDATEALLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_TABLESTRUUPDATE”中列“ISUPDATEALL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_TABLESTRUUPDATE.ISUPDATEALLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTBSUPDATEIDNull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.TBSUPDATEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTBSUPDATEIDNull() {
                this[this.tableTSM_TABLESTRUUPDATE.TBSUPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCREATETBSQLNull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.CREATETBSQLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCREATETBSQLNull() {
                this[this.tableTSM_TABLESTRUUPDATE.CREATETBSQLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFILLTIMENull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.FILLTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFILLTIMENull() {
                this[this.tableTSM_TABLESTRUUPDATE.FILLTIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUSERIDNull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.USERIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUSERIDNull() {
                this[this.tableTSM_TABLESTRUUPDATE.USERIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTBIDNull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.TBIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTBIDNull() {
                this[this.tableTSM_TABLESTRUUPDATE.TBIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.UPDATEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUPDATEIDNull() {
                this[this.tableTSM_TABLESTRUUPDATE.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.UPDATESTATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_TABLESTRUUPDATE.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.UPDATETIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_TABLESTRUUPDATE.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsISUPDATEALLNull() {
                return this.IsNull(this.tableTSM_TABLESTRUUPDATE.ISUPDATEALLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetISUPDATEALLNull() {
                this[this.tableTSM_TABLESTRUUPDATE.ISUPDATEALLColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示强类型行更改事件的类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_TBSRowChangeEvent : global::System.EventArgs {
            
            private TSM_TBSRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TBSRowChangeEvent(TSM_TBSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TBSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示强类型行更改事件的类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_TABLESTRUUPDATERowChangeEvent : global::System.EventArgs {
            
            private TSM_TABLESTRUUPDATERow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TABLESTRUUPDATERowChangeEvent(TSM_TABLESTRUUPDATERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_TABLESTRUUPDATERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
