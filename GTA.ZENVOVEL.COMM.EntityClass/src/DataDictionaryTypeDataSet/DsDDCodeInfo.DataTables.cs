// The rest of DsDDCodeInfo: the DataSet body and the DataTable classes that the row classes and events of
// DsDDCodeInfo.cs and DsDDCodeInfo.Designer.cs call, with the columns those rows name; TSM_CODEINFORow's table field and
// builder constructor; and rows for TCM_CODETYPE and TCM_CODECONFIG, which only the events name (so no columns).
#pragma warning disable 1591

namespace GTA.ZENVOVEL.COMM.EntityClass.DataDictionaryTypeDataSet {
    
    
    /// <summary>
    ///表示强类型的 DataSet。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsDDCodeInfo")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DsDDCodeInfo : global::System.Data.DataSet {

        /// <summary>
        /// Cached TSM_CODEINFO table; InitVars resets it from Tables by name after deserialization,
        /// cloning or removal, so it is null when no table of that name exists.
        /// </summary>
        private TSM_CODEINFODataTable tableTSM_CODEINFO;

        /// <summary>
        /// Cached TSM_FUNDCONCEPTPLATE table, set by InitClass for a new instance and by InitVars
        /// afterwards.
        /// </summary>
        private TSM_FUNDCONCEPTPLATEDataTable tableTSM_FUNDCONCEPTPLATE;

        /// <summary>
        /// Cached TSM_FUNDCONCTREE table; the TSM_FUNDCONCTREE property returns this field rather
        /// than looking the table up.
        /// </summary>
        private TSM_FUNDCONCTREEDataTable tableTSM_FUNDCONCTREE;

        /// <summary>
        /// Cached TSM_CONCEPTPLATE table; stays null if a stored schema has no table of that name.
        /// </summary>
        private TSM_CONCEPTPLATEDataTable tableTSM_CONCEPTPLATE;

        /// <summary>
        /// Cached TSM_STOCKINDEX table, rebound whenever InitVars runs.
        /// </summary>
        private TSM_STOCKINDEXDataTable tableTSM_STOCKINDEX;

        /// <summary>
        /// Cached TCM_CODETYPE table; the table class declares no columns, so its columns come only
        /// from a schema or merged data.
        /// </summary>
        private TCM_CODETYPEDataTable tableTCM_CODETYPE;

        /// <summary>
        /// Cached TCM_CODECONFIG table; like TCM_CODETYPE it starts without columns.
        /// </summary>
        private TCM_CODECONFIGDataTable tableTCM_CODECONFIG;

