/*
 * Holds version and download records in memory as a DataSet with two typed tables: CLIENTVERSION
 * has 8 columns and SERVERVERSION has 17, and InitClass defines no keys, constraints or relations
 * between them. The set caches typed table fields, each table caches typed column fields, and each
 * row type reads and writes its cells through those column fields. Those caches must be rebound by
 * InitVars whenever tables or columns are rebuilt by cloning, binary or XML deserialization, or
 * XML reading. SchemaChanged is wired to the table and relation collections and rebinds only on
 * removals, so every path that adds tables calls InitVars itself afterwards.
 */
#pragma warning disable 1591

namespace GTA.ZENVOVEL.SERVICE.RalleMex.GTAClientUpdateService {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DsSoftSysUpdate")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class DsSoftSysUpdate : global::System.Data.DataSet {
        /// <summary>
        /// Typed handle on the CLIENTVERSION table held in base.Tables. It is a cache, not the
        /// source of truth: InitVars re-reads it by name from the collection, and it becomes null
        /// when the collection has no table of that name, in which case the CLIENTVERSION property
        /// returns null as well.
        /// </summary>
        private CLIENTVERSIONDataTable tableCLIENTVERSION;
        
        /// <summary>
        /// Typed handle on the SERVERVERSION table, bound in InitClass and rebound by the same
        /// InitVars calls that rebind the CLIENTVERSION field. It is null when the set holds no
        /// SERVERVERSION table at the last rebind.
        /// </summary>
        private SERVERVERSIONDataTable tableSERVERVERSION;
        
