/*
 * Defines a strongly typed ADO.NET DataSet that holds one table, TSM_LOG_ERROR, of error-log
 * records with sixteen typed columns, along with its typed row, event-argument and handler types.
 * ErrorLogDS builds the table in its default constructor and rebuilds it during deserialization,
 * XML reading and cloning. Most of those paths end in InitVars, which points the cached table
 * field back at the table in Tables. The table caches its own DataColumn objects, and every typed
 * row accessor reads and writes the underlying DataRow through them, so those caches must be
 * refreshed after the schema changes. Row changes raise the standard DataTable events first and
 * then the typed TSM_LOG_ERRORRow events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;

namespace GTA.ZENVOVEL.COMM.EntityClass.GTALogManageTypeDataSet {
    

    /// <summary>
    /// Typed DataSet whose single table is TSM_LOG_ERROR. XmlSchemaProvider sends XML serialization
    /// to GetTypedDataSetSchema for this type's schema, and XmlRoot names the root element
    /// ErrorLogDS.
    /// </summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("ErrorLogDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ErrorLogDS : DataSet {
        
        /// <summary>
        /// Cached reference to the table in Tables. InitClass sets it directly, and InitVars
        /// re-reads it by name, so it becomes null once no table named TSM_LOG_ERROR is present.
        /// </summary>
        private TSM_LOG_ERRORDataTable tableTSM_LOG_ERROR;
        
        /// <summary>
        /// Backing field for the overridden SchemaSerializationMode property. It starts at
        /// IncludeSchema, so by default the schema is serialized together with the data.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		#region 构造函数
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ErrorLogDS() {
			// BeginInit and EndInit bracket the setup, so the property changes and the table added
			// by InitClass are applied as one initialisation.
			BeginInit();
			InitClass();
			// The handler is attached only after InitClass has added the table. One delegate
			// instance serves both collections, and it re-binds the cached field whenever a table
			// or relation is removed.
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			base.Relations.CollectionChanged += schemaChangedHandler1;
			EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ErrorLogDS(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
			// A binary-serialized set already contains its table objects, so only the set's field
			// needs re-binding. InitVars(false) skips the table-level InitVars because the table's
			// own deserialization constructor has already run it.
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			// In the non-binary form the schema arrives as an XML string stored under the key
			// XmlSchema.
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			// With the schema included, it is read into a scratch DataSet first. That way the
			// TSM_LOG_ERROR table can be recreated as the typed class instead of arriving as a
			// plain DataTable.
			if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
				if ((ds.Tables["TSM_LOG_ERROR"] != null)) {
					// The wrapper constructor copies only the name and the table-level settings,
					// not the columns. The Merge call below is what supplies the columns.
					base.Tables.Add(new TSM_LOG_ERRORDataTable(ds.Tables["TSM_LOG_ERROR"]));
				}
				// Set-level properties are copied from the scratch set before merging, so the
				// merge works under the same case sensitivity, locale and constraint setting.
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// Merge matches tables by name, so the scratch table's columns flow into the empty
				// typed table (MissingSchemaAction.Add), together with any rows. Passing false for
				// preserveChanges lets incoming values overwrite existing ones.
				this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
				// Binds the set's table field and the table's column fields now that the columns
				// exist; before this point they are null.
				this.InitVars();
			}
			else {
				// Without an included schema, the schema string is read straight into this
				// instance rather than through a scratch set.
				this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
			}
			// Row data is loaded last, after the table and its columns are in place to receive it.
			this.GetSerializationData(info, context);
			// The schema-change handler is hooked only after deserialization has finished. Tables
			// added above therefore trigger nothing, and later removals re-bind the field.
			System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
        }
		#endregion

		#region 属性
		/// <summary>
		/// Returns the cached field rather than looking the table up, so it reflects the last
		/// InitClass or InitVars call. After the table is removed from Tables it returns null.
		/// Browsable(false) hides it from property grids.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TSM_LOG_ERRORDataTable TSM_LOG_ERROR {
            get {
                return this.tableTSM_LOG_ERROR;
            }
        }
        
        /// <summary>
        /// Overrides the base property with a settable backing field that defaults to
        /// IncludeSchema. Clone copies this value to the copy explicitly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

		/// <summary>
		/// Hides the base Tables property only to mark it Hidden for designer serialization; it
		/// returns the very same collection.
		/// </summary>
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables 
		{
			get 
			{
				return base.Tables;
			}
		}

		/// <summary>
		/// Same as Tables: it returns the base Relations collection and only changes how designers
		/// treat it.
		/// </summary>
		[DebuggerNonUserCode()]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations 
		{
			get 
			{
				return base.Relations;
			}
		}
		#endregion
        
		/// <summary>
		/// Builds the standard schema with the same BeginInit, InitClass and EndInit sequence that
		/// the default constructor uses. The base DataSet calls it when a derived set must
		/// initialise itself.
		/// </summary>
		[DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}

		/// <summary>
		/// The base clone copies structure without data. InitVars then points the clone's cached
		/// table and column fields at the clone's own objects, and the serialization mode is
		/// carried over by hand.
		/// </summary>
		[DebuggerNonUserCode()]
        public override DataSet Clone() {
			// The cast holds because the base clone produces an instance of the runtime type,
			// ErrorLogDS.
			ErrorLogDS cln = ((ErrorLogDS)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}
        
		[DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
			return false;
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

		[DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
				// Reset empties this set first, so the typed table added below does not collide
				// with the one created by InitClass.
				this.Reset();
				DataSet ds = new DataSet();
				// Schema and data are read together into a scratch set, and then the same wrap,
				// copy and merge steps as in the deserialization constructor follow.
				ds.ReadXml(reader);
				if ((ds.Tables["TSM_LOG_ERROR"] != null)) {
					base.Tables.Add(new TSM_LOG_ERRORDataTable(ds.Tables["TSM_LOG_ERROR"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
				this.InitVars();
			}
			else {
				// Without an embedded schema, the XML is read into the existing typed table, and
				// InitVars re-binds the caches afterwards in case the table or its columns
				// changed.
				this.ReadXml(reader);
				this.InitVars();
			}

        }

		[DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            // Rewinds the stream after writing; without this the reader would start at the end and
            // find nothing to parse.
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

		[DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
		[DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            // The lookup returns null when no table has that name, which leaves the field null. A
            // table with that name that is not a TSM_LOG_ERRORDataTable would make this cast throw
            // InvalidCastException.
            this.tableTSM_LOG_ERROR = ((TSM_LOG_ERRORDataTable)(base.Tables["TSM_LOG_ERROR"]));
            // Passing false for initTable, as the binary deserialization path does, re-binds only
            // the set-level field and leaves the table's column fields untouched.
            if ((initTable == true)) {
                if ((this.tableTSM_LOG_ERROR != null)) {
                    this.tableTSM_LOG_ERROR.InitVars();
                }
            }
        }
        
		[DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "ErrorLogDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ErrorLogDS.xsd";
            // Turning on EnforceConstraints makes the column rules set in the table's InitClass,
            // such as non-null ERRORLOGID, apply as rows are added.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableTSM_LOG_ERROR = new TSM_LOG_ERRORDataTable();
            // The field is assigned before the table is added, so the property works even though
            // no InitVars runs in the default constructor.
            base.Tables.Add(this.tableTSM_LOG_ERROR);
        }
        
		[DebuggerNonUserCode()]
        private bool ShouldSerializeTSM_LOG_ERROR() {
            return false;
        }

		[DebuggerNonUserCode()]
        private void SchemaChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
		[DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            // A throwaway instance supplies both the namespace and the schema text.
            ErrorLogDS ds = new ErrorLogDS();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The XSD is rebuilt on every call, because each comparison below needs the fresh
            // serialized bytes.
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs already has schemas under the same target namespace, each one is serialized
            // and compared byte by byte with this set's schema, and the method returns early on a
            // match without adding a second copy.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((XmlSchema)(schemas.Current));
                        // s2 is truncated before each candidate so that bytes from an earlier,
                        // longer schema do not linger in it.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // A candidate of a different length is ruled out without reading any
                        // bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Advances both streams in lockstep while their bytes agree. The loop
                            // body is empty because all the work happens in the condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // The candidate counts as a match when the loop has read s1 through to
                            // its end.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams, whether the method returns early on a
                    // match or falls through.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when xs had no schema under this namespace or none matched; the set's schema
            // is registered so that the returned type can refer to it.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public class TSM_LOG_ERRORDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Column objects cached by InitClass or InitVars. Each row accessor indexes the row
            /// through these fields, so they must refer to columns that belong to this table's
            /// Columns.
            /// </summary>
            private DataColumn columnERRORLOGID;
            
            private DataColumn columnLOGTYPEID;
            
            private DataColumn columnLOGLEVELID;
            
            private DataColumn columnLOGINNAME;
            
            private DataColumn columnUSERLOGINNAME;
            
            private DataColumn columnAPPLICATIONNAME;
            
            private DataColumn columnMODULECODE;
            
            private DataColumn columnFUNCTIONCODE;
            
            private DataColumn columnERRORINFO;
            
            private DataColumn columnCONTEXT;
            
            private DataColumn columnLOGINFO;
            
            private DataColumn columnLOGDATETIME;
            
            private DataColumn columnHOSTNAME;
            
            private DataColumn columnHOSTIP;
            
            private DataColumn columnHOSTMAC;
            
            private DataColumn columnERRORCODE;

			/// <summary>
			/// Backing delegates for the four typed row events. A null field means there are no
			/// subscribers, and the OnRow overrides check for that before invoking.
			/// </summary>
			private TSM_LOG_ERRORRowChangeEventHandler rowChangingHandler;
            
            private TSM_LOG_ERRORRowChangeEventHandler rowChangedHandler;
            
            private TSM_LOG_ERRORRowChangeEventHandler rowDeletingHandler;
            
            private TSM_LOG_ERRORRowChangeEventHandler rowDeletedHandler;

			#region 构造函数
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_LOG_ERRORDataTable() {
                // The name is set before InitClass, because the set finds this table by the name
                // TSM_LOG_ERROR.
                this.TableName = "TSM_LOG_ERROR";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_LOG_ERRORDataTable(DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source overrides its set's value;
                // otherwise this table keeps inheriting the value from whichever set it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two CultureInfo objects for the
                // same culture count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is likewise copied only when it differs from the source set's
                // namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TSM_LOG_ERRORDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                // The base constructor has restored the columns from the serialized data, and
                // InitVars binds the cached fields to them.
                this.InitVars();
            }
#endregion

			#region 属性
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ERRORLOGIDColumn {
                get {
                    return this.columnERRORLOGID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LOGTYPEIDColumn {
                get {
                    return this.columnLOGTYPEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LOGLEVELIDColumn {
                get {
                    return this.columnLOGLEVELID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LOGINNAMEColumn {
                get {
                    return this.columnLOGINNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn USERLOGINNAMEColumn {
                get {
                    return this.columnUSERLOGINNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn APPLICATIONNAMEColumn {
                get {
                    return this.columnAPPLICATIONNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MODULECODEColumn {
                get {
                    return this.columnMODULECODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FUNCTIONCODEColumn {
                get {
                    return this.columnFUNCTIONCODE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ERRORINFOColumn {
                get {
                    return this.columnERRORINFO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CONTEXTColumn {
                get {
                    return this.columnCONTEXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LOGINFOColumn {
                get {
                    return this.columnLOGINFO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LOGDATETIMEColumn {
                get {
                    return this.columnLOGDATETIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HOSTNAMEColumn {
                get {
                    return this.columnHOSTNAME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HOSTIPColumn {
                get {
                    return this.columnHOSTIP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HOSTMACColumn {
                get {
                    return this.columnHOSTMAC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ERRORCODEColumn {
                get {
                    return this.columnERRORCODE;
                }
            }
            
            /// <summary>
            /// Number of rows in Rows, including rows marked Deleted that have not yet been
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_LOG_ERRORRow this[int index] {
                get {
                    return ((TSM_LOG_ERRORRow)(this.Rows[index]));
                }
            }
            #endregion

			#region 事件
            /// <summary>
            /// Add and remove are Synchronized, so each locks the table instance while it updates
            /// the delegate field. Delegate.Combine treats the initial null as empty, and
            /// Delegate.Remove returns null once the last handler is gone.
            /// </summary>
            public event TSM_LOG_ERRORRowChangeEventHandler TSM_LOG_ERRORRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangingHandler = ((TSM_LOG_ERRORRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangingHandler = ((TSM_LOG_ERRORRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, value)));
                }
            }
            
            /// <summary>
            /// Same locking and delegate pattern for the event raised after a row changes.
            /// </summary>
            public event TSM_LOG_ERRORRowChangeEventHandler TSM_LOG_ERRORRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowChangedHandler = ((TSM_LOG_ERRORRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowChangedHandler = ((TSM_LOG_ERRORRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, value)));
                }
            }
            
            /// <summary>
            /// Same pattern for the event raised before a row is deleted.
            /// </summary>
            public event TSM_LOG_ERRORRowChangeEventHandler TSM_LOG_ERRORRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletingHandler = ((TSM_LOG_ERRORRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletingHandler = ((TSM_LOG_ERRORRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, value)));
                }
            }
            
            /// <summary>
            /// Same pattern for the event raised after a row is deleted.
            /// </summary>
            public event TSM_LOG_ERRORRowChangeEventHandler TSM_LOG_ERRORRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.rowDeletedHandler = ((TSM_LOG_ERRORRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.rowDeletedHandler = ((TSM_LOG_ERRORRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, value)));
                }
            }
            #endregion
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTSM_LOG_ERRORRow(TSM_LOG_ERRORRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call, and the row is already in Rows when it is
            /// returned. The sixteen arguments map by position onto the column order in InitClass;
            /// for example, the twelfth argument, LOGDATETIME, lands in column index 11.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_LOG_ERRORRow AddTSM_LOG_ERRORRow(int ERRORLOGID, int LOGTYPEID, int LOGLEVELID, string LOGINNAME, string USERLOGINNAME, string APPLICATIONNAME, string MODULECODE, string FUNCTIONCODE, string ERRORINFO, string CONTEXT, string LOGINFO, System.DateTime LOGDATETIME, string HOSTNAME, string HOSTIP, string HOSTMAC, string ERRORCODE) {
                TSM_LOG_ERRORRow rowTSM_LOG_ERRORRow = ((TSM_LOG_ERRORRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ERRORLOGID,
                        LOGTYPEID,
                        LOGLEVELID,
                        LOGINNAME,
                        USERLOGINNAME,
                        APPLICATIONNAME,
                        MODULECODE,
                        FUNCTIONCODE,
                        ERRORINFO,
                        CONTEXT,
                        LOGINFO,
                        LOGDATETIME,
                        HOSTNAME,
                        HOSTIP,
                        HOSTMAC,
                        ERRORCODE};
                // Assigning ItemArray sets every column in order and applies each column's checks,
                // so a HOSTIP longer than 20 characters is rejected here.
                rowTSM_LOG_ERRORRow.ItemArray = columnValuesArray;
                // Adding runs the table's constraint checks, including the non-null ERRORLOGID
                // rule, and raises the change events through the OnRow overrides below.
                this.Rows.Add(rowTSM_LOG_ERRORRow);
                return rowTSM_LOG_ERRORRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TSM_LOG_ERRORDataTable cln = ((TSM_LOG_ERRORDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TSM_LOG_ERRORDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnERRORLOGID = base.Columns["ERRORLOGID"];
                this.columnLOGTYPEID = base.Columns["LOGTYPEID"];
                this.columnLOGLEVELID = base.Columns["LOGLEVELID"];
                this.columnLOGINNAME = base.Columns["LOGINNAME"];
                this.columnUSERLOGINNAME = base.Columns["USERLOGINNAME"];
                this.columnAPPLICATIONNAME = base.Columns["APPLICATIONNAME"];
                this.columnMODULECODE = base.Columns["MODULECODE"];
                this.columnFUNCTIONCODE = base.Columns["FUNCTIONCODE"];
                this.columnERRORINFO = base.Columns["ERRORINFO"];
                this.columnCONTEXT = base.Columns["CONTEXT"];
                this.columnLOGINFO = base.Columns["LOGINFO"];
                this.columnLOGDATETIME = base.Columns["LOGDATETIME"];
                this.columnHOSTNAME = base.Columns["HOSTNAME"];
                this.columnHOSTIP = base.Columns["HOSTIP"];
                this.columnHOSTMAC = base.Columns["HOSTMAC"];
                this.columnERRORCODE = base.Columns["ERRORCODE"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnERRORLOGID = new DataColumn("ERRORLOGID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnERRORLOGID);
                this.columnLOGTYPEID = new DataColumn("LOGTYPEID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOGTYPEID);
                this.columnLOGLEVELID = new DataColumn("LOGLEVELID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOGLEVELID);
                this.columnLOGINNAME = new DataColumn("LOGINNAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOGINNAME);
                this.columnUSERLOGINNAME = new DataColumn("USERLOGINNAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSERLOGINNAME);
                this.columnAPPLICATIONNAME = new DataColumn("APPLICATIONNAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPPLICATIONNAME);
                this.columnMODULECODE = new DataColumn("MODULECODE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMODULECODE);
                this.columnFUNCTIONCODE = new DataColumn("FUNCTIONCODE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNCTIONCODE);
                this.columnERRORINFO = new DataColumn("ERRORINFO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnERRORINFO);
                this.columnCONTEXT = new DataColumn("CONTEXT", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONTEXT);
                this.columnLOGINFO = new DataColumn("LOGINFO", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOGINFO);
                this.columnLOGDATETIME = new DataColumn("LOGDATETIME", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLOGDATETIME);
                this.columnHOSTNAME = new DataColumn("HOSTNAME", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSTNAME);
                this.columnHOSTIP = new DataColumn("HOSTIP", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSTIP);
                this.columnHOSTMAC = new DataColumn("HOSTMAC", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHOSTMAC);
                this.columnERRORCODE = new DataColumn("ERRORCODE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnERRORCODE);
                // ERRORLOGID is the only column that refuses DBNull, so it must be set before a
                // row is added. The row class offers no IsNull or SetNull pair for it.
                this.columnERRORLOGID.AllowDBNull = false;
                // MaxLength limits string values when they are assigned. For example, a
                // 21-character HOSTIP is rejected because its limit is 20, while ERRORINFO and
                // CONTEXT accept up to 2000 characters. The int and DateTime columns carry no
                // length limit.
                this.columnLOGINNAME.MaxLength = 50;
                this.columnUSERLOGINNAME.MaxLength = 50;
                this.columnAPPLICATIONNAME.MaxLength = 200;
                this.columnMODULECODE.MaxLength = 100;
                this.columnFUNCTIONCODE.MaxLength = 100;
                this.columnERRORINFO.MaxLength = 2000;
                this.columnCONTEXT.MaxLength = 2000;
                this.columnLOGINFO.MaxLength = 200;
                this.columnHOSTNAME.MaxLength = 200;
                this.columnHOSTIP.MaxLength = 20;
                this.columnHOSTMAC.MaxLength = 20;
                this.columnERRORCODE.MaxLength = 200;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_LOG_ERRORRow NewTSM_LOG_ERRORRow() {
                return ((TSM_LOG_ERRORRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TSM_LOG_ERRORRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TSM_LOG_ERRORRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new TSM_LOG_ERRORRowChangeEvent(((TSM_LOG_ERRORRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // The base event fires before the typed one. An exception thrown by either handler
                // cancels the pending change.
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new TSM_LOG_ERRORRowChangeEvent(((TSM_LOG_ERRORRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // Raised after a row is deleted, first through the base and then to typed
                // subscribers.
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new TSM_LOG_ERRORRowChangeEvent(((TSM_LOG_ERRORRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // Raised before a row is deleted, first through the base and then to typed
                // subscribers.
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new TSM_LOG_ERRORRowChangeEvent(((TSM_LOG_ERRORRow)(e.Row)), e.Action));
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveTSM_LOG_ERRORRow(TSM_LOG_ERRORRow row) {
				this.Rows.Remove(row);
			}
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A throwaway set instance supplies the namespace for the fixed attribute and the
                // XSD to register.
                ErrorLogDS ds = new ErrorLogDS();
                XmlSchemaAny any1 = new XmlSchemaAny();
                // The first particle allows zero or more inline XSD elements, with
                // decimal.MaxValue used as the unbounded upper limit, and Lax processing validates
                // only what it can resolve.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                // The second particle requires one element from the diffgram namespace, which
                // carries the row data; MaxOccurs keeps its default.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes tie the XML to the set's namespace and to this table type's
                // name.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TSM_LOG_ERRORDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Same duplicate check as in GetTypedDataSetSchema: the set's XSD is added to xs
                // only if it does not already hold an identical serialized schema under that
                // namespace.
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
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

		#region 行
		/// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_LOG_ERRORRow : DataRow {
            
            /// <summary>
            /// The owning table, cached at construction so that every accessor can reach its column
            /// fields without a cast.
            /// </summary>
            private TSM_LOG_ERRORDataTable tableTSM_LOG_ERROR;

			#region 构造函数
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TSM_LOG_ERRORRow(DataRowBuilder rb) : 
                    base(rb) {
                // The builder ties this row to the table that called NewRowFromBuilder, and the
                // cast assumes that table is a TSM_LOG_ERRORDataTable.
                this.tableTSM_LOG_ERROR = ((TSM_LOG_ERRORDataTable)(this.Table));
            }
#endregion

			#region 属性

			/// <summary>
			/// This getter has no try/catch, so a DBNull value surfaces as a plain
			/// InvalidCastException from the cast.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ERRORLOGID {
                get {
                    return ((int)(this[this.tableTSM_LOG_ERROR.ERRORLOGIDColumn]));
                }
                set {
                    this[this.tableTSM_LOG_ERROR.ERRORLOGIDColumn] = value;
                }
            }
            
			/// <summary>
			/// Reading DBNull throws StrongTypingException, wrapping the InvalidCastException, with
			/// a message that names the table and column. Check IsLOGTYPEIDNull before reading.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LOGTYPEID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_LOG_ERROR.LOGTYPEIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“LOGTYPEID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.LOGTYPEIDColumn] =  value;
                }
            }
            
			/// <summary>
			/// Throws StrongTypingException on DBNull, like LOGTYPEID; IsLOGLEVELIDNull guards the
			/// read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LOGLEVELID {
                get {
                    try {
                        return ((int)(this[this.tableTSM_LOG_ERROR.LOGLEVELIDColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“LOGLEVELID”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.LOGLEVELIDColumn] =  value;
                }
            }
            
			/// <summary>
			/// A DBNull value throws StrongTypingException rather than returning null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOGINNAME {
                get {
                    try {
                        return ((string)(this[this.tableTSM_LOG_ERROR.LOGINNAMEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“LOGINNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.LOGINNAMEColumn] =  value;
                }
            }
            
			/// <summary>
			/// A DBNull value throws StrongTypingException; IsUSERLOGINNAMENull guards the read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string USERLOGINNAME {
                get {
                    try {
                        return ((string)(this[this.tableTSM_LOG_ERROR.USERLOGINNAMEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“USERLOGINNAME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.USERLOGINNAMEColumn] =  value;
                }
            }
            
			/// <summary>
			/// Returns null for DBNull instead of throwing. MODULECODE, FUNCTIONCODE, HOSTNAME and
			/// HOSTIP read the same way.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APPLICATIONNAME {
                get {
                    if ((this.IsAPPLICATIONNAMENull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_LOG_ERROR.APPLICATIONNAMEColumn]));
                    }
                }
                set {
                    // Assigns the value directly; SetAPPLICATIONNAMENull is the way to store
                    // DBNull.
                    this[this.tableTSM_LOG_ERROR.APPLICATIONNAMEColumn] = value;
                }
            }
            
			/// <summary>
			/// Returns null when the column holds DBNull, checked through IsMODULECODENull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MODULECODE {
                get {
                    if ((this.IsMODULECODENull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_LOG_ERROR.MODULECODEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.MODULECODEColumn] = value;
                }
            }
            
			/// <summary>
			/// Returns null when the column holds DBNull, checked through IsFUNCTIONCODENull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FUNCTIONCODE {
                get {
                    if ((this.IsFUNCTIONCODENull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_LOG_ERROR.FUNCTIONCODEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.FUNCTIONCODEColumn] = value;
                }
            }
            
			/// <summary>
			/// A DBNull value throws StrongTypingException, and values are limited to 2000
			/// characters when set.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ERRORINFO {
                get {
                    try {
                        return ((string)(this[this.tableTSM_LOG_ERROR.ERRORINFOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“ERRORINFO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.ERRORINFOColumn] =  value;
                }
            }
            
			/// <summary>
			/// A DBNull value throws StrongTypingException, and values are limited to 2000
			/// characters when set.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONTEXT {
                get {
                    try {
                        return ((string)(this[this.tableTSM_LOG_ERROR.CONTEXTColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“CONTEXT”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.CONTEXTColumn] =  value;
                }
            }
            
			/// <summary>
			/// A DBNull value throws StrongTypingException; the column limit is 200 characters.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LOGINFO {
                get {
                    try {
                        return ((string)(this[this.tableTSM_LOG_ERROR.LOGINFOColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“LOGINFO”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.LOGINFOColumn] =  value;
                }
            }
            
			/// <summary>
			/// A DBNull value throws StrongTypingException, since DateTime has no null of its own
			/// here.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LOGDATETIME {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTSM_LOG_ERROR.LOGDATETIMEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“LOGDATETIME”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.LOGDATETIMEColumn] =  value;
                }
            }
            
			/// <summary>
			/// Returns null when the column holds DBNull, checked through IsHOSTNAMENull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSTNAME {
                get {
                    if ((this.IsHOSTNAMENull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_LOG_ERROR.HOSTNAMEColumn]));
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.HOSTNAMEColumn] = value;
                }
            }
            
			/// <summary>
			/// Returns null when the column holds DBNull, checked through IsHOSTIPNull.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSTIP {
                get {
                    if ((this.IsHOSTIPNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTSM_LOG_ERROR.HOSTIPColumn]));
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.HOSTIPColumn] = value;
                }
            }
            
			/// <summary>
			/// Unlike HOSTIP, a DBNull value here throws StrongTypingException, so callers must
			/// check IsHOSTMACNull before reading.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HOSTMAC {
                get {
                    try {
                        return ((string)(this[this.tableTSM_LOG_ERROR.HOSTMACColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“HOSTMAC”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.HOSTMACColumn] =  value;
                }
            }
            
			/// <summary>
			/// A DBNull value throws StrongTypingException; IsERRORCODENull guards the read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ERRORCODE {
                get {
                    try {
                        return ((string)(this[this.tableTSM_LOG_ERROR.ERRORCODEColumn]));
                    }
                    catch (System.InvalidCastException e) {
                        throw new StrongTypingException("表“TSM_LOG_ERROR”中列“ERRORCODE”的值为 DBNull。", e);
                    }
                }
                set {
                    this[this.tableTSM_LOG_ERROR.ERRORCODEColumn] =  value;
                }
            }
            #endregion
            
			#region 方法
			/// <summary>
			/// IsNull checks the row's current value through the cached column object.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOGTYPEIDNull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.LOGTYPEIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull; after that the LOGTYPEID getter throws until a value is assigned
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOGTYPEIDNull() {
                this[this.tableTSM_LOG_ERROR.LOGTYPEIDColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOGLEVELIDNull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.LOGLEVELIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull, after which reading LOGLEVELID throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOGLEVELIDNull() {
                this[this.tableTSM_LOG_ERROR.LOGLEVELIDColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOGINNAMENull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.LOGINNAMEColumn);
            }
            
            /// <summary>
            /// Stores DBNull, after which reading LOGINNAME throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOGINNAMENull() {
                this[this.tableTSM_LOG_ERROR.LOGINNAMEColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSERLOGINNAMENull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.USERLOGINNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSERLOGINNAMENull() {
                this[this.tableTSM_LOG_ERROR.USERLOGINNAMEColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPPLICATIONNAMENull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.APPLICATIONNAMEColumn);
            }
            
            /// <summary>
            /// Stores DBNull, after which the APPLICATIONNAME getter returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPPLICATIONNAMENull() {
                this[this.tableTSM_LOG_ERROR.APPLICATIONNAMEColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMODULECODENull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.MODULECODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMODULECODENull() {
                this[this.tableTSM_LOG_ERROR.MODULECODEColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFUNCTIONCODENull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.FUNCTIONCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFUNCTIONCODENull() {
                this[this.tableTSM_LOG_ERROR.FUNCTIONCODEColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsERRORINFONull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.ERRORINFOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetERRORINFONull() {
                this[this.tableTSM_LOG_ERROR.ERRORINFOColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONTEXTNull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.CONTEXTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONTEXTNull() {
                this[this.tableTSM_LOG_ERROR.CONTEXTColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOGINFONull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.LOGINFOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOGINFONull() {
                this[this.tableTSM_LOG_ERROR.LOGINFOColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLOGDATETIMENull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.LOGDATETIMEColumn);
            }
            
            /// <summary>
            /// Stores DBNull, after which reading LOGDATETIME throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLOGDATETIMENull() {
                this[this.tableTSM_LOG_ERROR.LOGDATETIMEColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSTNAMENull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.HOSTNAMEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSTNAMENull() {
                this[this.tableTSM_LOG_ERROR.HOSTNAMEColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSTIPNull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.HOSTIPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSTIPNull() {
                this[this.tableTSM_LOG_ERROR.HOSTIPColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHOSTMACNull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.HOSTMACColumn);
            }
            
            /// <summary>
            /// Stores DBNull, after which reading HOSTMAC throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHOSTMACNull() {
                this[this.tableTSM_LOG_ERROR.HOSTMACColumn] = System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsERRORCODENull() {
                return this.IsNull(this.tableTSM_LOG_ERROR.ERRORCODEColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetERRORCODENull() {
                this[this.tableTSM_LOG_ERROR.ERRORCODEColumn] = System.Convert.DBNull;
            }
			#endregion
		}
		#endregion

		#region 行更改事件类
		/// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TSM_LOG_ERRORRowChangeEvent : EventArgs {
            
            /// <summary>
            /// The row and action are fixed at construction and exposed read-only through Row and
            /// Action.
            /// </summary>
            private TSM_LOG_ERRORRow eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_LOG_ERRORRowChangeEvent(TSM_LOG_ERRORRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TSM_LOG_ERRORRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
		#endregion

		#region 行更改事件处理类
        /// <summary>
        /// Signature for the four typed row events; sender is the TSM_LOG_ERRORDataTable that
        /// raised the event.
        /// </summary>
        public delegate void TSM_LOG_ERRORRowChangeEventHandler(object sender, TSM_LOG_ERRORRowChangeEvent e);
	#endregion
	}
}