        /// <summary>
        /// Backs SchemaSerializationMode; with IncludeSchema the schema travels with serialized
        /// data, which the deserialization constructor and ReadXmlSerializable use to rebuild the
        /// typed tables.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// Creates the seven empty tables between BeginInit and EndInit. SchemaChanged is attached
        /// only after InitClass, so adding those tables does not run it; from then on removing a
        /// table rebinds the cached fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public DsDDCodeInfo() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // The same handler watches tables and relations; it acts only on removals.
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor; passing false to the base skips building the default
        /// schema, so the tables come either from the binary payload or from the XmlSchema string
        /// stored in info.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected DsDDCodeInfo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // Binary format: the base class has already restored the tables, whose own
            // serialization constructors bind their columns, so only the DataSet's table fields
            // are rebound.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // Returning here skips the XML-based path below, which reads the XmlSchema entry
                // and loads the data.
                return;
            }
            // XML format: the schema is stored as a string under the key XmlSchema.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The schema is read into a plain DataSet first, so each table can then be
                // re-created as its typed class.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["TSM_CODEINFO"] != null)) {
                    // The typed constructor copies only the table's name and settings; Merge below
                    // adds its columns. A table absent from the schema is not created.
                    base.Tables.Add(new TSM_CODEINFODataTable(ds.Tables["TSM_CODEINFO"]));
                }
                if ((ds.Tables["TSM_FUNDCONCEPTPLATE"] != null)) {
                    // Same re-creation for TSM_FUNDCONCEPTPLATE; its nine columns also come from
                    // the merge.
                    base.Tables.Add(new TSM_FUNDCONCEPTPLATEDataTable(ds.Tables["TSM_FUNDCONCEPTPLATE"]));
                }
                if ((ds.Tables["TSM_FUNDCONCTREE"] != null)) {
                    // TSM_FUNDCONCTREE is re-created the same way when the stored schema has it.
                    base.Tables.Add(new TSM_FUNDCONCTREEDataTable(ds.Tables["TSM_FUNDCONCTREE"]));
                }
                if ((ds.Tables["TSM_CONCEPTPLATE"] != null)) {
                    // TSM_CONCEPTPLATE follows the same pattern.
                    base.Tables.Add(new TSM_CONCEPTPLATEDataTable(ds.Tables["TSM_CONCEPTPLATE"]));
                }
                if ((ds.Tables["TSM_STOCKINDEX"] != null)) {
                    // TSM_STOCKINDEX follows the same pattern.
                    base.Tables.Add(new TSM_STOCKINDEXDataTable(ds.Tables["TSM_STOCKINDEX"]));
                }
                if ((ds.Tables["TCM_CODETYPE"] != null)) {
                    // TCM_CODETYPE gets whatever columns the stored schema gives it, since its
                    // class defines none.
                    base.Tables.Add(new TCM_CODETYPEDataTable(ds.Tables["TCM_CODETYPE"]));
                }
                if ((ds.Tables["TCM_CODECONFIG"] != null)) {
                    // Same for TCM_CODECONFIG, which also defines no columns of its own.
                    base.Tables.Add(new TCM_CODECONFIGDataTable(ds.Tables["TCM_CODECONFIG"]));
                }
                // DataSet-level settings are taken from the stored schema rather than the defaults
                // of InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // Copied before Merge, so constraints are checked, or not, as the stored DataSet
                // had them when rows arrive.
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merging the plain copy with MissingSchemaAction.Add gives the typed tables their
                // columns and adds any extra tables or relations the schema holds.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the table fields and each table's column fields now that the columns
                // exist.
                this.InitVars();
            }
            else {
                // ExcludeSchema: the stored schema is read straight into this instance.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the tables prepared above.
            this.GetSerializationData(info, context);
            // Attached last so that tables added during deserialization do not run SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed access to TSM_CODEINFO; returns the cached field, which is null after the table is
        /// removed or when a stored schema lacked it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_CODEINFODataTable TSM_CODEINFO {
            get {
                return this.tableTSM_CODEINFO;
            }
        }
        
        /// <summary>
        /// Typed access to TSM_FUNDCONCEPTPLATE; Browsable(false) hides it from the property grid,
        /// while Content visibility lets the designer write the table's contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_FUNDCONCEPTPLATEDataTable TSM_FUNDCONCEPTPLATE {
            get {
                return this.tableTSM_FUNDCONCEPTPLATE;
            }
        }
        
        /// <summary>
        /// Typed access to TSM_FUNDCONCTREE through the cached field; no lookup by name happens
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_FUNDCONCTREEDataTable TSM_FUNDCONCTREE {
            get {
                return this.tableTSM_FUNDCONCTREE;
            }
        }
        
        /// <summary>
        /// Typed access to TSM_CONCEPTPLATE; reflects InitVars' last rebinding, not the current
        /// Tables collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_CONCEPTPLATEDataTable TSM_CONCEPTPLATE {
            get {
                return this.tableTSM_CONCEPTPLATE;
            }
        }
        
        /// <summary>
        /// Typed access to TSM_STOCKINDEX, hidden from the property grid like the other table
        /// properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_STOCKINDEXDataTable TSM_STOCKINDEX {
            get {
                return this.tableTSM_STOCKINDEX;
            }
        }
        
        /// <summary>
        /// Typed access to TCM_CODETYPE; rows from it are TCM_CODETYPERow objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCM_CODETYPEDataTable TCM_CODETYPE {
            get {
                return this.tableTCM_CODETYPE;
            }
        }
        
        /// <summary>
        /// Typed access to TCM_CODECONFIG; rows from it are TCM_CODECONFIGRow objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TCM_CODECONFIGDataTable TCM_CODECONFIG {
            get {
                return this.tableTCM_CODECONFIG;
            }
        }
        
        /// <summary>
        /// Exposed in the property grid; the value is kept in _schemaSerializationMode and copied
        /// by Clone.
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
        /// Re-declared only to hide the collection from designer serialization; it returns the base
        /// collection itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Re-declared for the same reason as Tables; the relations are the base collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Called by the base DataSet when it needs this class's default schema; it builds the
        /// tables the same way as the public constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new DsDDCodeInfo without rows; InitVars then points
        /// the copy's typed fields at its own tables, and the serialization mode is copied
        /// explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            DsDDCodeInfo cln = ((DsDDCodeInfo)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Keeps the designer from writing the Tables collection as a property value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Keeps the designer from writing the Relations collection as a property value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads XML for XML serialization. With an inline schema the current contents are cleared
        /// by Reset and the typed tables are rebuilt from a plain DataSet as in the deserialization
        /// constructor; otherwise the XML is read into the existing tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset removes all tables and relations, so the typed fields are stale until
                // InitVars at the end.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The plain DataSet reads both the inline schema and the rows in one pass.
                ds.ReadXml(reader);
                if ((ds.Tables["TSM_CODEINFO"] != null)) {
                    // Each typed table is created empty and named after the one read; Merge below
                    // fills in its columns and rows.
                    base.Tables.Add(new TSM_CODEINFODataTable(ds.Tables["TSM_CODEINFO"]));
                }
                if ((ds.Tables["TSM_FUNDCONCEPTPLATE"] != null)) {
                    // TSM_FUNDCONCEPTPLATE is re-created only if the XML contained it.
                    base.Tables.Add(new TSM_FUNDCONCEPTPLATEDataTable(ds.Tables["TSM_FUNDCONCEPTPLATE"]));
                }
                if ((ds.Tables["TSM_FUNDCONCTREE"] != null)) {
                    // Same for TSM_FUNDCONCTREE.
                    base.Tables.Add(new TSM_FUNDCONCTREEDataTable(ds.Tables["TSM_FUNDCONCTREE"]));
                }
                if ((ds.Tables["TSM_CONCEPTPLATE"] != null)) {
                    // Same for TSM_CONCEPTPLATE.
                    base.Tables.Add(new TSM_CONCEPTPLATEDataTable(ds.Tables["TSM_CONCEPTPLATE"]));
                }
                if ((ds.Tables["TSM_STOCKINDEX"] != null)) {
                    // Same for TSM_STOCKINDEX.
                    base.Tables.Add(new TSM_STOCKINDEXDataTable(ds.Tables["TSM_STOCKINDEX"]));
                }
                if ((ds.Tables["TCM_CODETYPE"] != null)) {
                    // TCM_CODETYPE receives its columns only from the XML's schema.
                    base.Tables.Add(new TCM_CODETYPEDataTable(ds.Tables["TCM_CODETYPE"]));
                }
                if ((ds.Tables["TCM_CODECONFIG"] != null)) {
                    // TCM_CODECONFIG likewise receives its columns only from the XML's schema.
                    base.Tables.Add(new TCM_CODECONFIGDataTable(ds.Tables["TCM_CODECONFIG"]));
                }
                // Names, namespace and culture settings follow the XML rather than the defaults of
                // InitClass.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Copies columns, rows and any extra tables from the plain DataSet into this one.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Binds the typed fields, including each table's column fields, to the rebuilt
                // tables.
                this.InitVars();
            }
            else {
                // Without an inline schema the XML is read into the tables already present.
                this.ReadXml(reader);
                // Rebinds the fields in case ReadXml added or replaced tables.
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Produces this instance's schema as an XmlSchema object by writing it to memory and
        /// parsing it back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; otherwise the reader would start at the end and find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Rebinds the table fields and, inside each table, its column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableTSM_CODEINFO = ((TSM_CODEINFODataTable)(base.Tables["TSM_CODEINFO"]));
            if ((initTable == true)) {
                if ((this.tableTSM_CODEINFO != null)) {
                    // Rebinds TSM_CODEINFO's 20 column fields.
                    this.tableTSM_CODEINFO.InitVars();
                }
            }
            // Same lookup for TSM_FUNDCONCEPTPLATE; its column fields are rebound only when
            // initTable is true.
            this.tableTSM_FUNDCONCEPTPLATE = ((TSM_FUNDCONCEPTPLATEDataTable)(base.Tables["TSM_FUNDCONCEPTPLATE"]));
            if ((initTable == true)) {
                if ((this.tableTSM_FUNDCONCEPTPLATE != null)) {
                    this.tableTSM_FUNDCONCEPTPLATE.InitVars();
                }
            }
            // Same lookup for TSM_FUNDCONCTREE.
            this.tableTSM_FUNDCONCTREE = ((TSM_FUNDCONCTREEDataTable)(base.Tables["TSM_FUNDCONCTREE"]));
            if ((initTable == true)) {
                if ((this.tableTSM_FUNDCONCTREE != null)) {
                    this.tableTSM_FUNDCONCTREE.InitVars();
                }
            }
            // Same lookup for TSM_CONCEPTPLATE.
            this.tableTSM_CONCEPTPLATE = ((TSM_CONCEPTPLATEDataTable)(base.Tables["TSM_CONCEPTPLATE"]));
            if ((initTable == true)) {
                if ((this.tableTSM_CONCEPTPLATE != null)) {
                    this.tableTSM_CONCEPTPLATE.InitVars();
                }
            }
            // Same lookup for TSM_STOCKINDEX.
            this.tableTSM_STOCKINDEX = ((TSM_STOCKINDEXDataTable)(base.Tables["TSM_STOCKINDEX"]));
            if ((initTable == true)) {
                if ((this.tableTSM_STOCKINDEX != null)) {
                    this.tableTSM_STOCKINDEX.InitVars();
                }
            }
            // TCM_CODETYPE's own InitVars binds nothing, since that table declares no columns.
            this.tableTCM_CODETYPE = ((TCM_CODETYPEDataTable)(base.Tables["TCM_CODETYPE"]));
            if ((initTable == true)) {
                if ((this.tableTCM_CODETYPE != null)) {
                    this.tableTCM_CODETYPE.InitVars();
                }
            }
            // TCM_CODECONFIG is handled like TCM_CODETYPE.
            this.tableTCM_CODECONFIG = ((TCM_CODECONFIGDataTable)(base.Tables["TCM_CODECONFIG"]));
            if ((initTable == true)) {
                if ((this.tableTCM_CODECONFIG != null)) {
                    this.tableTCM_CODECONFIG.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the DataSet name, namespace and constraint checking, then creates the seven tables
        /// in a fixed order, which is also their order in Tables and in the written schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "DsDDCodeInfo";
            this.Prefix = "";
            // This namespace is written into the XML schema and reused by GetTypedDataSetSchema
            // and each table's GetTypedTableSchema.
            this.Namespace = "http://tempuri.org/DsDDCodeInfo.xsd";
            // Row changes that break a table constraint throw while this is on; the tables shown
            // here declare no keys or constraints of their own.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table is created and stored in its field before being added, so the field and
            // Tables refer to the same object.
            this.tableTSM_CODEINFO = new TSM_CODEINFODataTable();
            base.Tables.Add(this.tableTSM_CODEINFO);
            this.tableTSM_FUNDCONCEPTPLATE = new TSM_FUNDCONCEPTPLATEDataTable();
            base.Tables.Add(this.tableTSM_FUNDCONCEPTPLATE);
            this.tableTSM_FUNDCONCTREE = new TSM_FUNDCONCTREEDataTable();
            base.Tables.Add(this.tableTSM_FUNDCONCTREE);
            this.tableTSM_CONCEPTPLATE = new TSM_CONCEPTPLATEDataTable();
            base.Tables.Add(this.tableTSM_CONCEPTPLATE);
            this.tableTSM_STOCKINDEX = new TSM_STOCKINDEXDataTable();
            base.Tables.Add(this.tableTSM_STOCKINDEX);
            this.tableTCM_CODETYPE = new TCM_CODETYPEDataTable();
            base.Tables.Add(this.tableTCM_CODETYPE);
            this.tableTCM_CODECONFIG = new TCM_CODECONFIGDataTable();
            base.Tables.Add(this.tableTCM_CODECONFIG);
        }
        
        /// <summary>
        /// Returning false keeps the designer from writing this table property's contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_CODEINFO() {
            return false;
        }
        
        /// <summary>
        /// Same as for TSM_CODEINFO, for TSM_FUNDCONCEPTPLATE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_FUNDCONCEPTPLATE() {
            return false;
        }
        
        /// <summary>
        /// Same for TSM_FUNDCONCTREE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_FUNDCONCTREE() {
            return false;
        }
        
        /// <summary>
        /// Same for TSM_CONCEPTPLATE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_CONCEPTPLATE() {
            return false;
        }
        
        /// <summary>
        /// Same for TSM_STOCKINDEX.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_STOCKINDEX() {
            return false;
        }
        
        /// <summary>
        /// Same for TCM_CODETYPE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTCM_CODETYPE() {
            return false;
        }
        
        /// <summary>
        /// Same for TCM_CODECONFIG.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeTCM_CODECONFIG() {
            return false;
        }
        
        /// <summary>
        /// Handler for changes to Tables and Relations; only a removal rebinds the fields, so a
        /// removed table's typed property then returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the XmlSchemaProvider attribute: a new instance adds its full
        /// schema to xs, and the returned type is a sequence with one xs:any element from this
        /// DataSet's namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DsDDCodeInfo ds = new DsDDCodeInfo();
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
        ///表示强类型的 DataTable。
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_CODEINFODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references set by InitClass or InitVars; every TSM_CODEINFO column, from CODE
            /// to Column11, holds strings.
            /// </summary>
            private global::System.Data.DataColumn columnCODE;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnDESCRIPTION;
            
            private global::System.Data.DataColumn columnPY;
            
            /// <summary>
            /// LANGTYPEID is a string column here, so values are compared as text rather than as
            /// numbers.
            /// </summary>
            private global::System.Data.DataColumn columnLANGTYPEID;
            
            private global::System.Data.DataColumn columnMLANGID;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            /// <summary>
            /// UPDATETIME is also a string column in this table, unlike the DateTime UPDATETIME of
            /// the other tables.
            /// </summary>
            private global::System.Data.DataColumn columnUPDATETIME;
            
            /// <summary>
            /// Column1 to Column11 are extra string columns with no fixed meaning in this class.
            /// </summary>
            private global::System.Data.DataColumn columnColumn1;
            
            private global::System.Data.DataColumn columnColumn2;
            
            private global::System.Data.DataColumn columnColumn3;
            
            private global::System.Data.DataColumn columnColumn4;
            
            private global::System.Data.DataColumn columnColumn5;
            
            private global::System.Data.DataColumn columnColumn6;
            
            private global::System.Data.DataColumn columnColumn7;
            
            private global::System.Data.DataColumn columnColumn8;
            
            private global::System.Data.DataColumn columnColumn9;
            
            private global::System.Data.DataColumn columnColumn10;
            
            private global::System.Data.DataColumn columnColumn11;
            
            /// <summary>
            /// Typed handlers behind the four row events; the OnRow overrides call them after the
            /// base DataTable events.
            /// </summary>
            private TSM_CODEINFORowChangeEventHandler rowChangingHandler;
            
            private TSM_CODEINFORowChangeEventHandler rowChangedHandler;
            
            private TSM_CODEINFORowChangeEventHandler rowDeletingHandler;
            
            private TSM_CODEINFORowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Creates the table with its 20 string columns; TableName is set before InitClass so
            /// the columns are added to a named table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_CODEINFODataTable() {
                this.TableName = "TSM_CODEINFO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used when rebuilding from a stored schema: copies the name, Prefix and
            /// MinimumCapacity, and CaseSensitive, Locale and Namespace only where they differ from
            /// the source's DataSet, so matching values stay inherited from the containing DataSet.
            /// No columns are created; they arrive through DataSet.Merge. The source table must
            /// belong to a DataSet, since its DataSet's settings are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_CODEINFODataTable(global::System.Data.DataTable table) {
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
            /// Binary deserialization: the base constructor restores columns and rows, and InitVars
            /// binds the column fields to them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TSM_CODEINFODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column objects for expressions, sorting or row indexing; each is null when InitVars
            /// ran on a table without that column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CODEColumn {
                get {
                    return this.columnCODE;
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
            public global::System.Data.DataColumn PYColumn {
                get {
                    return this.columnPY;
                }
            }
            
            /// <summary>
            /// The language column, held as text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn LANGTYPEIDColumn {
                get {
                    return this.columnLANGTYPEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MLANGIDColumn {
                get {
                    return this.columnMLANGID;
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
            
            /// <summary>
            /// Column accessors for the numbered extra columns, null under the same conditions as
            /// the named ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column1Column {
                get {
                    return this.columnColumn1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column2Column {
                get {
                    return this.columnColumn2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column3Column {
                get {
                    return this.columnColumn3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column4Column {
                get {
                    return this.columnColumn4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column5Column {
                get {
                    return this.columnColumn5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column6Column {
                get {
                    return this.columnColumn6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column7Column {
                get {
                    return this.columnColumn7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column8Column {
                get {
                    return this.columnColumn8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column9Column {
                get {
                    return this.columnColumn9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column10Column {
                get {
                    return this.columnColumn10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn Column11Column {
                get {
                    return this.columnColumn11;
                }
            }
            
            /// <summary>
            /// Returns Rows.Count, which still counts rows marked Deleted until changes are
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at index; an index outside 0..Count-1 throws IndexOutOfRangeException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_CODEINFORow this[int index] {
                get {
                    return ((TSM_CODEINFORow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised while a row is being changed; add and remove are Synchronized, so they lock
            /// the table instance while the delegates are combined or removed.
            /// </summary>
            public event TSM_CODEINFORowChangeEventHandler TSM_CODEINFORowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_CODEINFORowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_CODEINFORowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// Raised after a row change; handlers get the typed row and its DataRowAction.
            /// </summary>
            public event TSM_CODEINFORowChangeEventHandler TSM_CODEINFORowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_CODEINFORowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_CODEINFORowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Raised from OnRowDeleting before the row is marked Deleted.
            /// </summary>
            public event TSM_CODEINFORowChangeEventHandler TSM_CODEINFORowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_CODEINFORowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_CODEINFORowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Raised from OnRowDeleted once the row is marked Deleted.
            /// </summary>
            public event TSM_CODEINFORowChangeEventHandler TSM_CODEINFORowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_CODEINFORowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_CODEINFORowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Adds a row made by NewTSM_CODEINFORow; a row that already belongs to a table makes
            /// Rows.Add throw ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTSM_CODEINFORow(TSM_CODEINFORow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. Values are assigned by position through
            /// ItemArray, so the parameter order must match the column order in InitClass: CODE
            /// goes to column 0, UPDATETIME to column 8 and Column11 to column 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_CODEINFORow AddTSM_CODEINFORow(string CODE, string TITLE, string DESCRIPTION, string PY, string LANGTYPEID, string MLANGID, string UPDATEID, string UPDATESTATE, string UPDATETIME, string Column1, string Column2, string Column3, string Column4, string Column5, string Column6, string Column7, string Column8, string Column9, string Column10, string Column11) {
                TSM_CODEINFORow rowTSM_CODEINFORow = ((TSM_CODEINFORow)(this.NewRow()));
                rowTSM_CODEINFORow.ItemArray = new object[] {
                        CODE,
                        TITLE,
                        DESCRIPTION,
                        PY,
                        LANGTYPEID,
                        MLANGID,
                        UPDATEID,
                        UPDATESTATE,
                        UPDATETIME,
                        Column1,
                        Column2,
                        Column3,
                        Column4,
                        Column5,
                        Column6,
                        Column7,
                        Column8,
                        Column9,
                        Column10,
                        Column11};
                // Adding raises the Changing and Changed events with action Add.
                this.Rows.Add(rowTSM_CODEINFORow);
                return rowTSM_CODEINFORow;
            }
            
            /// <summary>
            /// Enumerates Rows, so foreach over the table yields TSM_CODEINFORow objects typed as
            /// object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema only; InitVars then points the copy's column fields at the copy's
            /// own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TSM_CODEINFODataTable cln = ((TSM_CODEINFODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Used by the base DataTable when it makes a copy, so the copy is a
            /// TSM_CODEINFODataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_CODEINFODataTable();
            }
            
            /// <summary>
            /// Rebinds the 20 column fields by name after deserialization or cloning; a missing
            /// name gives a null field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnCODE = base.Columns["CODE"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnDESCRIPTION = base.Columns["DESCRIPTION"];
                this.columnPY = base.Columns["PY"];
                this.columnLANGTYPEID = base.Columns["LANGTYPEID"];
                this.columnMLANGID = base.Columns["MLANGID"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnColumn1 = base.Columns["Column1"];
                this.columnColumn2 = base.Columns["Column2"];
                this.columnColumn3 = base.Columns["Column3"];
                this.columnColumn4 = base.Columns["Column4"];
                this.columnColumn5 = base.Columns["Column5"];
                this.columnColumn6 = base.Columns["Column6"];
                this.columnColumn7 = base.Columns["Column7"];
                this.columnColumn8 = base.Columns["Column8"];
                this.columnColumn9 = base.Columns["Column9"];
                this.columnColumn10 = base.Columns["Column10"];
                this.columnColumn11 = base.Columns["Column11"];
            }
            
            /// <summary>
            /// Defines the columns in ItemArray order, each typed string, with no default value and
            /// mapped as an XML element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnCODE = new global::System.Data.DataColumn("CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITLE);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnPY = new global::System.Data.DataColumn("PY", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPY);
                this.columnLANGTYPEID = new global::System.Data.DataColumn("LANGTYPEID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLANGTYPEID);
                this.columnMLANGID = new global::System.Data.DataColumn("MLANGID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMLANGID);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnColumn1 = new global::System.Data.DataColumn("Column1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn1);
                this.columnColumn2 = new global::System.Data.DataColumn("Column2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn2);
                this.columnColumn3 = new global::System.Data.DataColumn("Column3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn3);
                this.columnColumn4 = new global::System.Data.DataColumn("Column4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn4);
                this.columnColumn5 = new global::System.Data.DataColumn("Column5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn5);
                this.columnColumn6 = new global::System.Data.DataColumn("Column6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn6);
                this.columnColumn7 = new global::System.Data.DataColumn("Column7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn7);
                this.columnColumn8 = new global::System.Data.DataColumn("Column8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn8);
                this.columnColumn9 = new global::System.Data.DataColumn("Column9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn9);
                this.columnColumn10 = new global::System.Data.DataColumn("Column10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn10);
                this.columnColumn11 = new global::System.Data.DataColumn("Column11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumn11);
            }
            
            /// <summary>
            /// Creates a detached row with this table's columns; it is not in Rows until added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_CODEINFORow NewTSM_CODEINFORow() {
                return ((TSM_CODEINFORow)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes NewRow create TSM_CODEINFORow instances, which the indexer and the event
            /// arguments cast to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_CODEINFORow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row type this table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_CODEINFORow);
            }
            
            /// <summary>
            /// The standard RowChanged event fires first, then TSM_CODEINFORowChanged with the
            /// typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_CODEINFORowChangeEvent(((TSM_CODEINFORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order for changing: base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_CODEINFORowChangeEvent(((TSM_CODEINFORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then TSM_CODEINFORowDeleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_CODEINFORowChangeEvent(((TSM_CODEINFORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then TSM_CODEINFORowDeleting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_CODEINFORowChangeEvent(((TSM_CODEINFORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// no pending deletion is kept for a later update.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTSM_CODEINFORow(TSM_CODEINFORow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for this table: it builds a new DsDDCodeInfo to add the whole
            /// DataSet schema to xs, then describes the table as any number of XML Schema elements
            /// followed by one diffgram element, with fixed namespace and tableTypeName attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh instance is built on each call, creating all seven tables, just to
                // obtain the schema.
                DsDDCodeInfo ds = new DsDDCodeInfo();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First particle: optional, repeatable, lax elements from the XML Schema
                // namespace, i.e. an inline schema.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Second particle: exactly one element from the diffgram namespace, which carries
                // the row data.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the DataSet namespace set in InitClass.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Names this table class so the schema can be matched back to it.
                attribute2.FixedValue = "TSM_CODEINFODataTable";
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
        public partial class TSM_FUNDCONCEPTPLATEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references: FUNDPLATEID, UPDATEID and UPDATESTATE hold int, UPDATETIME and
            /// BUSINESSTIME hold DateTime, and MCONME, CODE, DEPNAME and Result hold strings.
            /// </summary>
            private global::System.Data.DataColumn columnFUNDPLATEID;
            
            private global::System.Data.DataColumn columnMCONME;
            
            private global::System.Data.DataColumn columnCODE;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnDEPNAME;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnBUSINESSTIME;
            
            private global::System.Data.DataColumn columnResult;
            
            /// <summary>
            /// Handlers behind the four typed row events of TSM_FUNDCONCEPTPLATE.
            /// </summary>
            private TSM_FUNDCONCEPTPLATERowChangeEventHandler rowChangingHandler;
            
            private TSM_FUNDCONCEPTPLATERowChangeEventHandler rowChangedHandler;
            
            private TSM_FUNDCONCEPTPLATERowChangeEventHandler rowDeletingHandler;
            
            private TSM_FUNDCONCEPTPLATERowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Creates TSM_FUNDCONCEPTPLATE with its nine columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_FUNDCONCEPTPLATEDataTable() {
                this.TableName = "TSM_FUNDCONCEPTPLATE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Schema-rebuild constructor: copies table settings, not columns, from the table read
            /// out of the stored schema; Merge supplies the columns later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_FUNDCONCEPTPLATEDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores columns and rows; InitVars binds the nine column
            /// fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TSM_FUNDCONCEPTPLATEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column objects of TSM_FUNDCONCEPTPLATE; each returns null if InitVars found no
            /// column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn FUNDPLATEIDColumn {
                get {
                    return this.columnFUNDPLATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MCONMEColumn {
                get {
                    return this.columnMCONME;
                }
            }
            
            /// <summary>
            /// CODE here is a string column, like CODE in the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CODEColumn {
                get {
                    return this.columnCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn DEPNAMEColumn {
                get {
                    return this.columnDEPNAME;
                }
            }
            
            /// <summary>
            /// UPDATETIME is a DateTime column in this table.
            /// </summary>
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
            /// Result is a plain string column like MCONME and DEPNAME.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ResultColumn {
                get {
                    return this.columnResult;
                }
            }
            
            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed indexer over Rows; throws IndexOutOfRangeException outside 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_FUNDCONCEPTPLATERow this[int index] {
                get {
                    return ((TSM_FUNDCONCEPTPLATERow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed RowChanging event; subscribing locks the table instance.
            /// </summary>
            public event TSM_FUNDCONCEPTPLATERowChangeEventHandler TSM_FUNDCONCEPTPLATERowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_FUNDCONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_FUNDCONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowChanged event of TSM_FUNDCONCEPTPLATE.
            /// </summary>
            public event TSM_FUNDCONCEPTPLATERowChangeEventHandler TSM_FUNDCONCEPTPLATERowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_FUNDCONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_FUNDCONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleting event of TSM_FUNDCONCEPTPLATE.
            /// </summary>
            public event TSM_FUNDCONCEPTPLATERowChangeEventHandler TSM_FUNDCONCEPTPLATERowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_FUNDCONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_FUNDCONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleted event of TSM_FUNDCONCEPTPLATE.
            /// </summary>
            public event TSM_FUNDCONCEPTPLATERowChangeEventHandler TSM_FUNDCONCEPTPLATERowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_FUNDCONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_FUNDCONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Adds a detached row created by this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTSM_FUNDCONCEPTPLATERow(TSM_FUNDCONCEPTPLATERow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills the nine columns in InitClass order: FUNDPLATEID goes to column 0, UPDATETIME
            /// to 5, BUSINESSTIME to 7 and Result to 8. The int and DateTime parameters are value
            /// types, so this overload cannot store DBNull in those columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_FUNDCONCEPTPLATERow AddTSM_FUNDCONCEPTPLATERow(int FUNDPLATEID, string MCONME, string CODE, int UPDATEID, string DEPNAME, System.DateTime UPDATETIME, int UPDATESTATE, System.DateTime BUSINESSTIME, string Result) {
                TSM_FUNDCONCEPTPLATERow rowTSM_FUNDCONCEPTPLATERow = ((TSM_FUNDCONCEPTPLATERow)(this.NewRow()));
                rowTSM_FUNDCONCEPTPLATERow.ItemArray = new object[] {
                        FUNDPLATEID,
                        MCONME,
                        CODE,
                        UPDATEID,
                        DEPNAME,
                        UPDATETIME,
                        UPDATESTATE,
                        BUSINESSTIME,
                        Result};
                // Adding raises RowChanging and RowChanged with action Add.
                this.Rows.Add(rowTSM_FUNDCONCEPTPLATERow);
                return rowTSM_FUNDCONCEPTPLATERow;
            }
            
            /// <summary>
            /// Non-generic enumerator over Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields through InitVars.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TSM_FUNDCONCEPTPLATEDataTable cln = ((TSM_FUNDCONCEPTPLATEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies of this table typed as TSM_FUNDCONCEPTPLATEDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_FUNDCONCEPTPLATEDataTable();
            }
            
            /// <summary>
            /// Rebinds the nine fields by column name; column types are not checked here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnFUNDPLATEID = base.Columns["FUNDPLATEID"];
                this.columnMCONME = base.Columns["MCONME"];
                this.columnCODE = base.Columns["CODE"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnDEPNAME = base.Columns["DEPNAME"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnBUSINESSTIME = base.Columns["BUSINESSTIME"];
                this.columnResult = base.Columns["Result"];
            }
            
            /// <summary>
            /// Defines the nine columns in the order AddTSM_FUNDCONCEPTPLATERow fills them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnFUNDPLATEID = new global::System.Data.DataColumn("FUNDPLATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNDPLATEID);
                this.columnMCONME = new global::System.Data.DataColumn("MCONME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMCONME);
                this.columnCODE = new global::System.Data.DataColumn("CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnDEPNAME = new global::System.Data.DataColumn("DEPNAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEPNAME);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnBUSINESSTIME = new global::System.Data.DataColumn("BUSINESSTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESSTIME);
                this.columnResult = new global::System.Data.DataColumn("Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResult);
            }
            
            /// <summary>
            /// Creates a detached typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_FUNDCONCEPTPLATERow NewTSM_FUNDCONCEPTPLATERow() {
                return ((TSM_FUNDCONCEPTPLATERow)(this.NewRow()));
            }
            
            /// <summary>
            /// Row factory used by NewRow, so rows of this table are TSM_FUNDCONCEPTPLATERow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_FUNDCONCEPTPLATERow(builder);
            }
            
            /// <summary>
            /// Tells the base DataTable which row type this table holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_FUNDCONCEPTPLATERow);
            }
            
            /// <summary>
            /// Base RowChanged first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_FUNDCONCEPTPLATERowChangeEvent(((TSM_FUNDCONCEPTPLATERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_FUNDCONCEPTPLATERowChangeEvent(((TSM_FUNDCONCEPTPLATERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_FUNDCONCEPTPLATERowChangeEvent(((TSM_FUNDCONCEPTPLATERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_FUNDCONCEPTPLATERowChangeEvent(((TSM_FUNDCONCEPTPLATERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from Rows outright rather than marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTSM_FUNDCONCEPTPLATERow(TSM_FUNDCONCEPTPLATERow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table schema provider with the same shape as TSM_CODEINFO's, with tableTypeName
            /// fixed to this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDCodeInfo ds = new DsDDCodeInfo();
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
                attribute2.FixedValue = "TSM_FUNDCONCEPTPLATEDataTable";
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
        public partial class TSM_FUNDCONCTREEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references: NODEID, PID, UPDATEID and UPDATESTATE hold int, NODETITLE and
            /// NODETITLE_EN strings, UPDATETIME and BUSINESSTIME DateTime, and Result a string.
            /// </summary>
            private global::System.Data.DataColumn columnNODEID;
            
            /// <summary>
            /// PID is an int column of the same type as NODEID.
            /// </summary>
            private global::System.Data.DataColumn columnPID;
            
            private global::System.Data.DataColumn columnNODETITLE;
            
            /// <summary>
            /// NODETITLE_EN holds the English title beside NODETITLE.
            /// </summary>
            private global::System.Data.DataColumn columnNODETITLE_EN;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnBUSINESSTIME;
            
            private global::System.Data.DataColumn columnResult;
            
            /// <summary>
            /// Handlers behind the four typed row events of TSM_FUNDCONCTREE.
            /// </summary>
            private TSM_FUNDCONCTREERowChangeEventHandler rowChangingHandler;
            
            private TSM_FUNDCONCTREERowChangeEventHandler rowChangedHandler;
            
            private TSM_FUNDCONCTREERowChangeEventHandler rowDeletingHandler;
            
            private TSM_FUNDCONCTREERowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Creates TSM_FUNDCONCTREE with its nine columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_FUNDCONCTREEDataTable() {
                this.TableName = "TSM_FUNDCONCTREE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Schema-rebuild constructor: copies name and settings only; columns come from Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_FUNDCONCTREEDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores columns and rows, then InitVars binds the fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TSM_FUNDCONCTREEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column objects of TSM_FUNDCONCTREE; null when the column name is missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NODEIDColumn {
                get {
                    return this.columnNODEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PIDColumn {
                get {
                    return this.columnPID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NODETITLEColumn {
                get {
                    return this.columnNODETITLE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NODETITLE_ENColumn {
                get {
                    return this.columnNODETITLE_EN;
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ResultColumn {
                get {
                    return this.columnResult;
                }
            }
            
            /// <summary>
            /// Row count including rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed indexer; throws IndexOutOfRangeException outside 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_FUNDCONCTREERow this[int index] {
                get {
                    return ((TSM_FUNDCONCTREERow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed RowChanging event; subscription is locked on the table instance.
            /// </summary>
            public event TSM_FUNDCONCTREERowChangeEventHandler TSM_FUNDCONCTREERowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_FUNDCONCTREERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_FUNDCONCTREERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowChanged event of TSM_FUNDCONCTREE.
            /// </summary>
            public event TSM_FUNDCONCTREERowChangeEventHandler TSM_FUNDCONCTREERowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_FUNDCONCTREERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_FUNDCONCTREERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleting event of TSM_FUNDCONCTREE.
            /// </summary>
            public event TSM_FUNDCONCTREERowChangeEventHandler TSM_FUNDCONCTREERowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_FUNDCONCTREERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_FUNDCONCTREERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleted event of TSM_FUNDCONCTREE.
            /// </summary>
            public event TSM_FUNDCONCTREERowChangeEventHandler TSM_FUNDCONCTREERowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_FUNDCONCTREERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_FUNDCONCTREERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Adds a detached row created by this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTSM_FUNDCONCTREERow(TSM_FUNDCONCTREERow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills the nine columns by position: NODEID at 0, PID at 1, NODETITLE_EN at 3 and
            /// Result at 8; the int and DateTime parameters cannot carry DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_FUNDCONCTREERow AddTSM_FUNDCONCTREERow(int NODEID, int PID, string NODETITLE, string NODETITLE_EN, int UPDATEID, System.DateTime UPDATETIME, int UPDATESTATE, System.DateTime BUSINESSTIME, string Result) {
                TSM_FUNDCONCTREERow rowTSM_FUNDCONCTREERow = ((TSM_FUNDCONCTREERow)(this.NewRow()));
                rowTSM_FUNDCONCTREERow.ItemArray = new object[] {
                        NODEID,
                        PID,
                        NODETITLE,
                        NODETITLE_EN,
                        UPDATEID,
                        UPDATETIME,
                        UPDATESTATE,
                        BUSINESSTIME,
                        Result};
                this.Rows.Add(rowTSM_FUNDCONCTREERow);
                return rowTSM_FUNDCONCTREERow;
            }
            
            /// <summary>
            /// Non-generic enumerator over Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TSM_FUNDCONCTREEDataTable cln = ((TSM_FUNDCONCTREEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies of this table typed as TSM_FUNDCONCTREEDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_FUNDCONCTREEDataTable();
            }
            
            /// <summary>
            /// Rebinds the nine fields by column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnNODEID = base.Columns["NODEID"];
                this.columnPID = base.Columns["PID"];
                this.columnNODETITLE = base.Columns["NODETITLE"];
                this.columnNODETITLE_EN = base.Columns["NODETITLE_EN"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnBUSINESSTIME = base.Columns["BUSINESSTIME"];
                this.columnResult = base.Columns["Result"];
            }
            
            /// <summary>
            /// Defines the nine columns in the order AddTSM_FUNDCONCTREERow fills them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnNODEID = new global::System.Data.DataColumn("NODEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNODEID);
                this.columnPID = new global::System.Data.DataColumn("PID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPID);
                this.columnNODETITLE = new global::System.Data.DataColumn("NODETITLE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNODETITLE);
                this.columnNODETITLE_EN = new global::System.Data.DataColumn("NODETITLE_EN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNODETITLE_EN);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnBUSINESSTIME = new global::System.Data.DataColumn("BUSINESSTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESSTIME);
                this.columnResult = new global::System.Data.DataColumn("Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResult);
            }
            
            /// <summary>
            /// Creates a detached typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_FUNDCONCTREERow NewTSM_FUNDCONCTREERow() {
                return ((TSM_FUNDCONCTREERow)(this.NewRow()));
            }
            
            /// <summary>
            /// Row factory used by NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_FUNDCONCTREERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_FUNDCONCTREERow);
            }
            
            /// <summary>
            /// Base RowChanged first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_FUNDCONCTREERowChangeEvent(((TSM_FUNDCONCTREERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_FUNDCONCTREERowChangeEvent(((TSM_FUNDCONCTREERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_FUNDCONCTREERowChangeEvent(((TSM_FUNDCONCTREERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_FUNDCONCTREERowChangeEvent(((TSM_FUNDCONCTREERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright rather than marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTSM_FUNDCONCTREERow(TSM_FUNDCONCTREERow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table schema provider with tableTypeName fixed to TSM_FUNDCONCTREEDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDCodeInfo ds = new DsDDCodeInfo();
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
                attribute2.FixedValue = "TSM_FUNDCONCTREEDataTable";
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
        public partial class TSM_CONCEPTPLATEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references: CLASSFIED, UPDATEID and UPDATESTATE hold int, CLSFD_NAME,
            /// CLSFD_NAME_EN, CODE and Result strings, UPDATETIME and BUSINESSTIME DateTime.
            /// </summary>
            private global::System.Data.DataColumn columnCLASSFIED;
            
            private global::System.Data.DataColumn columnCLSFD_NAME;
            
            private global::System.Data.DataColumn columnCLSFD_NAME_EN;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnCODE;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnBUSINESSTIME;
            
            private global::System.Data.DataColumn columnResult;
            
            /// <summary>
            /// Handlers behind the four typed row events of TSM_CONCEPTPLATE.
            /// </summary>
            private TSM_CONCEPTPLATERowChangeEventHandler rowChangingHandler;
            
            private TSM_CONCEPTPLATERowChangeEventHandler rowChangedHandler;
            
            private TSM_CONCEPTPLATERowChangeEventHandler rowDeletingHandler;
            
            private TSM_CONCEPTPLATERowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Creates TSM_CONCEPTPLATE with its nine columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_CONCEPTPLATEDataTable() {
                this.TableName = "TSM_CONCEPTPLATE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Schema-rebuild constructor: copies name and settings; the columns come from Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_CONCEPTPLATEDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores columns and rows; InitVars binds the fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TSM_CONCEPTPLATEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column objects of TSM_CONCEPTPLATE; null when InitVars found no such column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLASSFIEDColumn {
                get {
                    return this.columnCLASSFIED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLSFD_NAMEColumn {
                get {
                    return this.columnCLSFD_NAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CLSFD_NAME_ENColumn {
                get {
                    return this.columnCLSFD_NAME_EN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn UPDATEIDColumn {
                get {
                    return this.columnUPDATEID;
                }
            }
            
            /// <summary>
            /// CODE sits at position 4 here, after UPDATEID, not at the same position as in the
            /// other plate table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CODEColumn {
                get {
                    return this.columnCODE;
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ResultColumn {
                get {
                    return this.columnResult;
                }
            }
            
            /// <summary>
            /// Row count including rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed indexer; throws IndexOutOfRangeException outside 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_CONCEPTPLATERow this[int index] {
                get {
                    return ((TSM_CONCEPTPLATERow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed RowChanging event; subscription is locked on the table instance.
            /// </summary>
            public event TSM_CONCEPTPLATERowChangeEventHandler TSM_CONCEPTPLATERowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_CONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_CONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowChanged event of TSM_CONCEPTPLATE.
            /// </summary>
            public event TSM_CONCEPTPLATERowChangeEventHandler TSM_CONCEPTPLATERowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_CONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_CONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleting event of TSM_CONCEPTPLATE.
            /// </summary>
            public event TSM_CONCEPTPLATERowChangeEventHandler TSM_CONCEPTPLATERowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_CONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_CONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleted event of TSM_CONCEPTPLATE.
            /// </summary>
            public event TSM_CONCEPTPLATERowChangeEventHandler TSM_CONCEPTPLATERowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_CONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_CONCEPTPLATERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Adds a detached row created by this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTSM_CONCEPTPLATERow(TSM_CONCEPTPLATERow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills the nine columns by position: CLASSFIED at 0, CLSFD_NAME_EN at 2, CODE at 4
            /// and Result at 8; the int and DateTime parameters cannot carry DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_CONCEPTPLATERow AddTSM_CONCEPTPLATERow(int CLASSFIED, string CLSFD_NAME, string CLSFD_NAME_EN, int UPDATEID, string CODE, System.DateTime UPDATETIME, int UPDATESTATE, System.DateTime BUSINESSTIME, string Result) {
                TSM_CONCEPTPLATERow rowTSM_CONCEPTPLATERow = ((TSM_CONCEPTPLATERow)(this.NewRow()));
                rowTSM_CONCEPTPLATERow.ItemArray = new object[] {
                        CLASSFIED,
                        CLSFD_NAME,
                        CLSFD_NAME_EN,
                        UPDATEID,
                        CODE,
                        UPDATETIME,
                        UPDATESTATE,
                        BUSINESSTIME,
                        Result};
                this.Rows.Add(rowTSM_CONCEPTPLATERow);
                return rowTSM_CONCEPTPLATERow;
            }
            
            /// <summary>
            /// Non-generic enumerator over Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TSM_CONCEPTPLATEDataTable cln = ((TSM_CONCEPTPLATEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies of this table typed as TSM_CONCEPTPLATEDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_CONCEPTPLATEDataTable();
            }
            
            /// <summary>
            /// Rebinds the nine fields by column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnCLASSFIED = base.Columns["CLASSFIED"];
                this.columnCLSFD_NAME = base.Columns["CLSFD_NAME"];
                this.columnCLSFD_NAME_EN = base.Columns["CLSFD_NAME_EN"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnCODE = base.Columns["CODE"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnBUSINESSTIME = base.Columns["BUSINESSTIME"];
                this.columnResult = base.Columns["Result"];
            }
            
            /// <summary>
            /// Defines the nine columns in the order AddTSM_CONCEPTPLATERow fills them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnCLASSFIED = new global::System.Data.DataColumn("CLASSFIED", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLASSFIED);
                this.columnCLSFD_NAME = new global::System.Data.DataColumn("CLSFD_NAME", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLSFD_NAME);
                this.columnCLSFD_NAME_EN = new global::System.Data.DataColumn("CLSFD_NAME_EN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLSFD_NAME_EN);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnCODE = new global::System.Data.DataColumn("CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnBUSINESSTIME = new global::System.Data.DataColumn("BUSINESSTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESSTIME);
                this.columnResult = new global::System.Data.DataColumn("Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResult);
            }
            
            /// <summary>
            /// Creates a detached typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_CONCEPTPLATERow NewTSM_CONCEPTPLATERow() {
                return ((TSM_CONCEPTPLATERow)(this.NewRow()));
            }
            
            /// <summary>
            /// Row factory used by NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_CONCEPTPLATERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_CONCEPTPLATERow);
            }
            
            /// <summary>
            /// Base RowChanged first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_CONCEPTPLATERowChangeEvent(((TSM_CONCEPTPLATERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_CONCEPTPLATERowChangeEvent(((TSM_CONCEPTPLATERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_CONCEPTPLATERowChangeEvent(((TSM_CONCEPTPLATERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_CONCEPTPLATERowChangeEvent(((TSM_CONCEPTPLATERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright rather than marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTSM_CONCEPTPLATERow(TSM_CONCEPTPLATERow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table schema provider with tableTypeName fixed to TSM_CONCEPTPLATEDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDCodeInfo ds = new DsDDCodeInfo();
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
                attribute2.FixedValue = "TSM_CONCEPTPLATEDataTable";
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
        public partial class TSM_STOCKINDEXDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references: INDEXID, UPDATEID and UPDATESTATE hold int, INDEXCODE, CODE and
            /// Result strings, UPDATETIME and BUSINESSTIME DateTime; eight columns in all.
            /// </summary>
            private global::System.Data.DataColumn columnINDEXID;
            
            private global::System.Data.DataColumn columnINDEXCODE;
            
            private global::System.Data.DataColumn columnCODE;
            
            private global::System.Data.DataColumn columnUPDATEID;
            
            private global::System.Data.DataColumn columnUPDATETIME;
            
            private global::System.Data.DataColumn columnUPDATESTATE;
            
            private global::System.Data.DataColumn columnBUSINESSTIME;
            
            private global::System.Data.DataColumn columnResult;
            
            /// <summary>
            /// Handlers behind the four typed row events of TSM_STOCKINDEX.
            /// </summary>
            private TSM_STOCKINDEXRowChangeEventHandler rowChangingHandler;
            
            private TSM_STOCKINDEXRowChangeEventHandler rowChangedHandler;
            
            private TSM_STOCKINDEXRowChangeEventHandler rowDeletingHandler;
            
            private TSM_STOCKINDEXRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Creates TSM_STOCKINDEX with its eight columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_STOCKINDEXDataTable() {
                this.TableName = "TSM_STOCKINDEX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Schema-rebuild constructor: copies name and settings; the columns come from Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_STOCKINDEXDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores columns and rows; InitVars binds the fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TSM_STOCKINDEXDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column objects of TSM_STOCKINDEX; null when InitVars found no such column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn INDEXIDColumn {
                get {
                    return this.columnINDEXID;
                }
            }
            
            /// <summary>
            /// INDEXCODE is a string column, separate from the int INDEXID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn INDEXCODEColumn {
                get {
                    return this.columnINDEXCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CODEColumn {
                get {
                    return this.columnCODE;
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ResultColumn {
                get {
                    return this.columnResult;
                }
            }
            
            /// <summary>
            /// Row count including rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed indexer; throws IndexOutOfRangeException outside 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_STOCKINDEXRow this[int index] {
                get {
                    return ((TSM_STOCKINDEXRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed RowChanging event; subscription is locked on the table instance.
            /// </summary>
            public event TSM_STOCKINDEXRowChangeEventHandler TSM_STOCKINDEXRowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_STOCKINDEXRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_STOCKINDEXRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowChanged event of TSM_STOCKINDEX.
            /// </summary>
            public event TSM_STOCKINDEXRowChangeEventHandler TSM_STOCKINDEXRowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_STOCKINDEXRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_STOCKINDEXRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleting event of TSM_STOCKINDEX.
            /// </summary>
            public event TSM_STOCKINDEXRowChangeEventHandler TSM_STOCKINDEXRowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_STOCKINDEXRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_STOCKINDEXRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleted event of TSM_STOCKINDEX.
            /// </summary>
            public event TSM_STOCKINDEXRowChangeEventHandler TSM_STOCKINDEXRowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_STOCKINDEXRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_STOCKINDEXRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Adds a detached row created by this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTSM_STOCKINDEXRow(TSM_STOCKINDEXRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Fills the eight columns by position: INDEXID at 0, INDEXCODE at 1, CODE at 2 and
            /// Result at 7; the int and DateTime parameters cannot carry DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_STOCKINDEXRow AddTSM_STOCKINDEXRow(int INDEXID, string INDEXCODE, string CODE, int UPDATEID, System.DateTime UPDATETIME, int UPDATESTATE, System.DateTime BUSINESSTIME, string Result) {
                TSM_STOCKINDEXRow rowTSM_STOCKINDEXRow = ((TSM_STOCKINDEXRow)(this.NewRow()));
                rowTSM_STOCKINDEXRow.ItemArray = new object[] {
                        INDEXID,
                        INDEXCODE,
                        CODE,
                        UPDATEID,
                        UPDATETIME,
                        UPDATESTATE,
                        BUSINESSTIME,
                        Result};
                this.Rows.Add(rowTSM_STOCKINDEXRow);
                return rowTSM_STOCKINDEXRow;
            }
            
            /// <summary>
            /// Non-generic enumerator over Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TSM_STOCKINDEXDataTable cln = ((TSM_STOCKINDEXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies of this table typed as TSM_STOCKINDEXDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TSM_STOCKINDEXDataTable();
            }
            
            /// <summary>
            /// Rebinds the eight fields by column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnINDEXID = base.Columns["INDEXID"];
                this.columnINDEXCODE = base.Columns["INDEXCODE"];
                this.columnCODE = base.Columns["CODE"];
                this.columnUPDATEID = base.Columns["UPDATEID"];
                this.columnUPDATETIME = base.Columns["UPDATETIME"];
                this.columnUPDATESTATE = base.Columns["UPDATESTATE"];
                this.columnBUSINESSTIME = base.Columns["BUSINESSTIME"];
                this.columnResult = base.Columns["Result"];
            }
            
            /// <summary>
            /// Defines the eight columns in the order AddTSM_STOCKINDEXRow fills them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnINDEXID = new global::System.Data.DataColumn("INDEXID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDEXID);
                this.columnINDEXCODE = new global::System.Data.DataColumn("INDEXCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINDEXCODE);
                this.columnCODE = new global::System.Data.DataColumn("CODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODE);
                this.columnUPDATEID = new global::System.Data.DataColumn("UPDATEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATEID);
                this.columnUPDATETIME = new global::System.Data.DataColumn("UPDATETIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATETIME);
                this.columnUPDATESTATE = new global::System.Data.DataColumn("UPDATESTATE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDATESTATE);
                this.columnBUSINESSTIME = new global::System.Data.DataColumn("BUSINESSTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUSINESSTIME);
                this.columnResult = new global::System.Data.DataColumn("Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResult);
            }
            
            /// <summary>
            /// Creates a detached typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TSM_STOCKINDEXRow NewTSM_STOCKINDEXRow() {
                return ((TSM_STOCKINDEXRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Row factory used by NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TSM_STOCKINDEXRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TSM_STOCKINDEXRow);
            }
            
            /// <summary>
            /// Base RowChanged first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_STOCKINDEXRowChangeEvent(((TSM_STOCKINDEXRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_STOCKINDEXRowChangeEvent(((TSM_STOCKINDEXRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_STOCKINDEXRowChangeEvent(((TSM_STOCKINDEXRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_STOCKINDEXRowChangeEvent(((TSM_STOCKINDEXRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright rather than marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTSM_STOCKINDEXRow(TSM_STOCKINDEXRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table schema provider with tableTypeName fixed to TSM_STOCKINDEXDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDCodeInfo ds = new DsDDCodeInfo();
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
                attribute2.FixedValue = "TSM_STOCKINDEXDataTable";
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
        public partial class TCM_CODETYPEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Handlers behind the four typed row events; this table keeps no column fields.
            /// </summary>
            private TCM_CODETYPERowChangeEventHandler rowChangingHandler;
            
            private TCM_CODETYPERowChangeEventHandler rowChangedHandler;
            
            private TCM_CODETYPERowChangeEventHandler rowDeletingHandler;
            
            private TCM_CODETYPERowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Creates an empty TCM_CODETYPE table; InitClass adds nothing, so it has no columns
            /// until a schema or merge supplies them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TCM_CODETYPEDataTable() {
                this.TableName = "TCM_CODETYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Schema-rebuild constructor: copies name and settings; any columns come from Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TCM_CODETYPEDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores whatever columns and rows were serialized.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TCM_CODETYPEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Row count including rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed indexer; throws IndexOutOfRangeException outside 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TCM_CODETYPERow this[int index] {
                get {
                    return ((TCM_CODETYPERow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed RowChanging event; subscription is locked on the table instance.
            /// </summary>
            public event TCM_CODETYPERowChangeEventHandler TCM_CODETYPERowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TCM_CODETYPERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TCM_CODETYPERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowChanged event of TCM_CODETYPE.
            /// </summary>
            public event TCM_CODETYPERowChangeEventHandler TCM_CODETYPERowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TCM_CODETYPERowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TCM_CODETYPERowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleting event of TCM_CODETYPE.
            /// </summary>
            public event TCM_CODETYPERowChangeEventHandler TCM_CODETYPERowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TCM_CODETYPERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TCM_CODETYPERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleted event of TCM_CODETYPE.
            /// </summary>
            public event TCM_CODETYPERowChangeEventHandler TCM_CODETYPERowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TCM_CODETYPERowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TCM_CODETYPERowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Adds a detached row created by this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTCM_CODETYPERow(TCM_CODETYPERow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Adds a row with no values set; an empty ItemArray leaves every cell of any merged-in
            /// columns at its default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TCM_CODETYPERow AddTCM_CODETYPERow() {
                TCM_CODETYPERow rowTCM_CODETYPERow = ((TCM_CODETYPERow)(this.NewRow()));
                rowTCM_CODETYPERow.ItemArray = new object[0];
                this.Rows.Add(rowTCM_CODETYPERow);
                return rowTCM_CODETYPERow;
            }
            
            /// <summary>
            /// Non-generic enumerator over Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema, including any columns added later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TCM_CODETYPEDataTable cln = ((TCM_CODETYPEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies of this table typed as TCM_CODETYPEDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCM_CODETYPEDataTable();
            }
            
            /// <summary>
            /// Nothing to bind: the class declares no column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// No columns are defined for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Creates a detached typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TCM_CODETYPERow NewTCM_CODETYPERow() {
                return ((TCM_CODETYPERow)(this.NewRow()));
            }
            
            /// <summary>
            /// Row factory used by NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCM_CODETYPERow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TCM_CODETYPERow);
            }
            
            /// <summary>
            /// Base RowChanged first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TCM_CODETYPERowChangeEvent(((TCM_CODETYPERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TCM_CODETYPERowChangeEvent(((TCM_CODETYPERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TCM_CODETYPERowChangeEvent(((TCM_CODETYPERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TCM_CODETYPERowChangeEvent(((TCM_CODETYPERow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright rather than marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTCM_CODETYPERow(TCM_CODETYPERow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table schema provider with tableTypeName fixed to TCM_CODETYPEDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDCodeInfo ds = new DsDDCodeInfo();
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
                attribute2.FixedValue = "TCM_CODETYPEDataTable";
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
        public partial class TCM_CODECONFIGDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Handlers behind the four typed row events; like TCM_CODETYPE this table keeps no
            /// column fields.
            /// </summary>
            private TCM_CODECONFIGRowChangeEventHandler rowChangingHandler;
            
            private TCM_CODECONFIGRowChangeEventHandler rowChangedHandler;
            
            private TCM_CODECONFIGRowChangeEventHandler rowDeletingHandler;
            
            private TCM_CODECONFIGRowChangeEventHandler rowDeletedHandler;
            
            /// <summary>
            /// Creates an empty TCM_CODECONFIG table without columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TCM_CODECONFIGDataTable() {
                this.TableName = "TCM_CODECONFIG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Schema-rebuild constructor: copies name and settings; any columns come from Merge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TCM_CODECONFIGDataTable(global::System.Data.DataTable table) {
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
            /// The base constructor restores whatever columns and rows were serialized.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected TCM_CODECONFIGDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Row count including rows marked Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed indexer; throws IndexOutOfRangeException outside 0..Count-1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TCM_CODECONFIGRow this[int index] {
                get {
                    return ((TCM_CODECONFIGRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed RowChanging event; subscription is locked on the table instance.
            /// </summary>
            public event TCM_CODECONFIGRowChangeEventHandler TCM_CODECONFIGRowChanging {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TCM_CODECONFIGRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TCM_CODECONFIGRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowChanged event of TCM_CODECONFIG.
            /// </summary>
            public event TCM_CODECONFIGRowChangeEventHandler TCM_CODECONFIGRowChanged {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TCM_CODECONFIGRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TCM_CODECONFIGRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleting event of TCM_CODECONFIG.
            /// </summary>
            public event TCM_CODECONFIGRowChangeEventHandler TCM_CODECONFIGRowDeleting {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TCM_CODECONFIGRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TCM_CODECONFIGRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Typed RowDeleted event of TCM_CODECONFIG.
            /// </summary>
            public event TCM_CODECONFIGRowChangeEventHandler TCM_CODECONFIGRowDeleted {
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TCM_CODECONFIGRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TCM_CODECONFIGRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            
            /// <summary>
            /// Adds a detached row created by this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddTCM_CODECONFIGRow(TCM_CODECONFIGRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Adds a row with no values set; cells of any merged-in columns keep their defaults.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TCM_CODECONFIGRow AddTCM_CODECONFIGRow() {
                TCM_CODECONFIGRow rowTCM_CODECONFIGRow = ((TCM_CODECONFIGRow)(this.NewRow()));
                rowTCM_CODECONFIGRow.ItemArray = new object[0];
                this.Rows.Add(rowTCM_CODECONFIGRow);
                return rowTCM_CODECONFIGRow;
            }
            
            /// <summary>
            /// Non-generic enumerator over Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema, including any columns added later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                TCM_CODECONFIGDataTable cln = ((TCM_CODECONFIGDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Keeps copies of this table typed as TCM_CODECONFIGDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TCM_CODECONFIGDataTable();
            }
            
            /// <summary>
            /// Nothing to bind: the class declares no column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
            }
            
            /// <summary>
            /// No columns are defined for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
            }
            
            /// <summary>
            /// Creates a detached typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public TCM_CODECONFIGRow NewTCM_CODECONFIGRow() {
                return ((TCM_CODECONFIGRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Row factory used by NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TCM_CODECONFIGRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(TCM_CODECONFIGRow);
            }
            
            /// <summary>
            /// Base RowChanged first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TCM_CODECONFIGRowChangeEvent(((TCM_CODECONFIGRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowChanging first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TCM_CODECONFIGRowChangeEvent(((TCM_CODECONFIGRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleted first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TCM_CODECONFIGRowChangeEvent(((TCM_CODECONFIGRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base RowDeleting first, then the typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TCM_CODECONFIGRowChangeEvent(((TCM_CODECONFIGRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row outright rather than marking it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveTCM_CODECONFIGRow(TCM_CODECONFIGRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Table schema provider with tableTypeName fixed to TCM_CODECONFIGDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsDDCodeInfo ds = new DsDDCodeInfo();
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
                attribute2.FixedValue = "TCM_CODECONFIGDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TSM_CODEINFORow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning table, cached so row members can reach its column fields without casting
            /// Table each time.
            /// </summary>
            private TSM_CODEINFODataTable tableTSM_CODEINFO;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TSM_CODEINFORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set by the DataRowBuilder, so this is the table whose NewRow
                // made the row.
                this.tableTSM_CODEINFO = ((TSM_CODEINFODataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TCM_CODETYPERow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning TCM_CODETYPE table, cached at construction.
            /// </summary>
            private TCM_CODETYPEDataTable tableTCM_CODETYPE;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TCM_CODETYPERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table comes from the builder, so the cast matches the table that created the
                // row.
                this.tableTCM_CODETYPE = ((TCM_CODETYPEDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///表示强类型的 DataRow。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TCM_CODECONFIGRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Owning TCM_CODECONFIG table, cached at construction.
            /// </summary>
            private TCM_CODECONFIGDataTable tableTCM_CODECONFIG;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal TCM_CODECONFIGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table comes from the builder, so the cast matches the table that created the
                // row.
                this.tableTCM_CODECONFIG = ((TCM_CODECONFIGDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
