/*
 * Builds a typed DataSet whose private fields point at thirteen typed tables and fourteen named
 * relations, with one read-only property for each table. A new set gets its fixed layout from
 * InitClass, which creates every table and then links parent ID columns to child ID columns. A set
 * rebuilt from serialization or from XML instead reads an incoming schema into a scratch DataSet,
 * wraps the known table names in typed classes, merges everything else, and only then calls
 * InitVars to rebind the fields by name. InitVars is the shared step that keeps the fields in line
 * with the Tables and Relations collections, and Clone and the SchemaChanged handler call it again
 * whenever tables may have been replaced or removed.
 */
namespace Manager.Schemas {
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MainDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Every typed field below is set only by InitVars. Each is null when the matching table or
        /// relation is not in the set.
        /// </summary>
        private clientsDataTable tableclients;
        
        /// <summary>
        /// InitClass also assigns this field and the other table fields directly when it builds the
        /// default layout. The course property returns this field.
        /// </summary>
        private courseDataTable tablecourse;
        
        private dataDataTable tabledata;
        
        private directionsDataTable tabledirections;
        
        private employeesDataTable tableemployees;
        
        private expensesDataTable tableexpenses;
        
        private group_clientsDataTable tablegroup_clients;
        
        private groupsDataTable tablegroups;
        
        private GroupStatusDataTable tableGroupStatus;
        
        private incomeDataTable tableincome;
        
        private payment_typeDataTable tablepayment_type;
        
        private PlanRealizationDataTable tablePlanRealization;
        
        private RealizedTableDataTable tableRealizedTable;
        
        /// <summary>
        /// The fourteen relation fields below are assigned in InitClass when each relation is
        /// created. InitVars refreshes them by looking up the same names in the Relations
        /// collection.
        /// </summary>
        private global::System.Data.DataRelation relationclientsRealizedTable;
        
        private global::System.Data.DataRelation relationincomePlanRealization;
        
        private global::System.Data.DataRelation relationclientsincome;
        
        private global::System.Data.DataRelation relationpayment_typeincome;
        
        private global::System.Data.DataRelation relationdataincome;
        
        private global::System.Data.DataRelation relationcoursegroups;
        
        private global::System.Data.DataRelation relationGroupStatusgroups;
        
        private global::System.Data.DataRelation relationemployeesgroups;
        
        private global::System.Data.DataRelation relationgroupsgroup_clients;
        
        private global::System.Data.DataRelation relationclientsgroup_clients;
        
        private global::System.Data.DataRelation relationclientsexpenses;
        
        private global::System.Data.DataRelation relationpayment_typeexpenses;
        
        private global::System.Data.DataRelation relationdataexpenses;
        
        private global::System.Data.DataRelation relationdirectionscourse;
        
        /// <summary>
        /// The default layout is built before the schema-change handler is attached, so building it
        /// does not raise SchemaChanged.
        /// </summary>
        public MainDataSet() {
            // InitClass fills the empty set with every typed table and relation, so each typed
            // property is non-null right after construction.
            this.InitClass();
            // One handler instance serves both collections, so table changes and relation changes
            // go through the same SchemaChanged check.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
        }
        