        /// <summary>
        /// Starts as IncludeSchema, so the schema is written along with the data unless a caller
        /// changes it. InitClass assigns the same value again, and Clone copies the current value
        /// onto the clone because the base class does not know about this field.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the schema build counts as one initialization
        /// step. The handler is attached only after InitClass, so the two Tables.Add calls inside
        /// it never reach SchemaChanged; those are additions, which SchemaChanged ignores anyway.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DsSoftSysUpdate() {
            this.BeginInit();
            this.InitClass();
            // One handler instance serves both collections. Because SchemaChanged acts only on
            // Remove, a table removed through Tables or a relation removed through Relations makes
            // the typed fields rebind, while an added table stays invisible to the typed
            // properties until some code calls InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DsSoftSysUpdate(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary form the tables come back as instances of the typed table classes,
            // whose serialization constructors call InitVars themselves, so only the set's table
            // fields are bound here with InitVars(false). The handler is attached before the early
            // return, just as at the end of the XML path.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML form stores the schema as a string under the key XmlSchema;
            // SerializationInfo.GetValue throws if that key is missing, so this path needs data
            // written in that form.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema the schema is first loaded into a plain staging DataSet, so each
            // table found there can be wrapped in the matching typed table class before any
            // columns exist in this set.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Only tables present in the serialized schema are recreated. A schema without one
                // of them leaves the matching typed field null after InitVars. The internal table
                // constructor copies only the name and table-level settings, not columns, so at
                // this point the typed tables are empty shells.
                if ((ds.Tables["CLIENTVERSION"] != null)) {
                    base.Tables.Add(new CLIENTVERSIONDataTable(ds.Tables["CLIENTVERSION"]));
                }
                if ((ds.Tables["SERVERVERSION"] != null)) {
                    base.Tables.Add(new SERVERVERSIONDataTable(ds.Tables["SERVERVERSION"]));
                }
                // Set-level settings are copied from the staging set before Merge runs, so the
                // merge happens under the same name, namespace, locale and case rules the
                // serialized set had.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add copies the missing
                // schema, including the columns, from the staging set into the typed shells;
                // without this call the typed tables would have no columns at all.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Runs after Merge because only now do the columns exist; InitVars binds the set's
                // table fields and, through each table's InitVars, their column fields, by name.
                this.InitVars();
            }
            else {
                // With ExcludeSchema the schema string is read straight into this set rather than
                // through a staging copy.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows; it must come after the schema step, because rows can only
            // land in tables and columns that already exist.
            this.GetSerializationData(info, context);
            // The handler is attached last, after the rebuild, matching the order on the binary
            // path.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Returns the cached field rather than looking the table up, so it reflects the last
        /// InitClass or InitVars. Browsable false hides it from property grids, and Content
        /// visibility tells a designer serializer to look at the table's contents rather than the
        /// reference; ShouldSerializeCLIENTVERSION then returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CLIENTVERSIONDataTable CLIENTVERSION {
            get {
                return this.tableCLIENTVERSION;
            }
        }
        
        /// <summary>
        /// Same caching rule as CLIENTVERSION: it returns null when the set had no SERVERVERSION
        /// table at the last rebind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SERVERVERSIONDataTable SERVERVERSION {
            get {
                return this.tableSERVERVERSION;
            }
        }
        
        /// <summary>
        /// Backed by a field of this class so the value can be carried over by Clone; the setter
        /// stores any mode without checking it, and the serialization paths above read the mode
        /// from the incoming data instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Re-exposed with Hidden designer visibility so a designer does not write the raw
        /// collection. It still returns the live base collection, so removing a table through it
        /// fires SchemaChanged and nulls the matching typed field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same arrangement as Tables, for relations. InitClass creates none, so the collection
        /// starts empty; removals from it still trigger SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Rebuilds the schema through InitClass inside BeginInit and EndInit, the same steps as
        /// the public constructor, but it does not attach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// base.Clone copies the schema into a new instance of this type, which the cast relies on.
        /// InitVars then points the clone's typed fields at the tables its own collection holds, by
        /// name, and the serialization mode is copied by hand because it lives in a field of this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DsSoftSysUpdate cln = ((DsSoftSysUpdate)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps designer code serialization from writing the Tables collection;
        /// construction rebuilds the tables through InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations are excluded in the same way; this set defines none of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the set from XML for XML serialization. DetermineSchemaSerializationMode decides
        /// from the reader whether the incoming XML carries the schema along with the data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the current tables first. Those removals fire SchemaChanged, which
                // runs InitVars and leaves both typed fields null until InitVars runs again at the
                // end of this branch.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml loads schema and data into the plain staging set, so the typed tables
                // created below start as shells that get both their columns and their rows only
                // from the Merge call.
                ds.ReadXml(reader);
                if ((ds.Tables["CLIENTVERSION"] != null)) {
                    base.Tables.Add(new CLIENTVERSIONDataTable(ds.Tables["CLIENTVERSION"]));
                }
                if ((ds.Tables["SERVERVERSION"] != null)) {
                    base.Tables.Add(new SERVERVERSIONDataTable(ds.Tables["SERVERVERSION"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge brings columns and rows from the staging set into the typed shells, adding
                // any missing schema; without it the typed tables would stay empty and columnless.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without inline schema the XML is read against this set's existing tables, and
                // InitVars then rebinds the fields by name in case ReadXml changed the table
                // collection.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Writes this set's schema into a memory stream and parses it back as an XmlSchema object.
        /// A null encoding makes XmlTextWriter write UTF-8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream is rewound to 0 because writing leaves the position at the end; reading
            // from there would find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Shorthand for InitVars(true), which binds both the set's table fields and each table's
        /// column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableCLIENTVERSION = ((CLIENTVERSIONDataTable)(base.Tables["CLIENTVERSION"]));
            if ((initTable == true)) {
                // The null check covers a set that lacks this table, such as right after Reset or
                // after loading a schema that omits it; the field then stays null and the column
                // binding is skipped.
                if ((this.tableCLIENTVERSION != null)) {
                    this.tableCLIENTVERSION.InitVars();
                }
            }
            this.tableSERVERVERSION = ((SERVERVERSIONDataTable)(base.Tables["SERVERVERSION"]));
            if ((initTable == true)) {
                if ((this.tableSERVERVERSION != null)) {
                    this.tableSERVERVERSION.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // The namespace set here is reused elsewhere: GetTypedTableSchema fixes the namespace
            // attribute to it and GetTypedDataSetSchema uses it for the any element.
            this.DataSetName = "DsSoftSysUpdate";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsSoftSysUpdate.xsd";
            // Constraint enforcement is turned on, but InitClass adds no keys or unique
            // constraints, so it only has an effect on constraints that arrive later, for example
            // through a loaded schema.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table is created, added and stored in its field directly, so a freshly
            // constructed set needs no InitVars call. The table constructors run their own
            // InitClass, so both tables already have all their columns when added.
            this.tableCLIENTVERSION = new CLIENTVERSIONDataTable();
            base.Tables.Add(this.tableCLIENTVERSION);
            this.tableSERVERVERSION = new SERVERVERSIONDataTable();
            base.Tables.Add(this.tableSERVERVERSION);
        }
        
        /// <summary>
        /// Found by name under the component model's ShouldSerialize convention; returning false
        /// stops a designer from serializing the CLIENTVERSION property value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCLIENTVERSION() {
            return false;
        }
        
        /// <summary>
        /// Same as ShouldSerializeCLIENTVERSION, for the SERVERVERSION property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSERVERVERSION() {
            return false;
        }
        
        /// <summary>
        /// Only removals rebind; without this a removed table would stay reachable through its
        /// typed property although it is no longer in the set. Add and Refresh actions are ignored,
        /// which is why the code paths that add tables call InitVars themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Static schema provider named in XmlSchemaProviderAttribute and called by XML
        /// serialization. Each call constructs a fresh set just to obtain its schema, adds that
        /// schema to xs, and returns a complex type whose content is a sequence holding a single
        /// any element from the set's namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DsSoftSysUpdate ds = new DsSoftSysUpdate();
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
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CLIENTVERSIONDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields are cached handles, set by InitClass on construction and rebound by
            /// InitVars after cloning or deserialization. Every row property indexes through them,
            /// so each row accessor depends on the matching field being bound to a column of this
            /// table.
            /// </summary>
            private global::System.Data.DataColumn columnCLIENTVERSIONID;
            
            private global::System.Data.DataColumn columnCLIENTVERSIONTEXT;
            
            private global::System.Data.DataColumn columnCLIENTVERSIONCODE;
            
            private global::System.Data.DataColumn columnCLIENTISIMPORTANCE;
            
            private global::System.Data.DataColumn columnCLIENTFILEURL;
            
            private global::System.Data.DataColumn columnCLIENTPUTOUTTIME;
            
            private global::System.Data.DataColumn columnDOWNLOADRESULT;
            
            private global::System.Data.DataColumn columnDOWNLOADTIME;

            /// <summary>
            /// Private delegate fields behind the four typed events. Each holds the combined
            /// subscriber list and is null while nobody is subscribed, which the On… overrides
            /// check before building an event argument.
            /// </summary>
            private CLIENTVERSIONRowChangeEventHandler CLIENTVERSIONRowChangingHandler;

            private CLIENTVERSIONRowChangeEventHandler CLIENTVERSIONRowChangedHandler;

            private CLIENTVERSIONRowChangeEventHandler CLIENTVERSIONRowDeletingHandler;

            private CLIENTVERSIONRowChangeEventHandler CLIENTVERSIONRowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTVERSIONDataTable() {
                // The name is set before InitClass, so the new table already carries the name
                // CLIENTVERSION that the set's InitVars later looks up.
                this.TableName = "CLIENTVERSION";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CLIENTVERSIONDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrode its set's value, so otherwise the wrapper follows the set it joins. For
                // example, a source table with CaseSensitive true in a set with false gets true;
                // with both false nothing is assigned.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two CultureInfo objects for the
                // same culture count as equal and the locale is not copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whether or not they differ from the set's
                // values.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CLIENTVERSIONDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Used for binary deserialization. The base constructor restores the columns and
                // rows, and InitVars then binds the column fields by name, which is why the set's
                // binary path only needs InitVars(false).
                this.InitVars();
            }
            
            /// <summary>
            /// The column accessors return the cached fields that the row properties index with;
            /// each is null if InitVars found no column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTVERSIONIDColumn {
                get {
                    return this.columnCLIENTVERSIONID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTVERSIONTEXTColumn {
                get {
                    return this.columnCLIENTVERSIONTEXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTVERSIONCODEColumn {
                get {
                    return this.columnCLIENTVERSIONCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTISIMPORTANCEColumn {
                get {
                    return this.columnCLIENTISIMPORTANCE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTFILEURLColumn {
                get {
                    return this.columnCLIENTFILEURL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTPUTOUTTIMEColumn {
                get {
                    return this.columnCLIENTPUTOUTTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOWNLOADRESULTColumn {
                get {
                    return this.columnDOWNLOADRESULT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOWNLOADTIMEColumn {
                get {
                    return this.columnDOWNLOADTIME;
                }
            }
            
            /// <summary>
            /// Equal to Rows.Count, so it also counts rows that are marked deleted but not yet
            /// accepted, since the collection still holds them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the index to the typed row; the rows this table creates come from
            /// NewRowFromBuilder, so the cast holds. An index outside 0 to Count minus 1 throws
            /// from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTVERSIONRow this[int index] {
                get {
                    return ((CLIENTVERSIONRow)(this.Rows[index]));
                }
            }

            #region 事件
            /// <summary>
            /// Each accessor is marked MethodImplOptions.Synchronized, so combining or removing a
            /// handler locks on this table instance; raising the event in the overrides below takes
            /// no lock.
            /// </summary>
            public event CLIENTVERSIONRowChangeEventHandler CLIENTVERSIONRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CLIENTVERSIONRowChangingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CLIENTVERSIONRowChangingHandler -= value;
                }
            }
            
            public event CLIENTVERSIONRowChangeEventHandler CLIENTVERSIONRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CLIENTVERSIONRowChangedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CLIENTVERSIONRowChangedHandler -= value;
                }
            }

            /// <summary>
            /// Deleting and Deleted wrap the base OnRowDeleting and OnRowDeleted notifications with
            /// typed arguments in the same way as the change events.
            /// </summary>
            public event CLIENTVERSIONRowChangeEventHandler CLIENTVERSIONRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CLIENTVERSIONRowDeletingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CLIENTVERSIONRowDeletingHandler -= value;
                }
            }
            
            public event CLIENTVERSIONRowChangeEventHandler CLIENTVERSIONRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.CLIENTVERSIONRowDeletedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.CLIENTVERSIONRowDeletedHandler -= value;
                }
            }
            #endregion

            /// <summary>
            /// Adds a row made by NewCLIENTVERSIONRow. Rows.Add raises the changing and changed
            /// notifications with the Add action, and it throws if the row already belongs to a
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCLIENTVERSIONRow(CLIENTVERSIONRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call. ItemArray assigns values by position, so this
            /// array must follow the column order of InitClass: the fourth value goes to
            /// CLIENTISIMPORTANCE and the fifth to CLIENTFILEURL, an order that differs from the
            /// client columns in SERVERVERSION.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTVERSIONRow AddCLIENTVERSIONRow(int CLIENTVERSIONID, string CLIENTVERSIONTEXT, string CLIENTVERSIONCODE, int CLIENTISIMPORTANCE, string CLIENTFILEURL, System.DateTime CLIENTPUTOUTTIME, int DOWNLOADRESULT, System.DateTime DOWNLOADTIME) {
                CLIENTVERSIONRow rowCLIENTVERSIONRow = ((CLIENTVERSIONRow)(this.NewRow()));
                rowCLIENTVERSIONRow.ItemArray = new object[] {
                        CLIENTVERSIONID,
                        CLIENTVERSIONTEXT,
                        CLIENTVERSIONCODE,
                        CLIENTISIMPORTANCE,
                        CLIENTFILEURL,
                        CLIENTPUTOUTTIME,
                        DOWNLOADRESULT,
                        DOWNLOADTIME};
                // The row is added only after all values are set, so the Add notifications see the
                // complete row.
                this.Rows.Add(rowCLIENTVERSIONRow);
                return rowCLIENTVERSIONRow;
            }
            
            /// <summary>
            /// Non-generic enumeration over Rows, which lets foreach over this table yield its rows
            /// typed as object; callers cast each item to CLIENTVERSIONRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance, so the cast holds; InitVars then
            /// rebinds the copy's column fields by name to the columns its collection holds after
            /// cloning.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CLIENTVERSIONDataTable cln = ((CLIENTVERSIONDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations that make a new table of this kind, such as Clone, get a typed
            /// table whose InitClass has already created all eight columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CLIENTVERSIONDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looks each column up by name; a missing column leaves that field null. It must
                // run after any step that replaces the columns, such as Merge into a wrapper table
                // or deserialization.
                this.columnCLIENTVERSIONID = base.Columns["CLIENTVERSIONID"];
                this.columnCLIENTVERSIONTEXT = base.Columns["CLIENTVERSIONTEXT"];
                this.columnCLIENTVERSIONCODE = base.Columns["CLIENTVERSIONCODE"];
                this.columnCLIENTISIMPORTANCE = base.Columns["CLIENTISIMPORTANCE"];
                this.columnCLIENTFILEURL = base.Columns["CLIENTFILEURL"];
                this.columnCLIENTPUTOUTTIME = base.Columns["CLIENTPUTOUTTIME"];
                this.columnDOWNLOADRESULT = base.Columns["DOWNLOADRESULT"];
                this.columnDOWNLOADTIME = base.Columns["DOWNLOADTIME"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Columns are created in the order that AddCLIENTVERSIONRow relies on for
                // ItemArray positions; reordering one without the other shifts values into the
                // wrong columns or makes a type conversion fail. No column sets a default value or
                // a key, so every cell of a new row starts as DBNull.
                this.columnCLIENTVERSIONID = new global::System.Data.DataColumn("CLIENTVERSIONID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTVERSIONID);
                this.columnCLIENTVERSIONTEXT = new global::System.Data.DataColumn("CLIENTVERSIONTEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTVERSIONTEXT);
                this.columnCLIENTVERSIONCODE = new global::System.Data.DataColumn("CLIENTVERSIONCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTVERSIONCODE);
                this.columnCLIENTISIMPORTANCE = new global::System.Data.DataColumn("CLIENTISIMPORTANCE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTISIMPORTANCE);
                this.columnCLIENTFILEURL = new global::System.Data.DataColumn("CLIENTFILEURL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTFILEURL);
                this.columnCLIENTPUTOUTTIME = new global::System.Data.DataColumn("CLIENTPUTOUTTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTPUTOUTTIME);
                this.columnDOWNLOADRESULT = new global::System.Data.DataColumn("DOWNLOADRESULT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOWNLOADRESULT);
                this.columnDOWNLOADTIME = new global::System.Data.DataColumn("DOWNLOADTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOWNLOADTIME);
                // Captions give display labels for bound controls; they do not change the column
                // names that InitVars and Columns lookups use.
                this.columnCLIENTVERSIONID.Caption = "客户版本ID";
                this.columnCLIENTVERSIONTEXT.Caption = "客户端版本信息";
                this.columnCLIENTVERSIONCODE.Caption = "客户版本号";
                this.columnCLIENTISIMPORTANCE.Caption = "客户端是否重大更新";
                this.columnCLIENTFILEURL.Caption = "客户端文件URL";
                this.columnCLIENTPUTOUTTIME.Caption = "客户端版本发布时间";
                this.columnDOWNLOADRESULT.Caption = "下载状态";
                this.columnDOWNLOADTIME.Caption = "下载时间";
            }
            
            /// <summary>
            /// NewRow returns a detached typed row built by NewRowFromBuilder. It is not in the
            /// table until passed to AddCLIENTVERSIONRow or Rows.Add, and all its cells start as
            /// DBNull, so its typed getters throw until values are set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTVERSIONRow NewCLIENTVERSIONRow() {
                return ((CLIENTVERSIONRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by the base whenever it materializes a row, which makes each row of this
            /// table a CLIENTVERSIONRow and keeps the casts in the indexer and the event overrides
            /// valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CLIENTVERSIONRow(builder);
            }
            
            /// <summary>
            /// Tells the base which row class this table uses, matching the type NewRowFromBuilder
            /// creates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CLIENTVERSIONRow);
            }
            
            /// <summary>
            /// Base handlers run first, then the typed RowChanged subscribers get the same row and
            /// action wrapped in a CLIENTVERSIONRowChangeEvent; the wrapper object is created only
            /// when a typed subscriber exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CLIENTVERSIONRowChangedHandler != null)) {
                    this.CLIENTVERSIONRowChangedHandler(this, new CLIENTVERSIONRowChangeEvent(((CLIENTVERSIONRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is committed, so a typed subscriber that throws here stops
            /// the change in the same way a RowChanging handler on the base table would.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CLIENTVERSIONRowChangingHandler != null)) {
                    this.CLIENTVERSIONRowChangingHandler(this, new CLIENTVERSIONRowChangeEvent(((CLIENTVERSIONRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// In Deleted the row is already marked deleted, so reading its current values through
            /// the typed properties throws; use the Deleting event to read values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CLIENTVERSIONRowDeletedHandler != null)) {
                    this.CLIENTVERSIONRowDeletedHandler(this, new CLIENTVERSIONRowChangeEvent(((CLIENTVERSIONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CLIENTVERSIONRowDeletingHandler != null)) {
                    this.CLIENTVERSIONRowDeletingHandler(this, new CLIENTVERSIONRowChangeEvent(((CLIENTVERSIONRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it deleted, so
            /// no pending deletion is left for later change tracking to act on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCLIENTVERSIONRow(CLIENTVERSIONRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table on its own. It adds the whole set's schema to xs, then
            /// returns a type whose content is XML Schema elements followed by one required
            /// diffgram element, with fixed namespace and tableTypeName attributes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsSoftSysUpdate ds = new DsSoftSysUpdate();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // MinOccurs 0 with MaxOccurs decimal.MaxValue means any number, including none, of
                // XML Schema elements; Lax processing validates them only where a declaration is
                // known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The diffgram element has MinOccurs 1, so the described content requires it. The
                // fixed tableTypeName set below must match this class's name.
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
                attribute2.FixedValue = "CLIENTVERSIONDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SERVERVERSIONDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The 17 column handles cover the SERVER…, DATA… and CLIENT… column groups plus the
            /// two DOWNLOAD… columns. The CLIENT… columns share names with CLIENTVERSION, but
            /// nothing in the set relates the two tables or keeps their values in step.
            /// </summary>
            private global::System.Data.DataColumn columnSERVERVERSIONID;
            
            private global::System.Data.DataColumn columnSERVERVERSIONTEXT;
            
            private global::System.Data.DataColumn columnSERVERVERSIONCODE;
            
            private global::System.Data.DataColumn columnSERVERFILEURL;
            
            private global::System.Data.DataColumn columnSERVERPUTOUTTIME;
            
            private global::System.Data.DataColumn columnSERVERISIMPORTANCE;
            
            private global::System.Data.DataColumn columnDATAVERSIONID;
            
            private global::System.Data.DataColumn columnDATAVERSIONCODE;
            
            private global::System.Data.DataColumn columnDATAPUTOUTTIME;
            
            private global::System.Data.DataColumn columnCLIENTVERSIONID;
            
            private global::System.Data.DataColumn columnCLIENTVERSIONCODE;
            
            private global::System.Data.DataColumn columnCLIENTVERSIONTEXT;
            
            private global::System.Data.DataColumn columnCLIENTFILEURL;
            
            private global::System.Data.DataColumn columnCLIENTISIMPORTANCE;
            
            private global::System.Data.DataColumn columnCLIENTPUTOUTTIME;
            
            private global::System.Data.DataColumn columnDOWNLOADRESULT;
            
            private global::System.Data.DataColumn columnDOWNLOADTIME;

            /// <summary>
            /// Delegate fields behind the four typed events of this table, null while unsubscribed,
            /// checked by the On… overrides before invoking.
            /// </summary>
            private SERVERVERSIONRowChangeEventHandler SERVERVERSIONRowChangingHandler;

            private SERVERVERSIONRowChangeEventHandler SERVERVERSIONRowChangedHandler;

            private SERVERVERSIONRowChangeEventHandler SERVERVERSIONRowDeletingHandler;

            private SERVERVERSIONRowChangeEventHandler SERVERVERSIONRowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SERVERVERSIONDataTable() {
                // The name is set before InitClass so the set's InitVars finds this table under
                // SERVERVERSION.
                this.TableName = "SERVERVERSION";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Same wrapping rules as the CLIENTVERSION wrapper constructor; columns and rows
            /// arrive only through the Merge that the set runs afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SERVERVERSIONDataTable(global::System.Data.DataTable table) {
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
            /// Binary deserialization path; InitVars binds all 17 column fields by name once the
            /// base constructor has restored the columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SERVERVERSIONDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Several accessors share names with CLIENTVERSIONDataTable accessors, but they return
            /// this table's own DataColumn objects; indexing a CLIENTVERSION row with one of them
            /// throws, because a row only accepts columns of its own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SERVERVERSIONIDColumn {
                get {
                    return this.columnSERVERVERSIONID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SERVERVERSIONTEXTColumn {
                get {
                    return this.columnSERVERVERSIONTEXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SERVERVERSIONCODEColumn {
                get {
                    return this.columnSERVERVERSIONCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SERVERFILEURLColumn {
                get {
                    return this.columnSERVERFILEURL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SERVERPUTOUTTIMEColumn {
                get {
                    return this.columnSERVERPUTOUTTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SERVERISIMPORTANCEColumn {
                get {
                    return this.columnSERVERISIMPORTANCE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATAVERSIONIDColumn {
                get {
                    return this.columnDATAVERSIONID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATAVERSIONCODEColumn {
                get {
                    return this.columnDATAVERSIONCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DATAPUTOUTTIMEColumn {
                get {
                    return this.columnDATAPUTOUTTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTVERSIONIDColumn {
                get {
                    return this.columnCLIENTVERSIONID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTVERSIONCODEColumn {
                get {
                    return this.columnCLIENTVERSIONCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTVERSIONTEXTColumn {
                get {
                    return this.columnCLIENTVERSIONTEXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTFILEURLColumn {
                get {
                    return this.columnCLIENTFILEURL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTISIMPORTANCEColumn {
                get {
                    return this.columnCLIENTISIMPORTANCE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CLIENTPUTOUTTIMEColumn {
                get {
                    return this.columnCLIENTPUTOUTTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOWNLOADRESULTColumn {
                get {
                    return this.columnDOWNLOADRESULT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DOWNLOADTIMEColumn {
                get {
                    return this.columnDOWNLOADTIME;
                }
            }
            
            /// <summary>
            /// Equal to Rows.Count, counting rows marked deleted but not yet accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the index; an index outside 0 to Count minus 1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SERVERVERSIONRow this[int index] {
                get {
                    return ((SERVERVERSIONRow)(this.Rows[index]));
                }
            }

            #region 事件
            /// <summary>
            /// Synchronized accessors lock on this table instance while handlers are combined or
            /// removed, as in CLIENTVERSIONDataTable.
            /// </summary>
            public event SERVERVERSIONRowChangeEventHandler SERVERVERSIONRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SERVERVERSIONRowChangingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SERVERVERSIONRowChangingHandler -= value;
                }
            }
            
            public event SERVERVERSIONRowChangeEventHandler SERVERVERSIONRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SERVERVERSIONRowChangedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SERVERVERSIONRowChangedHandler -= value;
                }
            }
            
            public event SERVERVERSIONRowChangeEventHandler SERVERVERSIONRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SERVERVERSIONRowDeletingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SERVERVERSIONRowDeletingHandler -= value;
                }
            }
            
            public event SERVERVERSIONRowChangeEventHandler SERVERVERSIONRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.SERVERVERSIONRowDeletedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.SERVERVERSIONRowDeletedHandler -= value;
                }
            }
            #endregion

            /// <summary>
            /// Adds a row made by NewSERVERVERSIONRow; it throws if the row already belongs to a
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSERVERVERSIONRow(SERVERVERSIONRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Positional like its CLIENTVERSION counterpart, with 17 values in InitClass order,
            /// where CLIENTVERSIONCODE comes before CLIENTVERSIONTEXT and CLIENTFILEURL before
            /// CLIENTISIMPORTANCE. For example, the twelfth argument, CLIENTVERSIONTEXT, goes to
            /// column index 11, which is the CLIENTVERSIONTEXT column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SERVERVERSIONRow AddSERVERVERSIONRow(int SERVERVERSIONID, string SERVERVERSIONTEXT, string SERVERVERSIONCODE, string SERVERFILEURL, System.DateTime SERVERPUTOUTTIME, int SERVERISIMPORTANCE, int DATAVERSIONID, string DATAVERSIONCODE, System.DateTime DATAPUTOUTTIME, int CLIENTVERSIONID, string CLIENTVERSIONCODE, string CLIENTVERSIONTEXT, string CLIENTFILEURL, int CLIENTISIMPORTANCE, System.DateTime CLIENTPUTOUTTIME, int DOWNLOADRESULT, System.DateTime DOWNLOADTIME) {
                SERVERVERSIONRow rowSERVERVERSIONRow = ((SERVERVERSIONRow)(this.NewRow()));
                rowSERVERVERSIONRow.ItemArray = new object[] {
                        SERVERVERSIONID,
                        SERVERVERSIONTEXT,
                        SERVERVERSIONCODE,
                        SERVERFILEURL,
                        SERVERPUTOUTTIME,
                        SERVERISIMPORTANCE,
                        DATAVERSIONID,
                        DATAVERSIONCODE,
                        DATAPUTOUTTIME,
                        CLIENTVERSIONID,
                        CLIENTVERSIONCODE,
                        CLIENTVERSIONTEXT,
                        CLIENTFILEURL,
                        CLIENTISIMPORTANCE,
                        CLIENTPUTOUTTIME,
                        DOWNLOADRESULT,
                        DOWNLOADTIME};
                this.Rows.Add(rowSERVERVERSIONRow);
                return rowSERVERVERSIONRow;
            }
            
            /// <summary>
            /// Non-generic enumeration over Rows; callers cast each item to SERVERVERSIONRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone creates the copy through CreateInstance; InitVars then rebinds its 17
            /// column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SERVERVERSIONDataTable cln = ((SERVERVERSIONDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SERVERVERSIONDataTable();
            }
            
            /// <summary>
            /// A missing column leaves its field null; must run after any step that replaces the
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSERVERVERSIONID = base.Columns["SERVERVERSIONID"];
                this.columnSERVERVERSIONTEXT = base.Columns["SERVERVERSIONTEXT"];
                this.columnSERVERVERSIONCODE = base.Columns["SERVERVERSIONCODE"];
                this.columnSERVERFILEURL = base.Columns["SERVERFILEURL"];
                this.columnSERVERPUTOUTTIME = base.Columns["SERVERPUTOUTTIME"];
                this.columnSERVERISIMPORTANCE = base.Columns["SERVERISIMPORTANCE"];
                this.columnDATAVERSIONID = base.Columns["DATAVERSIONID"];
                this.columnDATAVERSIONCODE = base.Columns["DATAVERSIONCODE"];
                this.columnDATAPUTOUTTIME = base.Columns["DATAPUTOUTTIME"];
                this.columnCLIENTVERSIONID = base.Columns["CLIENTVERSIONID"];
                this.columnCLIENTVERSIONCODE = base.Columns["CLIENTVERSIONCODE"];
                this.columnCLIENTVERSIONTEXT = base.Columns["CLIENTVERSIONTEXT"];
                this.columnCLIENTFILEURL = base.Columns["CLIENTFILEURL"];
                this.columnCLIENTISIMPORTANCE = base.Columns["CLIENTISIMPORTANCE"];
                this.columnCLIENTPUTOUTTIME = base.Columns["CLIENTPUTOUTTIME"];
                this.columnDOWNLOADRESULT = base.Columns["DOWNLOADRESULT"];
                this.columnDOWNLOADTIME = base.Columns["DOWNLOADTIME"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Column order here is the order AddSERVERVERSIONRow relies on; no column sets a
                // default value or key, so new rows start with all 17 cells DBNull.
                this.columnSERVERVERSIONID = new global::System.Data.DataColumn("SERVERVERSIONID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERVERVERSIONID);
                this.columnSERVERVERSIONTEXT = new global::System.Data.DataColumn("SERVERVERSIONTEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERVERVERSIONTEXT);
                this.columnSERVERVERSIONCODE = new global::System.Data.DataColumn("SERVERVERSIONCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERVERVERSIONCODE);
                this.columnSERVERFILEURL = new global::System.Data.DataColumn("SERVERFILEURL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERVERFILEURL);
                this.columnSERVERPUTOUTTIME = new global::System.Data.DataColumn("SERVERPUTOUTTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERVERPUTOUTTIME);
                this.columnSERVERISIMPORTANCE = new global::System.Data.DataColumn("SERVERISIMPORTANCE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSERVERISIMPORTANCE);
                this.columnDATAVERSIONID = new global::System.Data.DataColumn("DATAVERSIONID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATAVERSIONID);
                this.columnDATAVERSIONCODE = new global::System.Data.DataColumn("DATAVERSIONCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATAVERSIONCODE);
                this.columnDATAPUTOUTTIME = new global::System.Data.DataColumn("DATAPUTOUTTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDATAPUTOUTTIME);
                this.columnCLIENTVERSIONID = new global::System.Data.DataColumn("CLIENTVERSIONID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTVERSIONID);
                this.columnCLIENTVERSIONCODE = new global::System.Data.DataColumn("CLIENTVERSIONCODE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTVERSIONCODE);
                this.columnCLIENTVERSIONTEXT = new global::System.Data.DataColumn("CLIENTVERSIONTEXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTVERSIONTEXT);
                this.columnCLIENTFILEURL = new global::System.Data.DataColumn("CLIENTFILEURL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTFILEURL);
                this.columnCLIENTISIMPORTANCE = new global::System.Data.DataColumn("CLIENTISIMPORTANCE", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTISIMPORTANCE);
                this.columnCLIENTPUTOUTTIME = new global::System.Data.DataColumn("CLIENTPUTOUTTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCLIENTPUTOUTTIME);
                this.columnDOWNLOADRESULT = new global::System.Data.DataColumn("DOWNLOADRESULT", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOWNLOADRESULT);
                this.columnDOWNLOADTIME = new global::System.Data.DataColumn("DOWNLOADTIME", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDOWNLOADTIME);
                // SERVERVERSIONID gets no caption, so it keeps DataColumn's default caption, its
                // column name; the other 16 columns get display labels.
                this.columnSERVERVERSIONTEXT.Caption = "服务器端版本信息";
                this.columnSERVERVERSIONCODE.Caption = "服务器版本号";
                this.columnSERVERFILEURL.Caption = "服务器更新包地址";
                this.columnSERVERPUTOUTTIME.Caption = "服务器版本发布时间";
                this.columnSERVERISIMPORTANCE.Caption = "服务器是否重大更新";
                this.columnDATAVERSIONID.Caption = "数据版本ID";
                this.columnDATAVERSIONCODE.Caption = "数据版本号";
                this.columnDATAPUTOUTTIME.Caption = "发布时间";
                this.columnCLIENTVERSIONID.Caption = "客户版本ID";
                this.columnCLIENTVERSIONCODE.Caption = "客户版本号";
                this.columnCLIENTVERSIONTEXT.Caption = "客户端版本信息";
                this.columnCLIENTFILEURL.Caption = "客户端文件URL";
                this.columnCLIENTISIMPORTANCE.Caption = "客户端是否重大更新";
                this.columnCLIENTPUTOUTTIME.Caption = "客户端版本发布时间";
                this.columnDOWNLOADRESULT.Caption = "下载状态";
                this.columnDOWNLOADTIME.Caption = "下载时间";
            }
            
            /// <summary>
            /// Returns a detached typed row with all cells DBNull; it joins the table only through
            /// AddSERVERVERSIONRow or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SERVERVERSIONRow NewSERVERVERSIONRow() {
                return ((SERVERVERSIONRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by the base whenever it materializes a row, which keeps the SERVERVERSIONRow
            /// casts in this table valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SERVERVERSIONRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SERVERVERSIONRow);
            }
            
            /// <summary>
            /// Base handlers run first, then typed subscribers; the four overrides here follow the
            /// CLIENTVERSION pattern, and in Deleted the row's current values can no longer be
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SERVERVERSIONRowChangedHandler != null)) {
                    this.SERVERVERSIONRowChangedHandler(this, new SERVERVERSIONRowChangeEvent(((SERVERVERSIONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SERVERVERSIONRowChangingHandler != null)) {
                    this.SERVERVERSIONRowChangingHandler(this, new SERVERVERSIONRowChangeEvent(((SERVERVERSIONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SERVERVERSIONRowDeletedHandler != null)) {
                    this.SERVERVERSIONRowDeletedHandler(this, new SERVERVERSIONRowChangeEvent(((SERVERVERSIONRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SERVERVERSIONRowDeletingHandler != null)) {
                    this.SERVERVERSIONRowDeletingHandler(this, new SERVERVERSIONRowChangeEvent(((SERVERVERSIONRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out at once rather than marking it deleted, leaving no pending
            /// deletion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSERVERVERSIONRow(SERVERVERSIONRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Same schema description as the CLIENTVERSION table provider, with tableTypeName
            /// fixed to this class's name; each call constructs a fresh set to obtain the schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DsSoftSysUpdate ds = new DsSoftSysUpdate();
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
                attribute2.FixedValue = "SERVERVERSIONDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CLIENTVERSIONRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed parent table, captured once in the constructor so every accessor reaches the
            /// column fields without casting Table again.
            /// </summary>
            private CLIENTVERSIONDataTable tableCLIENTVERSION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CLIENTVERSIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Rows are built only through a DataRowBuilder supplied by the base from
                // NewRowFromBuilder, so Table is already set here even though the row is not yet
                // in Rows.
                this.tableCLIENTVERSION = ((CLIENTVERSIONDataTable)(this.Table));
            }

            /// <summary>
            /// The typed getters unbox the cell; a DBNull cell makes the cast throw
            /// InvalidCastException, which is rethrown as StrongTypingException with the cast error
            /// as inner exception. Call IsCLIENTVERSIONIDNull first when the cell may be empty, as
            /// every cell of a new row is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLIENTVERSIONID {
                get {
                    try {
                        return ((int)(this[this.tableCLIENTVERSION.CLIENTVERSIONIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CLIENTVERSION”中列“CLIENTVERSIONID”的值为 DBNull。", e);
                    }
                }
                // Setters write through the row indexer, so each assignment raises the table's
                // RowChanging and RowChanged notifications and their typed counterparts.
                set {
                    this[this.tableCLIENTVERSION.CLIENTVERSIONIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String getters fail in the same way, because DBNull is not a string: an empty cell
            /// never reads back as null or as an empty string, it throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLIENTVERSIONTEXT {
                get {
                    try {
                        return ((string)(this[this.tableCLIENTVERSION.CLIENTVERSIONTEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CLIENTVERSION”中列“CLIENTVERSIONTEXT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCLIENTVERSION.CLIENTVERSIONTEXTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLIENTVERSIONCODE {
                get {
                    try {
                        return ((string)(this[this.tableCLIENTVERSION.CLIENTVERSIONCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CLIENTVERSION”中列“CLIENTVERSIONCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCLIENTVERSION.CLIENTVERSIONCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLIENTISIMPORTANCE {
                get {
                    try {
                        return ((int)(this[this.tableCLIENTVERSION.CLIENTISIMPORTANCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CLIENTVERSION”中列“CLIENTISIMPORTANCE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCLIENTVERSION.CLIENTISIMPORTANCEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLIENTFILEURL {
                get {
                    try {
                        return ((string)(this[this.tableCLIENTVERSION.CLIENTFILEURLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CLIENTVERSION”中列“CLIENTFILEURL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCLIENTVERSION.CLIENTFILEURLColumn] = value;
                }
            }
            
            /// <summary>
            /// DateTime cells unbox the same way; a DBNull cell throws rather than yielding
            /// DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CLIENTPUTOUTTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCLIENTVERSION.CLIENTPUTOUTTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CLIENTVERSION”中列“CLIENTPUTOUTTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCLIENTVERSION.CLIENTPUTOUTTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// The int is stored as given; nothing here limits the range of DOWNLOADRESULT or
            /// CLIENTISIMPORTANCE values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DOWNLOADRESULT {
                get {
                    try {
                        return ((int)(this[this.tableCLIENTVERSION.DOWNLOADRESULTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CLIENTVERSION”中列“DOWNLOADRESULT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCLIENTVERSION.DOWNLOADRESULTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DOWNLOADTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCLIENTVERSION.DOWNLOADTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“CLIENTVERSION”中列“DOWNLOADTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableCLIENTVERSION.DOWNLOADTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// IsNull reads the current version of the cell and returns true for DBNull, letting
            /// callers test a cell before using the typed getter; on a row marked deleted it throws
            /// as the getters do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTVERSIONIDNull() {
                return this.IsNull(this.tableCLIENTVERSION.CLIENTVERSIONIDColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value; storing it marks the cell empty, after which the
            /// typed getter throws until a value is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTVERSIONIDNull() {
                this[this.tableCLIENTVERSION.CLIENTVERSIONIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTVERSIONTEXTNull() {
                return this.IsNull(this.tableCLIENTVERSION.CLIENTVERSIONTEXTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTVERSIONTEXTNull() {
                this[this.tableCLIENTVERSION.CLIENTVERSIONTEXTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTVERSIONCODENull() {
                return this.IsNull(this.tableCLIENTVERSION.CLIENTVERSIONCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTVERSIONCODENull() {
                this[this.tableCLIENTVERSION.CLIENTVERSIONCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTISIMPORTANCENull() {
                return this.IsNull(this.tableCLIENTVERSION.CLIENTISIMPORTANCEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTISIMPORTANCENull() {
                this[this.tableCLIENTVERSION.CLIENTISIMPORTANCEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTFILEURLNull() {
                return this.IsNull(this.tableCLIENTVERSION.CLIENTFILEURLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTFILEURLNull() {
                this[this.tableCLIENTVERSION.CLIENTFILEURLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTPUTOUTTIMENull() {
                return this.IsNull(this.tableCLIENTVERSION.CLIENTPUTOUTTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTPUTOUTTIMENull() {
                this[this.tableCLIENTVERSION.CLIENTPUTOUTTIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOWNLOADRESULTNull() {
                return this.IsNull(this.tableCLIENTVERSION.DOWNLOADRESULTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOWNLOADRESULTNull() {
                this[this.tableCLIENTVERSION.DOWNLOADRESULTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOWNLOADTIMENull() {
                return this.IsNull(this.tableCLIENTVERSION.DOWNLOADTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOWNLOADTIMENull() {
                this[this.tableCLIENTVERSION.DOWNLOADTIMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SERVERVERSIONRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed parent table, captured once so the 17 accessors reach their column fields
            /// without casting Table.
            /// </summary>
            private SERVERVERSIONDataTable tableSERVERVERSION;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SERVERVERSIONRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Table is already set by the DataRowBuilder, so this works before the row is
                // added to Rows.
                this.tableSERVERVERSION = ((SERVERVERSIONDataTable)(this.Table));
            }
            
            /// <summary>
            /// A DBNull cell makes the cast throw, rethrown as StrongTypingException; check
            /// IsSERVERVERSIONIDNull first when the cell may be empty. String and DateTime getters
            /// below behave the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SERVERVERSIONID {
                get {
                    try {
                        return ((int)(this[this.tableSERVERVERSION.SERVERVERSIONIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“SERVERVERSIONID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.SERVERVERSIONIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SERVERVERSIONTEXT {
                get {
                    try {
                        return ((string)(this[this.tableSERVERVERSION.SERVERVERSIONTEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“SERVERVERSIONTEXT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.SERVERVERSIONTEXTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SERVERVERSIONCODE {
                get {
                    try {
                        return ((string)(this[this.tableSERVERVERSION.SERVERVERSIONCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“SERVERVERSIONCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.SERVERVERSIONCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SERVERFILEURL {
                get {
                    try {
                        return ((string)(this[this.tableSERVERVERSION.SERVERFILEURLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“SERVERFILEURL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.SERVERFILEURLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SERVERPUTOUTTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSERVERVERSION.SERVERPUTOUTTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“SERVERPUTOUTTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.SERVERPUTOUTTIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SERVERISIMPORTANCE {
                get {
                    try {
                        return ((int)(this[this.tableSERVERVERSION.SERVERISIMPORTANCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“SERVERISIMPORTANCE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.SERVERISIMPORTANCEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DATAVERSIONID {
                get {
                    try {
                        return ((int)(this[this.tableSERVERVERSION.DATAVERSIONIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“DATAVERSIONID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.DATAVERSIONIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DATAVERSIONCODE {
                get {
                    try {
                        return ((string)(this[this.tableSERVERVERSION.DATAVERSIONCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“DATAVERSIONCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.DATAVERSIONCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DATAPUTOUTTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSERVERVERSION.DATAPUTOUTTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“DATAPUTOUTTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.DATAPUTOUTTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// These CLIENT… accessors read and write this row's own cells; assigning one here
            /// changes nothing in any CLIENTVERSION row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLIENTVERSIONID {
                get {
                    try {
                        return ((int)(this[this.tableSERVERVERSION.CLIENTVERSIONIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“CLIENTVERSIONID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.CLIENTVERSIONIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads this table's CLIENTVERSIONCODE column, which sits before CLIENTVERSIONTEXT
            /// here, unlike in CLIENTVERSION; accessors go by column, so the order only matters for
            /// ItemArray.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLIENTVERSIONCODE {
                get {
                    try {
                        return ((string)(this[this.tableSERVERVERSION.CLIENTVERSIONCODEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“CLIENTVERSIONCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.CLIENTVERSIONCODEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLIENTVERSIONTEXT {
                get {
                    try {
                        return ((string)(this[this.tableSERVERVERSION.CLIENTVERSIONTEXTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“CLIENTVERSIONTEXT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.CLIENTVERSIONTEXTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CLIENTFILEURL {
                get {
                    try {
                        return ((string)(this[this.tableSERVERVERSION.CLIENTFILEURLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“CLIENTFILEURL”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.CLIENTFILEURLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CLIENTISIMPORTANCE {
                get {
                    try {
                        return ((int)(this[this.tableSERVERVERSION.CLIENTISIMPORTANCEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“CLIENTISIMPORTANCE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.CLIENTISIMPORTANCEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CLIENTPUTOUTTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSERVERVERSION.CLIENTPUTOUTTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“CLIENTPUTOUTTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.CLIENTPUTOUTTIMEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DOWNLOADRESULT {
                get {
                    try {
                        return ((int)(this[this.tableSERVERVERSION.DOWNLOADRESULTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“DOWNLOADRESULT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.DOWNLOADRESULTColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DOWNLOADTIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSERVERVERSION.DOWNLOADTIMEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("表“SERVERVERSION”中列“DOWNLOADTIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableSERVERVERSION.DOWNLOADTIMEColumn] = value;
                }
            }
            
            /// <summary>
            /// Each Is…Null and Set…Null pair tests or clears one cell through the cached column
            /// field; a cleared cell makes its typed getter throw until a value is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSERVERVERSIONIDNull() {
                return this.IsNull(this.tableSERVERVERSION.SERVERVERSIONIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSERVERVERSIONIDNull() {
                this[this.tableSERVERVERSION.SERVERVERSIONIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSERVERVERSIONTEXTNull() {
                return this.IsNull(this.tableSERVERVERSION.SERVERVERSIONTEXTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSERVERVERSIONTEXTNull() {
                this[this.tableSERVERVERSION.SERVERVERSIONTEXTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSERVERVERSIONCODENull() {
                return this.IsNull(this.tableSERVERVERSION.SERVERVERSIONCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSERVERVERSIONCODENull() {
                this[this.tableSERVERVERSION.SERVERVERSIONCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSERVERFILEURLNull() {
                return this.IsNull(this.tableSERVERVERSION.SERVERFILEURLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSERVERFILEURLNull() {
                this[this.tableSERVERVERSION.SERVERFILEURLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSERVERPUTOUTTIMENull() {
                return this.IsNull(this.tableSERVERVERSION.SERVERPUTOUTTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSERVERPUTOUTTIMENull() {
                this[this.tableSERVERVERSION.SERVERPUTOUTTIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSERVERISIMPORTANCENull() {
                return this.IsNull(this.tableSERVERVERSION.SERVERISIMPORTANCEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSERVERISIMPORTANCENull() {
                this[this.tableSERVERVERSION.SERVERISIMPORTANCEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATAVERSIONIDNull() {
                return this.IsNull(this.tableSERVERVERSION.DATAVERSIONIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATAVERSIONIDNull() {
                this[this.tableSERVERVERSION.DATAVERSIONIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATAVERSIONCODENull() {
                return this.IsNull(this.tableSERVERVERSION.DATAVERSIONCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATAVERSIONCODENull() {
                this[this.tableSERVERVERSION.DATAVERSIONCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDATAPUTOUTTIMENull() {
                return this.IsNull(this.tableSERVERVERSION.DATAPUTOUTTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDATAPUTOUTTIMENull() {
                this[this.tableSERVERVERSION.DATAPUTOUTTIMEColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests this row's own CLIENTVERSIONID cell, independent of any CLIENTVERSION row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTVERSIONIDNull() {
                return this.IsNull(this.tableSERVERVERSION.CLIENTVERSIONIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTVERSIONIDNull() {
                this[this.tableSERVERVERSION.CLIENTVERSIONIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTVERSIONCODENull() {
                return this.IsNull(this.tableSERVERVERSION.CLIENTVERSIONCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTVERSIONCODENull() {
                this[this.tableSERVERVERSION.CLIENTVERSIONCODEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTVERSIONTEXTNull() {
                return this.IsNull(this.tableSERVERVERSION.CLIENTVERSIONTEXTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTVERSIONTEXTNull() {
                this[this.tableSERVERVERSION.CLIENTVERSIONTEXTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTFILEURLNull() {
                return this.IsNull(this.tableSERVERVERSION.CLIENTFILEURLColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTFILEURLNull() {
                this[this.tableSERVERVERSION.CLIENTFILEURLColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTISIMPORTANCENull() {
                return this.IsNull(this.tableSERVERVERSION.CLIENTISIMPORTANCEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTISIMPORTANCENull() {
                this[this.tableSERVERVERSION.CLIENTISIMPORTANCEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCLIENTPUTOUTTIMENull() {
                return this.IsNull(this.tableSERVERVERSION.CLIENTPUTOUTTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCLIENTPUTOUTTIMENull() {
                this[this.tableSERVERVERSION.CLIENTPUTOUTTIMEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOWNLOADRESULTNull() {
                return this.IsNull(this.tableSERVERVERSION.DOWNLOADRESULTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOWNLOADRESULTNull() {
                this[this.tableSERVERVERSION.DOWNLOADRESULTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDOWNLOADTIMENull() {
                return this.IsNull(this.tableSERVERVERSION.DOWNLOADTIMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDOWNLOADTIMENull() {
                this[this.tableSERVERVERSION.DOWNLOADTIMEColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CLIENTVERSIONRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Pairs the affected row with the DataRowAction from the base notification. Both
            /// fields are set only in the constructor and have no setters, so handlers see the
            /// values exactly as the table passed them.
            /// </summary>
            private CLIENTVERSIONRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// The row is the same object the base event carried, cast to the typed row by the
            /// table before this constructor is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTVERSIONRowChangeEvent(CLIENTVERSIONRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CLIENTVERSIONRow Row {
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
        public class SERVERVERSIONRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Same pairing for SERVERVERSION rows, set once by the constructor and read-only
            /// afterwards.
            /// </summary>
            private SERVERVERSIONRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SERVERVERSIONRowChangeEvent(SERVERVERSIONRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SERVERVERSIONRow Row {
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

        #region 实现类需要的额外定义
        /// <summary>
        /// Nested in the set class, so code outside it names the type through DsSoftSysUpdate. The
        /// sender the table passes is the table that raised the event.
        /// </summary>
        public delegate void CLIENTVERSIONRowChangeEventHandler(object sender, CLIENTVERSIONRowChangeEvent e);

        /// <summary>
        /// Same shape for SERVERVERSION events; the sender is the SERVERVERSIONDataTable that
        /// raised the event.
        /// </summary>
        public delegate void SERVERVERSIONRowChangeEventHandler(object sender, SERVERVERSIONRowChangeEvent e);
        #endregion    
    }
}

#pragma warning restore 1591
