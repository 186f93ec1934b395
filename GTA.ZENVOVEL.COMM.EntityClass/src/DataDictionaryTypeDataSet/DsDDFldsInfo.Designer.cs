namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsDDFldsInfo")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DsDDFldsInfo : global::System.Data.DataSet {
        private TSM_FLDSDataTable tableTSM_FLDS;

        private TCM_UNITDataTable tableTCM_UNIT;

        private TCM_DATATYPEDataTable tableTCM_DATATYPE;

        private TCM_KEYTYPEDataTable tableTCM_KEYTYPE;

        private TCM_KEYSDataTable tableTCM_KEYS;

        private TCM_PRICETYPEDataTable tableTCM_PRICETYPE;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DsDDFldsInfo() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DsDDFldsInfo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
                if ((ds.Tables["TSM_FLDS"] != null)) {
                    base.Tables.Add(new TSM_FLDSDataTable(ds.Tables["TSM_FLDS"]));
                }
                if ((ds.Tables["TCM_UNIT"] != null)) {
                    base.Tables.Add(new TCM_UNITDataTable(ds.Tables["TCM_UNIT"]));
                }
                if ((ds.Tables["TCM_DATATYPE"] != null)) {
                    base.Tables.Add(new TCM_DATATYPEDataTable(ds.Tables["TCM_DATATYPE"]));
                }
                if ((ds.Tables["TCM_KEYTYPE"] != null)) {
                    base.Tables.Add(new TCM_KEYTYPEDataTable(ds.Tables["TCM_KEYTYPE"]));
                }
                if ((ds.Tables["TCM_KEYS"] != null)) {
                    base.Tables.Add(new TCM_KEYSDataTable(ds.Tables["TCM_KEYS"]));
                }
                if ((ds.Tables["TCM_PRICETYPE"] != null)) {
                    base.Tables.Add(new TCM_PRICETYPEDataTable(ds.Tables["TCM_PRICETYPE"]));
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
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_FLDSDataTable TSM_FLDS {
            get {
                return this.tableTSM_FLDS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCM_UNITDataTable TCM_UNIT {
            get {
                return this.tableTCM_UNIT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCM_DATATYPEDataTable TCM_DATATYPE {
            get {
                return this.tableTCM_DATATYPE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCM_KEYTYPEDataTable TCM_KEYTYPE {
            get {
                return this.tableTCM_KEYTYPE;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCM_KEYSDataTable TCM_KEYS {
            get {
                return this.tableTCM_KEYS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCM_PRICETYPEDataTable TCM_PRICETYPE {
            get {
                return this.tableTCM_PRICETYPE;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DsDDFldsInfo cln = ((DsDDFldsInfo)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TSM_FLDS"] != null)) {
                    base.Tables.Add(new TSM_FLDSDataTable(ds.Tables["TSM_FLDS"]));
                }
                if ((ds.Tables["TCM_UNIT"] != null)) {
                    base.Tables.Add(new TCM_UNITDataTable(ds.Tables["TCM_UNIT"]));
                }
                if ((ds.Tables["TCM_DATATYPE"] != null)) {
                    base.Tables.Add(new TCM_DATATYPEDataTable(ds.Tables["TCM_DATATYPE"]));
                }
                if ((ds.Tables["TCM_KEYTYPE"] != null)) {
                    base.Tables.Add(new TCM_KEYTYPEDataTable(ds.Tables["TCM_KEYTYPE"]));
                }
                if ((ds.Tables["TCM_KEYS"] != null)) {
                    base.Tables.Add(new TCM_KEYSDataTable(ds.Tables["TCM_KEYS"]));
                }
                if ((ds.Tables["TCM_PRICETYPE"] != null)) {
                    base.Tables.Add(new TCM_PRICETYPEDataTable(ds.Tables["TCM_PRICETYPE"]));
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableTSM_FLDS = ((TSM_FLDSDataTable)(base.Tables["TSM_FLDS"]));
            if ((initTable == true)) {
                if ((this.tableTSM_FLDS != null)) {
                    this.tableTSM_FLDS.InitVars();
                }
            }
            this.tableTCM_UNIT = ((TCM_UNITDataTable)(base.Tables["TCM_UNIT"]));
            if ((initTable == true)) {
                if ((this.tableTCM_UNIT != null)) {
                    this.tableTCM_UNIT.InitVars();
                }
            }
            this.tableTCM_DATATYPE = ((TCM_DATATYPEDataTable)(base.Tables["TCM_DATATYPE"]));
            if ((initTable == true)) {
                if ((this.tableTCM_DATATYPE != null)) {
                    this.tableTCM_DATATYPE.InitVars();
                }
            }
            this.tableTCM_KEYTYPE = ((TCM_KEYTYPEDataTable)(base.Tables["TCM_KEYTYPE"]));
            if ((initTable == true)) {
                if ((this.tableTCM_KEYTYPE != null)) {
                    this.tableTCM_KEYTYPE.InitVars();
                }
            }
            this.tableTCM_KEYS = ((TCM_KEYSDataTable)(base.Tables["TCM_KEYS"]));
            if ((initTable == true)) {
                if ((this.tableTCM_KEYS != null)) {
                    this.tableTCM_KEYS.InitVars();
                }
            }
            this.tableTCM_PRICETYPE = ((TCM_PRICETYPEDataTable)(base.Tables["TCM_PRICETYPE"]));
            if ((initTable == true)) {
                if ((this.tableTCM_PRICETYPE != null)) {
                    this.tableTCM_PRICETYPE.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DsDDFldsInfo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsDDFldsInfo.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSM_FLDS = new TSM_FLDSDataTable();
            base.Tables.Add(this.tableTSM_FLDS);
            this.tableTCM_UNIT = new TCM_UNITDataTable();
            base.Tables.Add(this.tableTCM_UNIT);
            this.tableTCM_DATATYPE = new TCM_DATATYPEDataTable();
            base.Tables.Add(this.tableTCM_DATATYPE);
            this.tableTCM_KEYTYPE = new TCM_KEYTYPEDataTable();
            base.Tables.Add(this.tableTCM_KEYTYPE);
            this.tableTCM_KEYS = new TCM_KEYSDataTable();
            base.Tables.Add(this.tableTCM_KEYS);
            this.tableTCM_PRICETYPE = new TCM_PRICETYPEDataTable();
            base.Tables.Add(this.tableTCM_PRICETYPE);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTSM_FLDS() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTCM_UNIT() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTCM_DATATYPE() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTCM_KEYTYPE() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTCM_KEYS() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTCM_PRICETYPE() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DsDDFldsInfo ds = new DsDDFldsInfo();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        public delegate void TSM_FLDSRowChangeEventHandler(object sender, TSM_FLDSRowChangeEvent e);
        
        public delegate void TCM_UNITRowChangeEventHandler(object sender, TCM_UNITRowChangeEvent e);
        
        public delegate void TCM_DATATYPERowChangeEventHandler(object sender, TCM_DATATYPERowChangeEvent e);
        
        public delegate void TCM_KEYTYPERowChangeEventHandler(object sender, TCM_KEYTYPERowChangeEvent e);
        
        public delegate void TCM_KEYSRowChangeEventHandler(object sender, TCM_KEYSRowChangeEvent e);
        
        public delegate void TCM_PRICETYPERowChangeEventHandler(object sender, TCM_PRICETYPERowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TSM_FLDSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFLDID;
            
            private global::System.Data.DataColumn columnFLDNAME;
            
            private global::System.Data.DataColumn columnSHOWORDER;
            
            private global::System.Data.DataColumn columnTBID;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnDATATYPEID;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnLANGID;
            
            private global::System.Data.DataColumn columnUNITID;
            
            private global::System.Data.DataColumn columnMLANGID;
            
            private global::System.Data.DataColumn columnKID;
            
            private global::System.Data.DataColumn columnFLDSTITLE;
            
            private global::System.Data.DataColumn columnFLDSDECRIPTION;
            
            private global::System.Data.DataColumn columnTBNAME;
            
            private global::System.Data.DataColumn columnMERGERDATATYPE;
            
            private global::System.Data.DataColumn columnMERGERUNIT;
            
            private global::System.Data.DataColumn columnKEYSTITLE;
            
            private global::System.Data.DataColumn columnDBLANGDESCRIPTION;
            
            private global::System.Data.DataColumn columnPRICETYPEID;
            
            private global::System.Data.DataColumn columnPRICENAME;
            
            private global::System.Data.DataColumn columnISCODE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FLDSDataTable() {
                this.TableName = "TSM_FLDS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_FLDSDataTable(global::System.Data.DataTable table) {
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
            protected TSM_FLDSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FLDIDColumn {
                get {
                    return this.columnFLDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FLDNAMEColumn {
                get {
                    return this.columnFLDNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SHOWORDERColumn {
                get {
                    return this.columnSHOWORDER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TBIDColumn {
                get {
                    return this.columnTBID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATATYPEIDColumn {
                get {
                    return this.columnDATATYPEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LANGIDColumn {
                get {
                    return this.columnLANGID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UNITIDColumn {
                get {
                    return this.columnUNITID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MLANGIDColumn {
                get {
                    return this.columnMLANGID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KIDColumn {
                get {
                    return this.columnKID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FLDSTITLEColumn {
                get {
                    return this.columnFLDSTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FLDSDECRIPTIONColumn {
                get {
                    return this.columnFLDSDECRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TBNAMEColumn {
                get {
                    return this.columnTBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MERGERDATATYPEColumn {
                get {
                    return this.columnMERGERDATATYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MERGERUNITColumn {
                get {
                    return this.columnMERGERUNIT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KEYSTITLEColumn {
                get {
                    return this.columnKEYSTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBLANGDESCRIPTIONColumn {
                get {
                    return this.columnDBLANGDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRICETYPEIDColumn {
                get {
                    return this.columnPRICETYPEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRICENAMEColumn {
                get {
                    return this.columnPRICENAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISCODEColumn {
                get {
                    return this.columnISCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FLDSRow this[int index] {
                get {
                    return ((TSM_FLDSRow)(this.Rows[index]));
                }
            }
            
            public event TSM_FLDSRowChangeEventHandler TSM_FLDSRowChanging;
            
            public event TSM_FLDSRowChangeEventHandler TSM_FLDSRowChanged;
            
            public event TSM_FLDSRowChangeEventHandler TSM_FLDSRowDeleting;
            
            public event TSM_FLDSRowChangeEventHandler TSM_FLDSRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSM_FLDSRow(TSM_FLDSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FLDSRow AddTSM_FLDSRow(
                        int FLDID, 
                        string FLDNAME, 
                        int SHOWORDER, 
                        int TBID, 
                        System.DateTime UPDATETIME, 
                        int DATATYPEID, 
                        int UPDATESTATE, 
                        int LANGID, 
                        int UNITID, 
                        int MLANGID, 
                        int KID, 
                        string FLDSTITLE, 
                        string FLDSDECRIPTION, 
                        string TBNAME, 
                        string MERGERDATATYPE, 
                        string MERGERUNIT, 
                        string KEYSTITLE, 
                        string DBLANGDESCRIPTION, 
                        int PRICETYPEID, 
                        string PRICENAME, 
                        int ISCODE) {
                TSM_FLDSRow rowTSM_FLDSRow = ((TSM_FLDSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FLDID,
                        FLDNAME,
                        SHOWORDER,
                        TBID,
                        UPDATETIME,
                        DATATYPEID,
                        UPDATESTATE,
                        LANGID,
                        UNITID,
                        MLANGID,
                        KID,
                        FLDSTITLE,
                        FLDSDECRIPTION,
                        TBNAME,
                        MERGERDATATYPE,
                        MERGERUNIT,
                        KEYSTITLE,
                        DBLANGDESCRIPTION,
                        PRICETYPEID,
                        PRICENAME,
                        ISCODE};
                rowTSM_FLDSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTSM_FLDSRow);
                return rowTSM_FLDSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TSM_FLDSDataTable cln = ((TSM_FLDSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_FLDSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFLDID = base.Columns["FLDID"];
                this.columnFLDNAME = base.Columns["FLDNAME"];
                this.columnSHOWORDER = base.Columns["SHOWORDER"];
                this.columnTBID = base.Columns["TBID"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnDATATYPEID = base.Columns["DATATYPEID"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnLANGID = base.Columns["LANGID"];
                this.columnUNITID = base.Columns["UNITID"];
                this.columnMLANGID = base.Columns["MLANGID"];
                this.columnKID = base.Columns["KID"];
                this.columnFLDSTITLE = base.Columns["FLDSTITLE"];
                this.columnFLDSDECRIPTION = base.Columns["FLDSDECRIPTION"];
                this.columnTBNAME = base.Columns["TBNAME"];
                this.columnMERGERDATATYPE = base.Columns["MERGERDATATYPE"];
                this.columnMERGERUNIT = base.Columns["MERGERUNIT"];
                this.columnKEYSTITLE = base.Columns["KEYSTITLE"];
                this.columnDBLANGDESCRIPTION = base.Columns["DBLANGDESCRIPTION"];
                this.columnPRICETYPEID = base.Columns["PRICETYPEID"];
                this.columnPRICENAME = base.Columns["PRICENAME"];
                this.columnISCODE = base.Columns["ISCODE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFLDID = new global::System.Data.DataColumn("FLDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDID);
                this.columnFLDNAME = new global::System.Data.DataColumn("FLDNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDNAME);
                this.columnSHOWORDER = new global::System.Data.DataColumn("SHOWORDER", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSHOWORDER);
                this.columnTBID = new global::System.Data.DataColumn("TBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBID);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnDATATYPEID = new global::System.Data.DataColumn("DATATYPEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATATYPEID);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnLANGID = new global::System.Data.DataColumn("LANGID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANGID);
                this.columnUNITID = new global::System.Data.DataColumn("UNITID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNITID);
                this.columnMLANGID = new global::System.Data.DataColumn("MLANGID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMLANGID);
                this.columnKID = new global::System.Data.DataColumn("KID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKID);
                this.columnFLDSTITLE = new global::System.Data.DataColumn("FLDSTITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDSTITLE);
                this.columnFLDSDECRIPTION = new global::System.Data.DataColumn("FLDSDECRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDSDECRIPTION);
                this.columnTBNAME = new global::System.Data.DataColumn("TBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBNAME);
                this.columnMERGERDATATYPE = new global::System.Data.DataColumn("MERGERDATATYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMERGERDATATYPE);
                this.columnMERGERUNIT = new global::System.Data.DataColumn("MERGERUNIT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMERGERUNIT);
                this.columnKEYSTITLE = new global::System.Data.DataColumn("KEYSTITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKEYSTITLE);
                this.columnDBLANGDESCRIPTION = new global::System.Data.DataColumn("DBLANGDESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBLANGDESCRIPTION);
                this.columnPRICETYPEID = new global::System.Data.DataColumn("PRICETYPEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRICETYPEID);
                this.columnPRICENAME = new global::System.Data.DataColumn("PRICENAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRICENAME);
                this.columnISCODE = new global::System.Data.DataColumn("ISCODE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISCODE);
                this.columnFLDID.Caption = "字段ID";
                this.columnFLDNAME.Caption = "字段名称";
                this.columnSHOWORDER.Caption = "显示顺序";
                this.columnTBID.Caption = "业务表ID";
                this.columnUPDATETIME.Caption = "更新时间";
                this.columnDATATYPEID.Caption = "数据类型ID";
                this.columnUPDATESTATE.Caption = "更新状态ID";
                this.columnLANGID.Caption = "数据库语言ID";
                this.columnUNITID.Caption = "单位类型ID";
                this.columnMLANGID.Caption = "界面多语言ID";
                this.columnKID.Caption = "关键字ID";
                this.columnFLDSTITLE.Caption = "字段标题";
                this.columnFLDSDECRIPTION.Caption = "字段描述";
                this.columnTBNAME.Caption = "业务表名";
                this.columnMERGERDATATYPE.Caption = "数据类型";
                this.columnMERGERUNIT.Caption = "单位";
                this.columnKEYSTITLE.Caption = "关键字";
                this.columnDBLANGDESCRIPTION.Caption = "数据库多语言";
                this.columnPRICETYPEID.Caption = "类别ID";
                this.columnPRICENAME.Caption = "类别名称";
                this.columnISCODE.Caption = "是否编码字段";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FLDSRow NewTSM_FLDSRow() {
                return ((TSM_FLDSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_FLDSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_FLDSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TSM_FLDSRowChanged != null)) {
                    this.TSM_FLDSRowChanged(this, new TSM_FLDSRowChangeEvent(((TSM_FLDSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TSM_FLDSRowChanging != null)) {
                    this.TSM_FLDSRowChanging(this, new TSM_FLDSRowChangeEvent(((TSM_FLDSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TSM_FLDSRowDeleted != null)) {
                    this.TSM_FLDSRowDeleted(this, new TSM_FLDSRowChangeEvent(((TSM_FLDSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TSM_FLDSRowDeleting != null)) {
                    this.TSM_FLDSRowDeleting(this, new TSM_FLDSRowChangeEvent(((TSM_FLDSRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTSM_FLDSRow(TSM_FLDSRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDFldsInfo ds = new DsDDFldsInfo();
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
                attribute2.FixedValue = "TSM_FLDSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TCM_UNITDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnUNITID;
            
            private global::System.Data.DataColumn columnMLANGID;
            
            private global::System.Data.DataColumn columnVALUE;
            
            private global::System.Data.DataColumn columnMERGERUNIT;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnUMLANGDESCRIPTION;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnLANGTYPEID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_UNITDataTable() {
                this.TableName = "TCM_UNIT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_UNITDataTable(global::System.Data.DataTable table) {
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
            protected TCM_UNITDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UNITIDColumn {
                get {
                    return this.columnUNITID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MLANGIDColumn {
                get {
                    return this.columnMLANGID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VALUEColumn {
                get {
                    return this.columnVALUE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MERGERUNITColumn {
                get {
                    return this.columnMERGERUNIT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UMLANGDESCRIPTIONColumn {
                get {
                    return this.columnUMLANGDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LANGTYPEIDColumn {
                get {
                    return this.columnLANGTYPEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_UNITRow this[int index] {
                get {
                    return ((TCM_UNITRow)(this.Rows[index]));
                }
            }
            
            public event TCM_UNITRowChangeEventHandler TCM_UNITRowChanging;
            
            public event TCM_UNITRowChangeEventHandler TCM_UNITRowChanged;
            
            public event TCM_UNITRowChangeEventHandler TCM_UNITRowDeleting;
            
            public event TCM_UNITRowChangeEventHandler TCM_UNITRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTCM_UNITRow(TCM_UNITRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_UNITRow AddTCM_UNITRow(
                        int UNITID, 
                        int MLANGID, 
                        decimal VALUE, 
                        string MERGERUNIT, 
                        int UPDATEID, 
                        System.DateTime UPDATETIME, 
                        int UPDATESTATE, 
                        string UMLANGDESCRIPTION, 
                        string DESCRIPTION, 
                        string TITLE, 
                        int LANGTYPEID) {
                TCM_UNITRow rowTCM_UNITRow = ((TCM_UNITRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UNITID,
                        MLANGID,
                        VALUE,
                        MERGERUNIT,
                        UPDATEID,
                        UPDATETIME,
                        UPDATESTATE,
                        UMLANGDESCRIPTION,
                        DESCRIPTION,
                        TITLE,
                        LANGTYPEID};
                rowTCM_UNITRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTCM_UNITRow);
                return rowTCM_UNITRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TCM_UNITDataTable cln = ((TCM_UNITDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCM_UNITDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUNITID = base.Columns["UNITID"];
                this.columnMLANGID = base.Columns["MLANGID"];
                this.columnVALUE = base.Columns["VALUE"];
                this.columnMERGERUNIT = base.Columns["MERGERUNIT"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnUMLANGDESCRIPTION = base.Columns["UMLANGDESCRIPTION"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnLANGTYPEID = base.Columns["LANGTYPEID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUNITID = new global::System.Data.DataColumn("UNITID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNITID);
                this.columnMLANGID = new global::System.Data.DataColumn("MLANGID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMLANGID);
                this.columnVALUE = new global::System.Data.DataColumn("VALUE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUE);
                this.columnMERGERUNIT = new global::System.Data.DataColumn("MERGERUNIT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMERGERUNIT);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnUMLANGDESCRIPTION = new global::System.Data.DataColumn("UMLANGDESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUMLANGDESCRIPTION);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITLE);
                this.columnLANGTYPEID = new global::System.Data.DataColumn("LANGTYPEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANGTYPEID);
                this.columnUNITID.Caption = "单位ID";
                this.columnMLANGID.Caption = "界面多语言ID";
                this.columnVALUE.Caption = "单位值";
                this.columnMERGERUNIT.AllowDBNull = false;
                this.columnMERGERUNIT.Caption = "单位类型";
                this.columnMERGERUNIT.MaxLength = 50;
                this.columnUPDATEID.AllowDBNull = false;
                this.columnUPDATEID.Caption = "更新ID";
                this.columnUPDATETIME.Caption = "更新时间";
                this.columnUPDATESTATE.Caption = "更新状态";
                this.columnUMLANGDESCRIPTION.Caption = "语言类型";
                this.columnDESCRIPTION.Caption = "注释";
                this.columnTITLE.Caption = "标题";
                this.columnLANGTYPEID.Caption = "多语言类型ID";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_UNITRow NewTCM_UNITRow() {
                return ((TCM_UNITRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCM_UNITRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TCM_UNITRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TCM_UNITRowChanged != null)) {
                    this.TCM_UNITRowChanged(this, new TCM_UNITRowChangeEvent(((TCM_UNITRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TCM_UNITRowChanging != null)) {
                    this.TCM_UNITRowChanging(this, new TCM_UNITRowChangeEvent(((TCM_UNITRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TCM_UNITRowDeleted != null)) {
                    this.TCM_UNITRowDeleted(this, new TCM_UNITRowChangeEvent(((TCM_UNITRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TCM_UNITRowDeleting != null)) {
                    this.TCM_UNITRowDeleting(this, new TCM_UNITRowChangeEvent(((TCM_UNITRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTCM_UNITRow(TCM_UNITRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDFldsInfo ds = new DsDDFldsInfo();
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
                attribute2.FixedValue = "TCM_UNITDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TCM_DATATYPEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDATATYPEID;
            
            private global::System.Data.DataColumn columnTYPENAME;
            
            private global::System.Data.DataColumn columnLENGTH;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnACCURACY;
            
            private global::System.Data.DataColumn columnMERGERDATATYPE;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_DATATYPEDataTable() {
                this.TableName = "TCM_DATATYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_DATATYPEDataTable(global::System.Data.DataTable table) {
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
            protected TCM_DATATYPEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATATYPEIDColumn {
                get {
                    return this.columnDATATYPEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TYPENAMEColumn {
                get {
                    return this.columnTYPENAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LENGTHColumn {
                get {
                    return this.columnLENGTH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ACCURACYColumn {
                get {
                    return this.columnACCURACY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MERGERDATATYPEColumn {
                get {
                    return this.columnMERGERDATATYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_DATATYPERow this[int index] {
                get {
                    return ((TCM_DATATYPERow)(this.Rows[index]));
                }
            }
            
            public event TCM_DATATYPERowChangeEventHandler TCM_DATATYPERowChanging;
            
            public event TCM_DATATYPERowChangeEventHandler TCM_DATATYPERowChanged;
            
            public event TCM_DATATYPERowChangeEventHandler TCM_DATATYPERowDeleting;
            
            public event TCM_DATATYPERowChangeEventHandler TCM_DATATYPERowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTCM_DATATYPERow(TCM_DATATYPERow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_DATATYPERow AddTCM_DATATYPERow(int DATATYPEID, string TYPENAME, int LENGTH, System.DateTime UPDATETIME, int ACCURACY, string MERGERDATATYPE, int UPDATEID, int UPDATESTATE, string DESCRIPTION) {
                TCM_DATATYPERow rowTCM_DATATYPERow = ((TCM_DATATYPERow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DATATYPEID,
                        TYPENAME,
                        LENGTH,
                        UPDATETIME,
                        ACCURACY,
                        MERGERDATATYPE,
                        UPDATEID,
                        UPDATESTATE,
                        DESCRIPTION};
                rowTCM_DATATYPERow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTCM_DATATYPERow);
                return rowTCM_DATATYPERow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TCM_DATATYPEDataTable cln = ((TCM_DATATYPEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCM_DATATYPEDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDATATYPEID = base.Columns["DATATYPEID"];
                this.columnTYPENAME = base.Columns["TYPENAME"];
                this.columnLENGTH = base.Columns["LENGTH"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnACCURACY = base.Columns["ACCURACY"];
                this.columnMERGERDATATYPE = base.Columns["MERGERDATATYPE"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDATATYPEID = new global::System.Data.DataColumn("DATATYPEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATATYPEID);
                this.columnTYPENAME = new global::System.Data.DataColumn("TYPENAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYPENAME);
                this.columnLENGTH = new global::System.Data.DataColumn("LENGTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLENGTH);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnACCURACY = new global::System.Data.DataColumn("ACCURACY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnACCURACY);
                this.columnMERGERDATATYPE = new global::System.Data.DataColumn("MERGERDATATYPE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMERGERDATATYPE);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnDATATYPEID.AllowDBNull = false;
                this.columnDATATYPEID.Caption = "数据类型ID";
                this.columnTYPENAME.Caption = "类型名称";
                this.columnLENGTH.Caption = "类型长度";
                this.columnUPDATETIME.AllowDBNull = false;
                this.columnUPDATETIME.Caption = "修改时间";
                this.columnACCURACY.Caption = "精度";
                this.columnMERGERDATATYPE.Caption = "数据类型";
                this.columnUPDATEID.AllowDBNull = false;
                this.columnUPDATEID.Caption = "更新ID";
                this.columnUPDATESTATE.AllowDBNull = false;
                this.columnUPDATESTATE.Caption = "更新状态";
                this.columnDESCRIPTION.Caption = "描述";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_DATATYPERow NewTCM_DATATYPERow() {
                return ((TCM_DATATYPERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCM_DATATYPERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TCM_DATATYPERow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TCM_DATATYPERowChanged != null)) {
                    this.TCM_DATATYPERowChanged(this, new TCM_DATATYPERowChangeEvent(((TCM_DATATYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TCM_DATATYPERowChanging != null)) {
                    this.TCM_DATATYPERowChanging(this, new TCM_DATATYPERowChangeEvent(((TCM_DATATYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TCM_DATATYPERowDeleted != null)) {
                    this.TCM_DATATYPERowDeleted(this, new TCM_DATATYPERowChangeEvent(((TCM_DATATYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TCM_DATATYPERowDeleting != null)) {
                    this.TCM_DATATYPERowDeleting(this, new TCM_DATATYPERowChangeEvent(((TCM_DATATYPERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTCM_DATATYPERow(TCM_DATATYPERow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDFldsInfo ds = new DsDDFldsInfo();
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
                attribute2.FixedValue = "TCM_DATATYPEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TCM_KEYTYPEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKEYTID;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnVALUE;
            
            private global::System.Data.DataColumn columnLENGTH;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnKID;
            
            private global::System.Data.DataColumn columnMLANGID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            private global::System.Data.DataColumn columnLANGTYPEID;
            
            private global::System.Data.DataColumn columnMULANGDESCRIPTION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYTYPEDataTable() {
                this.TableName = "TCM_KEYTYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_KEYTYPEDataTable(global::System.Data.DataTable table) {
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
            protected TCM_KEYTYPEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KEYTIDColumn {
                get {
                    return this.columnKEYTID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VALUEColumn {
                get {
                    return this.columnVALUE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LENGTHColumn {
                get {
                    return this.columnLENGTH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KIDColumn {
                get {
                    return this.columnKID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MLANGIDColumn {
                get {
                    return this.columnMLANGID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LANGTYPEIDColumn {
                get {
                    return this.columnLANGTYPEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MULANGDESCRIPTIONColumn {
                get {
                    return this.columnMULANGDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYTYPERow this[int index] {
                get {
                    return ((TCM_KEYTYPERow)(this.Rows[index]));
                }
            }
            
            public event TCM_KEYTYPERowChangeEventHandler TCM_KEYTYPERowChanging;
            
            public event TCM_KEYTYPERowChangeEventHandler TCM_KEYTYPERowChanged;
            
            public event TCM_KEYTYPERowChangeEventHandler TCM_KEYTYPERowDeleting;
            
            public event TCM_KEYTYPERowChangeEventHandler TCM_KEYTYPERowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTCM_KEYTYPERow(TCM_KEYTYPERow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYTYPERow AddTCM_KEYTYPERow(int KEYTID, int UPDATEID, string VALUE, int LENGTH, System.DateTime UPDATETIME, int UPDATESTATE, int KID, int MLANGID, string TITLE, string DESCRIPTION, int LANGTYPEID, string MULANGDESCRIPTION) {
                TCM_KEYTYPERow rowTCM_KEYTYPERow = ((TCM_KEYTYPERow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        KEYTID,
                        UPDATEID,
                        VALUE,
                        LENGTH,
                        UPDATETIME,
                        UPDATESTATE,
                        KID,
                        MLANGID,
                        TITLE,
                        DESCRIPTION,
                        LANGTYPEID,
                        MULANGDESCRIPTION};
                rowTCM_KEYTYPERow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTCM_KEYTYPERow);
                return rowTCM_KEYTYPERow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TCM_KEYTYPEDataTable cln = ((TCM_KEYTYPEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCM_KEYTYPEDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKEYTID = base.Columns["KEYTID"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnVALUE = base.Columns["VALUE"];
                this.columnLENGTH = base.Columns["LENGTH"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnKID = base.Columns["KID"];
                this.columnMLANGID = base.Columns["MLANGID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnLANGTYPEID = base.Columns["LANGTYPEID"];
                this.columnMULANGDESCRIPTION = base.Columns["MULANGDESCRIPTION"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKEYTID = new global::System.Data.DataColumn("KEYTID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKEYTID);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnVALUE = new global::System.Data.DataColumn("VALUE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVALUE);
                this.columnLENGTH = new global::System.Data.DataColumn("LENGTH", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLENGTH);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnKID = new global::System.Data.DataColumn("KID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKID);
                this.columnMLANGID = new global::System.Data.DataColumn("MLANGID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMLANGID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITLE);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnLANGTYPEID = new global::System.Data.DataColumn("LANGTYPEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANGTYPEID);
                this.columnMULANGDESCRIPTION = new global::System.Data.DataColumn("MULANGDESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMULANGDESCRIPTION);
                this.columnKEYTID.Caption = "关键字类型ID";
                this.columnUPDATEID.Caption = "更新ID";
                this.columnVALUE.Caption = "关键字值";
                this.columnLENGTH.Caption = "长度";
                this.columnUPDATETIME.Caption = "修改时间";
                this.columnUPDATESTATE.Caption = "更新状态";
                this.columnKID.Caption = "关键字ID";
                this.columnMLANGID.Caption = "界面多语言ID";
                this.columnTITLE.Caption = "标题";
                this.columnDESCRIPTION.Caption = "描述";
                this.columnLANGTYPEID.Caption = "多语言类型ID";
                this.columnMULANGDESCRIPTION.Caption = "多语言类型";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYTYPERow NewTCM_KEYTYPERow() {
                return ((TCM_KEYTYPERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCM_KEYTYPERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TCM_KEYTYPERow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TCM_KEYTYPERowChanged != null)) {
                    this.TCM_KEYTYPERowChanged(this, new TCM_KEYTYPERowChangeEvent(((TCM_KEYTYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TCM_KEYTYPERowChanging != null)) {
                    this.TCM_KEYTYPERowChanging(this, new TCM_KEYTYPERowChangeEvent(((TCM_KEYTYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TCM_KEYTYPERowDeleted != null)) {
                    this.TCM_KEYTYPERowDeleted(this, new TCM_KEYTYPERowChangeEvent(((TCM_KEYTYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TCM_KEYTYPERowDeleting != null)) {
                    this.TCM_KEYTYPERowDeleting(this, new TCM_KEYTYPERowChangeEvent(((TCM_KEYTYPERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTCM_KEYTYPERow(TCM_KEYTYPERow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDFldsInfo ds = new DsDDFldsInfo();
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
                attribute2.FixedValue = "TCM_KEYTYPEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TCM_KEYSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnKID;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            private global::System.Data.DataColumn columnKEYTYPE;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYSDataTable() {
                this.TableName = "TCM_KEYS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_KEYSDataTable(global::System.Data.DataTable table) {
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
            protected TCM_KEYSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KIDColumn {
                get {
                    return this.columnKID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KEYTYPEColumn {
                get {
                    return this.columnKEYTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYSRow this[int index] {
                get {
                    return ((TCM_KEYSRow)(this.Rows[index]));
                }
            }
            
            public event TCM_KEYSRowChangeEventHandler TCM_KEYSRowChanging;
            
            public event TCM_KEYSRowChangeEventHandler TCM_KEYSRowChanged;
            
            public event TCM_KEYSRowChangeEventHandler TCM_KEYSRowDeleting;
            
            public event TCM_KEYSRowChangeEventHandler TCM_KEYSRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTCM_KEYSRow(TCM_KEYSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYSRow AddTCM_KEYSRow(int KID, int UPDATEID, string TITLE, string DESCRIPTION, int KEYTYPE, System.DateTime UPDATETIME, int UPDATESTATE) {
                TCM_KEYSRow rowTCM_KEYSRow = ((TCM_KEYSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        KID,
                        UPDATEID,
                        TITLE,
                        DESCRIPTION,
                        KEYTYPE,
                        UPDATETIME,
                        UPDATESTATE};
                rowTCM_KEYSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTCM_KEYSRow);
                return rowTCM_KEYSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TCM_KEYSDataTable cln = ((TCM_KEYSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCM_KEYSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKID = base.Columns["KID"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnKEYTYPE = base.Columns["KEYTYPE"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKID = new global::System.Data.DataColumn("KID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKID);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITLE);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnKEYTYPE = new global::System.Data.DataColumn("KEYTYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKEYTYPE);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnKID.Caption = "关键字ID";
                this.columnUPDATEID.AllowDBNull = false;
                this.columnUPDATEID.Caption = "更新ID";
                this.columnTITLE.Caption = "标题";
                this.columnDESCRIPTION.Caption = "描述";
                this.columnKEYTYPE.Caption = "关键字类型";
                this.columnUPDATETIME.AllowDBNull = false;
                this.columnUPDATETIME.Caption = "修改时间";
                this.columnUPDATESTATE.AllowDBNull = false;
                this.columnUPDATESTATE.Caption = "更新状态";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYSRow NewTCM_KEYSRow() {
                return ((TCM_KEYSRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCM_KEYSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TCM_KEYSRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TCM_KEYSRowChanged != null)) {
                    this.TCM_KEYSRowChanged(this, new TCM_KEYSRowChangeEvent(((TCM_KEYSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TCM_KEYSRowChanging != null)) {
                    this.TCM_KEYSRowChanging(this, new TCM_KEYSRowChangeEvent(((TCM_KEYSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TCM_KEYSRowDeleted != null)) {
                    this.TCM_KEYSRowDeleted(this, new TCM_KEYSRowChangeEvent(((TCM_KEYSRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TCM_KEYSRowDeleting != null)) {
                    this.TCM_KEYSRowDeleting(this, new TCM_KEYSRowChangeEvent(((TCM_KEYSRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTCM_KEYSRow(TCM_KEYSRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDFldsInfo ds = new DsDDFldsInfo();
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
                attribute2.FixedValue = "TCM_KEYSDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TCM_PRICETYPEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPRICETYPEID;
            
            private global::System.Data.DataColumn columnPRICENAME;
            
            private global::System.Data.DataColumn columnPRICE;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnCURRENCYUNIT;
            
            private global::System.Data.DataColumn columnREMARKS;
            
            private global::System.Data.DataColumn columnCOEFFICIENT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_PRICETYPEDataTable() {
                this.TableName = "TCM_PRICETYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_PRICETYPEDataTable(global::System.Data.DataTable table) {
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
            protected TCM_PRICETYPEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRICETYPEIDColumn {
                get {
                    return this.columnPRICETYPEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRICENAMEColumn {
                get {
                    return this.columnPRICENAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRICEColumn {
                get {
                    return this.columnPRICE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CURRENCYUNITColumn {
                get {
                    return this.columnCURRENCYUNIT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REMARKSColumn {
                get {
                    return this.columnREMARKS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFFICIENTColumn {
                get {
                    return this.columnCOEFFICIENT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_PRICETYPERow this[int index] {
                get {
                    return ((TCM_PRICETYPERow)(this.Rows[index]));
                }
            }
            
            public event TCM_PRICETYPERowChangeEventHandler TCM_PRICETYPERowChanging;
            
            public event TCM_PRICETYPERowChangeEventHandler TCM_PRICETYPERowChanged;
            
            public event TCM_PRICETYPERowChangeEventHandler TCM_PRICETYPERowDeleting;
            
            public event TCM_PRICETYPERowChangeEventHandler TCM_PRICETYPERowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTCM_PRICETYPERow(TCM_PRICETYPERow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_PRICETYPERow AddTCM_PRICETYPERow(int PRICETYPEID, string PRICENAME, decimal PRICE, string UPDATEID, int UPDATESTATE, System.DateTime UPDATETIME, string CURRENCYUNIT, string REMARKS, decimal COEFFICIENT) {
                TCM_PRICETYPERow rowTCM_PRICETYPERow = ((TCM_PRICETYPERow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PRICETYPEID,
                        PRICENAME,
                        PRICE,
                        UPDATEID,
                        UPDATESTATE,
                        UPDATETIME,
                        CURRENCYUNIT,
                        REMARKS,
                        COEFFICIENT};
                rowTCM_PRICETYPERow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTCM_PRICETYPERow);
                return rowTCM_PRICETYPERow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TCM_PRICETYPEDataTable cln = ((TCM_PRICETYPEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCM_PRICETYPEDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPRICETYPEID = base.Columns["PRICETYPEID"];
                this.columnPRICENAME = base.Columns["PRICENAME"];
                this.columnPRICE = base.Columns["PRICE"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnCURRENCYUNIT = base.Columns["CURRENCYUNIT"];
                this.columnREMARKS = base.Columns["REMARKS"];
                this.columnCOEFFICIENT = base.Columns["COEFFICIENT"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPRICETYPEID = new global::System.Data.DataColumn("PRICETYPEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRICETYPEID);
                this.columnPRICENAME = new global::System.Data.DataColumn("PRICENAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRICENAME);
                this.columnPRICE = new global::System.Data.DataColumn("PRICE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRICE);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnCURRENCYUNIT = new global::System.Data.DataColumn("CURRENCYUNIT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCURRENCYUNIT);
                this.columnREMARKS = new global::System.Data.DataColumn("REMARKS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREMARKS);
                this.columnCOEFFICIENT = new global::System.Data.DataColumn("COEFFICIENT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFFICIENT);
                this.columnPRICETYPEID.Caption = "类别ID";
                this.columnPRICENAME.Caption = "类别名称";
                this.columnPRICE.Caption = "价格";
                this.columnUPDATEID.Caption = "更新ID";
                this.columnUPDATESTATE.Caption = "更新状态";
                this.columnUPDATETIME.Caption = "更新时间";
                this.columnCURRENCYUNIT.Caption = "货币单位";
                this.columnREMARKS.Caption = "备注";
                this.columnCOEFFICIENT.Caption = "系数";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_PRICETYPERow NewTCM_PRICETYPERow() {
                return ((TCM_PRICETYPERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCM_PRICETYPERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TCM_PRICETYPERow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TCM_PRICETYPERowChanged != null)) {
                    this.TCM_PRICETYPERowChanged(this, new TCM_PRICETYPERowChangeEvent(((TCM_PRICETYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TCM_PRICETYPERowChanging != null)) {
                    this.TCM_PRICETYPERowChanging(this, new TCM_PRICETYPERowChangeEvent(((TCM_PRICETYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TCM_PRICETYPERowDeleted != null)) {
                    this.TCM_PRICETYPERowDeleted(this, new TCM_PRICETYPERowChangeEvent(((TCM_PRICETYPERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TCM_PRICETYPERowDeleting != null)) {
                    this.TCM_PRICETYPERowDeleting(this, new TCM_PRICETYPERowChangeEvent(((TCM_PRICETYPERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTCM_PRICETYPERow(TCM_PRICETYPERow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDFldsInfo ds = new DsDDFldsInfo();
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
                attribute2.FixedValue = "TCM_PRICETYPEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_FLDSRow : global::System.Data.DataRow {
            
            private TSM_FLDSDataTable tableTSM_FLDS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_FLDSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_FLDS = ((TSM_FLDSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FLDID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.FLDIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“FLDID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.FLDIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FLDNAME {
                get {
                    if (this.IsFLDNAMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FLDS.FLDNAMEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FLDS.FLDNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SHOWORDER {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.SHOWORDERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“SHOWORDER”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.SHOWORDERColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TBID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.TBIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“TBID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.TBIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_FLDS.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.UPDATETIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DATATYPEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.DATATYPEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“DATATYPEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.DATATYPEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.UPDATESTATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LANGID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.LANGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“LANGID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.LANGIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UNITID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.UNITIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“UNITID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.UNITIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MLANGID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.MLANGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“MLANGID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.MLANGIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.KIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“KID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.KIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FLDSTITLE {
                get {
                    if (this.IsFLDSTITLENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FLDS.FLDSTITLEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FLDS.FLDSTITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FLDSDECRIPTION {
                get {
                    if (this.IsFLDSDECRIPTIONNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FLDS.FLDSDECRIPTIONColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FLDS.FLDSDECRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TBNAME {
                get {
                    if (this.IsTBNAMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FLDS.TBNAMEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FLDS.TBNAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MERGERDATATYPE {
                get {
                    if (this.IsMERGERDATATYPENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FLDS.MERGERDATATYPEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FLDS.MERGERDATATYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MERGERUNIT {
                get {
                    if (this.IsMERGERUNITNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FLDS.MERGERUNITColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FLDS.MERGERUNITColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KEYSTITLE {
                get {
                    if (this.IsKEYSTITLENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FLDS.KEYSTITLEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FLDS.KEYSTITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBLANGDESCRIPTION {
                get {
                    if (this.IsDBLANGDESCRIPTIONNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_FLDS.DBLANGDESCRIPTIONColumn]));
                    }
                }
                set {
                    this[this.tableTSM_FLDS.DBLANGDESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PRICETYPEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.PRICETYPEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“PRICETYPEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.PRICETYPEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PRICENAME {
                get {
                    try {
                        return ((string)(this[this.tableTSM_FLDS.PRICENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“PRICENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.PRICENAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ISCODE {
                get {
                    try {
                        return ((int)(this[this.tableTSM_FLDS.ISCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TSM_FLDS”中列“ISCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_FLDS.ISCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDIDNull() {
                return this.IsNull(this.tableTSM_FLDS.FLDIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDIDNull() {
                this[this.tableTSM_FLDS.FLDIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDNAMENull() {
                return this.IsNull(this.tableTSM_FLDS.FLDNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDNAMENull() {
                this[this.tableTSM_FLDS.FLDNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSHOWORDERNull() {
                return this.IsNull(this.tableTSM_FLDS.SHOWORDERColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSHOWORDERNull() {
                this[this.tableTSM_FLDS.SHOWORDERColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBIDNull() {
                return this.IsNull(this.tableTSM_FLDS.TBIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBIDNull() {
                this[this.tableTSM_FLDS.TBIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTSM_FLDS.UPDATETIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTSM_FLDS.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATATYPEIDNull() {
                return this.IsNull(this.tableTSM_FLDS.DATATYPEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATATYPEIDNull() {
                this[this.tableTSM_FLDS.DATATYPEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTSM_FLDS.UPDATESTATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTSM_FLDS.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLANGIDNull() {
                return this.IsNull(this.tableTSM_FLDS.LANGIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLANGIDNull() {
                this[this.tableTSM_FLDS.LANGIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUNITIDNull() {
                return this.IsNull(this.tableTSM_FLDS.UNITIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUNITIDNull() {
                this[this.tableTSM_FLDS.UNITIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMLANGIDNull() {
                return this.IsNull(this.tableTSM_FLDS.MLANGIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMLANGIDNull() {
                this[this.tableTSM_FLDS.MLANGIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKIDNull() {
                return this.IsNull(this.tableTSM_FLDS.KIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKIDNull() {
                this[this.tableTSM_FLDS.KIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDSTITLENull() {
                return this.IsNull(this.tableTSM_FLDS.FLDSTITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDSTITLENull() {
                this[this.tableTSM_FLDS.FLDSTITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFLDSDECRIPTIONNull() {
                return this.IsNull(this.tableTSM_FLDS.FLDSDECRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFLDSDECRIPTIONNull() {
                this[this.tableTSM_FLDS.FLDSDECRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBNAMENull() {
                return this.IsNull(this.tableTSM_FLDS.TBNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBNAMENull() {
                this[this.tableTSM_FLDS.TBNAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMERGERDATATYPENull() {
                return this.IsNull(this.tableTSM_FLDS.MERGERDATATYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMERGERDATATYPENull() {
                this[this.tableTSM_FLDS.MERGERDATATYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMERGERUNITNull() {
                return this.IsNull(this.tableTSM_FLDS.MERGERUNITColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMERGERUNITNull() {
                this[this.tableTSM_FLDS.MERGERUNITColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKEYSTITLENull() {
                return this.IsNull(this.tableTSM_FLDS.KEYSTITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKEYSTITLENull() {
                this[this.tableTSM_FLDS.KEYSTITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDBLANGDESCRIPTIONNull() {
                return this.IsNull(this.tableTSM_FLDS.DBLANGDESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDBLANGDESCRIPTIONNull() {
                this[this.tableTSM_FLDS.DBLANGDESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRICETYPEIDNull() {
                return this.IsNull(this.tableTSM_FLDS.PRICETYPEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRICETYPEIDNull() {
                this[this.tableTSM_FLDS.PRICETYPEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRICENAMENull() {
                return this.IsNull(this.tableTSM_FLDS.PRICENAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRICENAMENull() {
                this[this.tableTSM_FLDS.PRICENAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISCODENull() {
                return this.IsNull(this.tableTSM_FLDS.ISCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISCODENull() {
                this[this.tableTSM_FLDS.ISCODEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TCM_UNITRow : global::System.Data.DataRow {
            
            private TCM_UNITDataTable tableTCM_UNIT;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_UNITRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTCM_UNIT = ((TCM_UNITDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UNITID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_UNIT.UNITIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“UNITID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.UNITIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MLANGID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_UNIT.MLANGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“MLANGID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.MLANGIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VALUE {
                get {
                    try {
                        return ((decimal)(this[this.tableTCM_UNIT.VALUEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“VALUE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MERGERUNIT {
                get {
                    return ((string)(this[this.tableTCM_UNIT.MERGERUNITColumn]));
                }
                set {
                    this[this.tableTCM_UNIT.MERGERUNITColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    return ((int)(this[this.tableTCM_UNIT.UPDATEIDColumn]));
                }
                set {
                    this[this.tableTCM_UNIT.UPDATEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTCM_UNIT.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.UPDATETIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTCM_UNIT.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.UPDATESTATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UMLANGDESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableTCM_UNIT.UMLANGDESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“UMLANGDESCRIPTION”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.UMLANGDESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableTCM_UNIT.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“DESCRIPTION”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableTCM_UNIT.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“TITLE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.TITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LANGTYPEID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_UNIT.LANGTYPEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_UNIT”中列“LANGTYPEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_UNIT.LANGTYPEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUNITIDNull() {
                return this.IsNull(this.tableTCM_UNIT.UNITIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUNITIDNull() {
                this[this.tableTCM_UNIT.UNITIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMLANGIDNull() {
                return this.IsNull(this.tableTCM_UNIT.MLANGIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMLANGIDNull() {
                this[this.tableTCM_UNIT.MLANGIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALUENull() {
                return this.IsNull(this.tableTCM_UNIT.VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALUENull() {
                this[this.tableTCM_UNIT.VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTCM_UNIT.UPDATETIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTCM_UNIT.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTCM_UNIT.UPDATESTATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTCM_UNIT.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUMLANGDESCRIPTIONNull() {
                return this.IsNull(this.tableTCM_UNIT.UMLANGDESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUMLANGDESCRIPTIONNull() {
                this[this.tableTCM_UNIT.UMLANGDESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableTCM_UNIT.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableTCM_UNIT.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableTCM_UNIT.TITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tableTCM_UNIT.TITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLANGTYPEIDNull() {
                return this.IsNull(this.tableTCM_UNIT.LANGTYPEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLANGTYPEIDNull() {
                this[this.tableTCM_UNIT.LANGTYPEIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TCM_DATATYPERow : global::System.Data.DataRow {
            
            private TCM_DATATYPEDataTable tableTCM_DATATYPE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_DATATYPERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTCM_DATATYPE = ((TCM_DATATYPEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DATATYPEID {
                get {
                    return ((int)(this[this.tableTCM_DATATYPE.DATATYPEIDColumn]));
                }
                set {
                    this[this.tableTCM_DATATYPE.DATATYPEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TYPENAME {
                get {
                    if (this.IsTYPENAMENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTCM_DATATYPE.TYPENAMEColumn]));
                    }
                }
                set {
                    this[this.tableTCM_DATATYPE.TYPENAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LENGTH {
                get {
                    try {
                        return ((int)(this[this.tableTCM_DATATYPE.LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_DATATYPE”中列“LENGTH”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_DATATYPE.LENGTHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    return ((global::System.DateTime)(this[this.tableTCM_DATATYPE.UPDATETIMEColumn]));
                }
                set {
                    this[this.tableTCM_DATATYPE.UPDATETIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ACCURACY {
                get {
                    try {
                        return ((int)(this[this.tableTCM_DATATYPE.ACCURACYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_DATATYPE”中列“ACCURACY”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_DATATYPE.ACCURACYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MERGERDATATYPE {
                get {
                    if (this.IsMERGERDATATYPENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTCM_DATATYPE.MERGERDATATYPEColumn]));
                    }
                }
                set {
                    this[this.tableTCM_DATATYPE.MERGERDATATYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    return ((int)(this[this.tableTCM_DATATYPE.UPDATEIDColumn]));
                }
                set {
                    this[this.tableTCM_DATATYPE.UPDATEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    return ((int)(this[this.tableTCM_DATATYPE.UPDATESTATEColumn]));
                }
                set {
                    this[this.tableTCM_DATATYPE.UPDATESTATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    if (this.IsDESCRIPTIONNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTCM_DATATYPE.DESCRIPTIONColumn]));
                    }
                }
                set {
                    this[this.tableTCM_DATATYPE.DESCRIPTIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTYPENAMENull() {
                return this.IsNull(this.tableTCM_DATATYPE.TYPENAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTYPENAMENull() {
                this[this.tableTCM_DATATYPE.TYPENAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLENGTHNull() {
                return this.IsNull(this.tableTCM_DATATYPE.LENGTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLENGTHNull() {
                this[this.tableTCM_DATATYPE.LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsACCURACYNull() {
                return this.IsNull(this.tableTCM_DATATYPE.ACCURACYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetACCURACYNull() {
                this[this.tableTCM_DATATYPE.ACCURACYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMERGERDATATYPENull() {
                return this.IsNull(this.tableTCM_DATATYPE.MERGERDATATYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMERGERDATATYPENull() {
                this[this.tableTCM_DATATYPE.MERGERDATATYPEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableTCM_DATATYPE.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableTCM_DATATYPE.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TCM_KEYTYPERow : global::System.Data.DataRow {
            
            private TCM_KEYTYPEDataTable tableTCM_KEYTYPE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_KEYTYPERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTCM_KEYTYPE = ((TCM_KEYTYPEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KEYTID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYTYPE.KEYTIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“KEYTID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.KEYTIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYTYPE.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.UPDATEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VALUE {
                get {
                    if (this.IsVALUENull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTCM_KEYTYPE.VALUEColumn]));
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.VALUEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LENGTH {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYTYPE.LENGTHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“LENGTH”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.LENGTHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTCM_KEYTYPE.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.UPDATETIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYTYPE.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.UPDATESTATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYTYPE.KIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“KID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.KIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MLANGID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYTYPE.MLANGIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“MLANGID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.MLANGIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableTCM_KEYTYPE.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“TITLE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.TITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableTCM_KEYTYPE.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“DESCRIPTION”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LANGTYPEID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYTYPE.LANGTYPEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“LANGTYPEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.LANGTYPEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MULANGDESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableTCM_KEYTYPE.MULANGDESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYTYPE”中列“MULANGDESCRIPTION”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYTYPE.MULANGDESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKEYTIDNull() {
                return this.IsNull(this.tableTCM_KEYTYPE.KEYTIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKEYTIDNull() {
                this[this.tableTCM_KEYTYPE.KEYTIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTCM_KEYTYPE.UPDATEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTCM_KEYTYPE.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVALUENull() {
                return this.IsNull(this.tableTCM_KEYTYPE.VALUEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVALUENull() {
                this[this.tableTCM_KEYTYPE.VALUEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLENGTHNull() {
                return this.IsNull(this.tableTCM_KEYTYPE.LENGTHColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLENGTHNull() {
                this[this.tableTCM_KEYTYPE.LENGTHColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTCM_KEYTYPE.UPDATETIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTCM_KEYTYPE.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTCM_KEYTYPE.UPDATESTATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTCM_KEYTYPE.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKIDNull() {
                return this.IsNull(this.tableTCM_KEYTYPE.KIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKIDNull() {
                this[this.tableTCM_KEYTYPE.KIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMLANGIDNull() {
                return this.IsNull(this.tableTCM_KEYTYPE.MLANGIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMLANGIDNull() {
                this[this.tableTCM_KEYTYPE.MLANGIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableTCM_KEYTYPE.TITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tableTCM_KEYTYPE.TITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableTCM_KEYTYPE.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableTCM_KEYTYPE.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLANGTYPEIDNull() {
                return this.IsNull(this.tableTCM_KEYTYPE.LANGTYPEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLANGTYPEIDNull() {
                this[this.tableTCM_KEYTYPE.LANGTYPEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMULANGDESCRIPTIONNull() {
                return this.IsNull(this.tableTCM_KEYTYPE.MULANGDESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMULANGDESCRIPTIONNull() {
                this[this.tableTCM_KEYTYPE.MULANGDESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TCM_KEYSRow : global::System.Data.DataRow {
            
            private TCM_KEYSDataTable tableTCM_KEYS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_KEYSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTCM_KEYS = ((TCM_KEYSDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYS.KIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYS”中列“KID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYS.KIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATEID {
                get {
                    return ((int)(this[this.tableTCM_KEYS.UPDATEIDColumn]));
                }
                set {
                    this[this.tableTCM_KEYS.UPDATEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableTCM_KEYS.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYS”中列“TITLE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYS.TITLEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPTION {
                get {
                    try {
                        return ((string)(this[this.tableTCM_KEYS.DESCRIPTIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYS”中列“DESCRIPTION”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYS.DESCRIPTIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KEYTYPE {
                get {
                    try {
                        return ((int)(this[this.tableTCM_KEYS.KEYTYPEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_KEYS”中列“KEYTYPE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_KEYS.KEYTYPEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    return ((global::System.DateTime)(this[this.tableTCM_KEYS.UPDATETIMEColumn]));
                }
                set {
                    this[this.tableTCM_KEYS.UPDATETIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    return ((int)(this[this.tableTCM_KEYS.UPDATESTATEColumn]));
                }
                set {
                    this[this.tableTCM_KEYS.UPDATESTATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKIDNull() {
                return this.IsNull(this.tableTCM_KEYS.KIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKIDNull() {
                this[this.tableTCM_KEYS.KIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITLENull() {
                return this.IsNull(this.tableTCM_KEYS.TITLEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITLENull() {
                this[this.tableTCM_KEYS.TITLEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPTIONNull() {
                return this.IsNull(this.tableTCM_KEYS.DESCRIPTIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPTIONNull() {
                this[this.tableTCM_KEYS.DESCRIPTIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKEYTYPENull() {
                return this.IsNull(this.tableTCM_KEYS.KEYTYPEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKEYTYPENull() {
                this[this.tableTCM_KEYS.KEYTYPEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TCM_PRICETYPERow : global::System.Data.DataRow {
            
            private TCM_PRICETYPEDataTable tableTCM_PRICETYPE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TCM_PRICETYPERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTCM_PRICETYPE = ((TCM_PRICETYPEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PRICETYPEID {
                get {
                    try {
                        return ((int)(this[this.tableTCM_PRICETYPE.PRICETYPEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“PRICETYPEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.PRICETYPEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PRICENAME {
                get {
                    try {
                        return ((string)(this[this.tableTCM_PRICETYPE.PRICENAMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“PRICENAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.PRICENAMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PRICE {
                get {
                    try {
                        return ((decimal)(this[this.tableTCM_PRICETYPE.PRICEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“PRICE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.PRICEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UPDATEID {
                get {
                    try {
                        return ((string)(this[this.tableTCM_PRICETYPE.UPDATEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“UPDATEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.UPDATEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UPDATESTATE {
                get {
                    try {
                        return ((int)(this[this.tableTCM_PRICETYPE.UPDATESTATEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“UPDATESTATE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.UPDATESTATEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UPDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTCM_PRICETYPE.UPDATETIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“UPDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.UPDATETIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CURRENCYUNIT {
                get {
                    try {
                        return ((string)(this[this.tableTCM_PRICETYPE.CURRENCYUNITColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“CURRENCYUNIT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.CURRENCYUNITColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REMARKS {
                get {
                    try {
                        return ((string)(this[this.tableTCM_PRICETYPE.REMARKSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“REMARKS”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.REMARKSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal COEFFICIENT {
                get {
                    try {
                        return ((decimal)(this[this.tableTCM_PRICETYPE.COEFFICIENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“TCM_PRICETYPE”中列“COEFFICIENT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTCM_PRICETYPE.COEFFICIENTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRICETYPEIDNull() {
                return this.IsNull(this.tableTCM_PRICETYPE.PRICETYPEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRICETYPEIDNull() {
                this[this.tableTCM_PRICETYPE.PRICETYPEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRICENAMENull() {
                return this.IsNull(this.tableTCM_PRICETYPE.PRICENAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRICENAMENull() {
                this[this.tableTCM_PRICETYPE.PRICENAMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRICENull() {
                return this.IsNull(this.tableTCM_PRICETYPE.PRICEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRICENull() {
                this[this.tableTCM_PRICETYPE.PRICEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATEIDNull() {
                return this.IsNull(this.tableTCM_PRICETYPE.UPDATEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATEIDNull() {
                this[this.tableTCM_PRICETYPE.UPDATEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATESTATENull() {
                return this.IsNull(this.tableTCM_PRICETYPE.UPDATESTATEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATESTATENull() {
                this[this.tableTCM_PRICETYPE.UPDATESTATEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUPDATETIMENull() {
                return this.IsNull(this.tableTCM_PRICETYPE.UPDATETIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUPDATETIMENull() {
                this[this.tableTCM_PRICETYPE.UPDATETIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCURRENCYUNITNull() {
                return this.IsNull(this.tableTCM_PRICETYPE.CURRENCYUNITColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCURRENCYUNITNull() {
                this[this.tableTCM_PRICETYPE.CURRENCYUNITColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsREMARKSNull() {
                return this.IsNull(this.tableTCM_PRICETYPE.REMARKSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetREMARKSNull() {
                this[this.tableTCM_PRICETYPE.REMARKSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFFICIENTNull() {
                return this.IsNull(this.tableTCM_PRICETYPE.COEFFICIENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFFICIENTNull() {
                this[this.tableTCM_PRICETYPE.COEFFICIENTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_FLDSRowChangeEvent : global::System.EventArgs {
            
            private TSM_FLDSRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FLDSRowChangeEvent(TSM_FLDSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_FLDSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TCM_UNITRowChangeEvent : global::System.EventArgs {
            
            private TCM_UNITRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_UNITRowChangeEvent(TCM_UNITRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_UNITRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TCM_DATATYPERowChangeEvent : global::System.EventArgs {
            
            private TCM_DATATYPERow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_DATATYPERowChangeEvent(TCM_DATATYPERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_DATATYPERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TCM_KEYTYPERowChangeEvent : global::System.EventArgs {
            
            private TCM_KEYTYPERow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYTYPERowChangeEvent(TCM_KEYTYPERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYTYPERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TCM_KEYSRowChangeEvent : global::System.EventArgs {
            
            private TCM_KEYSRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYSRowChangeEvent(TCM_KEYSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_KEYSRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TCM_PRICETYPERowChangeEvent : global::System.EventArgs {
            
            private TCM_PRICETYPERow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_PRICETYPERowChangeEvent(TCM_PRICETYPERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TCM_PRICETYPERow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
