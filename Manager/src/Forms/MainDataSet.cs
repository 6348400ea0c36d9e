/*
 * Holds an in-memory copy of thirteen named tables and the fifteen named relations that link them,
 * and gives each table typed access through a cached field and a read-only property. The default
 * constructor builds the whole schema in InitClass. The serialization constructor and
 * ReadXmlSerializable instead copy a schema, and in ReadXmlSerializable also data, into a scratch
 * DataSet. They wrap each known table in its typed class, merge the rest in, and then call
 * InitVars to point the cached fields at whatever tables and relations now exist under the
 * expected names. Clone calls InitVars on the copy. Removing a table or relation from either
 * collection also calls InitVars, through SchemaChanged, so the cached fields follow the
 * collections.
 */
namespace Manager.Forms {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MainDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Cached typed table references that the properties below return; InitClass creates them,
        /// and InitVars re-reads them from the Tables collection by name, leaving a field null when
        /// no table of that name exists.
        /// </summary>
        private clientsDataTable tableclients;
		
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
        /// Cached relation references; InitVars looks each one up by its exact name in Relations,
        /// and a field stays null when a loaded schema has no relation of that name.
        /// </summary>
        private global::System.Data.DataRelation relationclientsRealizedTable;
		
        private global::System.Data.DataRelation relationincomePlanRealization;

        private global::System.Data.DataRelation relationclientsincome;

        private global::System.Data.DataRelation relationpayment_typeincome;

        private global::System.Data.DataRelation relationdataincome;
		
        private global::System.Data.DataRelation relationGroupStatusgroups;

        private global::System.Data.DataRelation relationcoursegroups;
		
        private global::System.Data.DataRelation relationclientsgroup_clients;

        private global::System.Data.DataRelation relationgroupsgroup_clients;
		
        private global::System.Data.DataRelation relationemployeesexpenses;

        private global::System.Data.DataRelation relationclientsexpenses;

        private global::System.Data.DataRelation relationpayment_typeexpenses;

        private global::System.Data.DataRelation relationdataexpenses;
		
        private global::System.Data.DataRelation relationdirectionsemployees;

        private global::System.Data.DataRelation relationdirectionscourse;
		
		/// <summary>
		/// Builds the fixed schema first and only then subscribes to collection changes, so the
		/// thirteen table additions and fifteen relation additions made by InitClass never reach
		/// SchemaChanged.
		/// </summary>
		public MainDataSet() {
			this.InitClass();
			// One handler instance watches both collections, so removing either a table or a
			// relation re-runs InitVars.
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
		}
        