        /// <summary>
        /// Rebuilds the set from the serialized schema string. When no schema was stored, the fixed
        /// layout from InitClass is used instead.
        /// </summary>
        protected MainDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            // Reads the schema text stored under the key XmlSchema. A null value selects the
            // InitClass branch further down.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((strSchema != null)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXmlSchema loads only table, column and relation definitions into the scratch
                // set ds. The row data comes later, from GetSerializationData.
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Each table found in the schema is wrapped in its typed class before Merge. Merge
                // then fills these typed tables instead of adding plain DataTables under the same
                // names. A table missing from the schema is skipped, and its field stays null
                // after InitVars.
                if ((ds.Tables["clients"] != null)) {
                    this.Tables.Add(new clientsDataTable(ds.Tables["clients"]));
                }
                if ((ds.Tables["course"] != null)) {
                    this.Tables.Add(new courseDataTable(ds.Tables["course"]));
                }
                if ((ds.Tables["data"] != null)) {
                    this.Tables.Add(new dataDataTable(ds.Tables["data"]));
                }
                if ((ds.Tables["directions"] != null)) {
                    this.Tables.Add(new directionsDataTable(ds.Tables["directions"]));
                }
                if ((ds.Tables["employees"] != null)) {
                    this.Tables.Add(new employeesDataTable(ds.Tables["employees"]));
                }
                if ((ds.Tables["expenses"] != null)) {
                    this.Tables.Add(new expensesDataTable(ds.Tables["expenses"]));
                }
                if ((ds.Tables["group_clients"] != null)) {
                    this.Tables.Add(new group_clientsDataTable(ds.Tables["group_clients"]));
                }
                if ((ds.Tables["groups"] != null)) {
                    this.Tables.Add(new groupsDataTable(ds.Tables["groups"]));
                }
                if ((ds.Tables["GroupStatus"] != null)) {
                    this.Tables.Add(new GroupStatusDataTable(ds.Tables["GroupStatus"]));
                }
                if ((ds.Tables["income"] != null)) {
                    this.Tables.Add(new incomeDataTable(ds.Tables["income"]));
                }
                if ((ds.Tables["payment_type"] != null)) {
                    this.Tables.Add(new payment_typeDataTable(ds.Tables["payment_type"]));
                }
                if ((ds.Tables["PlanRealization"] != null)) {
                    this.Tables.Add(new PlanRealizationDataTable(ds.Tables["PlanRealization"]));
                }
                if ((ds.Tables["RealizedTable"] != null)) {
                    this.Tables.Add(new RealizedTableDataTable(ds.Tables["RealizedTable"]));
                }
                // Set-level settings are taken from the stored schema so that name, namespace,
                // locale and case rules match what was saved.
                this.DataSetName = ds.DataSetName;
                // Prefix and Namespace control how the set is qualified when it is written as XML,
                // so copying them keeps later output in the saved form.
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // EnforceConstraints takes the saved value here rather than the true that
                // InitClass would set.
                this.EnforceConstraints = ds.EnforceConstraints;
                // MissingSchemaAction.Add brings in whatever the schema holds beyond the typed
                // tables, such as the relations. It must run after the typed tables are added and
                // before InitVars, which looks those relations up by name.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // The typed fields are bound only now, after every table and relation is in place.
                // Binding earlier would leave them null.
                this.InitVars();
            }
            else {
                // With no stored schema the set gets the same fixed tables and relations as the
                // default constructor. The rows read next must then fit that layout.
                this.InitClass();
            }
            // Row data is read only after the schema is complete, so it lands in the typed tables.
            this.GetSerializationData(info, context);
            // The handler is attached last. Tables and relations added while rebuilding therefore
            // never reach SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Returns the field bound by InitClass or InitVars. It is null when the set has no table
        /// named clients, so code reading a set rebuilt from a partial schema must check it.
        /// Browsable false hides the property from property grids, and Content makes a designer
        /// serialize the table's contents rather than the reference.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public clientsDataTable clients {
            get {
                // In InitClass, clients is the parent in four relations: clientsRealizedTable,
                // clientsincome, clientsgroup_clients and clientsexpenses.
                return this.tableclients;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public courseDataTable course {
            get {
                // course is the child in directionscourse and the parent in coursegroups.
                return this.tablecourse;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dataDataTable data {
            get {
                // data is the parent of both income and expenses through its dataID column.
                return this.tabledata;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public directionsDataTable directions {
            get {
                return this.tabledirections;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public employeesDataTable employees {
            get {
                // employees is the parent of groups through employeeID.
                return this.tableemployees;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public expensesDataTable expenses {
            get {
                // expenses is the child in three relations: clientsexpenses, payment_typeexpenses
                // and dataexpenses.
                return this.tableexpenses;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public group_clientsDataTable group_clients {
            get {
                // group_clients is the child of both groups and clients, so one row can be walked
                // up to its group and to its client.
                return this.tablegroup_clients;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public groupsDataTable groups {
            get {
                // groups is the child in coursegroups, GroupStatusgroups and employeesgroups, and
                // the parent in groupsgroup_clients.
                return this.tablegroups;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupStatusDataTable GroupStatus {
            get {
                return this.tableGroupStatus;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public incomeDataTable income {
            get {
                // income is the child in clientsincome, payment_typeincome and dataincome, and the
                // parent in incomePlanRealization.
                return this.tableincome;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public payment_typeDataTable payment_type {
            get {
                return this.tablepayment_type;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PlanRealizationDataTable PlanRealization {
            get {
                return this.tablePlanRealization;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public RealizedTableDataTable RealizedTable {
            get {
                // RealizedTableRow.clientsRow follows the relation named clientsRealizedTable from
                // rows of this table up to clients.
                return this.tableRealizedTable;
            }
        }
        
        public override global::System.Data.DataSet Clone() {
            // The clone gets its own tables. InitVars points its typed fields and relation fields
            // at those tables rather than leaving them unset.
            MainDataSet cln = ((MainDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of serialization. Table contents go out
        /// through the typed properties marked DesignerSerializationVisibility.Content.
        /// </summary>
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            // Relations are likewise left out. On deserialization they come back from the stored
            // schema through Merge, or from InitClass when no schema was stored.
            return false;
        }
        
        /// <summary>
        /// Replaces the whole schema and data with what the reader supplies. Reset clears the
        /// current tables and relations first, so the typed fields are stale until InitVars runs at
        /// the end.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            // A scratch set is used so that the incoming XML can be checked table by table before
            // anything is added to this typed set.
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            // A plain DataSet reads the XML, taking its schema from the input. Typed tables are
            // created only for names present in it, and any other table is added by Merge as a
            // plain DataTable.
            ds.ReadXml(reader);
            if ((ds.Tables["clients"] != null)) {
                this.Tables.Add(new clientsDataTable(ds.Tables["clients"]));
            }
            if ((ds.Tables["course"] != null)) {
                this.Tables.Add(new courseDataTable(ds.Tables["course"]));
            }
            if ((ds.Tables["data"] != null)) {
                this.Tables.Add(new dataDataTable(ds.Tables["data"]));
            }
            if ((ds.Tables["directions"] != null)) {
                this.Tables.Add(new directionsDataTable(ds.Tables["directions"]));
            }
            if ((ds.Tables["employees"] != null)) {
                this.Tables.Add(new employeesDataTable(ds.Tables["employees"]));
            }
            if ((ds.Tables["expenses"] != null)) {
                this.Tables.Add(new expensesDataTable(ds.Tables["expenses"]));
            }
            if ((ds.Tables["group_clients"] != null)) {
                this.Tables.Add(new group_clientsDataTable(ds.Tables["group_clients"]));
            }
            if ((ds.Tables["groups"] != null)) {
                this.Tables.Add(new groupsDataTable(ds.Tables["groups"]));
            }
            if ((ds.Tables["GroupStatus"] != null)) {
                this.Tables.Add(new GroupStatusDataTable(ds.Tables["GroupStatus"]));
            }
            if ((ds.Tables["income"] != null)) {
                this.Tables.Add(new incomeDataTable(ds.Tables["income"]));
            }
            if ((ds.Tables["payment_type"] != null)) {
                this.Tables.Add(new payment_typeDataTable(ds.Tables["payment_type"]));
            }
            if ((ds.Tables["PlanRealization"] != null)) {
                this.Tables.Add(new PlanRealizationDataTable(ds.Tables["PlanRealization"]));
            }
            if ((ds.Tables["RealizedTable"] != null)) {
                this.Tables.Add(new RealizedTableDataTable(ds.Tables["RealizedTable"]));
            }
            // These are the same set-level settings the serialization constructor copies, taken
            // here from the schema that ReadXml found inline or inferred from the data.
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // Merge with preserveChanges false takes the incoming values as they are.
            // MissingSchemaAction.Add adds the relations and any tables the typed list does not
            // cover.
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            // After this call, a known table that the XML lacked reads back as null through its
            // property.
            this.InitVars();
        }
        
        /// <summary>
        /// Returns the current schema as an XmlSchema by writing it to memory and reading it back.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // WriteXmlSchema describes only the tables and relations the set holds now, so a set
            // rebuilt from partial XML yields a partial schema.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream at its end. Rewinding to 0 lets XmlSchema.Read start at
            // the first byte instead of finding nothing.
            stream.Position = 0;
            // With null as the validation handler, schema errors surface as exceptions instead of
            // being reported to a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Binds each typed field to the table or relation of the same name. The string names must
        /// match the schema exactly. A missing table leaves its field null and its own InitVars is
        /// not called. A missing relation also leaves its field null.
        /// </summary>
        internal void InitVars() {
            // The explicit cast throws InvalidCastException if a table named "clients" exists but
            // is not a clientsDataTable. This happens, for example, when it was added as a plain
            // DataTable.
            this.tableclients = ((clientsDataTable)(base.Tables["clients"]));
            // Each table's own InitVars binds its column fields. It runs only for a table that is
            // present, because calling it through a null field would throw NullReferenceException.
            if ((this.tableclients != null)) {
                this.tableclients.InitVars();
            }
            this.tablecourse = ((courseDataTable)(base.Tables["course"]));
            if ((this.tablecourse != null)) {
                this.tablecourse.InitVars();
            }
            // Every remaining table follows the same two steps as clients: a cast of the named
            // entry, then column binding when the entry exists.
            this.tabledata = ((dataDataTable)(base.Tables["data"]));
            if ((this.tabledata != null)) {
                this.tabledata.InitVars();
            }
            this.tabledirections = ((directionsDataTable)(base.Tables["directions"]));
            if ((this.tabledirections != null)) {
                this.tabledirections.InitVars();
            }
            this.tableemployees = ((employeesDataTable)(base.Tables["employees"]));
            if ((this.tableemployees != null)) {
                this.tableemployees.InitVars();
            }
            this.tableexpenses = ((expensesDataTable)(base.Tables["expenses"]));
            if ((this.tableexpenses != null)) {
                this.tableexpenses.InitVars();
            }
            this.tablegroup_clients = ((group_clientsDataTable)(base.Tables["group_clients"]));
            if ((this.tablegroup_clients != null)) {
                this.tablegroup_clients.InitVars();
            }
            this.tablegroups = ((groupsDataTable)(base.Tables["groups"]));
            if ((this.tablegroups != null)) {
                this.tablegroups.InitVars();
            }
            this.tableGroupStatus = ((GroupStatusDataTable)(base.Tables["GroupStatus"]));
            if ((this.tableGroupStatus != null)) {
                this.tableGroupStatus.InitVars();
            }
            this.tableincome = ((incomeDataTable)(base.Tables["income"]));
            if ((this.tableincome != null)) {
                this.tableincome.InitVars();
            }
            this.tablepayment_type = ((payment_typeDataTable)(base.Tables["payment_type"]));
            if ((this.tablepayment_type != null)) {
                this.tablepayment_type.InitVars();
            }
            this.tablePlanRealization = ((PlanRealizationDataTable)(base.Tables["PlanRealization"]));
            if ((this.tablePlanRealization != null)) {
                this.tablePlanRealization.InitVars();
            }
            this.tableRealizedTable = ((RealizedTableDataTable)(base.Tables["RealizedTable"]));
            if ((this.tableRealizedTable != null)) {
                this.tableRealizedTable.InitVars();
            }
            // Relations are looked up after all tables are bound. The fields here hold whatever
            // the Relations collection has under these names and are null when a name is absent.
            this.relationclientsRealizedTable = this.Relations["clientsRealizedTable"];
            this.relationincomePlanRealization = this.Relations["incomePlanRealization"];
            this.relationclientsincome = this.Relations["clientsincome"];
            this.relationpayment_typeincome = this.Relations["payment_typeincome"];
            this.relationdataincome = this.Relations["dataincome"];
            this.relationcoursegroups = this.Relations["coursegroups"];
            this.relationGroupStatusgroups = this.Relations["GroupStatusgroups"];
            this.relationemployeesgroups = this.Relations["employeesgroups"];
            this.relationgroupsgroup_clients = this.Relations["groupsgroup_clients"];
            this.relationclientsgroup_clients = this.Relations["clientsgroup_clients"];
            this.relationclientsexpenses = this.Relations["clientsexpenses"];
            this.relationpayment_typeexpenses = this.Relations["payment_typeexpenses"];
            this.relationdataexpenses = this.Relations["dataexpenses"];
            // This is the last lookup. A relation that Merge added under any other name gets no
            // typed field.
            this.relationdirectionscourse = this.Relations["directionscourse"];
        }
        
        /// <summary>
        /// Builds the default layout from scratch. Locale and CaseSensitive are not set here, so a
        /// new set keeps the DataSet defaults for them.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "MainDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MainDataSet.xsd";
            // Constraints defined on the tables are checked as rows change. The relations below
            // add no foreign keys, so this setting does not cover the parent-child links.
            this.EnforceConstraints = true;
            // Every table is added before any relation, because each DataRelation below takes
            // columns from two tables that must already belong to this set.
            this.tableclients = new clientsDataTable();
            base.Tables.Add(this.tableclients);
            this.tablecourse = new courseDataTable();
            base.Tables.Add(this.tablecourse);
            this.tabledata = new dataDataTable();
            base.Tables.Add(this.tabledata);
            this.tabledirections = new directionsDataTable();
            base.Tables.Add(this.tabledirections);
            this.tableemployees = new employeesDataTable();
            base.Tables.Add(this.tableemployees);
            this.tableexpenses = new expensesDataTable();
            base.Tables.Add(this.tableexpenses);
            this.tablegroup_clients = new group_clientsDataTable();
            base.Tables.Add(this.tablegroup_clients);
            this.tablegroups = new groupsDataTable();
            base.Tables.Add(this.tablegroups);
            this.tableGroupStatus = new GroupStatusDataTable();
            base.Tables.Add(this.tableGroupStatus);
            this.tableincome = new incomeDataTable();
            base.Tables.Add(this.tableincome);
            this.tablepayment_type = new payment_typeDataTable();
            base.Tables.Add(this.tablepayment_type);
            this.tablePlanRealization = new PlanRealizationDataTable();
            base.Tables.Add(this.tablePlanRealization);
            this.tableRealizedTable = new RealizedTableDataTable();
            base.Tables.Add(this.tableRealizedTable);
            // The parent column is clients.clientID and the child column is
            // RealizedTable.clientID. The last argument, false, creates no foreign-key or unique
            // constraint, so a RealizedTable row may hold a clientID that matches no client.
            // Example: assigning a client to RealizedTableRow.clientsRow copies that client's
            // clientID into the row, and reading clientsRow back finds the client with the same
            // clientID.
            this.relationclientsRealizedTable = new global::System.Data.DataRelation("clientsRealizedTable", new global::System.Data.DataColumn[] {
                        this.tableclients.clientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealizedTable.clientIDColumn}, false);
            this.Relations.Add(this.relationclientsRealizedTable);
            // Links income.incomeID to PlanRealization.incomeID, again without constraints, so a
            // PlanRealization row may point at an income that is missing.
            this.relationincomePlanRealization = new global::System.Data.DataRelation("incomePlanRealization", new global::System.Data.DataColumn[] {
                        this.tableincome.incomeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePlanRealization.incomeIDColumn}, false);
            this.Relations.Add(this.relationincomePlanRealization);
            this.relationclientsincome = new global::System.Data.DataRelation("clientsincome", new global::System.Data.DataColumn[] {
                        this.tableclients.clientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableincome.clientIDColumn}, false);
            this.Relations.Add(this.relationclientsincome);
            // payment_type is the parent of both income and expenses through the same
            // payment_typeID column. The second link is added further down as
            // payment_typeexpenses.
            this.relationpayment_typeincome = new global::System.Data.DataRelation("payment_typeincome", new global::System.Data.DataColumn[] {
                        this.tablepayment_type.payment_typeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableincome.payment_typeIDColumn}, false);
            this.Relations.Add(this.relationpayment_typeincome);
            // data.dataID feeds income here and feeds expenses in dataexpenses further down.
            this.relationdataincome = new global::System.Data.DataRelation("dataincome", new global::System.Data.DataColumn[] {
                        this.tabledata.dataIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableincome.dataIDColumn}, false);
            this.Relations.Add(this.relationdataincome);
            this.relationcoursegroups = new global::System.Data.DataRelation("coursegroups", new global::System.Data.DataColumn[] {
                        this.tablecourse.courseIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroups.courseIDColumn}, false);
            this.Relations.Add(this.relationcoursegroups);
            // GroupStatus.statusID is matched against groups.statusID. As with every relation
            // here, nothing stops a group from holding a statusID that no GroupStatus row has.
            this.relationGroupStatusgroups = new global::System.Data.DataRelation("GroupStatusgroups", new global::System.Data.DataColumn[] {
                        this.tableGroupStatus.statusIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroups.statusIDColumn}, false);
            this.Relations.Add(this.relationGroupStatusgroups);
            this.relationemployeesgroups = new global::System.Data.DataRelation("employeesgroups", new global::System.Data.DataColumn[] {
                        this.tableemployees.employeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroups.employeeIDColumn}, false);
            this.Relations.Add(this.relationemployeesgroups);
            // group_clients is the child of both this relation and clientsgroup_clients, so
            // group_clients is what links groups to clients.
            this.relationgroupsgroup_clients = new global::System.Data.DataRelation("groupsgroup_clients", new global::System.Data.DataColumn[] {
                        this.tablegroups.groupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroup_clients.groupIDColumn}, false);
            this.Relations.Add(this.relationgroupsgroup_clients);
            this.relationclientsgroup_clients = new global::System.Data.DataRelation("clientsgroup_clients", new global::System.Data.DataColumn[] {
                        this.tableclients.clientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroup_clients.clientIDColumn}, false);
            this.Relations.Add(this.relationclientsgroup_clients);
            this.relationclientsexpenses = new global::System.Data.DataRelation("clientsexpenses", new global::System.Data.DataColumn[] {
                        this.tableclients.clientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableexpenses.clientIDColumn}, false);
            this.Relations.Add(this.relationclientsexpenses);
            this.relationpayment_typeexpenses = new global::System.Data.DataRelation("payment_typeexpenses", new global::System.Data.DataColumn[] {
                        this.tablepayment_type.payment_typeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableexpenses.payment_typeIDColumn}, false);
            this.Relations.Add(this.relationpayment_typeexpenses);
            this.relationdataexpenses = new global::System.Data.DataRelation("dataexpenses", new global::System.Data.DataColumn[] {
                        this.tabledata.dataIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableexpenses.dataIDColumn}, false);
            this.Relations.Add(this.relationdataexpenses);
            // With this last relation the chain runs from directions to course, then to groups,
            // then to group_clients.
            this.relationdirectionscourse = new global::System.Data.DataRelation("directionscourse", new global::System.Data.DataColumn[] {
                        this.tabledirections.directionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablecourse.directionIDColumn}, false);
            this.Relations.Add(this.relationdirectionscourse);
        }
        
        /// <summary>
        /// Only removals rebind the fields. Adding a table does not call InitVars, so a table added
        /// later under a known name stays unreachable through the typed properties until InitVars
        /// runs by another path. Example: removing the clients table leads InitVars to set
        /// tableclients to null, and the clients property then returns null.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
    }
}
