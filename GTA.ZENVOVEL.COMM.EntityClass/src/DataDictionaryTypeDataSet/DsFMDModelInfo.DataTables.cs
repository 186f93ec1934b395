// The rest of DsFMDModelInfo: the DataSet body, the DataTable classes and the row events that the row classes of
// DsFMDModelInfo.cs call, with the columns those rows name, and TSM_MS_FMDRow's table field and builder constructor.
// DsFMDModelInfo.Designer.cs repeats TRM_MODELMF_FMDRow's table field and stays out of the build (README).
#pragma warning disable 1591

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet {
    
    
    /// <summary>
    ///表示强类型的 DataSet。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsFMDModelInfo")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DsFMDModelInfo : global::System.Data.DataSet {

        /// <summary>
        /// Typed handle to the TSM_MS_FMD table in base.Tables. InitClass sets it when it creates
        /// the table, and InitVars sets it again by name after deserialization, cloning or a
        /// removal. It is null whenever the set holds no table of that name.
        /// </summary>
        private TSM_MS_FMDDataTable tableTSM_MS_FMD;

        /// <summary>
        /// Same caching rule for TRM_MODECONDITION_FMD. The public property of that name returns
        /// this field as it stands, so it shows null after the table is removed.
        /// </summary>
        private TRM_MODECONDITION_FMDDataTable tableTRM_MODECONDITION_FMD;

        /// <summary>
        /// Cached handle for TRM_MODELFLDS_FMD, kept in step with base.Tables only by InitClass and
        /// InitVars.
        /// </summary>
        private TRM_MODELFLDS_FMDDataTable tableTRM_MODELFLDS_FMD;

        /// <summary>
        /// Cached handle for TRM_MODELMF_FMD. Like the three above, it is set from the table name,
        /// never from the table's position in Tables.
        /// </summary>
        private TRM_MODELMF_FMDDataTable tableTRM_MODELMF_FMD;

        /// <summary>
        /// Backing field for the overridden SchemaSerializationMode. It starts at IncludeSchema,
        /// InitClass assigns the same value again, and Clone copies it to the clone. The
        /// deserialization paths below branch on the mode detected in the incoming data, not on
        /// this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Builds a fresh set. InitClass runs between BeginInit and EndInit, so the four tables are
        /// added as one initialization. SchemaChanged is hooked only after InitClass, so those four
        /// adds never reach it. One handler instance is shared by the Tables and Relations
        /// collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public DsFMDModelInfo() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor skips the base's own
        /// schema construction, so this body decides how the tables are rebuilt. Binary payloads
        /// take the early-return branch; all other payloads are rebuilt from the XmlSchema string
        /// stored in info.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected DsFMDModelInfo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary payload: InitVars(false) only re-reads the four table fields by name and
            // skips the per-table column rebinding. The handler is then hooked and the constructor
            // returns without reading the XmlSchema entry.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // Non-binary payload: info holds the schema as an XML string under the key XmlSchema.
            // The rows are loaded later, by GetSerializationData.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // Inline schema: the schema is parsed into a throw-away plain DataSet. Only tables
            // whose names match the four expected ones are wrapped in typed tables. A table with
            // any other name is not wrapped here, but the Merge below still brings it in as a
            // plain DataTable because of MissingSchemaAction.Add.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TSM_MS_FMD"] != null)) {
                    // The copy constructor carries only table-level settings, so this typed table
                    // joins the set with no columns. Its columns come from the Merge below.
                    base.Tables.Add(new TSM_MS_FMDDataTable(ds.Tables["TSM_MS_FMD"]));
                }
                if ((ds.Tables["TRM_MODECONDITION_FMD"] != null)) {
                    base.Tables.Add(new TRM_MODECONDITION_FMDDataTable(ds.Tables["TRM_MODECONDITION_FMD"]));
                }
                if ((ds.Tables["TRM_MODELFLDS_FMD"] != null)) {
                    base.Tables.Add(new TRM_MODELFLDS_FMDDataTable(ds.Tables["TRM_MODELFLDS_FMD"]));
                }
                if ((ds.Tables["TRM_MODELMF_FMD"] != null)) {
                    base.Tables.Add(new TRM_MODELMF_FMDDataTable(ds.Tables["TRM_MODELMF_FMD"]));
                }
                // Set-level settings are copied from the parsed set before the Merge, so the name,
                // namespace, locale, case rule and constraint flag are already in place while the
                // schema is merged in.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the parsed
                // columns, and any extra tables, into this set. InitVars has to follow it, because
                // until then the typed tables' column fields are still null.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Any other mode reads the schema string straight into this set instead of going
                // through a temporary copy and a Merge.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables prepared above. The handler is hooked
            // after this, so the table adds made while deserializing never call SchemaChanged.
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Returns the cached field, not a fresh lookup, so it is null if the set holds no
        /// TSM_MS_FMD table after deserialization or a removal. Browsable(false) keeps it off the
        /// property grid, and Content visibility lets the designer persist the table's contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_MS_FMDDataTable TSM_MS_FMD {
            get {
                return this.tableTSM_MS_FMD;
            }
        }
        
        /// <summary>
        /// Same cached-field access for the condition table; its value changes only when InitClass
        /// or InitVars runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TRM_MODECONDITION_FMDDataTable TRM_MODECONDITION_FMD {
            get {
                return this.tableTRM_MODECONDITION_FMD;
            }
        }
        
        /// <summary>
        /// Cached-field access for TRM_MODELFLDS_FMD, null under the same conditions as TSM_MS_FMD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TRM_MODELFLDS_FMDDataTable TRM_MODELFLDS_FMD {
            get {
                return this.tableTRM_MODELFLDS_FMD;
            }
        }
        
        /// <summary>
        /// Cached-field access for TRM_MODELMF_FMD, null under the same conditions as the other
        /// three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TRM_MODELMF_FMDDataTable TRM_MODELMF_FMD {
            get {
                return this.tableTRM_MODELMF_FMD;
            }
        }
        
        /// <summary>
        /// Overridden so the value lives in _schemaSerializationMode. It is Browsable and Visible,
        /// so the designer can show and persist the mode.
        /// </summary>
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
        
        /// <summary>
        /// Hides base.Tables only to mark it Hidden for designer serialization. It returns the same
        /// collection, so adding or removing through it still raises the CollectionChanged event
        /// that SchemaChanged listens to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same hiding for Relations. InitClass adds no relation, so this collection starts empty
        /// and changes only if callers or merged schemas add relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Rebuilds the four typed tables with the same BeginInit, InitClass, EndInit sequence as
        /// the public constructor. Unlike that constructor, it does not hook SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone returns a DsFMDModelInfo copy of the schema. InitVars then re-reads the
        /// clone's table and column fields by name, so they refer to the clone's own tables and not
        /// to this set's. The serialization mode field is assigned so the clone serializes the same
        /// way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            DsFMDModelInfo cln = ((DsFMDModelInfo)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing the Tables collection as code, because
        /// InitClass recreates the tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing the Relations collection as code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// IXmlSerializable read path. With an inline schema, the set is reset, the whole XML is
        /// read into a plain DataSet, matching tables are wrapped as typed tables, and everything
        /// is merged in, as in the deserialization constructor. Without one, ReadXml fills the
        /// existing tables directly. Both branches end with InitVars, so the cached fields match
        /// the final tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the tables and relations first. Without it, re-adding tables named
                // TSM_MS_FMD and so on would collide with the tables InitClass created and throw
                // DuplicateNameException.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["TSM_MS_FMD"] != null)) {
                    base.Tables.Add(new TSM_MS_FMDDataTable(ds.Tables["TSM_MS_FMD"]));
                }
                if ((ds.Tables["TRM_MODECONDITION_FMD"] != null)) {
                    base.Tables.Add(new TRM_MODECONDITION_FMDDataTable(ds.Tables["TRM_MODECONDITION_FMD"]));
                }
                if ((ds.Tables["TRM_MODELFLDS_FMD"] != null)) {
                    base.Tables.Add(new TRM_MODELFLDS_FMDDataTable(ds.Tables["TRM_MODELFLDS_FMD"]));
                }
                if ((ds.Tables["TRM_MODELMF_FMD"] != null)) {
                    base.Tables.Add(new TRM_MODELMF_FMDDataTable(ds.Tables["TRM_MODELMF_FMD"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Same Merge-then-InitVars order as the constructor. The typed tables get their
                // columns and rows here, and InitVars then binds the column fields to them.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // No inline schema: the XML is read into the tables already in the set, which keep
                // the columns InitClass defined.
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Produces the set's schema as an XmlSchema object by writing it to a MemoryStream and
        /// parsing it back. Position is reset to 0 because writing leaves the stream at its end,
        /// and XmlSchema.Read would otherwise find no content. With a null validation handler, a
        /// malformed schema makes Read throw XmlSchemaException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true): re-reads the four table fields and, inside each table
        /// found, its column fields. Clone, ReadXmlSerializable, the Merge path of the
        /// deserialization constructor and SchemaChanged all call this overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Each table field is re-read from base.Tables by name. A missing name gives null, and the
        /// cast keeps it null. A table with the right name that is not the typed class makes the
        /// cast throw InvalidCastException. With initTable false, each table's column fields are
        /// left as they were.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableTSM_MS_FMD = ((TSM_MS_FMDDataTable)(base.Tables["TSM_MS_FMD"]));
            if ((initTable == true)) {
                if ((this.tableTSM_MS_FMD != null)) {
                    this.tableTSM_MS_FMD.InitVars();
                }
            }
            this.tableTRM_MODECONDITION_FMD = ((TRM_MODECONDITION_FMDDataTable)(base.Tables["TRM_MODECONDITION_FMD"]));
            if ((initTable == true)) {
                if ((this.tableTRM_MODECONDITION_FMD != null)) {
                    this.tableTRM_MODECONDITION_FMD.InitVars();
                }
            }
            this.tableTRM_MODELFLDS_FMD = ((TRM_MODELFLDS_FMDDataTable)(base.Tables["TRM_MODELFLDS_FMD"]));
            if ((initTable == true)) {
                if ((this.tableTRM_MODELFLDS_FMD != null)) {
                    this.tableTRM_MODELFLDS_FMD.InitVars();
                }
            }
            this.tableTRM_MODELMF_FMD = ((TRM_MODELMF_FMDDataTable)(base.Tables["TRM_MODELMF_FMD"]));
            if ((initTable == true)) {
                if ((this.tableTRM_MODELMF_FMD != null)) {
                    this.tableTRM_MODELMF_FMD.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Defines the whole schema: set name, a fixed XML namespace, EnforceConstraints on,
        /// IncludeSchema, then the four tables in this order, which is their order in Tables. No
        /// keys, relations or constraints are created here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DsFMDModelInfo";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsFMDModelInfo.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableTSM_MS_FMD = new TSM_MS_FMDDataTable();
            base.Tables.Add(this.tableTSM_MS_FMD);
            this.tableTRM_MODECONDITION_FMD = new TRM_MODECONDITION_FMDDataTable();
            base.Tables.Add(this.tableTRM_MODECONDITION_FMD);
            this.tableTRM_MODELFLDS_FMD = new TRM_MODELFLDS_FMDDataTable();
            base.Tables.Add(this.tableTRM_MODELFLDS_FMD);
            this.tableTRM_MODELMF_FMD = new TRM_MODELMF_FMDDataTable();
            base.Tables.Add(this.tableTRM_MODELMF_FMD);
        }
        
        /// <summary>
        /// Designer-convention hook. Returning false keeps the designer from writing this table
        /// property as code; the three methods below do the same for the other tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_MS_FMD() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTRM_MODECONDITION_FMD() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTRM_MODELFLDS_FMD() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTRM_MODELMF_FMD() {
            return false;
        }
        
        /// <summary>
        /// Only Remove actions trigger a rebind. When any table or relation is removed, InitVars
        /// re-reads every field, so the field for a removed table becomes null. Adds and refreshes
        /// are ignored, so a typed table added later is not picked up until something else calls
        /// InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// XmlSchemaProvider method named in the class attribute. It builds a new instance just to
        /// get its schema and adds that schema to xs. It returns a complex type whose only content
        /// is an xs:any limited to this set's namespace, so serializers treat the set as an element
        /// described by the schema already registered in xs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DsFMDModelInfo ds = new DsFMDModelInfo();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Delegate types for the typed row events. Each table class keeps four private fields of
        /// its own delegate type, one per event.
        /// </summary>
        public delegate void TSM_MS_FMDRowChangeEventHandler(object sender, TSM_MS_FMDRowChangeEvent e);
        
        public delegate void TRM_MODECONDITION_FMDRowChangeEventHandler(object sender, TRM_MODECONDITION_FMDRowChangeEvent e);
        
        public delegate void TRM_MODELFLDS_FMDRowChangeEventHandler(object sender, TRM_MODELFLDS_FMDRowChangeEvent e);
        
        public delegate void TRM_MODELMF_FMDRowChangeEventHandler(object sender, TRM_MODELMF_FMDRowChangeEvent e);
        
        /// <summary>
        ///表示强类型的 DataTable。
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_MS_FMDDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached column handles. InitClass assigns them as it creates the columns, and
            /// InitVars reassigns them by name after deserialization or cloning. Each is null if
            /// the table has no column of that name.
            /// </summary>
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnBUSINESSTIME;
            
            /// <summary>
            /// Private multicast delegates behind the four typed events. The OnRow overrides below
            /// invoke them, and each stays null until a handler is added.
            /// </summary>
            private TSM_MS_FMDRowChangeEventHandler rowChangingHandler;
            
            private TSM_MS_FMDRowChangeEventHandler rowChangedHandler;
            
            private TSM_MS_FMDRowChangeEventHandler rowDeletingHandler;
            
            private TSM_MS_FMDRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// TableName is set before BeginInit. InitClass then adds the six columns inside the
            /// BeginInit/EndInit pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_MS_FMDDataTable() {
                this.TableName = "TSM_MS_FMD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used only by the schema-rebuild paths in DsFMDModelInfo; it copies table settings
            /// but no columns or rows. CaseSensitive, Locale and Namespace are copied only when the
            /// source table overrides its own set's value, so an inherited value stays inherited.
            /// Locales are compared by their string names. The source table must belong to a
            /// DataSet, because table.DataSet is read without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_MS_FMDDataTable(global::System.Data.DataTable table) {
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
            
            /// <summary>
            /// The base constructor restores the columns and rows. InitVars then binds the six
            /// column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TSM_MS_FMDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each column property returns the cached field set by InitClass or InitVars, not a
            /// fresh lookup in Columns.
            /// </summary>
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
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BUSINESSTIMEColumn {
                get {
                    return this.columnBUSINESSTIME;
                }
            }
            
            /// <summary>
            /// Equal to Rows.Count. Rows taken out with RemoveTSM_MS_FMDRow drop out at once, but
            /// rows marked Deleted through Delete still count until their changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes Rows by position; an index outside 0 to Count-1 throws from the Rows
            /// indexer. The cast holds for rows this table creates, because NewRowFromBuilder makes
            /// every such row a TSM_MS_FMDRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_MS_FMDRow this[int index] {
                get {
                    return ((TSM_MS_FMDRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The add and remove accessors are MethodImplOptions.Synchronized, so concurrent
            /// subscriptions lock on the table instance. Delegate.Combine and Delegate.Remove build
            /// a new invocation list each time, and removing a handler that was never added leaves
            /// the list unchanged.
            /// </summary>
            public event TSM_MS_FMDRowChangeEventHandler TSM_MS_FMDRowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_MS_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_MS_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            public event TSM_MS_FMDRowChangeEventHandler TSM_MS_FMDRowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_MS_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_MS_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Deleting fires while the row can still be read normally. By the time Deleted fires,
            /// the row's state is Deleted, and reading its current values throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public event TSM_MS_FMDRowChangeEventHandler TSM_MS_FMDRowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_MS_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_MS_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            public event TSM_MS_FMDRowChangeEventHandler TSM_MS_FMDRowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_MS_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_MS_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Appends a row obtained from NewTSM_MS_FMDRow. Rows.Add throws ArgumentException if
            /// the row already belongs to a table, including this one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTSM_MS_FMDRow(TSM_MS_FMDRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and appends a row in one call. Values go into ItemArray by position,
            /// so argument order must match the column order from InitClass. AddTSM_MS_FMDRow("a",
            /// "b", 7, t1, 2, t2) stores TITLE = "a" at index 0, DESCRIPTION = "b" at 1, UPDATEID =
            /// 7 at 2, UPDATETIME = t1 at 3, UPDATESTATE = 2 at 4 and BUSINESSTIME = t2 at 5. The
            /// int and DateTime parameters cannot carry DBNull; for a missing value, build the row
            /// with NewTSM_MS_FMDRow instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_MS_FMDRow AddTSM_MS_FMDRow(string TITLE, string DESCRIPTION, int UPDATEID, System.DateTime UPDATETIME, int UPDATESTATE, System.DateTime BUSINESSTIME) {
                TSM_MS_FMDRow rowTSM_MS_FMDRow = ((TSM_MS_FMDRow)(this.NewRow()));
                rowTSM_MS_FMDRow.ItemArray = new object[] {
                        TITLE,
                        DESCRIPTION,
                        UPDATEID,
                        UPDATETIME,
                        UPDATESTATE,
                        BUSINESSTIME};
                // Rows.Add raises RowChanging and RowChanged with DataRowAction.Add, so the typed
                // handlers see the already filled row.
                this.Rows.Add(rowTSM_MS_FMDRow);
                return rowTSM_MS_FMDRow;
            }
            
            /// <summary>
            /// Non-generic enumeration over Rows. Items are typed as object, but each is a
            /// TSM_MS_FMDRow, so foreach with that element type works through the implicit cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the structure without rows, creating the new instance through
            /// CreateInstance. InitVars then points the column fields at the clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TSM_MS_FMDDataTable cln = ((TSM_MS_FMDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory the base DataTable uses when it needs another instance of this class, as in
            /// Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_MS_FMDDataTable();
            }
            
            /// <summary>
            /// Rebinds all six column fields by name. A missing column leaves its field null rather
            /// than throwing, because the Columns indexer returns null for unknown names.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnTITLE = base.Columns["TITLE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnBUSINESSTIME = base.Columns["BUSINESSTIME"];
            }
            
            /// <summary>
            /// Creates the six columns in the order that AddTSM_MS_FMDRow's ItemArray relies on.
            /// Each has no expression and uses MappingType.Element, so it is written as a child
            /// element in XML. None sets AllowDBNull false, a key or a default, so every column
            /// accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITLE);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnBUSINESSTIME = new global::System.Data.DataColumn("BUSINESSTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESSTIME);
            }
            
            /// <summary>
            /// Returns a detached row with this table's columns. It is not in Rows until passed to
            /// AddTSM_MS_FMDRow, and its columns hold DBNull until set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_MS_FMDRow NewTSM_MS_FMDRow() {
                return ((TSM_MS_FMDRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this, so every row this table creates is a TSM_MS_FMDRow whose
            /// constructor caches the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_MS_FMDRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class this table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_MS_FMDRow);
            }
            
            /// <summary>
            /// base.OnRowChanged runs first, so the standard RowChanged event fires before
            /// TSM_MS_FMDRowChanged. The typed event gets the same row, cast, and the same
            /// DataRowAction. No event object is allocated while no handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_MS_FMDRowChangeEvent(((TSM_MS_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same base-then-typed order for Changing, which fires before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_MS_FMDRowChangeEvent(((TSM_MS_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed Deleted event gets the row in its Deleted state; DataRowVersion.Original
            /// still gives its values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_MS_FMDRowChangeEvent(((TSM_MS_FMDRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_MS_FMDRowChangeEvent(((TSM_MS_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted, so the table
            /// keeps no pending deletion for that row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTSM_MS_FMDRow(TSM_MS_FMDRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// XmlSchemaProvider method for the table type. It registers the whole set's schema in
            /// xs and returns a complex type with two lax xs:any particles and two fixed
            /// attributes, one naming the set's namespace and one naming this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole DsFMDModelInfo, with all four tables, is built on every call just to
                // read its schema.
                DsFMDModelInfo ds = new DsFMDModelInfo();
                xs.Add(ds.GetSchemaSerializable());
                // The first particle allows zero or more elements from the XML Schema namespace
                // (an inline schema); the second requires at least one element from the diffgram
                // namespace (the data).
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
                attribute2.FixedValue = "TSM_MS_FMDDataTable";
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
        public partial class TRM_MODECONDITION_FMDDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Seven cached columns, in the order CONDITION, UPDATETIME, UPDATESTATE, UPDATEID,
            /// DESCRIPTION, MID, BUSINESSTIME. Unlike TSM_MS_FMD, the update time comes before the
            /// two ids, so positional code written for one table does not fit the other.
            /// </summary>
            private global::System.Data.DataColumn columnCONDITION;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            private global::System.Data.DataColumn columnMID;
            
            private global::System.Data.DataColumn columnBUSINESSTIME;
            
            /// <summary>
            /// Handler fields for the four typed events, null until subscribed and invoked only by
            /// the OnRow overrides of this table.
            /// </summary>
            private TRM_MODECONDITION_FMDRowChangeEventHandler rowChangingHandler;
            
            private TRM_MODECONDITION_FMDRowChangeEventHandler rowChangedHandler;
            
            private TRM_MODECONDITION_FMDRowChangeEventHandler rowDeletingHandler;
            
            private TRM_MODECONDITION_FMDRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// TableName is set first, then the seven columns are created inside BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODECONDITION_FMDDataTable() {
                this.TableName = "TRM_MODECONDITION_FMD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copy constructor for the schema-rebuild path: table settings only, no columns. The
            /// Merge that follows in DsFMDModelInfo supplies the columns. CaseSensitive, Locale and
            /// Namespace are taken only where the source table differs from its own set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TRM_MODECONDITION_FMDDataTable(global::System.Data.DataTable table) {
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
            
            /// <summary>
            /// The base constructor restores the columns and rows, and InitVars then binds the
            /// seven fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TRM_MODECONDITION_FMDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column properties return the cached fields and follow only InitClass and InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CONDITIONColumn {
                get {
                    return this.columnCONDITION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DESCRIPTIONColumn {
                get {
                    return this.columnDESCRIPTION;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MIDColumn {
                get {
                    return this.columnMID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BUSINESSTIMEColumn {
                get {
                    return this.columnBUSINESSTIME;
                }
            }
            
            /// <summary>
            /// Reads Rows.Count, so an empty table gives 0, and this[0] then throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access; the cast holds because NewRowFromBuilder creates every row
            /// as a TRM_MODECONDITION_FMDRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODECONDITION_FMDRow this[int index] {
                get {
                    return ((TRM_MODECONDITION_FMDRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Same synchronized add/remove pattern as the TSM_MS_FMD events. Each event has its
            /// own handler field, so a handler added to Changing is not called for Changed.
            /// </summary>
            public event TRM_MODECONDITION_FMDRowChangeEventHandler TRM_MODECONDITION_FMDRowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TRM_MODECONDITION_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TRM_MODECONDITION_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            public event TRM_MODECONDITION_FMDRowChangeEventHandler TRM_MODECONDITION_FMDRowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TRM_MODECONDITION_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TRM_MODECONDITION_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            public event TRM_MODECONDITION_FMDRowChangeEventHandler TRM_MODECONDITION_FMDRowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TRM_MODECONDITION_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TRM_MODECONDITION_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            public event TRM_MODECONDITION_FMDRowChangeEventHandler TRM_MODECONDITION_FMDRowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TRM_MODECONDITION_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TRM_MODECONDITION_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Appends a detached row from NewTRM_MODECONDITION_FMDRow; a row already in a table
            /// makes Rows.Add throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTRM_MODECONDITION_FMDRow(TRM_MODECONDITION_FMDRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// AddTRM_MODECONDITION_FMDRow("c", t1, 1, 42, "d", 9, t2) stores CONDITION = "c" at
            /// index 0, UPDATETIME = t1 at 1, UPDATESTATE = 1 at 2, UPDATEID = 42 at 3, DESCRIPTION
            /// = "d" at 4, MID = 9 at 5 and BUSINESSTIME = t2 at 6. UPDATESTATE, UPDATEID and MID
            /// are all int, so swapping two of them still compiles and stores the values in the
            /// wrong columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODECONDITION_FMDRow AddTRM_MODECONDITION_FMDRow(string CONDITION, System.DateTime UPDATETIME, int UPDATESTATE, int UPDATEID, string DESCRIPTION, int MID, System.DateTime BUSINESSTIME) {
                TRM_MODECONDITION_FMDRow rowTRM_MODECONDITION_FMDRow = ((TRM_MODECONDITION_FMDRow)(this.NewRow()));
                rowTRM_MODECONDITION_FMDRow.ItemArray = new object[] {
                        CONDITION,
                        UPDATETIME,
                        UPDATESTATE,
                        UPDATEID,
                        DESCRIPTION,
                        MID,
                        BUSINESSTIME};
                this.Rows.Add(rowTRM_MODECONDITION_FMDRow);
                return rowTRM_MODECONDITION_FMDRow;
            }
            
            /// <summary>
            /// Enumerates Rows as objects; each item is a TRM_MODECONDITION_FMDRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone gets the schema without rows, and InitVars rebinds the seven fields to the
            /// clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TRM_MODECONDITION_FMDDataTable cln = ((TRM_MODECONDITION_FMDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory used by the base DataTable for Clone and similar copies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TRM_MODECONDITION_FMDDataTable();
            }
            
            /// <summary>
            /// Rebinds the seven column fields by name; an absent column leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnCONDITION = base.Columns["CONDITION"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnMID = base.Columns["MID"];
                this.columnBUSINESSTIME = base.Columns["BUSINESSTIME"];
            }
            
            /// <summary>
            /// Column creation order fixes the ItemArray indices used by
            /// AddTRM_MODECONDITION_FMDRow. MID is an int column here and in the two model tables,
            /// but no DataRelation joins them in this set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnCONDITION = new global::System.Data.DataColumn("CONDITION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONDITION);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnMID = new global::System.Data.DataColumn("MID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMID);
                this.columnBUSINESSTIME = new global::System.Data.DataColumn("BUSINESSTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESSTIME);
            }
            
            /// <summary>
            /// Detached row with DBNull in every column until values are set or it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODECONDITION_FMDRow NewTRM_MODECONDITION_FMDRow() {
                return ((TRM_MODECONDITION_FMDRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by the base NewRow, so rows of this table are always the typed row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TRM_MODECONDITION_FMDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TRM_MODECONDITION_FMDRow);
            }
            
            /// <summary>
            /// Standard RowChanged fires first, then the typed event with the cast row and the
            /// unchanged action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TRM_MODECONDITION_FMDRowChangeEvent(((TRM_MODECONDITION_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for Changing: the base event, then the typed one, before the change is
            /// committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TRM_MODECONDITION_FMDRowChangeEvent(((TRM_MODECONDITION_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleted receives the row in its Deleted state, so a handler reading current values
            /// gets DeletedRowInaccessibleException; DataRowVersion.Original still works.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TRM_MODECONDITION_FMDRowChangeEvent(((TRM_MODECONDITION_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting receives the row while its values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TRM_MODECONDITION_FMDRowChangeEvent(((TRM_MODECONDITION_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright rather than marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTRM_MODECONDITION_FMDRow(TRM_MODECONDITION_FMDRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema shape as the TSM_MS_FMD version; only the fixed tableTypeName value
            /// differs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsFMDModelInfo ds = new DsFMDModelInfo();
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
                attribute2.FixedValue = "TRM_MODECONDITION_FMDDataTable";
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
        public partial class TRM_MODELFLDS_FMDDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Fifteen cached columns. MID, MFLDSID, MFLDNAME and CHINESENAME also occur in
            /// TRM_MODELMF_FMD, but here they are separate columns, with no relation or constraint
            /// tying them to that table's values.
            /// </summary>
            private global::System.Data.DataColumn columnMODELFLDSID;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnMID;
            
            private global::System.Data.DataColumn columnFLDNAME;
            
            private global::System.Data.DataColumn columnTYPE;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnMFLDNAME;
            
            private global::System.Data.DataColumn columnCHINESENAME;
            
            private global::System.Data.DataColumn columnMFLDSID;
            
            private global::System.Data.DataColumn columnFLDTITLE;
            
            private global::System.Data.DataColumn columnFLDID;
            
            private global::System.Data.DataColumn columnTBNAME;
            
            private global::System.Data.DataColumn columnTBTITLE;
            
            private global::System.Data.DataColumn columnBUSINESSTIME;
            
            /// <summary>
            /// Handler fields for this table's four typed events; each is null until its event gets
            /// a handler.
            /// </summary>
            private TRM_MODELFLDS_FMDRowChangeEventHandler rowChangingHandler;
            
            private TRM_MODELFLDS_FMDRowChangeEventHandler rowChangedHandler;
            
            private TRM_MODELFLDS_FMDRowChangeEventHandler rowDeletingHandler;
            
            private TRM_MODELFLDS_FMDRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// TableName is set first, then the fifteen columns are created inside
            /// BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELFLDS_FMDDataTable() {
                this.TableName = "TRM_MODELFLDS_FMD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Schema-rebuild copy constructor. It copies table-level settings only, taking
            /// CaseSensitive, Locale and Namespace just where the source table overrides its own
            /// set, so the columns still come from the later Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TRM_MODELFLDS_FMDDataTable(global::System.Data.DataTable table) {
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
            
            /// <summary>
            /// The base constructor restores the columns and rows, and InitVars binds all fifteen
            /// fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TRM_MODELFLDS_FMDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column properties return cached fields and follow only InitClass and InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MODELFLDSIDColumn {
                get {
                    return this.columnMODELFLDSID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MIDColumn {
                get {
                    return this.columnMID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FLDNAMEColumn {
                get {
                    return this.columnFLDNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TYPEColumn {
                get {
                    return this.columnTYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MFLDNAMEColumn {
                get {
                    return this.columnMFLDNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CHINESENAMEColumn {
                get {
                    return this.columnCHINESENAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MFLDSIDColumn {
                get {
                    return this.columnMFLDSID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FLDTITLEColumn {
                get {
                    return this.columnFLDTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FLDIDColumn {
                get {
                    return this.columnFLDID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TBNAMEColumn {
                get {
                    return this.columnTBNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TBTITLEColumn {
                get {
                    return this.columnTBTITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BUSINESSTIMEColumn {
                get {
                    return this.columnBUSINESSTIME;
                }
            }
            
            /// <summary>
            /// Reads Rows.Count; rows marked Deleted still count until their changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access. Indices run from 0 to Count-1; anything else throws from
            /// the Rows indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELFLDS_FMDRow this[int index] {
                get {
                    return ((TRM_MODELFLDS_FMDRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Synchronized add/remove, as for the other tables; each of the four events keeps its
            /// own invocation list.
            /// </summary>
            public event TRM_MODELFLDS_FMDRowChangeEventHandler TRM_MODELFLDS_FMDRowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TRM_MODELFLDS_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TRM_MODELFLDS_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            public event TRM_MODELFLDS_FMDRowChangeEventHandler TRM_MODELFLDS_FMDRowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TRM_MODELFLDS_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TRM_MODELFLDS_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            public event TRM_MODELFLDS_FMDRowChangeEventHandler TRM_MODELFLDS_FMDRowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TRM_MODELFLDS_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TRM_MODELFLDS_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            public event TRM_MODELFLDS_FMDRowChangeEventHandler TRM_MODELFLDS_FMDRowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TRM_MODELFLDS_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TRM_MODELFLDS_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Appends a detached row; a row already owned by a table is rejected by Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTRM_MODELFLDS_FMDRow(TRM_MODELFLDS_FMDRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The fifteen arguments map one-to-one onto ItemArray indices 0 to 14. Seven are int
            /// (MODELFLDSID 0, UPDATEID 1, MID 2, TYPE 4, UPDATESTATE 6, MFLDSID 9, FLDID 11), six
            /// are string (FLDNAME 3, MFLDNAME 7, CHINESENAME 8, FLDTITLE 10, TBNAME 12, TBTITLE
            /// 13), and only UPDATETIME 5 and BUSINESSTIME 14 are DateTime. A misplaced argument of
            /// the same type therefore compiles and lands in the wrong column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELFLDS_FMDRow AddTRM_MODELFLDS_FMDRow(int MODELFLDSID, int UPDATEID, int MID, string FLDNAME, int TYPE, System.DateTime UPDATETIME, int UPDATESTATE, string MFLDNAME, string CHINESENAME, int MFLDSID, string FLDTITLE, int FLDID, string TBNAME, string TBTITLE, System.DateTime BUSINESSTIME) {
                TRM_MODELFLDS_FMDRow rowTRM_MODELFLDS_FMDRow = ((TRM_MODELFLDS_FMDRow)(this.NewRow()));
                rowTRM_MODELFLDS_FMDRow.ItemArray = new object[] {
                        MODELFLDSID,
                        UPDATEID,
                        MID,
                        FLDNAME,
                        TYPE,
                        UPDATETIME,
                        UPDATESTATE,
                        MFLDNAME,
                        CHINESENAME,
                        MFLDSID,
                        FLDTITLE,
                        FLDID,
                        TBNAME,
                        TBTITLE,
                        BUSINESSTIME};
                this.Rows.Add(rowTRM_MODELFLDS_FMDRow);
                return rowTRM_MODELFLDS_FMDRow;
            }
            
            /// <summary>
            /// Enumerates Rows; each item is a TRM_MODELFLDS_FMDRow typed as object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone has the schema but no rows, and InitVars rebinds its fifteen fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TRM_MODELFLDS_FMDDataTable cln = ((TRM_MODELFLDS_FMDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory used by the base DataTable when it needs another instance, as in Clone.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TRM_MODELFLDS_FMDDataTable();
            }
            
            /// <summary>
            /// Rebinds the fifteen fields by name; any missing column leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnMODELFLDSID = base.Columns["MODELFLDSID"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnMID = base.Columns["MID"];
                this.columnFLDNAME = base.Columns["FLDNAME"];
                this.columnTYPE = base.Columns["TYPE"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnMFLDNAME = base.Columns["MFLDNAME"];
                this.columnCHINESENAME = base.Columns["CHINESENAME"];
                this.columnMFLDSID = base.Columns["MFLDSID"];
                this.columnFLDTITLE = base.Columns["FLDTITLE"];
                this.columnFLDID = base.Columns["FLDID"];
                this.columnTBNAME = base.Columns["TBNAME"];
                this.columnTBTITLE = base.Columns["TBTITLE"];
                this.columnBUSINESSTIME = base.Columns["BUSINESSTIME"];
            }
            
            /// <summary>
            /// Column creation order fixes the ItemArray indices used by AddTRM_MODELFLDS_FMDRow.
            /// Inserting a column in the middle shifts every later index, so the array in that
            /// method must change in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnMODELFLDSID = new global::System.Data.DataColumn("MODELFLDSID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODELFLDSID);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnMID = new global::System.Data.DataColumn("MID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMID);
                this.columnFLDNAME = new global::System.Data.DataColumn("FLDNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDNAME);
                this.columnTYPE = new global::System.Data.DataColumn("TYPE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYPE);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnMFLDNAME = new global::System.Data.DataColumn("MFLDNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMFLDNAME);
                this.columnCHINESENAME = new global::System.Data.DataColumn("CHINESENAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHINESENAME);
                this.columnMFLDSID = new global::System.Data.DataColumn("MFLDSID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMFLDSID);
                this.columnFLDTITLE = new global::System.Data.DataColumn("FLDTITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDTITLE);
                this.columnFLDID = new global::System.Data.DataColumn("FLDID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFLDID);
                this.columnTBNAME = new global::System.Data.DataColumn("TBNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBNAME);
                this.columnTBTITLE = new global::System.Data.DataColumn("TBTITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTBTITLE);
                this.columnBUSINESSTIME = new global::System.Data.DataColumn("BUSINESSTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESSTIME);
            }
            
            /// <summary>
            /// Detached row; all fifteen columns hold DBNull until set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELFLDS_FMDRow NewTRM_MODELFLDS_FMDRow() {
                return ((TRM_MODELFLDS_FMDRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this, so every row created by this table is the typed row
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TRM_MODELFLDS_FMDRow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row class this table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TRM_MODELFLDS_FMDRow);
            }
            
            /// <summary>
            /// Standard RowChanged fires first, then the typed event. No event object is built
            /// without a handler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TRM_MODELFLDS_FMDRowChangeEvent(((TRM_MODELFLDS_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same base-then-typed order for Changing, before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TRM_MODELFLDS_FMDRowChangeEvent(((TRM_MODELFLDS_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed Deleted event gets the row after its state has become Deleted; only its
            /// Original version can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TRM_MODELFLDS_FMDRowChangeEvent(((TRM_MODELFLDS_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting fires while the row's values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TRM_MODELFLDS_FMDRowChangeEvent(((TRM_MODELFLDS_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row at once instead of marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTRM_MODELFLDS_FMDRow(TRM_MODELFLDS_FMDRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema shape as the other tables; the tableTypeName attribute is fixed to this
            /// class's name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsFMDModelInfo ds = new DsFMDModelInfo();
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
                attribute2.FixedValue = "TRM_MODELFLDS_FMDDataTable";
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
        public partial class TRM_MODELMF_FMDDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Eight cached columns, in InitClass order: MFLDSID, MID, UPDATEID, UPDATETIME,
            /// UPDATESTATE, MFLDNAME, CHINESENAME, BUSINESSTIME.
            /// </summary>
            private global::System.Data.DataColumn columnMFLDSID;
            
            private global::System.Data.DataColumn columnMID;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnMFLDNAME;
            
            private global::System.Data.DataColumn columnCHINESENAME;
            
            private global::System.Data.DataColumn columnBUSINESSTIME;
            
            /// <summary>
            /// Handler fields for the four typed events, invoked only from this table's OnRow
            /// overrides.
            /// </summary>
            private TRM_MODELMF_FMDRowChangeEventHandler rowChangingHandler;
            
            private TRM_MODELMF_FMDRowChangeEventHandler rowChangedHandler;
            
            private TRM_MODELMF_FMDRowChangeEventHandler rowDeletingHandler;
            
            private TRM_MODELMF_FMDRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// TableName is set first, then the eight columns are created inside BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELMF_FMDDataTable() {
                this.TableName = "TRM_MODELMF_FMD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copy constructor for the schema-rebuild path. It copies table settings but no
            /// columns; CaseSensitive, Locale and Namespace are taken only where the source table
            /// differs from its own set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TRM_MODELMF_FMDDataTable(global::System.Data.DataTable table) {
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
            
            /// <summary>
            /// The base constructor restores the columns and rows, and InitVars binds the eight
            /// fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TRM_MODELMF_FMDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column properties return cached fields, not live lookups in Columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MFLDSIDColumn {
                get {
                    return this.columnMFLDSID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MIDColumn {
                get {
                    return this.columnMID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATETIMEColumn {
                get {
                    return this.columnUPDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATESTATEColumn {
                get {
                    return this.columnUPDATESTATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MFLDNAMEColumn {
                get {
                    return this.columnMFLDNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CHINESENAMEColumn {
                get {
                    return this.columnCHINESENAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn BUSINESSTIMEColumn {
                get {
                    return this.columnBUSINESSTIME;
                }
            }
            
            /// <summary>
            /// Reads Rows.Count, so an empty table gives 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access; an out-of-range index throws from the Rows indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELMF_FMDRow this[int index] {
                get {
                    return ((TRM_MODELMF_FMDRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Synchronized add/remove on the table instance; each event keeps its own handler
            /// list.
            /// </summary>
            public event TRM_MODELMF_FMDRowChangeEventHandler TRM_MODELMF_FMDRowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TRM_MODELMF_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TRM_MODELMF_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            public event TRM_MODELMF_FMDRowChangeEventHandler TRM_MODELMF_FMDRowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TRM_MODELMF_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TRM_MODELMF_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            public event TRM_MODELMF_FMDRowChangeEventHandler TRM_MODELMF_FMDRowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TRM_MODELMF_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TRM_MODELMF_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            public event TRM_MODELMF_FMDRowChangeEventHandler TRM_MODELMF_FMDRowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TRM_MODELMF_FMDRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TRM_MODELMF_FMDRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Appends a detached row; Rows.Add throws if the row already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTRM_MODELMF_FMDRow(TRM_MODELMF_FMDRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// AddTRM_MODELMF_FMDRow(5, 9, 42, t1, 1, "n", "c", t2) gives MFLDSID = 5 at index 0,
            /// MID = 9 at 1, UPDATEID = 42 at 2, UPDATETIME = t1 at 3, UPDATESTATE = 1 at 4,
            /// MFLDNAME = "n" at 5, CHINESENAME = "c" at 6 and BUSINESSTIME = t2 at 7. The first
            /// three arguments are all int, so their order is not checked by the compiler.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELMF_FMDRow AddTRM_MODELMF_FMDRow(int MFLDSID, int MID, int UPDATEID, System.DateTime UPDATETIME, int UPDATESTATE, string MFLDNAME, string CHINESENAME, System.DateTime BUSINESSTIME) {
                TRM_MODELMF_FMDRow rowTRM_MODELMF_FMDRow = ((TRM_MODELMF_FMDRow)(this.NewRow()));
                rowTRM_MODELMF_FMDRow.ItemArray = new object[] {
                        MFLDSID,
                        MID,
                        UPDATEID,
                        UPDATETIME,
                        UPDATESTATE,
                        MFLDNAME,
                        CHINESENAME,
                        BUSINESSTIME};
                this.Rows.Add(rowTRM_MODELMF_FMDRow);
                return rowTRM_MODELMF_FMDRow;
            }
            
            /// <summary>
            /// Enumerates Rows; each item is a TRM_MODELMF_FMDRow typed as object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone has the schema without rows, and InitVars rebinds its eight fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TRM_MODELMF_FMDDataTable cln = ((TRM_MODELMF_FMDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Factory used by the base DataTable for Clone and similar copies.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TRM_MODELMF_FMDDataTable();
            }
            
            /// <summary>
            /// Rebinds the eight fields by name; a missing column leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnMFLDSID = base.Columns["MFLDSID"];
                this.columnMID = base.Columns["MID"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnMFLDNAME = base.Columns["MFLDNAME"];
                this.columnCHINESENAME = base.Columns["CHINESENAME"];
                this.columnBUSINESSTIME = base.Columns["BUSINESSTIME"];
            }
            
            /// <summary>
            /// Creation order fixes the ItemArray indices used by AddTRM_MODELMF_FMDRow; every
            /// column accepts DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnMFLDSID = new global::System.Data.DataColumn("MFLDSID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMFLDSID);
                this.columnMID = new global::System.Data.DataColumn("MID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMID);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnMFLDNAME = new global::System.Data.DataColumn("MFLDNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMFLDNAME);
                this.columnCHINESENAME = new global::System.Data.DataColumn("CHINESENAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCHINESENAME);
                this.columnBUSINESSTIME = new global::System.Data.DataColumn("BUSINESSTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESSTIME);
            }
            
            /// <summary>
            /// Detached row; all eight columns hold DBNull until set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELMF_FMDRow NewTRM_MODELMF_FMDRow() {
                return ((TRM_MODELMF_FMDRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this, so this table's rows are always TRM_MODELMF_FMDRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TRM_MODELMF_FMDRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TRM_MODELMF_FMDRow);
            }
            
            /// <summary>
            /// Standard RowChanged fires first, then the typed event with the cast row and the same
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TRM_MODELMF_FMDRowChangeEvent(((TRM_MODELMF_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for Changing, before the change is committed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TRM_MODELMF_FMDRowChangeEvent(((TRM_MODELMF_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The typed Deleted event gets the row in its Deleted state; only the Original version
            /// is readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TRM_MODELMF_FMDRowChangeEvent(((TRM_MODELMF_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Deleting fires while the row's values are still readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TRM_MODELMF_FMDRowChangeEvent(((TRM_MODELMF_FMDRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row at once rather than marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTRM_MODELMF_FMDRow(TRM_MODELMF_FMDRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema shape as the other tables; the fixed tableTypeName names this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsFMDModelInfo ds = new DsFMDModelInfo();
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
                attribute2.FixedValue = "TRM_MODELMF_FMDDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_MS_FMDRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owner, assigned once from this.Table when the row is built.
            /// </summary>
            private TSM_MS_FMDDataTable tableTSM_MS_FMD;
            
            /// <summary>
            /// Internal, so rows come only from the table's NewRowFromBuilder, which is why the
            /// cast of this.Table to TSM_MS_FMDDataTable holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_MS_FMDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTSM_MS_FMD = ((TSM_MS_FMDDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///表示强类型行更改事件的类。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_MS_FMDRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Event data fixed at construction and exposed through read-only properties.
            /// </summary>
            private TSM_MS_FMDRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The table passes the cast e.Row and the unchanged e.Action: for example
            /// DataRowAction.Add when a row goes through AddTSM_MS_FMDRow, Change for an edit,
            /// Delete for a deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_MS_FMDRowChangeEvent(TSM_MS_FMDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_MS_FMDRow Row {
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
        public class TRM_MODECONDITION_FMDRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Read-only pair of the condition row and its action, fixed at construction.
            /// </summary>
            private TRM_MODECONDITION_FMDRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the condition table's OnRow overrides from the base event arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODECONDITION_FMDRowChangeEvent(TRM_MODECONDITION_FMDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODECONDITION_FMDRow Row {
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
        public class TRM_MODELFLDS_FMDRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Read-only pair of the field row and its action, fixed at construction.
            /// </summary>
            private TRM_MODELFLDS_FMDRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the TRM_MODELFLDS_FMD table's OnRow overrides from the base event
            /// arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELFLDS_FMDRowChangeEvent(TRM_MODELFLDS_FMDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELFLDS_FMDRow Row {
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
        public class TRM_MODELMF_FMDRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Read-only pair of the TRM_MODELMF_FMD row and its action, fixed at construction.
            /// </summary>
            private TRM_MODELMF_FMDRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the TRM_MODELMF_FMD table's OnRow overrides; Row is the same object as the
            /// base event's row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELMF_FMDRowChangeEvent(TRM_MODELMF_FMDRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TRM_MODELMF_FMDRow Row {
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