		/// <summary>
		/// Rebuilds the set during binary or SOAP style deserialization; info is read for an
		/// "XmlSchema" string, and the schema is taken from it when present, otherwise from
		/// InitClass.
		/// </summary>
		protected MainDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
			// GetValue throws if info holds no entry of this name, so the null check below only
			// covers an entry stored as null.
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((strSchema != null)) {
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				global::System.Xml.XmlTextReader schemaReader = new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema));
				// With no resolver, the reader does not fetch external resources that the schema
				// text refers to; only the string itself is parsed.
				schemaReader.XmlResolver = null;
				ds.ReadXmlSchema(schemaReader);
				// Each known table found in the schema is wrapped in its typed class, built from
				// the untyped table, before Merge runs; a known name missing from the schema is
				// skipped and its field stays null after InitVars.
				if ((ds.Tables["clients"] != null)) {
					base.Tables.Add(new clientsDataTable(ds.Tables["clients"]));
				}
				if ((ds.Tables["course"] != null)) {
					base.Tables.Add(new courseDataTable(ds.Tables["course"]));
				}
				if ((ds.Tables["data"] != null)) {
					base.Tables.Add(new dataDataTable(ds.Tables["data"]));
				}
                if ((ds.Tables["directions"] != null))
                {
                    base.Tables.Add(new directionsDataTable(ds.Tables["directions"]));
                }
				if ((ds.Tables["employees"] != null)) {
					base.Tables.Add(new employeesDataTable(ds.Tables["employees"]));
				}
				if ((ds.Tables["expenses"] != null)) {
					base.Tables.Add(new expensesDataTable(ds.Tables["expenses"]));
				}
				if ((ds.Tables["group_clients"] != null)) {
					base.Tables.Add(new group_clientsDataTable(ds.Tables["group_clients"]));
				}
				if ((ds.Tables["groups"] != null)) {
					base.Tables.Add(new groupsDataTable(ds.Tables["groups"]));
				}
				if ((ds.Tables["GroupStatus"] != null)) {
					base.Tables.Add(new GroupStatusDataTable(ds.Tables["GroupStatus"]));
				}
				if ((ds.Tables["income"] != null)) {
					base.Tables.Add(new incomeDataTable(ds.Tables["income"]));
				}
				if ((ds.Tables["payment_type"] != null)) {
					base.Tables.Add(new payment_typeDataTable(ds.Tables["payment_type"]));
				}
				if ((ds.Tables["PlanRealization"] != null)) {
					base.Tables.Add(new PlanRealizationDataTable(ds.Tables["PlanRealization"]));
				}
				if ((ds.Tables["RealizedTable"] != null)) {
					base.Tables.Add(new RealizedTableDataTable(ds.Tables["RealizedTable"]));
				}
				// Dataset-wide settings are copied from the scratch set, so EnforceConstraints
				// here follows the incoming schema and not the true value that InitClass would
				// set.
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// Merge with MissingSchemaAction.Add brings in the relations and any tables or
				// columns the typed wrappers lack, for example a table under a name not listed
				// above, which arrives as a plain DataTable; preserveChanges is false.
				this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
				// Runs only after Merge, because the relations named in InitVars exist in this set
				// only once Merge has added them.
				this.InitVars();
			}
			else {
				this.InitClass();
			}
			// Loads the serialized row data into the schema built above, so the tables must
			// already exist at this point.
			this.GetSerializationData(info, context);
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler1;
			this.Relations.CollectionChanged += schemaChangedHandler1;
		}
		
		/// <summary>
		/// Each property returns the cached field, so after a table is removed and InitVars runs,
		/// the property returns null. Browsable(false) hides these properties from the property
		/// grid, and Content visibility tells the designer to persist what the table holds rather
		/// than a reference to it.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public clientsDataTable clients {
			get {
				return this.tableclients;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public courseDataTable course {
			get {
				return this.tablecourse;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public dataDataTable data {
			get {
				return this.tabledata;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public directionsDataTable directions {
			get {
				return this.tabledirections;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public employeesDataTable employees {
			get {
				return this.tableemployees;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public expensesDataTable expenses {
			get {
				return this.tableexpenses;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public group_clientsDataTable group_clients {
			get {
				return this.tablegroup_clients;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public groupsDataTable groups {
			get {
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
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public incomeDataTable income {
			get {
				return this.tableincome;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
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
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public RealizedTableDataTable RealizedTable {
			get {
				return this.tableRealizedTable;
			}
		}
		
		/// <summary>
		/// The base clone copies structure but not rows into a new MainDataSet; InitVars then
		/// points that copy's cached fields at its own tables and relations, so its typed
		/// properties do not return this instance's tables.
		/// </summary>
		public override global::System.Data.DataSet Clone() {
			MainDataSet cln = ((MainDataSet)(base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// Returning false keeps designer serialization from writing out the Tables collection; the
		/// schema comes from InitClass or from the XmlSchema entry instead.
		/// </summary>
		protected override bool ShouldSerializeTables() {
			return false;
		}
		
		/// <summary>
		/// Same rule for the Relations collection, which InitClass or a merged schema recreates.
		/// </summary>
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		
		/// <summary>
		/// Replaces the current schema and data with what the reader supplies: Reset clears this
		/// set, ReadXml loads schema and rows into a scratch DataSet, and the scratch tables are
		/// then wrapped and merged in the same order as in the serialization constructor.
		/// </summary>
		protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
			this.Reset();
			global::System.Data.DataSet ds = new global::System.Data.DataSet();
			// If the XML has no inline schema, ReadXml infers tables and columns from the
			// elements, so which known names show up depends on the elements present.
			ds.ReadXml(reader);
            if ((ds.Tables["clients"] != null)) {
				base.Tables.Add(new clientsDataTable(ds.Tables["clients"]));
			}
			if ((ds.Tables["course"] != null)) {
				base.Tables.Add(new courseDataTable(ds.Tables["course"]));
			}
			if ((ds.Tables["data"] != null)) {
				base.Tables.Add(new dataDataTable(ds.Tables["data"]));
			}
			if ((ds.Tables["directions"] != null)) {
				base.Tables.Add(new directionsDataTable(ds.Tables["directions"]));
			}
			if ((ds.Tables["employees"] != null)) {
				base.Tables.Add(new employeesDataTable(ds.Tables["employees"]));
			}
			if ((ds.Tables["expenses"] != null)) {
				base.Tables.Add(new expensesDataTable(ds.Tables["expenses"]));
			}
			if ((ds.Tables["group_clients"] != null)) {
				base.Tables.Add(new group_clientsDataTable(ds.Tables["group_clients"]));
			}
			if ((ds.Tables["groups"] != null)) {
				base.Tables.Add(new groupsDataTable(ds.Tables["groups"]));
			}
			if ((ds.Tables["GroupStatus"] != null)) {
				base.Tables.Add(new GroupStatusDataTable(ds.Tables["GroupStatus"]));
			}
			if ((ds.Tables["income"] != null)) {
				base.Tables.Add(new incomeDataTable(ds.Tables["income"]));
			}
			if ((ds.Tables["payment_type"] != null)) {
				base.Tables.Add(new payment_typeDataTable(ds.Tables["payment_type"]));
			}
			if ((ds.Tables["PlanRealization"] != null)) {
				base.Tables.Add(new PlanRealizationDataTable(ds.Tables["PlanRealization"]));
			}
			if ((ds.Tables["RealizedTable"] != null)) {
				base.Tables.Add(new RealizedTableDataTable(ds.Tables["RealizedTable"]));
			}
			this.DataSetName = ds.DataSetName;
			this.Prefix = ds.Prefix;
			this.Namespace = ds.Namespace;
			this.Locale = ds.Locale;
			this.CaseSensitive = ds.CaseSensitive;
			this.EnforceConstraints = ds.EnforceConstraints;
			// Rows and any extra schema move from the scratch set into the wrapped tables here;
			// InitVars then binds the cached fields, with null for any known table or relation the
			// XML lacked.
			this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
			this.InitVars();
		}
		
		/// <summary>
		/// Gives the schema as an XmlSchema object by writing it to memory as XML and parsing it
		/// back.
		/// </summary>
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			// A null encoding makes the writer emit UTF-8, which the reader below can parse
			// without being told the encoding.
			this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
			// The write leaves the position at the end of the stream; rewinding to zero lets the
			// reader see the schema from its first byte instead of an empty stream.
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
		}
		
		/// <summary>
		/// Re-reads every cached field from the current collections by name. Callers use it after
		/// any change that may replace or remove tables: deserialization, Clone,
		/// ReadXmlSerializable and a removal seen by SchemaChanged.
		/// </summary>
		internal void InitVars() {
			// The explicit cast assumes any table under this name is the typed class; a plain
			// DataTable under the same name would make the cast throw InvalidCastException rather
			// than return null.
			this.tableclients = ((clientsDataTable)(base.Tables["clients"]));
			if ((this.tableclients != null)) {
				// After the dataset binds a table, that table's own InitVars refreshes the table's
				// cached members; a missing table is skipped, so the work covers only the tables
				// that exist.
				this.tableclients.InitVars();
			}
			this.tablecourse = ((courseDataTable)(base.Tables["course"]));
			if ((this.tablecourse != null)) {
				this.tablecourse.InitVars();
			}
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
			// The string indexer of Relations returns null for a name it does not hold, so a
			// schema without one of these relations leaves that field null instead of throwing.
			this.relationclientsRealizedTable = base.Relations["clientsRealizedTable"];
			this.relationincomePlanRealization = base.Relations["incomePlanRealization"];
			this.relationclientsincome = base.Relations["clientsincome"];
			this.relationpayment_typeincome = base.Relations["payment_typeincome"];
			this.relationdataincome = base.Relations["dataincome"];
			this.relationGroupStatusgroups = base.Relations["GroupStatusgroups"];
			this.relationcoursegroups = base.Relations["coursegroups"];
			this.relationclientsgroup_clients = base.Relations["clientsgroup_clients"];
			this.relationgroupsgroup_clients = base.Relations["groupsgroup_clients"];
			this.relationemployeesexpenses = base.Relations["employeesexpenses"];
			this.relationclientsexpenses = base.Relations["clientsexpenses"];
			this.relationpayment_typeexpenses = base.Relations["payment_typeexpenses"];
			this.relationdataexpenses = base.Relations["dataexpenses"];
			this.relationdirectionsemployees = base.Relations["directionsemployees"];
			this.relationdirectionscourse = base.Relations["directionscourse"];
		}
        
        /// <summary>
        /// Creates the full fixed schema: dataset settings, then all thirteen tables, then the
        /// fifteen relations. Tables go in first because a relation can be added only when both its
        /// parent and child columns belong to tables already in this set.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "MainDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MainDataSet.xsd";
            // Only the default path sets this to true; the deserialization paths copy the value
            // from the incoming schema.
            this.EnforceConstraints = true;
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
            // Every relation here passes false for createConstraints, so adding it creates no
            // unique or foreign key constraint; a child row whose key has no matching parent is
            // not rejected by the relation, and GetParentRow then returns null. For example, a
            // clients row with clientID 5 gets from GetChildRows on this relation every
            // RealizedTable row whose clientID is 5.
            this.relationclientsRealizedTable = new global::System.Data.DataRelation("clientsRealizedTable", new global::System.Data.DataColumn[] {
                        this.tableclients.clientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealizedTable.clientIDColumn}, false);
            this.Relations.Add(this.relationclientsRealizedTable);
            // PlanRealization rows hang off income rows by incomeID, so income is a parent here
            // while being a child of clients, payment_type and data below.
            this.relationincomePlanRealization = new global::System.Data.DataRelation("incomePlanRealization", new global::System.Data.DataColumn[] {
                        this.tableincome.incomeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePlanRealization.incomeIDColumn}, false);
            this.Relations.Add(this.relationincomePlanRealization);
            // clients is the parent in four relations: RealizedTable, income, group_clients and
            // expenses, each joined on its own clientID column.
            this.relationclientsincome = new global::System.Data.DataRelation("clientsincome", new global::System.Data.DataColumn[] {
                        this.tableclients.clientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableincome.clientIDColumn}, false);
            this.Relations.Add(this.relationclientsincome);
            this.relationpayment_typeincome = new global::System.Data.DataRelation("payment_typeincome", new global::System.Data.DataColumn[] {
                        this.tablepayment_type.payment_typeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableincome.payment_typeIDColumn}, false);
            this.Relations.Add(this.relationpayment_typeincome);
            this.relationdataincome = new global::System.Data.DataRelation("dataincome", new global::System.Data.DataColumn[] {
                        this.tabledata.dataIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableincome.dataIDColumn}, false);
            this.Relations.Add(this.relationdataincome);
            // groups has two parents, GroupStatus through statusID and course through courseID.
            this.relationGroupStatusgroups = new global::System.Data.DataRelation("GroupStatusgroups", new global::System.Data.DataColumn[] {
                        this.tableGroupStatus.statusIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroups.statusIDColumn}, false);
            this.Relations.Add(this.relationGroupStatusgroups);
            this.relationcoursegroups = new global::System.Data.DataRelation("coursegroups", new global::System.Data.DataColumn[] {
                        this.tablecourse.courseIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroups.courseIDColumn}, false);
            this.Relations.Add(this.relationcoursegroups);
            // group_clients is the child of both clients and groups, so one of its rows pairs a
            // clientID with a groupID; a client in two groups needs two such rows.
            this.relationclientsgroup_clients = new global::System.Data.DataRelation("clientsgroup_clients", new global::System.Data.DataColumn[] {
                        this.tableclients.clientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroup_clients.clientIDColumn}, false);
            this.Relations.Add(this.relationclientsgroup_clients);
            this.relationgroupsgroup_clients = new global::System.Data.DataRelation("groupsgroup_clients", new global::System.Data.DataColumn[] {
                        this.tablegroups.groupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablegroup_clients.groupIDColumn}, false);
            this.Relations.Add(this.relationgroupsgroup_clients);
            // expenses has four parents, employees, clients, payment_type and data, so one expense
            // row can be reached from four different parent rows.
            this.relationemployeesexpenses = new global::System.Data.DataRelation("employeesexpenses", new global::System.Data.DataColumn[] {
                        this.tableemployees.employeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableexpenses.employeeIDColumn}, false);
            this.Relations.Add(this.relationemployeesexpenses);
            this.relationclientsexpenses = new global::System.Data.DataRelation("clientsexpenses", new global::System.Data.DataColumn[] {
                        this.tableclients.clientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableexpenses.clientIDColumn}, false);
            this.Relations.Add(this.relationclientsexpenses);
            // payment_type and data each serve as parent to both income and expenses through the
            // same key column, payment_typeID and dataID.
            this.relationpayment_typeexpenses = new global::System.Data.DataRelation("payment_typeexpenses", new global::System.Data.DataColumn[] {
                        this.tablepayment_type.payment_typeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableexpenses.payment_typeIDColumn}, false);
            this.Relations.Add(this.relationpayment_typeexpenses);
            this.relationdataexpenses = new global::System.Data.DataRelation("dataexpenses", new global::System.Data.DataColumn[] {
                        this.tabledata.dataIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableexpenses.dataIDColumn}, false);
            this.Relations.Add(this.relationdataexpenses);
            // directions is the parent of both employees and course by directionID; through course
            // and groups it is linked to group_clients.
            this.relationdirectionsemployees = new global::System.Data.DataRelation("directionsemployees", new global::System.Data.DataColumn[] {
                        this.tabledirections.directionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableemployees.directionIDColumn}, false);
            this.Relations.Add(this.relationdirectionsemployees);
            this.relationdirectionscourse = new global::System.Data.DataRelation("directionscourse", new global::System.Data.DataColumn[] {
                        this.tabledirections.directionIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablecourse.directionIDColumn}, false);
            this.Relations.Add(this.relationdirectionscourse);
        }
        
        /// <summary>
        /// Runs only for a removal, so a field that pointed at a removed table or relation is
        /// re-read and becomes null when nothing of that name remains; additions are not rebound
        /// here.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
	}
}
